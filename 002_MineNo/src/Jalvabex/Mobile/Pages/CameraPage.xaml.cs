/*
 * Camera screen that overlays snapshot, record start/stop and gallery buttons on the page grid and
 * forwards each press to the FunApi singleton. Start and Stop share one spot and swap visibility,
 * so only the one matching the next action shows. Snapshot briefly switches its button to the
 * pressed colours as feedback. Both ways off the page, back and gallery, stop the video before
 * popping this modal page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MineNo.LordaNo;
using System.Threading.Tasks;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Core.Controls;

namespace Jalvabex.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CameraPage : JalvabexBasePage
    {
        /// <summary>
        /// Pressed-state colours, written as semicolon-separated source=target pairs and handed to
        /// SolidImageButton.
        /// </summary>
        string colorMappingSelected = "#FF0000=#969696;#00FF00=#000000".ToString();
        /// <summary>
        /// Normal-state colours in the same form, with the customer colour from
        /// ResourceDictionaryHelper as the first target; it is read once when the page is created.
        /// </summary>
        string colorMapping = string.Format("#FF0000={0};#00FF00=#000000", ResourceDictionaryHelper.Instance.CustomerColorAsHex).ToString();

        SolidImageButton btnStart;
        SolidImageButton btnStop;
        SolidImageButton btnGallery;
        SolidImageButton btnCapture;       

        public CameraPage()
        {
            InitializeComponent();

            toolbar.SetToolbarTitle("Camera");

            toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            // Stop gets its own pair of mappings with an extra #00AFEF pair, used only for that
            // button.
            string colorMapping2 = $"#FF0000={ResourceDictionaryHelper.Instance.CustomerColorAsHex};#00FF00=#000000;#00AFEF=#E5191C";
            string colorMappingSelected2 = "#FF0000=#969696;#00FF00=#000000;#00AFEF=#E5191C";

            // Capture sits at the start edge and Gallery at the end edge, each nudged 20 inward;
            // all four buttons are pushed 120 below the vertical centre.
            btnCapture = new SolidImageButton("Snapshot2.svg",
                                              "",
                                              BtnCapture_Clicked,
                                              75,
                                              false,
                                              colorMapping,
                                              colorMappingSelected)
            { 
                VerticalOptions = LayoutOptions.Center,
                TranslationY = 120,
                HorizontalOptions = LayoutOptions.Start,
                TranslationX = 20,
                IsVisible = true,
                Margin = 20
            };

            btnStart = new SolidImageButton("StartRecording2.svg",
                                            "",
                                            BtnStart_Clicked,
                                            75,
                                            false,
                                            colorMapping,
                                            colorMappingSelected)
                { 
                    VerticalOptions = LayoutOptions.Center,
                    TranslationY = 120,
                    IsVisible = true
                };

            // Stop starts hidden, so Start is the one shown first.
            btnStop = new SolidImageButton("Recording2.svg",
                                           "",
                                           BtnStop_Clicked,
                                           75,
                                           false,
                                           colorMapping2,
                                           colorMappingSelected2)
            { 
                VerticalOptions = LayoutOptions.Center,
                TranslationY = 120,
                IsVisible = false
            };

            btnGallery = new SolidImageButton("Gallery2.svg",
                                              "",
                                              BtnGallery_Clicked,
                                              75,
                                              true,
                                              colorMapping,
                                              colorMappingSelected)
            { 
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                TranslationY = 120,
                TranslationX = -20,
                IsVisible = true,
                Margin = 20
            };

            gridScreen.Children.Add(btnCapture);
            gridScreen.Children.Add(btnStart);
            gridScreen.Children.Add(btnStop);
            gridScreen.Children.Add(btnGallery);

            streamVideoControl.IsEnabled = true;
            toolbar.IsEnabled = true;
        }

        /// <summary>
        /// Video is stopped before leaving; this page is popped with animation and GalleryPage
        /// pushed modally without animation.
        /// </summary>
        private async void BtnGallery_Clicked(object sender, EventArgs e)
        {
            FunApi.Singleton().StopVideo();
            Navigation.PopModalAsync(true);
            await Navigation.PushModalAsync(new GalleryPage(), false);
        }      

        /// <summary>
        /// Visibility is swapped before the FunApi call so the shown button always offers the next
        /// action.
        /// </summary>
        private void BtnStop_Clicked(object sender, EventArgs e)
        {           
            btnStart.IsVisible = true;
            btnStop.IsVisible = false;
            FunApi.Singleton().StopRecording();
        }

        private void BtnStart_Clicked(object sender, EventArgs e)
        {
            btnStart.IsVisible = false;
            btnStop.IsVisible = true;
            FunApi.Singleton().StartRecording();
        }

        /// <summary>
        /// Shows the pressed colours for 250 ms around the snapshot, then restores the normal
        /// mapping.
        /// </summary>
        private async void BtnCapture_Clicked(object sender, EventArgs e)
        {            
            btnCapture.ChangeColorMapping(colorMappingSelected);

            FunApi.Singleton().TakeSnapshot();

            await Task.Delay(250);

            btnCapture.ChangeColorMapping(colorMapping);
        }            

        /// <summary>
        /// Stops video first, as the gallery path does, then pops this modal page with animation.
        /// </summary>
        private void OnToolbarBackClicked(object sender, EventArgs e)
        {
            FunApi.Singleton().StopVideo();
            Navigation.PopModalAsync(true);
        }
    }
}
