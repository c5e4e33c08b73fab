/*
 * Shows a page for choosing a device model before registration, using one StackLayout with three
 * child views whose visibility is switched: a firmware catalog download progress view, a model
 * list, and a confirmation view with a bottom bar holding a Continue button. The constructor picks
 * the starting view from catalogUpdateRequired and from how many model categories the view model
 * holds. UpdateCatalogProgress and FinishFirmwareCatalogUpdate drive the download view and then
 * make the same list-or-confirmation choice. The nested views read the page's static layout and
 * view model fields directly, so the view model must exist before they are built. Back navigation
 * steps from confirmation to the list, and closing the page unsubscribes the close message and
 * disposes the view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;

namespace Jalvabex.Mobile.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNewDeviceSelectModelPage : BaseToolbarContentPage
    {
        /// <summary>
        /// Children sit in a fixed order: index 0 is the download view, 1 the model list, 2 the
        /// confirmation view. Every visibility switch in the page and in SelectDeviceModelView uses
        /// these positions, so reordering the children breaks every state change.
        /// </summary>
        static StackLayout lyMain;
        static StackLayout lyForBottom;
        DownloadDeviceFirmwareView lyDownloadDeviceFirmware;
        /// <summary>
        /// Static, so the nested view classes can reach it without a page reference; it is shared
        /// by all instances, and the most recently constructed page sets it.
        /// </summary>
        static AddDeviceSelectModelViewModel model;
 
        public AddNewDeviceSelectModelPage(bool catalogUpdateRequired) : base(StringResources.Instance.DevicesPage.NewDevice, false)
        {
            InitializeComponent();
            
            // Assigned before the child views are created because SelectDeviceModelView reads
            // model.lvRegisteredDeviceModelCategories in its own constructor.
            BindingContext = model = new AddDeviceSelectModelViewModel();
            lyDownloadDeviceFirmware = new DownloadDeviceFirmwareView();
            // The page is passed in so the list's selection handler can show the bottom layer.
            SelectDeviceModelView lySelectDevice = new SelectDeviceModelView(this);
            ConfirmSelectedDeviceModelView lyConfirmDevice = new ConfirmSelectedDeviceModelView();

            lyMain = new StackLayout()
            {
                Padding = 0,
                Spacing = 0,
                Children =
                {
                    lyDownloadDeviceFirmware,
                    lySelectDevice,
                    lyConfirmDevice
                }
            };

            // The bottom bar with Continue is shown only while the confirmation view is visible.
            bool bottomLayoutVisibility = false;
            if (catalogUpdateRequired)
            {
                // While the catalog downloads, only the progress view shows;
                // FinishFirmwareCatalogUpdate later chooses between the list and the confirmation
                // view.
                lyMain.Children[0].IsVisible = true;
                lyMain.Children[1].IsVisible = false;
                lyMain.Children[2].IsVisible = false;
            }
            else
            {
                lyMain.Children[0].IsVisible = false;

                //If only one option then simply continue to next page
                if (model.lvRegisteredDeviceModelCategories.Count == 1)
                {
                    // With exactly one category it is selected at once and the list is skipped:
                    // Count 1 selects categories[0], hides child 1, shows child 2 and the bottom
                    // bar. With zero or two or more categories the list is shown instead.
                    model.OnDeviceModelSelected(model.lvRegisteredDeviceModelCategories[0]);
                    lyMain.Children[1].IsVisible = false;
                    lyMain.Children[2].IsVisible = true;
                    bottomLayoutVisibility = true;
                }
                else
                {
                    lyMain.Children[1].IsVisible = true;
                    lyMain.Children[2].IsVisible = false;
                }
            }

			// The Text set here is replaced by the binding below once the inherited binding
			// context supplies SelectedDeviceModelSecondaryConfirmationMsg.
			SolidLabelSmall lblOr = new SolidLabelSmall
	        {
			    Text = StringResources.Instance.DevicesPage.SelectTheDeviceYouWantToRegister,
                TextColor = MineNolication.GrayColorForLabels,
				HorizontalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center

			};
			lblOr.SetBinding(Label.TextProperty, nameof(AddDeviceSelectModelViewModel.SelectedDeviceModelSecondaryConfirmationMsg));
			TapGestureRecognizer tapTermsOfUse = new TapGestureRecognizer();
			lblOr.GestureRecognizers.Add(tapTermsOfUse);
			// Tapping the secondary message calls OnDeviceModelSelectedAfterLink on the view
			// model.
			tapTermsOfUse.Tapped += (sender, e) => { model.OnDeviceModelSelectedAfterLink(); };
			
            SolidButtonDefault btnDone = new SolidButtonDefault()
			{
				Text = StringResources.Instance.Common.Continue,
                WidthRequest = 200
			};
            btnDone.Clicked += async (sender, e) =>
            {
                // If location permission is refused nothing happens, and the user stays on the
                // confirmation view.
                if (await UserDialogsHelper.RequestLocationPermission(StringResources.Instance.DevicesPage.WeNeedAccessToYourLocation))
                {
                    // SSIDs are calculated on the view model before the push, because
                    // AddNewDevicePage receives only the selected category ID.
                    model.CalculateSSIDsForSelectedModel();
                    await Navigation.PushModalAsync(new AddNewDevicePage(model.SelectedDeviceModelCategoryID),false);
                }
            };

            lyForBottom = new StackLayout
            {
                Spacing = 15,
                Padding = 10,
				WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End,
                Children =
				{
					lblOr,
					btnDone,
				}
            };
            // On the smaller screen height types the button is 10 units shorter and the spacing
            // drops from 15 to 5.
            if(MobileDeviceHelper.Instance.ScreenHeightTypeIsType1orType2())
            {
                btnDone.HeightRequest = btnDone.HeightRequest - 10;
                lyForBottom.Spacing = 5;
            }

            // The bottom bar is registered with the base page, then shown or hidden to match the
            // starting state chosen above.
            SetContentLayer(lyMain, LayoutOptions.FillAndExpand);
            SetBottomLayer(lyForBottom,150);
            SetBottomLayerVisibility(bottomLayoutVisibility);

            // AddNewDevicePage can send "CloseCallingPage" to dismiss this page too. The dismissal
            // is marshalled to the main thread because it changes navigation. OnPageBeingClosed
            // removes the subscription using the same key.
            MessagingCenter.Subscribe<AddNewDevicePage>(this, "CloseCallingPage", (sender) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await DismissPage();
                });
			});
        }

        /// <summary>
        /// Forwards the value to the download view's ProgressBar, whose Progress runs from 0 to 1.
        /// </summary>
        public void UpdateCatalogProgress(double progress)
        {
            lyDownloadDeviceFirmware.UpdateProgres(progress);
        }

        /// <summary>
        /// Hides the download view and repeats the constructor's choice: one category goes straight
        /// to confirmation with the bottom bar shown, otherwise the list is shown.
        /// </summary>
        public void FinishFirmwareCatalogUpdate()
        {
            lyMain.Children[0].IsVisible = false;

            //If only one option then simply continue to next page
            if (model.lvRegisteredDeviceModelCategories.Count == 1)
            {
                model.OnDeviceModelSelected(model.lvRegisteredDeviceModelCategories[0]);
                lyMain.Children[1].IsVisible = false;
                lyMain.Children[2].IsVisible = true;
                SetBottomLayerVisibility(true);
            }
            else
            {
                lyMain.Children[1].IsVisible = true;
                lyMain.Children[2].IsVisible = false;
            }
        }

		/// <summary>
		/// Unsubscribes the close message before disposing the view model, so a late message does
		/// not dismiss the page again.
		/// </summary>
		protected override void OnPageBeingClosed()
		{
			MessagingCenter.Unsubscribe<AddNewDevicePage>(this, "CloseCallingPage");

		    model.DisposeAll();
		}

        /// <summary>
        /// On the confirmation view with several categories, it returns to the list, hides the
        /// bottom bar and returns true to consume the back press. With a single category there is
        /// no list to return to, so the base handler leaves the page. On the list or download view
        /// the base handler runs.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            //This means we are on the confirmation page
            if (lyMain.Children[2].IsVisible )
            {
                //If this is the only model option then it means that we went from the module selection page, i.e. we need to pop the page
                if(model.lvRegisteredDeviceModelCategories.Count == 1)
                {
					return base.OnBackButtonPressed();
                }

                lyMain.Children[2].IsVisible = false;
                lyMain.Children[1].IsVisible = true;
                lyMain.Children[0].IsVisible = false;
                SetBottomLayerVisibility(false);
                return true;
            }
            return base.OnBackButtonPressed();
        }

	    /// <summary>
	    /// Applies the same state logic as OnBackButtonPressed to the toolbar back button; keep the
	    /// two handlers in step.
	    /// </summary>
	    protected override async void OnToolbarBackButtonClicked(object sender, System.EventArgs args)
	    {
            //This means we are on the confirmation page
            if (lyMain.Children[2].IsVisible)
            {

                //If this is the only model option then it means that we went from the module selection page, i.e. we need to pop the page
                if (model.lvRegisteredDeviceModelCategories.Count == 1)
                {
					base.OnToolbarBackButtonClicked(sender,args);
                    return;
                }

                lyMain.Children[2].IsVisible = false;
                lyMain.Children[1].IsVisible = true;
                lyMain.Children[0].IsVisible = false;
                SetBottomLayerVisibility(false);
                return;
            }
            base.OnToolbarBackButtonClicked(sender, args);
        }

        /// <summary>
        /// Shows a wait label above a progress bar whose width is the screen width less three
        /// horizontal paddings.
        /// </summary>
        public class DownloadDeviceFirmwareView : ContentView
        {
            IFirmwareManager FirmareMgr;
            ProgressBar ProgBar;
            SolidLabelMedium lblPleaseWait;
            public DownloadDeviceFirmwareView()
            {
                lblPleaseWait = new SolidLabelMedium()
                {
                    Text = StringResources.Instance.DevicesPage.WaitWhileWeDownloadNewFirmware
                };
                ProgBar = new ProgressBar()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - MobileDeviceHelper.Instance.PaddingHorizontalValue *3
                };

                var stackMain = new StackLayout()
                {
                    Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 20, MobileDeviceHelper.Instance.PaddingHorizontalValue, 20),
                    Spacing = 20,
                    Children =
                    {
                        lblPleaseWait,
                        ProgBar
                    }
                };

                FirmareMgr = DependencyService.Get<IFirmwareManager>();

                Content = stackMain;
            }

            public void UpdateProgres(double progress)
            {
                ProgBar.Progress = progress;
            }
        }




        /// <summary>
        /// Lists the view model's categories as CardViewCell rows 220 units high under a heading.
        /// </summary>
        public class SelectDeviceModelView : ContentView
        {


            public SelectDeviceModelView(AddNewDeviceSelectModelPage mainPage)
            {


              
                SolidLabelMedium lblSelectYourDevice = new SolidLabelMedium
                {
                    Text = StringResources.Instance.DevicesPage.SelectTheDeviceYouWantToRegister,
                    TextColor = MineNolication.GrayColorForLabels,
                    HorizontalOptions = LayoutOptions.Center
                };

                StackLayout lyTop = new StackLayout()
                {
                    BackgroundColor = Color.White,
                    Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 10, MobileDeviceHelper.Instance.PaddingHorizontalValue, 10),
                    Children =
                    {
                        lblSelectYourDevice
                    }
                };

	            CustomListView lvAvailableModels = new CustomListView()
	            {
		            RowHeight = 220,		
		            ItemTemplate = new DataTemplate(typeof(ViewCells.CardViewCell)),
		            ItemsSource = model.lvRegisteredDeviceModelCategories,
		            SeparatorVisibility = SeparatorVisibility.None
	            };

	            lvAvailableModels.ItemSelected += ((sender, e) =>
	            {
		            RegisteredDeviceModelsCellViewModel selectedModel = lvAvailableModels.SelectedItem as RegisteredDeviceModelsCellViewModel;
		            // Clearing the selection lets the same row be picked again. It also raises
		            // ItemSelected a second time with no selected item, which is why selectedModel
		            // is null-checked; that pass only re-applies the same visibility.
		            lvAvailableModels.SelectedItem = null;

		            if (selectedModel != null)
		            {
			            model.OnDeviceModelSelected(selectedModel);
		            }

		            mainPage.SetBottomLayerVisibility(true);
		            // Switches to the confirmation view directly through the page's static lyMain.
		            lyMain.Children[0].IsVisible = false;
		            lyMain.Children[1].IsVisible = false;
		            lyMain.Children[2].IsVisible = true;
	            });

                // The height fits every row plus one unit per row. For example, 3 categories give
                // 3*220+3 = 663. It is computed once here, so later changes to the collection do
                // not resize it.
                ContentView lyModels = new ContentView
                {
                    Padding = 0,
                    Content = lvAvailableModels,
                    HeightRequest = (model.lvRegisteredDeviceModelCategories.Count*lvAvailableModels.RowHeight) + model.lvRegisteredDeviceModelCategories.Count,
                };

                // Fills the screen height less 70 units.
                StackLayout lyAvailableModels = new StackLayout
                {
                    Padding = new Thickness(0, 0, 0, 10),
                    Spacing = 0,
                    HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 70,
                    Children =
                    {
                        lyTop,
                        lyModels
                    }
                };
                Content = lyAvailableModels;
            }
        }

        /// <summary>
        /// Shows the selected model's main confirmation message and image, both bound to the view
        /// model; smaller screen types get a smaller label and a 100-unit image.
        /// </summary>
        public class ConfirmSelectedDeviceModelView : ContentView
        {
        
            public ConfirmSelectedDeviceModelView()
            {
                Label lblConfirmationMsg;

                if (MobileDeviceHelper.Instance.ScreenHeightTypeIsType1orType2())
                {
                    lblConfirmationMsg = new SolidLabelSmall();
                }
                else
                {
                    lblConfirmationMsg = new SolidLabelMedium();
                }

                lblConfirmationMsg.TextColor = MineNolication.GrayColorForLabels;
                lblConfirmationMsg.SetBinding(Label.TextProperty, nameof(AddDeviceSelectModelViewModel.SelectedDeviceModelMainConfirmationMsg));

 

                Image imgConfirmationModel = new Image
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    InputTransparent = true
                };
                imgConfirmationModel.SetBinding(Image.SourceProperty, nameof(AddDeviceSelectModelViewModel.SelectedDeviceModelConfirmationImg));
                if (MobileDeviceHelper.Instance.ScreenHeightTypeIsType1orType2())
                    imgConfirmationModel.HeightRequest = 100;
                
	            // The height is the screen height less 240 units; for example, an 800-unit screen
	            // gives 560.
	            StackLayout layoutMain = new StackLayout()
				{
                    HeightRequest = MobileDeviceHelper.Instance.ScreenHeightSize - 170 - 70,
					Padding = new Thickness(MobileDeviceHelper.Instance.PaddingHorizontalValue, 10, MobileDeviceHelper.Instance.PaddingHorizontalValue, 10),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    Spacing = 20,
					Children =
					{
						lblConfirmationMsg,
						imgConfirmationModel,
					}
				};
				Content = layoutMain;
            }
        }
    }
}
