/*
 * Shows a popup that lists items in one list view, either as single-choice radio rows or as
 * multi-choice checkbox rows. A caller fills it through SetItemsForRadioButtonList or
 * SetItemsForCheckboxList. Each of these copies the items, picks the row template and sets
 * IsRadioButton, which then decides how a tapped row changes the check marks. OK closes the popup
 * and raises OnOkButtonClicked only when at least one item is checked, and the caller then reads
 * the checks from ItemsRB or ItemsCK. Cancel only closes it, and both showing and hiding fade when
 * AnimateWhenShowingClosing is set.
 */
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.FormsPopup;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Resources;
using Jalvabex.Mobile.ViewCells;
using Jalvabex.Mobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvabex.Mobile.Views
{
  public class SelectItemsPopUpView : Popup
  {
    /// <summary>
    /// Callback run after OK has closed the popup; assigning it replaces any earlier handler rather
    /// than adding to it.
    /// </summary>
    private EventHandler onOkButtonClicked;
    /// <summary>
    /// Only one of the two collections is bound to lvItems at a time; each Set method clears both
    /// before filling one.
    /// </summary>
    private ObservableCollection<RadioButtonItemCellViewModel> itemsRB;
    private ObservableCollection<CheckboxItemCellViewModel> itemsCK;
    /// <summary>
    /// Set only by the Set methods; it tells the selection handler and the OK check which
    /// collection to read.
    /// </summary>
    private bool isRadioButton;
    private bool animateWhenShowingClosing;

    public EventHandler OnOkButtonClicked
    {
      get { return onOkButtonClicked; }
      set
      {
        if (object.Equals(onOkButtonClicked, value))
          return;

        onOkButtonClicked = value;
        OnPropertyChanged(nameof(OnOkButtonClicked));
      }
    }

    /// <summary>
    /// The instance is created once in the constructor and afterwards only cleared and refilled, so
    /// callers holding it see later changes.
    /// </summary>
    public ObservableCollection<RadioButtonItemCellViewModel> ItemsRB
    {
      get { return itemsRB; }
      private set
      {
        if (object.Equals(itemsRB, value))
          return;

        itemsRB = value;
        OnPropertyChanged(nameof(ItemsRB));
      }
    }

    public ObservableCollection<CheckboxItemCellViewModel> ItemsCK
    {
      get { return itemsCK; }
      private set
      {
        if (object.Equals(itemsCK, value))
          return;

        itemsCK = value;
        OnPropertyChanged(nameof(ItemsCK));
      }
    }

    public bool IsRadioButton
    {
      get { return isRadioButton; }
      private set
      {
        if (isRadioButton == value)
          return;

        isRadioButton = value;
        OnPropertyChanged(nameof(IsRadioButton));
      }
    }

    public bool AnimateWhenShowingClosing
    {
      get { return animateWhenShowingClosing; }
      set
      {
        if (animateWhenShowingClosing == value)
          return;

        animateWhenShowingClosing = value;
        OnPropertyChanged(nameof(AnimateWhenShowingClosing));
      }
    }

    #region *** Internal Controls ***
    private Label lblMainTitle;
    private Label lblInformation;

    private Button btnOk;
    private Button btnCancel;

    private CustomListView lvItems;
    #endregion

    #region *** Constructors ***
    public SelectItemsPopUpView()
    {
      XPositionRequest = 0.5;
      YPositionRequest = 0.5;

      BackgroundColor = Color.FromHex("#35000000");

      // Header - Title
      lblMainTitle = new Label
      {
        Style = ResourceDictionaryHelper.Instance.LabelToolBarTitleStyle,
        HorizontalTextAlignment = TextAlignment.Center,
        VerticalTextAlignment = TextAlignment.Center,
        HeightRequest = 38,
        Margin = 10,
        Text = "Seleccionar Invitado",
        TextColor = ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIcons
      };

      this.Header = new ContentView
      {
        Content = lblMainTitle,
        Padding = 0,
        HeightRequest = 40,
        BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor
      };

      // Body
      lblInformation = new Label
      {
        Style = ResourceDictionaryHelper.Instance.LabelSmallStyle,
        HorizontalTextAlignment = TextAlignment.Start,
        VerticalTextAlignment = TextAlignment.Center,
        HeightRequest = 38,
        Margin = new Thickness(10, 0, 0, 0),
        Text = "esta es una prueba por favor seleccioná Invitado"
      };

      // Starts without a source; a Set method assigns ItemsSource and ItemTemplate before the
      // popup is useful.
      lvItems = new CustomListView
      {
        RowHeight = 40,
        Margin = new Thickness(0, 5, 0, 5),
        HorizontalOptions = LayoutOptions.FillAndExpand,
        VerticalOptions = LayoutOptions.FillAndExpand
      };
      lvItems.ItemSelected += OnlvItemsItemSelected;
      lvItems.ItemsSource = null;

      this.Body = new ContentView
      {
        Content = new StackLayout
        {
          Padding = 0,
          Spacing = 0,
          Children =
          {
            lblInformation,
            new BoxView
            {
              HorizontalOptions = LayoutOptions.Fill,
              VerticalOptions = LayoutOptions.Start,
              HeightRequest = 1,
              Color = Color.Silver
            },
            lvItems,
            new BoxView
            {
              HorizontalOptions = LayoutOptions.Fill,
              VerticalOptions = LayoutOptions.Start,
              HeightRequest = 1,
              Color = Color.Silver
            }
          }
        },
        Padding = 0,
        BackgroundColor = Color.White
      };

      // Footer
      btnOk = new Button
      {
        Style = ResourceDictionaryHelper.Instance.ButtonDefaultStyle,
        WidthRequest = 130,
        HeightRequest = 50,
        HorizontalOptions = LayoutOptions.Center,
        VerticalOptions = LayoutOptions.Center
      };
      btnOk.Clicked += OnbtnOkClicked;

      btnCancel = new Button
      {
        Style = ResourceDictionaryHelper.Instance.ButtonAlternativeStyle,
        WidthRequest = 130,
        HeightRequest = 50,
        HorizontalOptions = LayoutOptions.Center,
        VerticalOptions = LayoutOptions.Center
      };
      btnCancel.Clicked += OnbtnCancelClicked;

      this.Footer = new ContentView
      {
        Content = new StackLayout
        {
          Orientation = StackOrientation.Horizontal,
          Padding = new Thickness(0, 10, 0, 10),
          Spacing = 10,
          HorizontalOptions = LayoutOptions.Center,
          Children = { btnOk, btnCancel }
        },
        BackgroundColor = Color.White
      };

      // OTHER VALUES
      if (MobileDeviceHelper.Instance.ScreenWidthTypeIsType1orType2())
      {
        btnOk.WidthRequest = 100;
        btnCancel.WidthRequest = 100;

        btnOk.HeightRequest = 40;
        btnCancel.HeightRequest = 40;

        lblInformation.FontSize = 10;

        ContentWidthRequest = 0.8;
        ContentHeightRequest = 0.8;
      }
      else
      {
        ContentWidthRequest = 0.7;
        ContentHeightRequest = 0.8;
      }

      // Created empty here so the Set methods and the OK handler can clear and enumerate them
      // without null checks.
      this.ItemsRB = new ObservableCollection<RadioButtonItemCellViewModel>();
      this.ItemsCK = new ObservableCollection<CheckboxItemCellViewModel>();
    }

    public void SetTitleAndInformation(string title, string information)
    {
      lblMainTitle.Text = title;
      lblInformation.Text = information;
    }

    public void SetButtonsText(string btnOkText, string btnCancelText)
    {
      btnOk.Text = btnOkText;
      btnCancel.Text = btnCancelText;
    }
    #endregion

    #region *** Events Handling ***
    /// <summary>
    /// In checkbox mode a tap flips the row's check. In radio mode every row is re-checked against
    /// the tapped one, matching on IDStr when a row's IDStr is non-blank and on ID otherwise. For
    /// example, with blank IDStr and IDs 3 and 5, tapping ID 5 leaves 3 unchecked and 5 checked.
    /// </summary>
    private void OnlvItemsItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
      if (!this.IsRadioButton)
      {
        CheckboxItemCellViewModel cell = e?.SelectedItem as CheckboxItemCellViewModel;

        if (cell != null)
          cell.IsChecked = !cell.IsChecked;
      }
      else
      {
        RadioButtonItemCellViewModel cell = e?.SelectedItem as RadioButtonItemCellViewModel;

        if (cell != null)
        {
          foreach (RadioButtonItemCellViewModel item in ItemsRB)
          {
            if (!string.IsNullOrWhiteSpace(item.IDStr))
              item.IsChecked = item.IDStr == cell.IDStr;
            else
              item.IsChecked = item.ID == cell.ID;
          }
        }
      }

      // Clearing the selection lets a second tap on the same row raise ItemSelected again. The
      // event this clear raises carries a null item, so the casts above yield null and nothing
      // changes.
      lvItems.SelectedItem = null;
    }

    private void OnbtnOkClicked(object sender, EventArgs e)
    {
      bool HasAtLeastOneSelected = false;

      // Looks for any checked item in the collection for the current mode and stops at the first
      // one found.
      if (this.IsRadioButton)
      {
        foreach (RadioButtonItemCellViewModel item in ItemsRB)
        {
          if (item.IsChecked)
          {
            HasAtLeastOneSelected = true;
            break;
          }
        }
      }
      else
      {
        foreach (CheckboxItemCellViewModel item in ItemsCK)
        {
          if (item.IsChecked)
          {
            HasAtLeastOneSelected = true;
            break;
          }
        }
      }

      // With nothing checked, OK does nothing and the popup stays open.
      if (HasAtLeastOneSelected)
      {
        // HideThisPopUp is async void and not awaited, so the callback below can run while the
        // fade-out is still going.
        this.HideThisPopUp();

        this.OnOkButtonClicked?.Invoke(this, e);
      }
    }

    private void OnbtnCancelClicked(object sender, EventArgs e)
    {
      this.HideThisPopUp();
    }
    #endregion

    #region *** Methods ***
    /// <summary>
    /// The animated path sets opacity to 0 and fades to 1 over 300 ms; otherwise the popup appears
    /// at once.
    /// </summary>
    public async Task ShowThisPopUp()
    {
      if (AnimateWhenShowingClosing)
      {
        await ShowAsync(async p =>
        {
          p.Opacity = 0;

          await p.FadeTo(1, 300, Easing.CubicIn);
        });
      }
      else
        Show();
    }

    /// <summary>
    /// The fade to 0 takes 200 ms; opacity is then reset to 1 so a later non-animated Show is not
    /// left transparent.
    /// </summary>
    private async void HideThisPopUp()
    {
      if (AnimateWhenShowingClosing)
      {
        await HideAsync(async p =>
        {
          await p.FadeTo(0, 200, Easing.Linear);

          p.Opacity = 1;
        });
      }
      else
        Hide();
    }

    /// <summary>
    /// Each item is copied into a new view model with IsChecked false, so the caller's list is not
    /// changed and its earlier checks are ignored. A single item is checked at once so OK works
    /// without a tap. An empty list leaves nothing checked, and OK then does nothing.
    /// </summary>
    public void SetItemsForRadioButtonList(List<RadioButtonItemCellViewModel> items)
    {
      ItemsCK.Clear();
      ItemsRB.Clear();

      lvItems.ItemTemplate = new DataTemplate(typeof(RadioButtonItemViewCell));

      foreach (RadioButtonItemCellViewModel item in items)
        ItemsRB.Add(new RadioButtonItemCellViewModel { ID = item.ID, IDStr = item.IDStr, Text = item.Text, IsChecked = false });

      if (ItemsRB.Count == 1)
        ItemsRB[0].IsChecked = true;

      lvItems.ItemsSource = ItemsRB;

      // Switches the selection handler and the OK check to ItemsRB.
      this.IsRadioButton = true;
    }

    /// <summary>
    /// Mirrors SetItemsForRadioButtonList for multi-choice rows, using the checkbox template and
    /// ItemsCK, and leaves IsRadioButton false.
    /// </summary>
    public void SetItemsForCheckboxList(List<CheckboxItemCellViewModel> items)
    {
      ItemsCK.Clear();
      ItemsRB.Clear();

      lvItems.ItemTemplate = new DataTemplate(typeof(CheckboxItemViewCell));

      foreach (CheckboxItemCellViewModel item in items)
        ItemsCK.Add(new CheckboxItemCellViewModel { ID = item.ID, IDStr = item.IDStr, Text = item.Text, IsChecked = false });

      if (ItemsCK.Count == 1)
        ItemsCK[0].IsChecked = true;

      lvItems.ItemsSource = ItemsCK;

      this.IsRadioButton = false;
    }
    #endregion
  }
}
