/*
 * Provides a toolbar with a title and back, edit and delete SVG icons declared in the XAML. The
 * icons are tinted through color-mapping strings built from theme colors. One tap handler serves
 * all three icons: it drops taps that come too quickly, flashes the tapped icon in a lighter
 * mapping for 50 ms, then raises the callback matching that icon. Edit and delete start hidden,
 * and the visibility methods also resize grid columns 2 and 3 so hidden icons take no width.
 */
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Resources;
using System;
using System.Threading.Tasks;
using XamSvg.XamForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Views
{
  public partial class SettingsToolbarView : ContentView
  {
    /// <summary>
    /// Callbacks are assigned as properties, so setting one replaces any earlier handler.
    /// </summary>
    private EventHandler onBackToolbarButtonClicked;
    private EventHandler onEditToolbarButtonClicked;
    private EventHandler onDeleteToolbarButtonClicked;

    public EventHandler OnBackToolbarButtonClicked
    {
      get { return onBackToolbarButtonClicked; }
      set
      {
        if (object.Equals(onBackToolbarButtonClicked, value))
          return;

        onBackToolbarButtonClicked = value;
        OnPropertyChanged(nameof(OnBackToolbarButtonClicked));
      }
    }

    public EventHandler OnEditToolbarButtonClicked
    {
      get { return onEditToolbarButtonClicked; }
      set
      {
        if (object.Equals(onEditToolbarButtonClicked, value))
          return;

        onEditToolbarButtonClicked = value;
        OnPropertyChanged(nameof(OnEditToolbarButtonClicked));
      }
    }

    public EventHandler OnDeleteToolbarButtonClicked
    {
      get { return onDeleteToolbarButtonClicked; }
      set
      {
        if (object.Equals(onDeleteToolbarButtonClicked, value))
          return;

        onDeleteToolbarButtonClicked = value;
        OnPropertyChanged(nameof(OnDeleteToolbarButtonClicked));
      }
    }

    /// <summary>
    /// Time of the last accepted tap, shared by all three icons.
    /// </summary>
    private DateTime LastClickedDT;

    private string ColorMapping;
    private string ColorMappingSelected;

    #region *** Constructors ***
    public SettingsToolbarView()
    {
      InitializeComponent();

      // Normal tint: the prefix followed by the customer color and its transparency, then a
      // further mapping from the theme.
      this.ColorMapping = "#FF0000=" +
                          ResourceDictionaryHelper.Instance.CustomerColorAsHex +
                          ResourceDictionaryHelper.Instance.CustomerColorTransparency +
                          ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement;

      // Flash tint shown briefly on tap, using the light customer color instead.
      this.ColorMappingSelected = "#FF0000=" +
                                  ResourceDictionaryHelper.Instance.CustomerColorLightAsHex +
                                  ResourceDictionaryHelper.Instance.ColorMappingForToolbarIconsBlackColorReplacement;

      imgBack.ColorMapping = this.ColorMapping;
      // Edit and delete reuse the back icon's mapping.
      imgEdit.ColorMapping = imgBack.ColorMapping;
      imgDelete.ColorMapping = imgBack.ColorMapping;

      imgEdit.IsVisible = false;
      imgDelete.IsVisible = false;

      // Set ten seconds in the past so the very first tap passes the 1.5 s check.
      LastClickedDT = DateTime.Now.AddSeconds(-10);
    }

    private async void ImgClicked(object sender, EventArgs e)
    {
      DateTime ClickedDateTime = DateTime.Now;

      TimeSpan Diff = ClickedDateTime - LastClickedDT;

      // Example: after a tap accepted at 0 s, a tap at 1.2 s is ignored and one at 1.6 s is
      // accepted, whichever icon is tapped.
      if (Diff.TotalSeconds < 1.5)
        return;

      // Stored before the await so taps during the flash are also rejected.
      LastClickedDT = DateTime.Now;

      (sender as SvgImage).ColorMapping = this.ColorMappingSelected;

      await Task.Delay(50);

      (sender as SvgImage).ColorMapping = this.ColorMapping;

      // The icon is picked by reference equality with the sender; a sender that is none of the
      // three raises nothing.
      if (sender == imgBack)
        this.OnBackToolbarButtonClicked?.Invoke(this, e);

      else if (sender == imgEdit)
        this.OnEditToolbarButtonClicked?.Invoke(this, e);

      else if (sender == imgDelete)
        this.OnDeleteToolbarButtonClicked?.Invoke(this, e);
    }
    #endregion

    #region *** Methods ***
    public void SetToolbarTitle(string title)
    {
      lblMainTitle.Text = title;
    }

    public void SetEditDeleteVisibility(bool isVisible)
    {
      imgEdit.IsVisible = isVisible;
      imgDelete.IsVisible = isVisible;

      // Width 0 collapses the edit and delete columns so hidden icons leave no gap; 45 restores
      // them.
      lyMain.ColumnDefinitions[2].Width = isVisible ? 45 : 0;
      lyMain.ColumnDefinitions[3].Width = isVisible ? 45 : 0;
    }

    /// <summary>
    /// Restores the delete column's width and switches its icon between the delete and unlink
    /// images; IsVisible is left as it is.
    /// </summary>
    public void ShowDeleteUnlinkButton(bool showDelete)
    {
      lyMain.ColumnDefinitions[3].Width = 45;
      imgDelete.Svg = showDelete ? "res:Images.Delete.svg" : "res:Images.Unlink.svg";
    }

    /// <summary>
    /// Hides the delete icon and collapses its column.
    /// </summary>
    public void SetCannotDeleteItem()
    {
      imgDelete.IsVisible = false;
      lyMain.ColumnDefinitions[3].Width = 0;
    }

    /// <summary>
    /// Hides the edit icon and collapses its column.
    /// </summary>
    public void SetCannotEditItem()
    {
      imgEdit.IsVisible = false;
      lyMain.ColumnDefinitions[2].Width = 0;
    }
    #endregion
  }
}
