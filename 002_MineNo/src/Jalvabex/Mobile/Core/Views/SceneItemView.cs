/*
 * Builds one row of a scene list: a fixed-height grid with a scene icon on the left, three text
 * labels in the middle and a play button on the right, followed by an expandable SceneControlView
 * and a one-pixel separator. Tapping the row can switch it between collapsed and expanded through
 * SelectItem and UnselectItem. Those two methods resize the outer stack, recolor the grid
 * background and swap the play button's color mappings via CalculateColorMappingForScene. Both the
 * row tap and the play button pass SceneID to the commands supplied by the caller or the model.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using XamSvg.XamForms;

using Xamarin.Forms;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Views
{
    public class SceneItemView : ContentView
    {
        /// <summary>
        /// The model is both the BindingContext and the source of SceneID, ActionImageCommand,
        /// TriggersCount and the data handed to SceneControlView.
        /// </summary>
        SceneCellViewModel model;

        StackLayout lyMain;
        SceneControlView lyForControls;

        Grid lyGrid;

        SvgImage imgPlayScene;
        ICommand ActionImageCommand;
        /// <summary>
        /// Tracks whether the row is expanded; it is the guard that makes SelectItem and
        /// UnselectItem do nothing when the row is already in the requested state.
        /// </summary>
        bool IsSelected;

        /// <summary>
        /// Horizontal point the left icon is centered on, 45% of the first column width; the same
        /// value is handed to SceneControlView.
        /// </summary>
        int Colum1WidthCenter;
        /// <summary>
        /// Color mapping strings for the play image, one pair for a selected row and one for an
        /// unselected row, built once in the constructor and swapped in by
        /// CalculateColorMappingForScene.
        /// </summary>
        string Selected_ColorMapping, Selected_ColorMappingSelected, NotSelected_ColorMapping, NotSelected_ColorMappingSelected;
        public SceneItemView(SceneCellViewModel theModel, ICommand cmdItemClicked)
        {
            BindingContext = model = theModel;
            this.SceneID = model.SceneID;
            this.ActionImageCommand = model.ActionImageCommand;
            int W1, W2, W3, H;
            // W1, W2 and W3 are the absolute widths of the three grid columns and H is the row
            // height.
            MainPageHelper.GetSizesForMainScreenListView(out W1, out W2, out W3, out H);
            Colum1WidthCenter = Convert.ToInt32(W1 * 0.45);
            lyGrid = new Grid
            {
                BackgroundColor = Color.White,
                HeightRequest = H,
                ColumnSpacing = 0,
                RowSpacing = 0,
                Padding = 0,
            };
            // Star heights split the row 40/30/30 among the description, status and messages rows;
            // with H = 100 the rows get 40, 30 and 30.
            lyGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridUnitType.Star), });
            lyGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30, GridUnitType.Star), });
            lyGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30, GridUnitType.Star), });
            lyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(W1, GridUnitType.Absolute), }); //0. for Image
            lyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(W2, GridUnitType.Absolute), }); //1. for Text
            lyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(W3, GridUnitType.Absolute), }); //2. for Image

            // The scene icon is disabled and input-transparent, and its SVG colors #FF0000 and
            // #00FF00 are replaced with the customer color and the title-label/main-icon color.
            var imgScene = new SvgImage()
            {
                Svg = "res:Images.scene.svg",
                IsEnabled = false,
                InputTransparent = true,
                WidthRequest = W1 * 0.7,
                HeightRequest = W1 * 0.7,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                ColorMapping = $"#FF0000={ResourceDictionaryHelper.Instance.CustomerColorAsHex};#00FF00={ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex}",
            };
            var lyLeftImage = new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                WidthRequest = W1,
                HeightRequest = H,
                Children =  { imgScene, },
            };
            // Centers the icon on Colum1WidthCenter rather than on the column middle: with W1 =
            // 100 the icon is 70 wide and shifted 45 - 35 = 10, and vertically it is shifted by (H
            // - 70) / 2.
            imgScene.TranslationX = Colum1WidthCenter - (imgScene.WidthRequest * 0.5);
            imgScene.TranslationY = H * 0.5 - imgScene.HeightRequest * 0.5;

            var screenWidthType = MobileDeviceHelper.Instance.ScreenWidthType;
            var lblDescription = MainPageHelper.CreateDescriptionLabel(W2);
            var lblStatus = MainPageHelper.CreateStatusLabel(W2);
            var lblMessages = MainPageHelper.CreateMessagesLabel(W2);
            lblDescription.VerticalOptions = LayoutOptions.Center;
            lblStatus.VerticalOptions = LayoutOptions.Center;
            lblMessages.VerticalOptions = LayoutOptions.End;
            // These translations move the labels by a few units without changing the row sizes.
            lblDescription.TranslationY = 4;
            lblStatus.TranslationY = 3;
            lblMessages.TranslationY = -2;


            // ColorMappingSelected is the mapping shown while the image's IsSelected is true,
            // which the click handler below turns on briefly.
            imgPlayScene = new SvgImage
            {
                Svg = "res:Images.Devices.ScenePlay.svg",
                WidthRequest = W3 * 0.45,
                HeightRequest = W3 * 0.45,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                ColorMapping = $"#FF0000=#FFFFFF;#00FF00={ResourceDictionaryHelper.Instance.CustomerColorAsHex}",
                ColorMappingSelected = $"#FF0000={ResourceDictionaryHelper.Instance.CustomerColorLightAsHex};#00FF00={ResourceDictionaryHelper.Instance.CustomerColorAsHex}",
            };

            // On click the image is selected for 100 ms to show its pressed colors, then the
            // model's action command, if there is one, runs with SceneID.
            this.imgPlayScene.Clicked += async (object sender, EventArgs e) =>
            {
                imgPlayScene.IsSelected = true;
                await Task.Delay(100);
                imgPlayScene.IsSelected = false;

                if (ActionImageCommand != null)
                {
                    ActionImageCommand.Execute(SceneID);
                }
            };

            var lyRightImage = new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                WidthRequest = W3,
                HeightRequest = H,
                Children = { imgPlayScene, },
            };
            // Centers the play image in the right column: with W3 = 80 it is 36 wide and shifted
            // 40 - 18 = 22.
            imgPlayScene.TranslationX = W3 * 0.5 - imgPlayScene.WidthRequest * 0.5;
            imgPlayScene.TranslationY = H * 0.5 - imgPlayScene.HeightRequest * 0.5;

            // The left and right stacks span all three rows (row 0 up to 3), while each label
            // takes one row of the middle column.
            lyGrid.Children.Add(lyLeftImage, 0, 1, 0, 3);
            lyGrid.Children.Add(lblDescription, 1, 0);
            lyGrid.Children.Add(lblStatus, 1, 1);
            lyGrid.Children.Add(lblMessages, 1, 2);
            lyGrid.Children.Add(lyRightImage, 2, 3, 0, 3);

            var boxViewSeperator = new BoxView
            {
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 1,
                Color = Jalvabex.Mobile.Controls.CustomListView.ListViewSeparatorColor,
            };
            lyForControls = new SceneControlView(model, Colum1WidthCenter);


            var tapGestureRecognizer = new TapGestureRecognizer();
            // When the model has no triggers, a tap can only collapse the row and runs no command.
            // Otherwise the row toggles only if a click command was given, and that command then
            // receives SceneID.
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                if (model.TriggersCount == 0)
                {
                    if (IsSelected)
                        UnselectItem();
                }
                else
                {
                    if (cmdItemClicked != null)
                    {
                        if (IsSelected)
                            UnselectItem();
                        else
                            SelectItem();
                    }
                    cmdItemClicked?.Execute(SceneID);
                }
            };
            this.lyGrid.GestureRecognizers.Add(tapGestureRecognizer);


            var tapGestureRecognizerImages = new TapGestureRecognizer();
            lyLeftImage.GestureRecognizers.Add(tapGestureRecognizerImages);
            lyRightImage.GestureRecognizers.Add(tapGestureRecognizerImages);


            lyMain = new StackLayout
            {
                Spacing = 0,
                Padding = 0,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Children = { this.lyGrid, boxViewSeperator },
            };

            if (lyForControls != null)
            {
                // Index 1 places the expandable controls under the grid and above the separator.
                lyMain.Children.Insert(1, lyForControls);
            }

            // The selected mapping turns the play image's #FF0000 into the endpoint-selected
            // color, matching the grid background set in SelectItem; the unselected mapping turns
            // it white, matching the white background. #00FF00 stays the customer color in both.
            Selected_ColorMapping = $"#FF0000={ResourceDictionaryHelper.Instance.EndpointSelectedColorAsHex};#00FF00={ResourceDictionaryHelper.Instance.CustomerColorAsHex}";
            Selected_ColorMappingSelected = $"#FF0000={ResourceDictionaryHelper.Instance.CustomerColorLightAsHex};#00FF00={ResourceDictionaryHelper.Instance.CustomerColorAsHex}";
            NotSelected_ColorMapping = $"#FF0000=#FFFFFF;#00FF00={ResourceDictionaryHelper.Instance.CustomerColorAsHex}";
            NotSelected_ColorMappingSelected = $"#FF0000={ResourceDictionaryHelper.Instance.CustomerColorLightAsHex};#00FF00={ResourceDictionaryHelper.Instance.CustomerColorAsHex}";
            // Setting IsSelected first gets past UnselectItem's early return, so the constructor
            // runs the full collapse: controls hidden, outer height set to the grid height, white
            // background and unselected color mapping.
            IsSelected = true;
            UnselectItem();
            Content = lyMain;
        }


        long _SceneID;
        /// <summary>
        /// The setter raises a change notification only when the value actually changes.
        /// </summary>
        public long SceneID
        {
            get
            {
                return _SceneID;
            }
            private set
            {
                if (_SceneID == value)
                    return;
                _SceneID = value;
                OnPropertyChanged("SceneID");
            }
        }

        /// <summary>
        /// The extra height the row adds beyond the grid: the controls' expanded height while
        /// selected, otherwise 0, and also 0 when there is no controls view.
        /// </summary>
        public double ExpandedViewHeight
        {
            get
            {
                if (lyForControls != null)
                {
                    if (IsSelected)
                        return lyForControls.ExpandedViewHeight;
                    else
                        return 0;
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Collapses the row: hides the controls, shrinks the outer stack to the grid height,
        /// restores the white background and refreshes the play image colors. It does nothing if
        /// the row is already collapsed.
        /// </summary>
        public void UnselectItem()
        {
            if (!IsSelected)
                return;

            if (lyForControls != null)
                lyForControls.Hide();

            this.lyMain.HeightRequest = lyGrid.HeightRequest;
            this.IsSelected = false;
            lyGrid.BackgroundColor = Color.White;

            CalculateColorMappingForScene();
        }

        /// <summary>
        /// Expands the row: shows the controls, grows the outer stack by the controls'
        /// HeightRequest, applies the selected background and refreshes the play image colors.
        /// IsSelected is set before CalculateColorMappingForScene so that the selected mapping is
        /// chosen.
        /// </summary>
        void SelectItem()
        {
            if (IsSelected)
            {
                return;
            }
            if (lyForControls != null)
            {
                lyForControls.Show();
            }
            this.lyMain.HeightRequest = (lyGrid.HeightRequest + lyForControls.HeightRequest);
            lyGrid.BackgroundColor = ResourceDictionaryHelper.Instance.EndpointSelectedColor;
            this.IsSelected = true;

            CalculateColorMappingForScene();
        }

        /// <summary>
        /// Picks the play image's normal and pressed color mappings from IsSelected, so it must run
        /// after IsSelected has been updated.
        /// </summary>
        void CalculateColorMappingForScene()
        {
            if (IsSelected)
            {
                imgPlayScene.ColorMapping = Selected_ColorMapping;
                imgPlayScene.ColorMappingSelected = Selected_ColorMappingSelected;
            }
            else
            {
                imgPlayScene.ColorMapping = NotSelected_ColorMapping;
                imgPlayScene.ColorMappingSelected = NotSelected_ColorMappingSelected;
            }
        }
    }
}
