/*
 * Checks the My account screens by running command scripts in the app, then reading both the
 * transcript and the account stored in the fake cloud. Commands flattens several command arrays
 * into one script. After cuts the transcript at the last echo of a step, so an assertion sees only
 * what was shown from that step on.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace MineNo.Tests
{
    /// <summary>Settings, My account: name, language and notifications, change password, log out, delete account.</summary>
    public class SettingsTests
    {
        static readonly string[] OpenMyAccount = { "tap lySettings", "wait 1", "tap My account", "wait 1" };

        static string[] Commands(params string[][] parts) => parts.SelectMany(p => p).ToArray();

        /// <summary>
        /// LastIndexOf finds a repeated command at its final occurrence. A command missing from the
        /// transcript gives -1, and Substring then throws.
        /// </summary>
        static string After(string screen, string command) => screen.Substring(screen.LastIndexOf("> " + command));

        [Fact]
        public void EditedNameLanguageAndNotificationAreKept()
        {
            using var session = new AppSession();
            var account = session.SeedAccount();
            // After saving, "pick 1" is expected to reopen the account page, now in Spanish. That
            // is why the notifications row is then tapped by its Spanish label.
            var screen = session.Run(Commands(AppSession.SignIn, OpenMyAccount, new[]
            {
                "type txtFirstname Anna", "type txtLastname Lopes", "set piLanguage Español Argentina",
                "tap Notifications", "tap imgSwitch", "tap imgConfirm", "wait 1",
                "pick 1", "wait 1", "tap Notificaciones",
            }));

            var reopened = After(screen, "pick 1");
            Assert.Contains("\"Mi cuenta\"", reopened);
            Assert.Contains("#lblTopName \"Anna Lopes\"", reopened);
            Assert.Contains("#lblFirstname \"Nombre\"", reopened);
            Assert.Contains("#piLanguage = \"Español Argentina\"", reopened);
            Assert.Contains("svg:Images.SwitchOff", After(screen, "tap Notificaciones"));
            lock (session.Cloud.State)
            {
                Assert.Equal("Anna", (string)account.Data["Firstname"]);
                Assert.Equal("Lopes", (string)account.Data["Lastname"]);
                Assert.Equal("ES", (string)account.Data["LanguageCode"]);
                // This reads the entry for notification type 1. Single throws if there is none, or
                // more than one.
                var alarms = account.Data["NotificationTypesSetup"].Single(n => (int)n["NotificationType"] == 1);
                Assert.False((bool)alarms["SendPushNotification"]);
            }
        }

        [Fact]
        public void ChangePasswordRefusesAWrongCurrentOneAndThenSignsInWithTheNewOne()
        {
            using var session = new AppSession();
            var account = session.SeedAccount();
            // The wrong current password must be refused first. Only the old password is then
            // retyped, and the new-password fields keep their text.
            var screen = session.Run(Commands(AppSession.SignIn, OpenMyAccount, new[]
            {
                "tap Security", "tap btnChangePassword",
                "type txtOldPassword wrong99", "type txtNewPassword newpass2", "type txtNewPasswordConfirmation newpass2", "tap imgConfirm", "wait 2",      // the toolbar takes one tap in 1.5 s
                "type txtOldPassword secret1", "tap imgConfirm", "wait 1",
            }));

            // Only text before the second attempt is searched, so the error must come from the
            // first attempt.
            Assert.Contains("Your current password entered is wrong.", screen.Substring(0, screen.IndexOf("> type txtOldPassword secret1")));
            Assert.Contains("Your password was changed successfully", After(screen, "type txtOldPassword secret1"));
            lock (session.Cloud.State)
                Assert.Equal("newpass2", (string)account.Data["Password"]);

            Directory.Delete(Path.Combine(session.DataFolder, "Documents"), true);     // the phone starts afresh
            // The app starts without its stored documents, so this sign-in only succeeds if the
            // cloud now holds newpass2.
            screen = session.Run("tap Sign in", "type Email " + AppSession.EMail, "type Password newpass2", "tap btnLogin", "wait 2");
            Assert.Contains("Hello Ana", screen);
        }

        [Fact]
        public void LogOutReturnsToWelcomePageAndForgetsTheAccount()
        {
            using var session = new AppSession();
            session.SeedAccount();
            var screen = session.Run(Commands(AppSession.SignIn, OpenMyAccount, new[] { "tap Security", "tap btnLogout", "answer Log out", "wait 1" }));

            Assert.Contains("Are you sure you want to log out?", screen);
            Assert.Contains("== WelcomePage ==", After(screen, "answer Log out"));
            // A fresh run still opens on WelcomePage, so the logout lasted beyond the session that
            // made it.
            Assert.Contains("== WelcomePage ==", session.Run("wait 1"));
        }

        [Fact]
        public void DeletedAccountIsGoneFromTheCloudAndCannotSignIn()
        {
            using var session = new AppSession();
            session.SeedAccount();
            // AppSession.SignIn is appended after the deletion, so the script tries to sign in
            // again with the same credentials.
            var screen = session.Run(Commands(AppSession.SignIn, OpenMyAccount, new[]
            {
                "tap Security", "tap btnDeleteAccount", "answer Delete account", "wait 1", "answer OK",
            }, AppSession.SignIn));

            Assert.Contains("The account was successfully deleted", screen);
            Assert.Contains("== WelcomePage ==", After(screen, "answer OK"));
            // The last btnLogin tap belongs to that retry, so the error shown after it comes from
            // signing in to the deleted account.
            Assert.Contains("The data entered is wrong", After(screen, "tap btnLogin"));
            lock (session.Cloud.State)
                Assert.Null(session.Cloud.State.AccountByEMail(AppSession.EMail));
        }
    }
}
