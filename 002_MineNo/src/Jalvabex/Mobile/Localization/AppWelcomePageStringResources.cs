/*
 * Welcome-screen text contract: subclasses must supply four page 1 lines, and the page 2 and 3
 * lines default to empty strings unless overridden.
 */
namespace Jalvabex.Mobile.Localization
{
	public abstract class AppWelcomePageStringResources
	{
		#region properties

		public abstract string Page1_l1
		{
			get;
		}

		public abstract string Page1_l2
		{
			get;
		}

		public abstract string Page1_l3
		{
			get;
		}

		public abstract string Page1_l4
		{
			get;
		}

		public virtual string Page2_l1
		{
			get { return ""; }
		}

		public virtual string Page3_l1
		{
			get { return ""; }
		}

		#endregion
	}
}
