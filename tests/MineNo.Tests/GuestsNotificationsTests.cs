/*
 * Tests for notifications, usage records, guests and push tokens. All but the last start from
 * ScenesTests.SeedHome and a signed-in dashboard. Lock taps produce door events; the tests check
 * the lists and dialogs on screen and the matching collections in the store (Notifications,
 * Outbox, Guests, DeviceTokens).
 */
using System.Linq;
using Xunit;

namespace MineNo.Tests
{
    public class GuestsNotificationsTests
    {
        [Fact]
        public void AnUnlockedDoorIsNotifiedAndTheNotificationsAreReadAndDeleted()
        {
            using var session = new AppSession();
            ScenesTests.SeedHome(session);

            // unlock, lock, unlock: two notifications
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "tap btnOnOff", "wait 1", "tap btnOnOff", "wait 1", "tap btnOnOff", "wait 2",
                "tap imgMenuNotifications", "pick 1", "tap Delete this notification", "wait 1", "pick 1", "back", "tap imgDelete", "answer Delete", "wait 1" }).ToArray());

            Assert.Contains("2. Door unlocked | Front door was unlocked", screen);
            Assert.Contains("SolidLabelSmall #lblSubject \"Door unlocked\"", screen);
            Assert.Contains("Are you sure you want to delete all the notifications?", screen);
            // Only the list after the delete-all answer must be empty.
            Assert.Contains("CustomListView #lvNotifications (0 items)", screen.Substring(screen.LastIndexOf("> answer Delete")));
            lock (session.Cloud.State)
                Assert.Empty(session.Cloud.State.Notifications);
        }

        [Fact]
        public void NotificationMarkedAsReadInTheCloud()
        {
            using var session = new AppSession();
            ScenesTests.SeedHome(session);

            // Opening a notification is what marks it read in the store.
            session.Run(AppSession.SignIn.Concat(new[] { "tap btnOnOff", "wait 2", "tap imgMenuNotifications", "pick Door unlocked", "wait 1" }).ToArray());

            lock (session.Cloud.State)
                Assert.False((bool)Assert.Single(session.Cloud.State.Notifications.Values)["Unread"]);
        }

        [Fact]
        public void UsageRecordsListTheDoorEventsOfTheDayAndAreSentByEMail()
        {
            using var session = new AppSession();
            ScenesTests.SeedHome(session);

            // Two taps, unlock then lock, give one event of each kind for today. The report is
            // then mailed to the address given in the prompt.
            var screen = session.Run(AppSession.SignIn.Concat(new[] { "tap btnOnOff", "wait 1", "tap btnOnOff", "wait 1",
                "tap lyUsageRecords", "wait 1", "tap lyForSendByEmail", "answer report@example.com", "wait 1" }).ToArray());

            var events = screen.Substring(screen.LastIndexOf("> tap lyUsageRecords"));
            Assert.Contains("Door locks events", events);
            Assert.Contains("Front door Locked", events);
            Assert.Contains("Front door Unlocked", events);
            lock (session.Cloud.State)
            {
                var mail = Assert.Single(session.Cloud.State.Outbox);
                Assert.Equal("report@example.com", mail.To);
                Assert.Contains("Front door", mail.Body);
            }
        }

        [Fact]
        public void AGuestIsInvitedByEMailListedAndRemoved()
        {
            using var session = new AppSession();
            ScenesTests.SeedHome(session);

            // The first confirm has an empty account, which must show the email error. The second,
            // with an address, adds the guest.
            var screen = ScenesTests.Run(session, AppSession.SignIn.Concat(new[] { "settings 6", "tap imgAdd", "tap imgConfirm", "wait 1.5",
                "type txtGuestAccount bob@example.com", "tap imgConfirm", "wait 1" }).ToArray());

            Assert.Contains("SolidLabelError #lblEnterErrors \"You must enter a valid email.\"", screen);
            Assert.Contains("1. bob@example.com", screen);
            lock (session.Cloud.State)
                Assert.Equal("bob@example.com", Assert.Single(session.Cloud.State.Guests).EMail);

            // The second run starts on a wait, then reopens the same settings entry and deletes
            // the guest.
            screen = ScenesTests.Run(session, "wait 1", "settings 6", "pick bob@example.com", "tap imgDelete", "answer OK", "wait 1");

            Assert.Contains("Are you sure you want to delete: \"bob@example.com\"?", screen);
            Assert.Contains("CustomListView #lvItems (0 items)", screen.Substring(screen.LastIndexOf("> answer OK")));
            lock (session.Cloud.State)
                Assert.Empty(session.Cloud.State.Guests);
        }

        [Fact]
        public void ThePhonesPushTokenIsStoredAfterSignInAndRemovedAfterLogOut()
        {
            using var session = new AppSession();
            ScenesTests.SeedHome(session);
            // The live token list of the first account. It is read only under the store lock,
            // since the app adds to it from its own thread.
            var tokens = session.Cloud.State.Accounts[0].DeviceTokens;
            // The dashboard sends and removes tokens on its account loop, every 20 s.
            void WaitFor(System.Func<bool> condition)
            {
                // Polls every 200 ms for up to 30 s and returns quietly on timeout. A token that
                // never arrives then shows up as a failing Single, not as a hang.
                for (var end = System.DateTime.UtcNow.AddSeconds(30); System.DateTime.UtcNow < end && !condition();)
                    System.Threading.Thread.Sleep(200);
            }

            // The condition waits until the app has stored a token after sign-in.
            session.Run(AppSession.SignIn, () => WaitFor(() => { lock (session.Cloud.State) return tokens.Count > 0; }));
            string first;
            lock (session.Cloud.State)
                first = Assert.Single(tokens);

            // Logs out and signs in again, then waits until the old token is removed and a new one
            // is present.
            session.Run(new[] { "tap lySettings", "pick My account", "tap Security", "tap btnLogout", "answer Log out", "wait 1",
                "tap Sign in", "type Email " + AppSession.EMail, "type Password " + AppSession.Password, "tap btnLogin" },
                () => WaitFor(() => { lock (session.Cloud.State) return !tokens.Contains(first) && tokens.Count > 0; }));

            lock (session.Cloud.State)
                Assert.NotEqual(first, Assert.Single(tokens));
        }
    }
}
