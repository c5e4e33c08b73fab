/*
 * Builds a single-choice picker: a translucent dark frame around a white panel with a header, a
 * prompt, a radio-button list, an empty-list error message, and OK and Cancel buttons whose click
 * handlers come from the caller. Callers fill the list with SetItemsToList, may preselect with
 * UpdateSelectedID, and then read SelectedID and SelectedText, which raise property-change
 * notifications when they change. Tapping a row checks that row, unchecks the rest and updates
 * both properties.
 */
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Mobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Views
{
    public class ListOfItemsToSelectView : ContentView
    {
        /// <summary>
        /// The list binds to this collection as its ItemsSource; it is only created here, then
        /// cleared and refilled, so the binding stays attached to the same instance.
        /// </summary>
        private ObservableCollection<RadioButtonItemCellViewModel> plvOfItems;
        private SolidButtonDefault btnOk;
        private SolidLabelError lblMessage;

        public ListOfItemsToSelectView(string title, string selectionMessage, string noRecordsMessage, double padding, EventHandler onNewEndpointConfirmed, EventHandler onNewEndpointCancelled)
        {
            plvOfItems = new ObservableCollection<RadioButtonItemCellViewModel>();

            //outer stacklayout for shadow

            padding += 2;

            var lvItems = new CustomListView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            var hgl = new HeaderForGenericListView(title);

            lvItems.ItemTemplate = new DataTemplate(typeof(RadioButtonItemViewCell));
            lvItems.ItemsSource = plvOfItems;

            lvItems.ItemSelected += (sender, e) =>
            {
                // The item is read before the selection is cleared; clearing it raises
                // ItemSelected again with null, which the null check ignores, and it lets the same
                // row be tapped again.
                var itemselected = (RadioButtonItemCellViewModel)lvItems.SelectedItem;
                lvItems.SelectedItem = null;
                if (itemselected != null)
                {
                    foreach (var rb in plvOfItems)
                    {
                        // Matching is by ID, so any rows sharing the tapped row's ID are checked
                        // too.
                        rb.IsChecked = rb.ID == itemselected.ID;
                    }
                    SelectedID = itemselected.ID;
                    SelectedText = itemselected.Text;
                }
            };

            var lblSelectorTitle = new SolidLabelMedium
            {
                Text = selectionMessage,
                TextColor = MineNolication.GrayColorForLabels,
            };

            var stackLayout3 = new StackLayout
            {
                Padding = 10,
                Spacing = 0,
                Children = {
                    lblSelectorTitle
                }
            };

            btnOk = new SolidButtonDefault
            {
                Text = StringResources.Instance.Common.Ok,
                WidthRequest = 150
            };

            btnOk.Clicked += onNewEndpointConfirmed;

            var btnCancel = new SolidButtonAlternative
            {
                Text = StringResources.Instance.Common.Cancel,
                WidthRequest = 150
            };

            btnCancel.Clicked += onNewEndpointCancelled;

            var stackLayout4 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 15,
                Padding = new Thickness(0, 7, 0, 7),
                Children = {
                    btnOk,
                    btnCancel,
                }
            };

            var bv1 = new BoxView() { HeightRequest = 1, BackgroundColor = CustomListView.ListViewSeparatorColor };
            var bv2 = new BoxView() { HeightRequest = 1, BackgroundColor = CustomListView.ListViewSeparatorColor };

            double widthRequest;

            // Panel width follows the screen width class: Tiny gives 280, Small gives 320, and
            // every other class gives 340.
            if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Tiny)
            {
                widthRequest = 280;
            }
            else if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Small)
            {
                widthRequest = 320;
            }
            else
            {
                widthRequest = 340;
            }

            // Shown only while the list is empty; SetItemsToList switches it together with the OK
            // button.
            lblMessage = new SolidLabelError { Text = noRecordsMessage };

            var stackLayout5 = new StackLayout
            {
                Padding = 20,
                Children = {
                    lblMessage
                }
            };

            var stackLayout = new StackLayout
            {
                BackgroundColor = Color.White,
                Padding = 0,
                Spacing = 0,
                WidthRequest = widthRequest,
                Children =
                {
                    hgl,
                    stackLayout3,
                    bv1,
                    lvItems,
                    stackLayout5,
                    bv2,
                    stackLayout4
                }
            };


            // On most screens the padding is applied only above the panel; on Giant or Huge
            // screens it is applied on all four sides.
            var padding2 = new Thickness(0, padding, 0, 0);
            if (MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Giant || MobileDeviceHelper.Instance.ScreenWidthType == ScreenWidthTypes.Huge)
            {
                padding2 = new Thickness(padding, padding, padding, padding);
            }

            var stackLayoutShadow = new StackLayout
            {
                BackgroundColor = new Color(0, 0, 0, .3),
                Spacing = 0,
                Padding = padding2,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    stackLayout
                }
            };


            base.Content = stackLayoutShadow;
        }

        private long _SelectedID;
        public long SelectedID
        {
            get { return _SelectedID; }
            private set
            {
                // Notification is raised only on a real change, and the setter is private, so only
                // this view's selection logic moves the value.
                if (_SelectedID != value)
                {
                    _SelectedID = value;
                    OnPropertyChanged("SelectedID");
                }
            }
        }

        private string _SelectedText;
        public string SelectedText
        {
            get { return _SelectedText; }
            private set
            {
                if (_SelectedText != value)
                {
                    _SelectedText = value;
                    OnPropertyChanged("SelectedText");
                }
            }
        }

        /// <summary>
        /// Replaces the list contents and enables OK only if at least one item came in. Only a
        /// checked first item becomes the selection; a checked item further down is shown as
        /// checked but does not update SelectedID or SelectedText, and an empty list leaves both at
        /// their previous values.
        /// </summary>
        public void SetItemsToList(List<RadioButtonItemCellViewModel> items)
        {
            plvOfItems.Clear();

            foreach (var item in items)
            {
                plvOfItems.Add(item);
            }

            btnOk.IsEnabled = plvOfItems.Count > 0;
            lblMessage.IsVisible = !btnOk.IsEnabled;

            if (plvOfItems.Count > 0 && plvOfItems[0].IsChecked)//if the top one is checked then just set the selected ID & name
            {
                SelectedID = plvOfItems[0].ID;
                SelectedText = plvOfItems[0].Text;
            }
        }

        /// <summary>
        /// Checks the item whose ID matches and unchecks all others, copying the match's ID and
        /// text. A nonzero ID that matches nothing unchecks everything and keeps the previous
        /// SelectedID and SelectedText.
        /// </summary>
        public void UpdateSelectedID(long selectedID)
        {
            foreach (var item in plvOfItems)
            {
                item.IsChecked = item.ID == selectedID;
                if (item.IsChecked)
                {
                    SelectedID = item.ID;
                    SelectedText = item.Text;
                }
            }

            //select first one automatically
            if (selectedID == 0 && plvOfItems.Count > 0)
            {
                plvOfItems[0].IsChecked = true;
                SelectedID = plvOfItems[0].ID;
                SelectedText = plvOfItems[0].Text;
            }
        }
    }
}
