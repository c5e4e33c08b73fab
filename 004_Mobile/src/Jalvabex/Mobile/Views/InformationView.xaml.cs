/*
 * Banner showing a message in either a customer-colored information style or a red error style. A
 * tap anywhere on the layout raises OnMoreInformationButtonClicked. The constructor applies the
 * information style, so SwitchToError must be called explicitly, and the styles can be toggled
 * freely because each one sets both text and background color.
 */
using System;
using System.Diagnostics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Views
{
    public partial class InformationView : ContentView
    {
        public InformationView()
        {
            InitializeComponent();
                        
            imgInfo.ColorMapping = "#00FF00=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex;

            // The recognizer sits on the layout rather than on the label, so the whole banner is
            // tappable.
            TapGestureRecognizer TapMoreInfo = new TapGestureRecognizer();
            TapMoreInfo.Tapped += MoreInfoTap_Tapped;
            lyMain.GestureRecognizers.Add(TapMoreInfo);

            SwitchToInformation();
        }

        public void SetText(string text)
        {
            lblInfo.Text = text;
        }

        public void SwitchToInformation() {
            lblInfo.TextColor = Color.White;
            lyMain.BackgroundColor = Helpers.ResourceDictionaryHelper.Instance.CustomerColorLight;
        }

        public void SwitchToError()
        {
            lblInfo.TextColor = Helpers.ResourceDictionaryHelper.Instance.DarkGrayColor;
            lyMain.BackgroundColor = Helpers.ResourceDictionaryHelper.Instance.RedColorForErrors;
        }


        void MoreInfoTap_Tapped(object sender, EventArgs e)
        {            
            OnMoreInformationButtonClicked?.Invoke(this, e);
        }

        public EventHandler OnMoreInformationButtonClicked
        {
            get { return _handler; }

            set
            {
                // An equal delegate returns early without raising a change notification.
                if (Equals(_handler, value))
                    return;

                _handler = value;
                OnPropertyChanged();
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] EventHandler _handler;
    }
}
