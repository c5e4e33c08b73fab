/*
 * Holds the bindable state of a checkbox row and turns its checked state into an icon
 * colour-mapping string. Two private strings, MapForOn and MapForOff, hold the mapping for each
 * state. IsChecked picks which one is exposed through IconColorMapping. UseInvertedMappingColors
 * rewrites both strings and the label colour, then picks again. The class raises its own
 * PropertyChanged instead of deriving from BaseCellViewModel.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Jalvabex.Mobile.Helpers;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewModels
{
    public class CheckboxItemCellViewModel : INotifyPropertyChanged
    {
        public long ID { get; set; }
        public string IDStr { get; set; }

        private string MapForOn;
        private string MapForOff;

        public CheckboxItemCellViewModel()
        {
            // Each mapping is a semicolon-separated list of key=value colour pairs. The helper's
            // colours are copied in at construction, so later helper changes are not seen until
            // the strings are rebuilt.
            MapForOn = "#0000FF=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex
                    + ";#00FF00=" + ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIconsAsHex
                    + ";#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;

            MapForOff = "#0000FF=#E0E0E0;#FF0000=#FFFFFF;#00FF00=#FFFFFF";

            LabelTextColor = Color.FromHex("#4F4F4F");

            // IsChecked starts false, so the off mapping is the matching initial state. Without
            // this line, IconColorMapping would stay null until the first toggle.
            IconColorMapping = MapForOff;
        }

        string _text;
        public string Text
        {
            set
            {
                if (string.Equals(_text, value, System.StringComparison.Ordinal))
                    return;

                _text = value;
                OnPropertyChanged();
            }
            get
            {
                return _text;
            }
        }

        bool _isChecked;
        public bool IsChecked
        {
            set
            {
                if (_isChecked == value)
                    return;

                _isChecked = value;
                // The mapping is switched before IsChecked's own PropertyChanged is raised.
                OnIsCheckedChanged();
                OnPropertyChanged();
            }
            get
            {
                return _isChecked;
            }
        }

        string _iconColorMapping;
        public string IconColorMapping
        {
            private set
            {
                if (string.Equals(_iconColorMapping, value, System.StringComparison.Ordinal))
                    return;

                _iconColorMapping = value;
                OnPropertyChanged();
            }
            get
            {
                return _iconColorMapping;
            }
        }

        Color _labelTextColor;
        public Color LabelTextColor
        {
            private set
            {
                if (Equals(_labelTextColor, value)) return;
                _labelTextColor = value;
                this.OnPropertyChanged();
            }
            get
            {
                return _labelTextColor;
            }
        }
        
        bool _useInvertedMappingColors;
        public bool UseInvertedMappingColors
        {
            // The field starts false, so setting false on a new instance returns early. The
            // non-inverted branch below runs only after a change from true to false.
            set
            {
                if (_useInvertedMappingColors == value)
                    return;

                _useInvertedMappingColors = value;
                OnUseInvertedMappingColorsChanged();
                OnPropertyChanged();
            }
            get
            {
                return _useInvertedMappingColors;
            }
        }

        public void OnIsCheckedChanged()
        {
            IconColorMapping = IsChecked ?
                MapForOn : MapForOff;
        }

        public void OnUseInvertedMappingColorsChanged()
        {
            if (UseInvertedMappingColors)
            {
                // In inverted mode, checked maps to white and unchecked to the customer colour
                // with CustomerColorTransparency appended directly to its hex. The label also
                // turns white.
                MapForOn = "#00FF00=#FFFFFF"; //Just one, always white
                MapForOff = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex
                    + ResourceDictionaryHelper.Instance.CustomerColorTransparency; //same color, but transparent
                LabelTextColor = Color.White;
            }
            else
            {
                // Either branch leaves single-pair mappings, so after this flag changes the
                // constructor's three-pair strings are not restored.
                MapForOn = "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorAsHex;
                MapForOff = "#00FF00=#FFFFFF"; //Always white
                LabelTextColor = Color.FromHex("#4F4F4F");
            }

            // IsChecked did not change, so OnIsCheckedChanged will not run. Re-picking here
            // applies the new strings.
            IconColorMapping = IsChecked ?
                MapForOn : MapForOff;
        }

        #region INotifyPropertyChanged
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
