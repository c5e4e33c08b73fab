/*
 * Provides the shared base for the cloud service wrappers: a reachability probe that sends an HTTP
 * GET to PingUrl and caches a successful result, plus a prebuilt "unreached" response and a
 * converter from exceptions to error responses. Derived constructors set PingUrl. Their service
 * methods then await IsReachable before each proxy call, and fall back to UnreachedResponseStatus
 * or ProcessExceptionError. The cached isReachable flag and the adaptive pingTimeOut are
 * per-instance state shared by both probe methods and by ProcessExceptionError.
 * ProcessExceptionError clears the flag so that the next call probes again.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Diagnostics;

namespace Jalvabex.Mobile.Business
{
    public class BaseServiceBusiness
    {
        #region Private Properties
        /// <summary>
        /// Derived classes fill these in their constructors: the command wrapper sets AccToken and
        /// the admin wrapper sets AppToken.
        /// </summary>
        protected Foundation.Services.ApplicationToken AppToken;
        protected Foundation.Services.AccessToken AccToken;


        /// <summary>
        /// Derived from PingUrl by its setter: 443 when the URL contains "https", otherwise 80.
        /// </summary>
        protected int PingPort { get; private set; }

        private string pingUrl;


        #endregion

        protected string  PingUrl
        {
            get
            {
                return pingUrl;
            }

            set
            {
                pingUrl = value;

                // Matches "https" anywhere in the value, not only at the start. A null value
                // throws here after pingUrl is already stored, leaving PingPort unchanged.
                if(pingUrl.IndexOf("https") > - 1)
                {
                    PingPort = 443;
                }
                else
                {
                    PingPort = 80;
                }
            }
        }

        /// <summary>
        /// Returned as the ResponseStatus (or as the whole result) by derived methods whenever the
        /// probe reports the service unreachable.
        /// </summary>
        protected Foundation.Services.ResponseContract UnreachedResponseStatus;

        #region Constructors
        /// <summary>
        /// Starts unreached with a 20-second probe timeout and builds the system-error response
        /// with code -1 once per instance.
        /// </summary>
        public BaseServiceBusiness()
        {
            isReachable = false;
            pingTimeOut = 20;
            UnreachedResponseStatus = new ResponseContract();
            UnreachedResponseStatus.Status = ResponseStatus.SystemError;
            UnreachedResponseStatus.Messages = new List<MessageContract>();

            MessageContract tempMessageContract = new MessageContract();
            tempMessageContract.Code = -1;
            tempMessageContract.Description = "Unable to reach the cloud";
            UnreachedResponseStatus.Messages.Add(tempMessageContract);

        }
        #endregion

        #region Public Methods
        // Converts an exception into a system error response
        public ResponseContract ProcessExceptionError(Exception e)
        {
            // Clearing the cached flag after any exception from a service call makes the next
            // IsReachable send a real probe instead of returning the cached true.
            isReachable = false;
            Foundation.Services.ResponseContract result = new ResponseContract()
            {
                Status = ResponseStatus.SystemError,
                Messages = new List<MessageContract>()
            };
            MessageContract tempMessageContract = new MessageContract();
            tempMessageContract.Code = -1; //temporarily assigning codes of -1
            tempMessageContract.Description = e.Message;
            result.Messages.Add(tempMessageContract);
            return result;
        }

        //Ping the cloud server to see if it's visible on the internet
        private  bool isReachable;
        private int pingTimeOut;

        public async Task<bool> IsReachable()
        {
            // Once a probe has succeeded, later calls return true at once with no network request,
            // until ProcessExceptionError resets the flag.
            if(isReachable)
            {
                return true;
            }
            try
            {

                using (var Client = new HttpClient())
                {
                    // When the timeout is zero, the probe runs with a fixed 20-second limit and
                    // then learns a timeout from how long the request took.
                    if(pingTimeOut == 0)
                    {
                        Stopwatch sw = Stopwatch.StartNew();
                        Client.Timeout = new TimeSpan(0, 0, 20); 
                        HttpResponseMessage Response = await Client.GetAsync(pingUrl);

                        sw.Stop();

                        isReachable = Response.IsSuccessStatusCode;


                        var elapsed = sw.Elapsed;

                        // Convert.ToInt32 rounds to the nearest whole second. For example, 2.4 s
                        // elapsed gives 2 + 1 = 3 seconds for later probes.
                        pingTimeOut = Convert.ToInt32(elapsed.TotalSeconds) + 1;

                    }
                    else
                    {
                        // The timeout in seconds is the constructor's 20, possibly raised by
                        // earlier timeouts.
                        Client.Timeout = new TimeSpan(0, 0, pingTimeOut); 
                        HttpResponseMessage Response = await Client.GetAsync(pingUrl);

                        isReachable = Response.IsSuccessStatusCode;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                // HttpClient reports a timeout as TaskCanceledException. Each one lengthens the
                // next probe by a second up to 25, so from 20 it goes 21, 22, 23, 24, 25 and then
                // stays.
                if (pingTimeOut < 25)
                {
                    pingTimeOut++;
                }
                isReachable = false;

            }
            catch(Exception e)
            {
                string m = e.Message;
                if (m == "")
                {
                    isReachable = true;
                }
                else
                {
                    isReachable = false;
                }

            }

            return isReachable;
        }
        /// <summary>
        /// Probes with the caller's timeout in seconds and leaves pingTimeOut untouched. A success
        /// is cached in the same flag IsReachable uses.
        /// </summary>
        public async Task<bool> IsReachableWithTimeOut(int timeout)
        {
            if(isReachable)
            {
                return true;
            }
            try
            {
                using (var Client = new HttpClient())
                {
                    // A zero or negative timeout makes the HttpClient.Timeout setter throw, and
                    // the catch-all below turns that into false.
                    Client.Timeout = new TimeSpan(0, 0, timeout); 
                    HttpResponseMessage Response = await Client.GetAsync(pingUrl);
                    isReachable = Response.IsSuccessStatusCode;
                }
            }
            catch
            {
                isReachable = false;
            }
            return isReachable;
        }
    }
    #endregion
}
