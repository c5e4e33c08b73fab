// Stand-in for SlideOverKit: a page holding pop-up views that show over its content until they hide themselves.
using System.Collections.Generic;
using Xamarin.Forms;

namespace SlideOverKit
{
    public class SlidePopupView : ContentView
    {
        public SlidePopupView()
        {
            IsVisible = false;
        }

        public Color BackgroundViewColor { get; set; }
        public double LeftMargin { get; set; }
        public double TopMargin { get; set; }

        public bool IsShown => IsVisible;

        public void HideMySelf()
        {
            IsVisible = false;
        }
    }

    public class MenuContainerPage : ContentPage
    {
        public Dictionary<string, SlidePopupView> PopupViews { get; } = new Dictionary<string, SlidePopupView>();

        // The first time a pop-up shows, the page's content and the pop-up go into one grid cell, the pop-up over the content.
        public void ShowPopup(string key)
        {
            var popup = PopupViews[key];
            if (popup.Parent == null)
            {
                var content = Content;
                Content = null;
                var layer = new Grid { Padding = 0, RowSpacing = 0, ColumnSpacing = 0 };
                if (content != null)
                {
                    layer.Children.Add(content);
                }
                layer.Children.Add(popup);
                Content = layer;
            }
            popup.IsVisible = true;
        }
    }
}
