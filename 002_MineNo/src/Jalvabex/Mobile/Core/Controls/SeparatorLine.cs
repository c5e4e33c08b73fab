/*
 * Draws a one-unit-high horizontal line as wide as the screen. Its colour comes from a shared
 * resource colour or from the caller, and UpdateSeparatorLineColor can change it after
 * construction.
 */
namespace Jalvabex.Mobile.Core.Controls
{
	using Xamarin.Forms;
	using Jalvabex.Mobile.Helpers;

	public class SeparatorLine : ContentView
	{
		View TheView;

		public SeparatorLine()
		{
			CreateSeparatorLine(ResourceDictionaryHelper.Instance.EndpointSelectedColor);
		}

		public SeparatorLine(Color separatorColor)
		{
			CreateSeparatorLine(separatorColor);
		}

		public void UpdateSeparatorLineColor(Color separatorColor)
		{
			TheView.BackgroundColor = separatorColor;
		}

		private void CreateSeparatorLine(Color lineColor)
		{
			// iOS gets a StackLayout coloured through BackgroundColor; other platforms get a
			// BoxView coloured through Color.
			if(Device.OS == TargetPlatform.iOS)
			{
				TheView = new StackLayout()
				{
					Padding = 0,
					Spacing = 0,
					HeightRequest = 1,
					BackgroundColor = lineColor,
					WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize
				};
			}
			else
			{
				TheView = new BoxView()
				{
					HeightRequest = 1,
					Color = lineColor,
					WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize
				};
			}
			Content = TheView;
		}
	}
}
