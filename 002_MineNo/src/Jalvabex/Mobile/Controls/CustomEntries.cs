using Xamarin.Forms;

namespace Jalvabex.Mobile.Controls
{
    /// <summary>
    /// Entry in the style of the app
    /// </summary>
    public class CustomEntry : Entry
    {
    }

    public class EntryDefault : CustomEntry
    {
    }

    public class EntryEmail : CustomEntry
    {
        public EntryEmail()
        {
            // Only the keyboard changes. The text itself is checked by EmailValidatorBehavior.
            Keyboard = Keyboard.Email;
        }
    }

    public class EntryPassword : CustomEntry
    {
        public EntryPassword()
        {
            // Typed characters are masked.
            IsPassword = true;
        }
    }

    /// <summary>
    /// Password entry that shows what is typed (the Wi-Fi key of a new device)
    /// </summary>
    public class CustomEntryPasswordWithoutMask : CustomEntry
    {
    }
}
