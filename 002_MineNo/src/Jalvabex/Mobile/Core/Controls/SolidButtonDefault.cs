/*
 * Button variants built from the app's shared style and colour helper. Each subclass runs the base
 * constructor first and then overrides only the colours it changes.
 */
using Xamarin.Forms;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.StaticStyles;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidButtonDefault : Button
  {
    public SolidButtonDefault()
    {
      Style                 = Jalvabex.Mobile.StaticStyles.Styles.buttonDefaultStyle;
      BackgroundColor       = ResourceDictionaryHelper.Instance.CustomerColor;
      TextColor             = ResourceDictionaryHelper.Instance.ColorForTitleLabelsAndMainIcons;
    }
  }
  public class SolidButtonAlternative : SolidButtonDefault
  {
    public SolidButtonAlternative()
    {
      BackgroundColor       = Xamarin.Forms.Color.FromHex("959595");
    }
  }
  public class SolidButtonWhite : SolidButtonDefault
  {
    public SolidButtonWhite()
    {
      // Inverts the default scheme, moving the customer colour from the background to the text.
      BackgroundColor       = Xamarin.Forms.Color.White;
      TextColor             = ResourceDictionaryHelper.Instance.CustomerColor;
    }
  }
}
