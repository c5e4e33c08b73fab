/*
 * Tests for registration, sign-in, the saved account on restart, rejected sign-ins and password
 * recovery. Each test seeds at most one account, drives the welcome and sign-in pages with text
 * commands, and checks the shown text together with the account, Tokens and Outbox data in the
 * store.
 */
using System.Linq;
using Xunit;

namespace MineNo.Tests
{
    public class LoginTests
    {
        [Fact]
        public void JoinNowRegistersTheAccountAndStartSignsInWithIt()
        {
            using var session = new AppSession();
            // Registration needs both matching email and password fields. The final Start tap must
            // sign in with the new account.
            var screen = session.Run("tap Join now", "type txtFirstname Bob", "type txtLastname Stone",
                "type txtEmail bob@example.com", "type txtEmailConfirmation bob@example.com",
                "type txtPassword secret2", "type txtPasswordConfirmation secret2", "wait 1", "tap Start", "wait 2");

            Assert.Contains("Congratulations Bob", screen);
            // Checked only after Start, so the greeting comes from the dashboard and not from the
            // registration page.
            Assert.Contains("Hello Bob", screen.Substring(screen.LastIndexOf("> tap Start")));
            lock (session.Cloud.State)
            {
                var account = session.Cloud.State.AccountByEMail("bob@example.com");
                Assert.Equal("Stone", (string)account.Data["Lastname"]);
                Assert.Equal("secret2", (string)account.Data["Password"]);
            }
        }

        [Fact]
        public void SignInSynchronisesAndOpensTheDashboard()
        {
            using var session = new AppSession();
            session.SeedAccount();
            // Sign-in goes through synchronisation to the dashboard, which greets the seeded
            // account by first name.
            var screen = session.Run(AppSession.SignIn);

            Assert.Contains("== MainPage ==", screen);
            Assert.Contains("Hello Ana", screen);
            lock (session.Cloud.State)
            {
                // The sync page stored the phone's information with the new token.
                var account = session.Cloud.State.AccountByEMail(AppSession.EMail);
                Assert.Equal("Android", (string)account.MobileInformation["SO"]);
                // One sign-in creates exactly one token.
                Assert.Single(session.Cloud.State.Tokens);
            }
        }

        [Fact]
        public void ASecondStartGoesStraightToTheDashboardWithTheSavedAccount()
        {
            using var session = new AppSession();
            session.SeedAccount();
            session.Run(AppSession.SignIn);
            // The second run expects the app to open straight on the dashboard using the account
            // saved by the first run.
            var screen = session.Run("wait 1");

            Assert.DoesNotContain("WelcomePage", screen);
            // The first screen header printed must be the dashboard's.
            Assert.StartsWith("== MainPage ==", screen.Substring(screen.IndexOf("==")));
            Assert.Contains("Hello Ana", screen);
        }

        [Fact]
        public void AWrongPasswordShowsTheErrorAndStaysOnSignIn()
        {
            using var session = new AppSession();
            session.SeedAccount();
            var screen = session.Run("tap Sign in", "type Email " + AppSession.EMail, "type Password wrong12", "tap btnLogin", "wait 1");

            Assert.Contains("[dialog] Sign in: The data entered is wrong, please check your email and password.", screen);
            Assert.DoesNotContain("MainPage", screen);
            // A refused sign-in creates no token.
            lock (session.Cloud.State)
                Assert.Empty(session.Cloud.State.Tokens);
        }

        [Fact]
        public void AnEmptyEmailShowsThePagesMessageWithoutCallingTheCloud()
        {
            using var session = new AppSession();
            session.SeedAccount();
            // No email typed, so the page's own validation message must appear with no dialog and
            // no token.
            var screen = session.Run("tap Sign in", "type Password " + AppSession.Password, "tap btnLogin");

            Assert.Contains("SolidLabelError \"You must enter a valid email.\"", screen);
            Assert.DoesNotContain("[dialog]", screen);
            lock (session.Cloud.State)
                Assert.Empty(session.Cloud.State.Tokens);
        }

        [Fact]
        public void PasswordForgottenTellsAnUnknownEmailAndMailsAKnownOne()
        {
            using var session = new AppSession();
            session.SeedAccount();
            // Tries an unknown email first, then the seeded one. Each answer dismisses the dialog.
            var screen = session.Run("tap Sign in", "tap Forgot your password?",
                "type Email nobody@example.com", "tap Request new password", "wait 1", "answer OK",
                "type Email " + AppSession.EMail, "tap Request new password", "wait 1", "answer OK");

            Assert.Contains("[dialog] Sorry, this email address is not known to our system.", screen);
            Assert.Contains("An email with your new password has been successfully sent.", screen);
            // After the last dialog the app returns to the sign-in page.
            Assert.Contains("== LoginPage ==", screen.Substring(screen.LastIndexOf("> answer OK")));
            lock (session.Cloud.State)
            {
                var mail = Assert.Single(session.Cloud.State.Outbox);
                Assert.Equal(AppSession.EMail, mail.To);
                var password = (string)session.Cloud.State.AccountByEMail(AppSession.EMail).Data["Password"];
                // The stored password has changed, and the mail body must contain the new value.
                Assert.NotEqual(AppSession.Password, password);
                Assert.Contains(password, mail.Body);
            }
        }
    }
}
