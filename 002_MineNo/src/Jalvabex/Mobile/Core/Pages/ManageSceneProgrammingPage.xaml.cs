/*
 * Builds a page for choosing when a scene runs: a time picker seeded from the view model's running
 * time, a list of day checkboxes bound to the view model's day items, and a label for error text.
 * The constructor must finish first, because it sets the shared pmodel and timePicker fields that
 * every other method reads. Confirming passes the picked time to the view model and closes the
 * modal page only when the view model accepts it. Closing the page by other means makes the view
 * model clear the programming being edited.
 */
using System;

namespace Jalvabex.Mobile.Core.Pages {
#line default
[global::Xamarin.Forms.Xaml.XamlFilePathAttribute("C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml")]
public class ManageSceneProgrammingPage : Jalvabex.Mobile.Core.Pages.BaseToolbarContentPage {global::Jalvabex.Mobile.Core.ViewModels.ScenesViewModel pmodel; 
#line 65 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml"
/// <summary>
/// Kept as a field because UpdateValuesToScene writes PickerDateTime and the confirm handler reads
/// it.
/// </summary>
global::Jalvabex.Mobile.Core.Controls.SolidTimePicker timePicker;
#line default
		/// <summary>
		/// The base constructor receives the localized program title as the page title.
		/// </summary>
		public ManageSceneProgrammingPage(global::Jalvabex.Mobile.Core.ViewModels.ScenesViewModel model) : 
		base(global::Jalvabex.Mobile.Localization.StringResources.Instance.ScenesPage.Program, true) {
					{
				this.InitializeComponent();
				// Assigned in one statement so the bindings and the handlers below share the same
				// view model instance.
				base.BindingContext = this.pmodel = model;
				
#line 55 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml"
global::Jalvabex.Mobile.Core.Controls.SolidLabelMedium label = new global::Jalvabex.Mobile.Core.Controls.SolidLabelMedium() {Text = global::Jalvabex.Mobile.Localization.StringResources.Instance.ScenesPage.RunTheSceneAt, TextColor = global::Jalvabex.Mobile.Appns.MineNolication.GrayColorForLabels};
global::Xamarin.Forms.BoxView boxView = new global::Xamarin.Forms.BoxView() {HeightRequest = 1, Color = global::Jalvabex.Mobile.Appns.MineNolication.SelectedListViewBackgroundColor};
// The picker starts at the running time currently held by the view model.
timePicker = new global::Jalvabex.Mobile.Core.Controls.SolidTimePicker(model.RunningTimeOfSelectedProgrammingOfScene);
global::Jalvabex.Mobile.Core.Controls.SolidLabelMedium label1 = new global::Jalvabex.Mobile.Core.Controls.SolidLabelMedium() {Text = global::Jalvabex.Mobile.Localization.StringResources.Instance.ScenesPage.OnTheFollowingDays, TextColor = global::Jalvabex.Mobile.Appns.MineNolication.GrayColorForLabels};
global::Xamarin.Forms.BoxView boxView1 = new global::Xamarin.Forms.BoxView() {HeightRequest = 1, Color = global::Jalvabex.Mobile.Appns.MineNolication.SelectedListViewBackgroundColor};
global::Jalvabex.Mobile.Controls.CustomListView lvDays = new global::Jalvabex.Mobile.Controls.CustomListView() {HorizontalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand, VerticalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand};
global::Jalvabex.Mobile.Core.Controls.SolidLabelError solidLabel = new global::Jalvabex.Mobile.Core.Controls.SolidLabelError();
// Resets the view model's error text to empty each time this page is constructed.
model.ErrorMessageText = "";
// Top section, ordered top to bottom: the heading, a one-unit divider, the time picker, the error
// label and the days heading.
global::Xamarin.Forms.StackLayout child = new global::Xamarin.Forms.StackLayout() {Padding = new global::Xamarin.Forms.Thickness(20, 20, 20, 20), Spacing = 1, HorizontalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand, VerticalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand, Children = {label, boxView, timePicker, solidLabel, label1}};
#line default
#line 63 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml"
global::Xamarin.Forms.DataTemplate template;
template = new global::Xamarin.Forms.DataTemplate(typeof(global::Jalvabex.Mobile.ViewCells.CheckboxItemViewCell));

#line default
lvDays.ItemTemplate = template;
#line 64 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml"
lvDays.ItemsSource = model.lvDaysForCurrentProgrammingOfScene;

#line default
#line 66 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml"
// Clearing SelectedItem lets a second tap on the same row toggle it back. It also leaves no row
// highlighted. If no item is selected, nothing changes. Any other item type makes the cast throw.
lvDays.ItemTapped += (s, e) => { var cellModel = (global::Jalvabex.Mobile.ViewModels.CheckboxItemCellViewModel)lvDays.SelectedItem; lvDays.SelectedItem = null; if (cellModel != null) cellModel.IsChecked = !cellModel.IsChecked;};
global::Xamarin.Forms.StackLayout widget = new global::Xamarin.Forms.StackLayout() {Padding = new global::Xamarin.Forms.Thickness(0), Spacing = 0, HorizontalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand, VerticalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand, Children = {child, boxView1, lvDays}};
// TranslationY shifts these labels down on screen without changing how the stack lays them out.
label1.TranslationY = 18;
solidLabel.TranslationY = 10;
#line default
#line 8 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml"
this.SetContentLayer(widget, global::Xamarin.Forms.LayoutOptions.StartAndExpand);
#line default
			}
		}
		
#line 32 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml.cs"
/// <summary>
/// Rebinds the toolbar handlers, then moves the picker to the given time.
/// </summary>
public void UpdateValuesToScene(TimeSpan time) {
			
#line default
			
#line 33 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml.cs"
this.BindToolbarEvents();
			
#line default
			
#line 35 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml.cs"
this.timePicker.PickerDateTime = time;
		}

#line default
		
#line 38 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml.cs"
/// <summary>
/// Runs when the page closes; the false argument is passed through to the view model unchanged.
/// </summary>
protected override void OnPageBeingClosed() {
			
#line default
			
#line 39 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml.cs"
this.pmodel.ClearCurrentProgrammingOfScene(false);
		}

#line default
#line 41 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml.cs"
protected override async void OnToolbarConfirmButtonClicked(object sender, EventArgs args) {
			
#line default
			
#line 42 "C:\\Jalvabex.MelnoNex\\Jalvabex.Mobile\\Pages\\ManageSceneProgrammingPage.xaml.cs"
// The view model's boolean result decides whether the page closes; on false the page stays open.
// PopModalAsync(false) closes it without animation.
if (this.pmodel.AddNewProgrammingToScene(this.timePicker.PickerDateTime)) await this.Navigation.PopModalAsync(false);
		}

#line default
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private void InitializeComponent() {
			if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(this.GetType()) != null) {
				__InitComponentRuntime();
				return;
			}
			ManageSceneProgrammingPage widget = this;
			var nameScope = new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope.SetNameScope(widget, nameScope);
		}
		private void __InitComponentRuntime() {
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(ManageSceneProgrammingPage));
		}
	}
}
#line default
