/*
 * A segment button that must be set up through Initialize after construction; Initialize sets
 * size, text, border and command and starts the button in its off look.
 */
using Xamarin.Forms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidSegmentedButton : Button
  {
    public bool IsOn
    {
      get { return isOn; }
      private set
      {
        if (isOn == value)
          return;
        isOn = value;
        OnPropertyChanged("IsOn");
      }
    } bool isOn;

    public SolidSegmentedButton() : base()
    {
      IsOn              = false;
      HeightRequest     = 33;
    }

    public void Initialize(double width, string text, Command<Button> OnClickedCommand)
    {
      WidthRequest    = width;
      Text            = text;
      BorderColor     = ResourceDictionaryHelper.Instance.CustomerColor;
      BorderWidth     = 1.1;
      BorderRadius    = 1;
      FontSize        = 12;
      Command           = OnClickedCommand;
      // Passing the button itself as the parameter lets one shared command tell which segment was
      // pressed.
      CommandParameter  = this;
      ChangeToOffStatus();
    }

    /// <summary>
    /// A click does not change state by itself. Only this method and ChangeToOffStatus change IsOn,
    /// and they set the colours at the same time.
    /// </summary>
    public void ChangeToOnStatus()
    {
      BackgroundColor   = ResourceDictionaryHelper.Instance.CustomerColor;
      TextColor         = ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIcons;
      IsOn              = true;
    }

    public void ChangeToOffStatus()
    {
      BackgroundColor   = Color.White;
      TextColor         = ResourceDictionaryHelper.Instance.CustomerColor;
      IsOn              = false;
    }
  }
}
