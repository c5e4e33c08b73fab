/*
 * Header bar with a title and add, edit and delete icons in grid columns, each raising its own
 * handler property when tapped. Initialize sets the title and chooses between the customer-colored
 * and the grey alternative palette. It also applies the normal mapping to all three icons and
 * collapses the edit and delete columns, which callers reopen afterwards with
 * SetVisibilityEditButton and SetVisibilityDeleteButton. All icons share one debounced tap
 * handler, and the sender decides which handler is raised.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Views
{
    public partial class HeaderForToolbarListView : ContentView
    {
        DateTime LastClickedDT;
        string ColorMapping;
        string ColorMappingSelected;

        public HeaderForToolbarListView()
        {
            InitializeComponent();

            // Ten seconds in the past, so the first tap is never debounced.
            LastClickedDT = DateTime.Now.AddSeconds(-10); //set the last cliked

            BackgroundColor = Helpers.ResourceDictionaryHelper.Instance.CustomerColor;
            // The separator starts in the background color; Initialize may replace both.
            bvSeparator.BackgroundColor = BackgroundColor;
        }

        public EventHandler OnAddToolbarButtonClicked
        {
            get { return _handler; }

            set
            {
                // Returning early on an equal delegate avoids a change notification when the same
                // handler is assigned again.
                if (Equals(_handler, value))
                    return;

                _handler = value;
                OnPropertyChanged();
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] EventHandler _handler;

        public EventHandler OnEditToolbarButtonClicked
        {
            get { return _handlerEdit; }

            set
            {
                if (Equals(_handlerEdit, value))
                    return;

                _handlerEdit = value;
                OnPropertyChanged();
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] EventHandler _handlerEdit;

        public EventHandler OnDeleteToolbarButtonClicked
        {
            get { return _handlerDelete; }

            set
            {
                if (Equals(_handlerDelete, value))
                    return;

                _handlerDelete = value;
                OnPropertyChanged();
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] EventHandler _handlerDelete;

        async void ImgClicked(object sender, EventArgs e)
        {
            var ClickedDateTime = DateTime.Now;
            var Diff = ClickedDateTime - LastClickedDT;
            // One shared timestamp covers all three icons, so a tap on edit 1 s after an accepted
            // add tap is dropped.
            if (Diff.TotalSeconds < 1.5)
                return;
            LastClickedDT = DateTime.Now;

            (sender as XamSvg.XamForms.SvgImage).ColorMapping = ColorMappingSelected;
            // The tapped icon shows the selected mapping for 50 ms before the normal one returns
            // and its handler is raised.
            await Task.Delay(50);
            (sender as XamSvg.XamForms.SvgImage).ColorMapping = ColorMapping;

            // Reference comparison with the named icons picks the handler; a sender that matches
            // none of them raises nothing.
            if (sender == btnAdd)
                OnAddToolbarButtonClicked?.Invoke(this, e);
            else if (sender == btnEdit)
                OnEditToolbarButtonClicked?.Invoke(this, e);
            else if (sender == btnDelete)
                OnDeleteToolbarButtonClicked?.Invoke(this, e);
        }

        public void Initialize(string text, bool useAlternativeColors = false, bool hideSeparator = false)
        {
            // Null text leaves the title null instead of throwing.
            lblTitle.Text = text?.ToUpper();
                        
            if (useAlternativeColors)
            {
                // With hideSeparator the separator takes the background grey, so it blends in
                // rather than being removed from the layout.
                bvSeparator.BackgroundColor = hideSeparator ? Color.FromHex("#EDEDED") : Color.FromHex("#C4C4C4");
                BackgroundColor = Color.FromHex("#EDEDED");
                ColorMapping = "#FF0000=#EDEDED;#000000=#4F4F4F";
                ColorMappingSelected = "#FF0000=#C4C4C4;#000000=#4F4F4F";
            }
            else
            {
                ColorMapping = "#FF0000=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex + Helpers.ResourceDictionaryHelper.Instance.CustomerColorTransparency + Helpers.ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement;
                ColorMappingSelected = "#FF0000=" + Helpers.ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + Helpers.ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement;
            }

            btnAdd.ColorMapping = ColorMapping;
            btnEdit.ColorMapping = ColorMapping;
            btnDelete.ColorMapping = ColorMapping;

            // Both optional buttons are collapsed on every Initialize, so any SetVisibility calls
            // must come after it.
            SetVisibilityEditButton(false);
            SetVisibilityDeleteButton(false);
        }

        public void SetVisibilityEditButton(bool value)
        {
            // Width 36 shows column 2 and width 0 collapses it; the delete method does the same
            // with column 3.
            if (value)
                lyMain.ColumnDefinitions[2].Width = 36;
            else
                lyMain.ColumnDefinitions[2].Width = 0;
        }

        public void SetVisibilityDeleteButton(bool value)
        {
            if (value)
                lyMain.ColumnDefinitions[3].Width = 36;
            else
                lyMain.ColumnDefinitions[3].Width = 0;
        }
    }
}
