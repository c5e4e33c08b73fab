/*
 * Passes the screen size to the base application, loads the XAML, then sets up the main page.
 */
using Xamarin.Forms;

namespace Jalvabex.Mobile.Appns
{
    public partial class App : MineNolication
    {
        public App(int screenWidth, int screenHeight)
            : base(screenWidth, screenHeight)
        {
            InitializeComponent();

            // Runs after InitializeComponent, so anything declared in the XAML is already loaded.
            InitAppMainPage();
        }
    }
}
