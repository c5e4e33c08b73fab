/*
 * Shows one tappable add icon whose SVG colors are remapped to the customer theme. A tap briefly
 * flashes a lighter mapping and then raises OnAddToolbarButtonClicked, and taps within 1.5 seconds
 * of the last accepted tap are dropped.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Views
{
    public partial class FloatingToolbarView : ContentView
    {
        /// <summary>
        /// Time of the last accepted tap; the constructor sets it ten seconds back so the very
        /// first tap passes the 1.5 second check.
        /// </summary>
        DateTime LastClickedDT;
        string ColorMapping;
        string ColorMappingSelected;

        public FloatingToolbarView()
        {
            InitializeComponent();

            // Each mapping is semicolon-separated source=replacement hex pairs; the two differ
            // only in which customer color is swapped in.
            ColorMapping = "#00FF00=#DEDEDE;#FF0000=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex + ";#000000=" + Helpers.ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex;
            ColorMappingSelected = "#00FF00=#DEDEDE;#FF0000=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ";#000000=" + Helpers.ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex;

            imgAdd.ColorMapping = ColorMapping;

            LastClickedDT = DateTime.Now.AddSeconds(-10); //set the last cliked
        }

        public EventHandler OnAddToolbarButtonClicked
        {
            get { return _handler; }

            set
            {
                if (Equals(_handler, value))
                    return;

                _handler = value;
                OnPropertyChanged();
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] EventHandler _handler;

        async void ImgClicked(object sender, EventArgs e)
        {
            var ClickedDateTime = DateTime.Now;
            var Diff = ClickedDateTime - LastClickedDT;
            // Only accepted taps move LastClickedDT, so with taps at 0 s, 1.0 s and 1.6 s the
            // second is dropped and the third runs.
            if (Diff.TotalSeconds < 1.5)
                return;
            LastClickedDT = DateTime.Now;

            // The selected mapping shows for 50 ms before the normal one returns, and the handler
            // runs only after this flash.
            imgAdd.ColorMapping = ColorMappingSelected;
            await Task.Delay(50);
            imgAdd.ColorMapping = ColorMapping;

            OnAddToolbarButtonClicked?.Invoke(this, e);
        }
    }
}
