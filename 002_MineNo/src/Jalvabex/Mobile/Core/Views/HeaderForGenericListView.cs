/*
 * Builds a 45-high header bar holding one vertically centred label. Every constructor funnels into
 * InternalCreate, with white text on the customer colour unless both colours are given, and
 * SetTitle later replaces the label's text.
 */
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Views
{
	public class HeaderForGenericListView : ContentView
	{	
        SolidLabelSmall lblTitle;
        public HeaderForGenericListView()
		{
            InternalCreate("", Color.White, ResourceDictionaryHelper.Instance.CustomerColor);
		}
        public HeaderForGenericListView(string title)
        {
            InternalCreate(title, Color.White, ResourceDictionaryHelper.Instance.CustomerColor);
        }
        public HeaderForGenericListView(string title, Color textColor, Color backgroundColor)
        {
            InternalCreate(title, textColor, backgroundColor);
        }
        /// <summary>
        /// Only the constructors call this, so lblTitle is always assigned before SetTitle can use
        /// it. The left padding of 10 keeps the text off the bar's edge, and no right padding is
        /// applied.
        /// </summary>
        void InternalCreate(string title, Color textColor, Color backgroundColor)
        {
            lblTitle = new SolidLabelSmall {TextColor = textColor, VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center, VerticalOptions = LayoutOptions.CenterAndExpand, Text = title };
            Content = new StackLayout {
                HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Fill, BackgroundColor = backgroundColor, Padding = new Thickness(10, 0, 0, 0), Spacing = 0, HeightRequest = 45, 
                Children = {lblTitle}
            };
        }
        public void SetTitle(string title) { lblTitle.Text = title; }
    }
}
