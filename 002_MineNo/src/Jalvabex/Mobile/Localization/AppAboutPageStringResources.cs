namespace Jalvabex.Mobile.Localization
{
	public abstract class AppAboutPageStringResources
	{
		#region properties

		public abstract string JalvabexCopyRight
		{
			get;
		}

		public abstract string JalvabexProduct
		{
			get;
		}

		#endregion
	}
}
