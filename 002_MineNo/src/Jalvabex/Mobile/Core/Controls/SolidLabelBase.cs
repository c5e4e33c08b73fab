using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Controls
{
    /// <summary>
    /// Common base of the labels of the app whose size depends on the screen
    /// </summary>
    public class SolidLabelBase : Label
    {
    }
}
