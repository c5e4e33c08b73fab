/*
 * Holds the bindable state of a list cell: identifiers, text, detail, selection and bold flags,
 * and the colour and font values derived from them. IsSelected and IsBold are the inputs. Their
 * setters call OnIsSelectedChanged or OnIsBoldChanged, which write the privately set
 * BackgroundCellColor and FontAttributes. Every setter that stores a new value raises
 * PropertyChanged so bound views refresh.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewModels
{
    public class BaseCellViewModel : INotifyPropertyChanged
    {
        public long ID { get; set; }
        public string IDStr { get; set; }

        public BaseCellViewModel()
        {
            // Matches the unselected state that OnIsSelectedChanged produces, so a new cell looks
            // the same as one deselected later.
            BackgroundCellColor = Color.Transparent;
        }

        bool _isSelected;
        public bool IsSelected
        {
            set
            {
                // Equal values return early, so no event is raised and the background is not
                // recomputed.
                if (_isSelected == value)
                    return;

                _isSelected = value;
                // The derived colour is updated first, so its PropertyChanged fires before the one
                // for IsSelected.
                OnIsSelectedChanged();
                OnPropertyChanged();
            }
            get
            {
                return _isSelected;
            }
        }

        string _text;
        public string Text
        {
            set
            {
                // Ordinal comparison treats two nulls as equal but null and an empty string as
                // different, so changing null to empty still raises an event.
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

        string _detail;
        public string Detail
        {
            set
            {
                if (string.Equals(_detail, value, System.StringComparison.Ordinal))
                    return;

                _detail = value;
                OnPropertyChanged();
            }
            get
            {
                return _detail;
            }
        }


        bool _isBold = false;
        public bool IsBold
        {
            set
            {
                if (_isBold == value)
                    return;

                _isBold = value;
                OnIsBoldChanged();
                OnPropertyChanged();
            }
            get
            {
                return _isBold;
            }
        }

        FontAttributes _fontAttributes;
        public FontAttributes FontAttributes
        {
            // Only OnIsBoldChanged writes this, which keeps it in step with IsBold: true gives
            // Bold and false gives None.
            private set
            {
                if (_fontAttributes == value)
                    return;

                _fontAttributes = value;
                OnPropertyChanged();
            }
            get
            {
                return _fontAttributes;
            }
        }

        Color _backgroundCellColor;
        public Color BackgroundCellColor
        {
            private set
            {
                if (Equals(_backgroundCellColor, value)) return;
                _backgroundCellColor = value;
                this.OnPropertyChanged();
            }
            get
            {
                return _backgroundCellColor;
            }
        }

        /// <summary>
        /// Subclasses can override this to change the highlight colour; it is read again each time
        /// selection turns on.
        /// </summary>
        protected virtual Color ColorSelected
        {
            get { return Color.FromHex("#F0F0F0"); }
        }

        public void OnIsSelectedChanged()
        {
            if (IsSelected)
                BackgroundCellColor = ColorSelected;
            else
                BackgroundCellColor = Color.Transparent;
        }

        public void OnIsBoldChanged()
        {
            FontAttributes = IsBold ? FontAttributes.Bold : FontAttributes.None;
        }

        #region INotifyPropertyChanged
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters call this with no
        /// argument. It is virtual, so derived types can hook every notification.
        /// </summary>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
