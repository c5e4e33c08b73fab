/*
 * Label presets. Each class applies one shared static style and the app's gray label colour, while
 * the error label is configured inline and gets its content entirely from bindings.
 */
using Xamarin.Forms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.StaticStyles;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidLabelHuge : Label
  {
    public SolidLabelHuge()
    {
      Style       = Jalvabex.Mobile.StaticStyles.Styles.labelHuge;
      TextColor   = MineNolication.GrayColorForLabels;
    }
  }
  public class SolidLabelBig : Label
  {
    public SolidLabelBig()
    {
      Style       = Jalvabex.Mobile.StaticStyles.Styles.labelBig;
      TextColor   = MineNolication.GrayColorForLabels;
    }
  }
  /// <summary>
  /// Medium and Small derive from SolidLabelBase rather than Label, so the base constructor runs
  /// before this style and colour are applied.
  /// </summary>
  public class SolidLabelMedium : SolidLabelBase
  {
    public SolidLabelMedium()
    {
      Style       = Jalvabex.Mobile.StaticStyles.Styles.labelMedium;
      TextColor   = MineNolication.GrayColorForLabels;
    }
  }
  public class SolidLabelSmall : SolidLabelBase
  {
    public SolidLabelSmall()
    {
      Style       = Jalvabex.Mobile.StaticStyles.Styles.labelSmall;
      TextColor   = MineNolication.GrayColorForLabels;
    }
  }
  public class SolidLabelMicro : Label
  {
    public SolidLabelMicro()
    {
      Style       = Jalvabex.Mobile.StaticStyles.Styles.labelMicro;
      TextColor   = MineNolication.GrayColorForLabels;
    }
  }
  public class SolidLabelError : Label
  {
    public SolidLabelError()
    {
      Text = "";
      TextColor = MineNolication.RedColorForErrors;
      LineBreakMode = LineBreakMode.WordWrap;
      FontSize = 12;
      HorizontalTextAlignment = TextAlignment.Center;
      HorizontalOptions = LayoutOptions.Center;
      Margin            = new Thickness(0, 5, 0, 5);
      // Text and visibility come from ErrorMessageText and IsErrorMessageVisible on the
      // BindingContext. The empty Text set above holds only until a context supplies a value.
      this.SetBinding(Xamarin.Forms.Label.TextProperty, "ErrorMessageText");
      this.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "IsErrorMessageVisible");
    }
  }
}
