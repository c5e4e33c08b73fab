// Stand-in for the HomeCloud web server: the three JSON services, social login, firmware and help pages on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace HomeCloud
{
    /// <summary>An error answered as a ResponseContract (Status is a ResponseStatus member name).</summary>
    internal sealed class Fault : Exception
    {
        public readonly string Status;
        public readonly int Code;

        public Fault(string status, string message, int code = 0) : base(message)
        {
            Status = status;
            Code = code;
        }
    }

    /// <summary>One POST: the request body and the caller.</summary>
    internal sealed class Call
    {
        public JObject In;
        public Store S;
        public HomeCloudServer Server;
        Account account;

        /// <summary>The account of the AccessToken in "token"; AuthorizationError when there is none.</summary>
        public Account Acc => account ??= S.AccountByToken((string)In["token"]?["Token"]) ?? throw new Fault("AuthorizationError", "Invalid access token");

        public long Id(string key) => (long?)In[key] ?? 0;
        public bool Bool(string key) => (bool?)In[key] ?? false;
        public string Str(string key) => (string)In[key];
        public JObject Obj(string key) => In[key] as JObject ?? throw new Fault("BusinessError", key + " is missing");
    }

    /// <summary>Result contracts.</summary>
    internal static class R
    {
        public static JObject Status(string status = "Success", int code = 0, string text = null) => new JObject
        {
            ["Messages"] = status == "Success" ? new JArray() : new JArray(new JObject { ["Code"] = code, ["Description"] = text }),
            ["Status"] = status,
        };

        public static JObject Ok(JObject body = null)
        {
            body ??= new JObject();
            body["ResponseStatus"] = Status();
            return body;
        }

        public static JObject Ok(string key, JToken value) => Ok(new JObject { [key] = value?.DeepClone() });

        /// <summary>Copies of stored items, so the answer never shares a token with the store.</summary>
        public static JArray List(IEnumerable<JToken> items) => new JArray(items.Select(x => x.DeepClone()));

        /// <summary>A CommandResponse.</summary>
        public static JObject Cmd(bool result) => Ok(new JObject { ["Result"] = result, ["ElapsedMilliseconds"] = 0 });
    }

    public sealed class HomeCloudServer : IDisposable
    {
        /// <summary>Paths of ProjectSettings.CloudUrlPrefix, CloudFirmwareUrl and HelpPrefix, and the name of CloudFirmwareZipFile.</summary>
        public const string ServicePath = "/1.0/", FirmwarePath = "/", HelpPath = "/Help/", FirmwareZipFile = "Firmware.FensaniaConnect.zip";

        // Operations whose result is a bare ResponseContract.
        static readonly HashSet<string> Bare = new HashSet<string> { "StoreAccountDeviceToken", "RemoveAccountDeviceToken2", "StoreMobileDeviceInformation", "NotificationMarkAsRead", "NotificationMarkAsDeleted", "CreateEndpointUsageRecordsNotification" };

        public readonly Store State = new Store();
        public readonly int Port;
        public readonly DeviceStandIn Devices;
        readonly HttpListener listener = new HttpListener();

        public string BaseUrl => "http://127.0.0.1:" + Port;
        public string UrlPrefix => BaseUrl + ServicePath;
        public string FirmwareUrl => BaseUrl + FirmwarePath;
        public string HelpPrefix => BaseUrl + HelpPath;

        HomeCloudServer(int port)
        {
            Port = port;
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            Task.Run(Loop);
            Devices = DeviceStandIn.Start(State);
        }

        /// <summary>Starts the server on 127.0.0.1; port 0 takes a free port.</summary>
        public static HomeCloudServer Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            return new HomeCloudServer(port);
        }

        public void Dispose()
        {
            Devices?.Dispose();
            if (listener.IsListening)
                listener.Close();
        }

        async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            var rq = ctx.Request;
            string path = rq.Url.AbsolutePath;
            int status = 200;
            string type = "application/json; charset=utf-8";
            byte[] body;
            try
            {
                if (path.StartsWith(ServicePath) && path.Contains(".svc"))
                {
                    string[] parts = path.Substring(ServicePath.Length).Split('/');
                    if (Ops(parts[0]) == null)
                        status = 404;
                    if (rq.HttpMethod == "POST" && parts.Length > 1 && status == 200)
                    {
                        string json = new StreamReader(rq.InputStream, Encoding.UTF8).ReadToEnd();
                        string op = parts[1];
                        body = Encoding.UTF8.GetBytes(Dispatch(Ops(parts[0]), op, json));
                    }
                    else
                    {
                        body = Encoding.UTF8.GetBytes(status == 200 ? "\"" + parts[0] + "\"" : "");
                    }
                }
                else if (path == FirmwarePath + "FirmwareCatalog.txt" || path == FirmwarePath + FirmwareZipFile)
                {
                    lock (State)
                        body = path.EndsWith(".zip") ? Firmware.Zip(State) : Encoding.UTF8.GetBytes(Firmware.Catalog(State));
                    type = path.EndsWith(".zip") ? "application/zip" : "text/plain; charset=utf-8";
                }
                else if (path.StartsWith("/social/"))
                {
                    string op = rq.QueryString["op"];
                    lock (State)
                        if (op == null || !State.SocialLogins.ContainsKey(op))
                            status = 404;
                    if (status == 200 && path == "/social/login")
                    {
                        // The provider's sign-in page: it signs the user in and sends the browser back with an access token.
                        status = 302;
                        ctx.Response.RedirectLocation = BaseUrl + "/social/done?op=" + op + "&access_token=" + State.NewKey();
                    }
                    body = Encoding.UTF8.GetBytes("<html><body>Signed in</body></html>");
                    type = "text/html; charset=utf-8";
                }
                else if (path.StartsWith(HelpPath) && path.EndsWith("/index.html"))
                {
                    body = Encoding.UTF8.GetBytes("<html><body><h1>Help</h1><p>" + path.Substring(HelpPath.Length).Split('/')[0] + "</p></body></html>");
                    type = "text/html; charset=utf-8";
                }
                else
                {
                    status = 404;
                    body = Array.Empty<byte>();
                }
            }
            catch (Exception e)
            {
                status = 500;
                body = Encoding.UTF8.GetBytes(new JObject { ["ClassName"] = e.GetType().FullName, ["Message"] = e.Message }.ToString());
            }
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
        }

        static Dictionary<string, Func<Call, JObject>> Ops(string service) => service switch
        {
            "HomeCloudServiceAdmin.svc" => AdminService.Ops,
            "HomeCloudService.svc" => HomeService.Ops,
            "HomeCloudCommandService.svc" => CommandService.Ops,
            _ => null,
        };

        /// <summary>Runs an operation and answers {"&lt;Op&gt;Result": ...}, errors included.</summary>
        string Dispatch(Dictionary<string, Func<Call, JObject>> ops, string op, string json)
        {
            JObject status;
            string key = op == "LoginWithMobile" ? "LoginResult" : op + "Result";
            try
            {
                if (!ops.TryGetValue(op, out var handler))
                    throw new Fault("BusinessError", "Unknown operation " + op);
                var call = new Call { In = string.IsNullOrWhiteSpace(json) ? new JObject() : JObject.Parse(json), S = State, Server = this };
                lock (State)
                    return new JObject { [key] = handler(call).DeepClone() }.ToString(Newtonsoft.Json.Formatting.None);
            }
            catch (Fault f)
            {
                status = R.Status(f.Status, f.Code, f.Message);
            }
            catch (Exception e)
            {
                status = R.Status("SystemError", -1, e.Message);
            }
            return new JObject { [key] = Bare.Contains(op) ? status : new JObject { ["ResponseStatus"] = status } }.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
