/*
 * Extends the base cell with the values a card-style cell binds to: an SVG or bitmap icon, an
 * inner background and a line colour. Two public switches drive privately set values. UseSvgIcon
 * decides which of ShowSvgIcon and ShowIcon is true, and UseWhiteBackground picks
 * InnerBackgroundColor between white and the light customer colour from ResourceDictionaryHelper.
 * The constructor sets its defaults through these setters, so their early-return rule decides
 * which change hooks actually run during construction.
 */
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewModels
{
    public class CardCellViewModel : BaseCellViewModel
    {
        public CardCellViewModel() : base()
        {
            // The field starts false, so this assignment runs OnUseSvgIconChanged, which already
            // sets ShowSvgIcon true and ShowIcon false. The next two lines then find equal values
            // and do nothing.
            UseSvgIcon = true;
            ShowSvgIcon = true; //We set here to true, because UseSvgIcon is true
            ShowIcon = false;
            // The field already holds false, so this setter returns early and
            // OnUseWhiteBackgroundChanged does not run. That is why the inner colour is assigned
            // directly on the next line.
            UseWhiteBackground = false; //Customer color by default, but can be overwritten by each app, this relates to the Card, not the non-card options
            InnerBackgroundColor = ResourceDictionaryHelper.Instance.CustomerColorLight;

            TextHorizontalOptions = LayoutOptions.Start;

            // LineColor starts equal to the non-white inner colour but has a public setter and no
            // hook, so changes to UseWhiteBackground leave it alone.
            LineColor = ResourceDictionaryHelper.Instance.CustomerColorLight;
        }

        string _svgIconName;
        public string SvgIconName
        {
            set
            {
                if (string.Equals(_svgIconName, value, System.StringComparison.Ordinal))
                    return;

                _svgIconName = value;
                OnPropertyChanged();
            }
            get
            {
                return _svgIconName;
            }
        }
        string _svgIconColorMapping;
        public string SvgIconColorMapping
        {
            set
            {
                if (string.Equals(_svgIconColorMapping, value, System.StringComparison.Ordinal))
                    return;

                _svgIconColorMapping = value;
                OnPropertyChanged();
            }
            get
            {
                return _svgIconColorMapping;
            }
        }
        ImageSource _iconName;
        public ImageSource IconName
        {
            set
            {
                if (Equals(_iconName, value)) return;
                _iconName = value;
                this.OnPropertyChanged();
            }
            get
            {
                return _iconName;
            }
        }

        #region White Background
        bool _useSvgIcon;
        public bool UseSvgIcon
        {
            set
            {
                if (_useSvgIcon == value)
                    return;

                _useSvgIcon = value;
                OnUseSvgIconChanged();
                OnPropertyChanged();
            }
            get
            {
                return _useSvgIcon;
            }
        }

        bool _useWhiteBackground;
        public bool UseWhiteBackground
        {
            set
            {
                if (_useWhiteBackground == value)
                    return;

                _useWhiteBackground = value;
                OnUseWhiteBackgroundChanged();
                OnPropertyChanged();
            }
            get
            {
                return _useWhiteBackground;
            }
        }

        Color _innerBackgroundColor;
        public Color InnerBackgroundColor
        {
            // Written only by the constructor and OnUseWhiteBackgroundChanged, so a view cannot
            // set it directly.
            private set
            {
                if (Equals(_innerBackgroundColor, value)) return;
                _innerBackgroundColor = value;
                this.OnPropertyChanged();
            }
            get
            {
                return _innerBackgroundColor;
            }
        }
        #endregion

        #region Icons

        bool _showSvgIcon;
        public bool ShowSvgIcon
        {
            // ShowSvgIcon and ShowIcon are kept opposite by OnUseSvgIconChanged, so each
            // UseSvgIcon value leaves exactly one of them true.
            private set
            {
                if (_showSvgIcon == value)
                    return;

                _showSvgIcon = value;
                OnPropertyChanged();
            }
            get
            {
                return _showSvgIcon;
            }
        }

        bool _showIcon;
        public bool ShowIcon
        {
            private set
            {
                if (_showIcon == value)
                    return;

                _showIcon = value;
                OnPropertyChanged();
            }
            get
            {
                return _showIcon;
            }
        }
        #endregion

        LayoutOptions _textHorizontalOptions;
        public LayoutOptions TextHorizontalOptions
        {
            set
            {
                // LayoutOptions is a struct, so Equals compares the boxed values by value rather
                // than by reference.
                if (Equals(_textHorizontalOptions, value)) return;
                _textHorizontalOptions = value;
                this.OnPropertyChanged();
            }
            get
            {
                return _textHorizontalOptions;
            }
        }

        Color _lineColor;
        public Color LineColor
        {
            set
            {
                if (Equals(_lineColor, value)) return;
                _lineColor = value;
                this.OnPropertyChanged();
            }
            get
            {
                return _lineColor;
            }
        }

        #region Custom OnPropertyChanged
        public void OnUseWhiteBackgroundChanged()
        {
            // The light customer colour is read again on each call, so switching back to false
            // picks up the helper's current value rather than the one seen at construction.
            if (UseWhiteBackground)
                InnerBackgroundColor = Color.White;
            else
                InnerBackgroundColor = ResourceDictionaryHelper.Instance.CustomerColorLight;
        }

        public void OnUseSvgIconChanged()
        {
            // Both derived flags are set from the one input before UseSvgIcon's own
            // PropertyChanged fires. For example, false gives ShowSvgIcon false and ShowIcon true.
            ShowSvgIcon = UseSvgIcon;
            ShowIcon = !UseSvgIcon;
        }
        #endregion
    }
}
