/*
 * Drives a toolbar with a title, a back icon and a right-hand icon that acts as either a confirm
 * button or a forth button. Pages wire actions through the three EventHandler properties. A tap on
 * either SVG icon goes through ImgClicked, which ignores taps that come too close together,
 * briefly swaps the icon's colour mapping, then invokes the handler that matches the icon and the
 * IsConfirm mode. The two bindable properties let a view model show or hide the buttons, because
 * the OnPropertyChanged override maps their changes onto the same show, hide and switch methods
 * that code can call directly.
 */
using System;
using System.Threading.Tasks;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Views
{
    public partial class ToolbarView : ContentView
    {
        /// <summary>
        /// Defaults to false and binds two-way. The OnPropertyChanged override reacts to it even
        /// when a binding sets it through SetValue without going through this setter.
        /// </summary>
        public static readonly BindableProperty IsConfirmButtonVisibleFromModelProperty = BindableProperty.Create(nameof(IsConfirmButtonVisibleFromModel),
            typeof(bool), typeof(ToolbarView),false, BindingMode.TwoWay);

        public bool IsConfirmButtonVisibleFromModel
        {
            set
            {
                if (IsConfirmButtonVisibleFromModel == value)
                    return;
                SetValue(IsConfirmButtonVisibleFromModelProperty, value);
                OnPropertyChanged(nameof(IsConfirmButtonVisibleFromModel));
            }
            get
            {
                return (bool)GetValue(IsConfirmButtonVisibleFromModelProperty);
            }
        }

        /// <summary>
        /// Defaults to true. Its changes are handled by the OnPropertyChanged override in the same
        /// way as the confirm property.
        /// </summary>
        public static readonly BindableProperty IsBackButtonVisibleFromModelProperty = BindableProperty.Create(nameof(IsBackButtonVisibleFromModel),
            typeof(bool), typeof(ToolbarView), true, BindingMode.TwoWay);

        public bool IsBackButtonVisibleFromModel
        {
            set
            {
                if (IsBackButtonVisibleFromModel == value)
                    return;
                SetValue(IsBackButtonVisibleFromModelProperty, value);
                OnPropertyChanged(nameof(IsBackButtonVisibleFromModel));
            }
            get
            {
                return (bool)GetValue(IsBackButtonVisibleFromModelProperty);
            }
        }

        /// <summary>
        /// Chooses which handler the right-hand icon raises. It is false from construction and is
        /// set only by SwitchToConfirmButton and SwitchToForthButton.
        /// </summary>
        bool IsConfirm;
        EventHandler _onBackToolbarButtonClicked;
        EventHandler _onConfirmToolbarButtonClicked;
        EventHandler _onForthToolbarButtonClicked;
        public EventHandler OnBackToolbarButtonClicked
        {
            get { return _onBackToolbarButtonClicked; }
            set
            {
                if (Equals(_onBackToolbarButtonClicked, value)) return;
                _onBackToolbarButtonClicked = value;
                this.OnPropertyChanged("OnBackToolbarButtonClicked");
            }
        }
        public EventHandler OnConfirmToolbarButtonClicked
        {
            get { return _onConfirmToolbarButtonClicked; }
            set
            {
                if (Equals(_onConfirmToolbarButtonClicked, value)) return;
                _onConfirmToolbarButtonClicked = value;
                this.OnPropertyChanged("OnConfirmToolbarButtonClicked");
            }
        }
        public EventHandler OnForthToolbarButtonClicked
        {
            get { return _onForthToolbarButtonClicked; }
            set
            {
                if (Equals(_onForthToolbarButtonClicked, value)) return;
                _onForthToolbarButtonClicked = value;
                this.OnPropertyChanged("OnForthToolbarButtonClicked");
            }
        }

        #region Clicks

        /// <summary>
        /// Time of the last accepted tap. Rejected taps do not move it, so the 1.5-second window is
        /// measured from the last tap that ran.
        /// </summary>
        DateTime LastClickedDT;
        //For the icons, since multiple clicks cause many troubles, lets block multiple actions by the user

        string ColorMapping;
        string ColorMappingSelected;

        public ToolbarView()
        {
            InitializeComponent();

            // Both mappings are built once here, so ImgClicked restores the same normal mapping
            // after every tap.
            ColorMapping = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex + ResourceDictionaryHelper.Instance.CustomerColorTransparency
                + ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement;
            ColorMappingSelected = "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement; //Solid color instead of transparent customer color
            
            imgBack.ColorMapping = ColorMapping;
            imgConfirm.ColorMapping = imgBack.ColorMapping;

            imgConfirm.IsVisible = false;
            IsConfirm = false;

            // For example, a screen width of 400 gives the title a width of 280.
            lblMainTitle.WidthRequest = MobileDeviceHelper.Instance.ScreenWidthSize - 120;
            // Setting the time 10 seconds in the past means the first tap's difference is well
            // over 1.5 seconds.
            LastClickedDT = DateTime.Now.AddSeconds(-10); //allow the first click
        }
        private async void ImgClicked(object sender, EventArgs e)
        {
            DateTime ClickedDateTime = DateTime.Now;
            TimeSpan Diff = ClickedDateTime - LastClickedDT;
            // With taps at 0 s, 1.0 s and 1.6 s, the second gives a difference of 1.0 and is
            // ignored. The third is 1.6 s after the first accepted tap, so it runs.
            if (Diff.TotalSeconds < 1.5)
                return;

            // This is stored before the await, so taps that arrive during the 50 ms flash already
            // fall inside the window.
            LastClickedDT = DateTime.Now;

            (sender as XamSvg.XamForms.SvgImage).ColorMapping = ColorMappingSelected;
            // Shows the pressed mapping for 50 ms. The handlers run only after the normal mapping
            // is restored.
            await Task.Delay(50);
            (sender as XamSvg.XamForms.SvgImage).ColorMapping = ColorMapping;

            if (sender == imgBack)
            {
                OnBackToolbarButtonClicked?.Invoke(this,e);
            }
            else if (sender == imgConfirm)
            {
                // The same icon serves both actions. IsConfirm decides which handler gets the tap,
                // and a null handler is skipped.
                if (IsConfirm)
                    OnConfirmToolbarButtonClicked?.Invoke(this,e);
                else
                    OnForthToolbarButtonClicked?.Invoke(this, e);
            }
        }
        public void SetToolbarTitle(string title)
        {
            lblMainTitle.Text = title;
        }
        #endregion

        #region Buttons Management
        public void HideAllButtons()
        {
            imgBack.IsVisible = false;
            imgConfirm.IsVisible = false;
        }

        public void HideRightButton()
        {
            imgConfirm.IsVisible = false;
        }

        public void SwitchToConfirmButton()
        {
            imgConfirm.IsVisible = true;
            // Showing the icon and replacing its SVG resource here means that switching modes
            // changes both the picture and the handler that taps reach.
            imgConfirm.Svg = "res:Images.Confirm.svg";
            IsConfirm = true;
        }
        public void SwitchToForthButton()
        {
            imgConfirm.IsVisible = true;
            imgConfirm.Svg = "res:Images.Forth.svg";
            IsConfirm = false;
        }

        public void HideBackButton()
        {
            imgBack.IsVisible = false;
        }
        public void ShowBackButton()
        {
            imgBack.IsVisible = true;
        }
        #endregion

        /// <summary>
        /// Runs after base processing for every property change, including those raised by
        /// SetValue. For the confirm flag, true calls SwitchToConfirmButton and false hides the
        /// right icon. For the back flag, true shows the back icon and false hides it.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == IsConfirmButtonVisibleFromModelProperty.PropertyName)
            {
                if (IsConfirmButtonVisibleFromModel)
                    SwitchToConfirmButton();
                else
                    HideRightButton();
            }
            else if(propertyName == IsBackButtonVisibleFromModelProperty.PropertyName)
            {
                if(IsBackButtonVisibleFromModel)
                    ShowBackButton();
                else
                   HideBackButton();
            }

        }
    }
}
