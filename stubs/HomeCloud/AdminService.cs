// Stand-in for HomeCloudServiceAdmin.svc: accounts, log-in (e-mail and social), passwords, push device tokens.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace HomeCloud
{
    internal static class AdminService
    {
        public static readonly Dictionary<string, Func<Call, JObject>> Ops = new Dictionary<string, Func<Call, JObject>>
        {
            ["StoreAccount"] = c =>
            {
                var data = c.Obj("account");
                if (string.IsNullOrWhiteSpace((string)data["EMail"]) || string.IsNullOrEmpty((string)data["Password"]))
                    throw new Fault("BusinessError", "E-mail and password are required");
                if (c.S.AccountByEMail((string)data["EMail"]) != null)
                    throw new Fault("BusinessError", "There is already an account for " + data["EMail"]);
                c.S.NewAccount((JObject)data.DeepClone());
                return R.Ok();
            },
            ["Login"] = Login,
            ["LoginWithMobile"] = c =>
            {
                var r = Login(c);
                c.S.AccountByEMail(c.Str("eMail")).MobileInformation = c.In["mobileDeviceInformation"] as JObject;
                return r;
            },
            ["InitSocialLogin"] = c =>
            {
                string op = c.S.NewKey();
                c.S.SocialLogins[op] = new JObject { ["LoginType"] = c.In["loginType"] };
                return R.Ok(new JObject { ["Token"] = op, ["Url"] = c.Server.BaseUrl + "/social/login?op=" + op });
            },
            ["CompleteSocialLogin"] = c =>
            {
                var rq = c.Obj("requestData");
                string op = (string)rq["OperationToken"], url = (string)rq["ResponseUrl"] ?? "";
                if (op == null || !c.S.SocialLogins.TryGetValue(op, out var login) || !url.Contains("op=" + op) || !url.Contains("access_token="))
                    throw new Fault("BusinessError", "The social log-in was not completed");
                c.S.SocialLogins.Remove(op);
                // The provider's user for this log-in type.
                string external = "social-" + login["LoginType"];
                var a = c.S.Accounts.Find(x => (string)x.Data["ExternalAccountID"] == external);
                if (a == null && !((bool?)rq["CreateNonExistingAccount"] ?? false))
                    throw new Fault("BusinessError", "No account for this social log-in");
                a ??= c.S.NewAccount(new JObject { ["Firstname"] = "Social", ["Lastname"] = "User", ["EMail"] = external + "@social.example", ["LanguageCode"] = "EN", ["ExternalAccountID"] = external });
                a.LoginType = login["LoginType"];
                return R.Ok(new JObject { ["AccessToken"] = new JObject { ["Token"] = c.S.NewToken(a) }, ["LoginType"] = a.LoginType });
            },
            ["SendForgottenPasswordEmail"] = c =>
            {
                var a = c.S.AccountByEMail(c.Str("eMail")) ?? throw new Fault("BusinessError", "Unknown e-mail " + c.Str("eMail"));
                string password = c.S.RandomDigits(8);
                a.Data["Password"] = password;
                c.S.Outbox.Add(new Mail { To = a.EMail, Subject = "Your new password", Body = "Your new password is " + password });
                return R.Ok();
            },
            ["ChangePassword"] = c =>
            {
                if ((string)c.Acc.Data["Password"] != c.Str("currentPassword"))
                    throw new Fault("BusinessError", "The current password is wrong");
                if (string.IsNullOrEmpty(c.Str("newPassword")))
                    throw new Fault("BusinessError", "The new password is empty");
                c.Acc.Data["Password"] = c.Str("newPassword");
                foreach (string token in new List<string>(c.S.Tokens.Keys))     // the account signs in again with the new password
                    if (c.S.Tokens[token] == c.Acc.AccountID)
                        c.S.Tokens.Remove(token);
                return R.Ok();
            },
            ["DeleteAccount"] = c =>
            {
                c.S.DeleteAccount(c.Acc);
                return R.Ok();
            },
            ["StoreAccountDeviceToken"] = c =>
            {
                string token = (string)c.Obj("information")["DeviceToken"];
                if (!string.IsNullOrEmpty(token) && !c.Acc.DeviceTokens.Contains(token))
                    c.Acc.DeviceTokens.Add(token);
                return R.Status();
            },
            ["RemoveAccountDeviceToken2"] = c =>
            {
                c.Acc.DeviceTokens.Remove(c.Str("deviceToken"));
                return R.Status();
            },
        };

        static JObject Login(Call c)
        {
            var a = c.S.AccountByEMail(c.Str("eMail"));
            if (a == null || string.IsNullOrEmpty(c.Str("password")) || (string)a.Data["Password"] != c.Str("password"))
                throw new Fault("BusinessError", "Wrong e-mail or password");
            a.LoginType = "Jalvabex";
            return R.Ok(new JObject { ["AccessToken"] = new JObject { ["Token"] = c.S.NewToken(a) }, ["LoginType"] = a.LoginType });
        }
    }
}
