using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Jalvabex.Foundation.Common.WebServices
    {
    /// <summary>
    /// provides convenient functions to access Web Services via REST/JSON.
    /// </summary>
    public class WSClientProxyJson
        {
        private string URL;
        public int Timeout;


        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="URL">the URL of the Web service to access</param>
        public WSClientProxyJson(string URL)
        {
            if (URL.EndsWith("/") == false) URL += "/";
            this.URL = URL;
            // Milliseconds: 90000 is 90 seconds. The value is read on each call, so later changes
            // apply to the next request.
            this.Timeout = 90000;
        }
        /// <summary>
        /// converts the JSON string into an object
        /// </summary>
        /// <typeparam name="T">the type of object to return</typeparam>
        /// <param name="Data">the JSON string to deserialize</param>
        /// <returns>the deserialized object</returns>
        public T Deserialize<T>(string Data) where T : new()
        {
            // The new() constraint is why every reply type needs a public parameterless
            // constructor.
            return JsonConvert.DeserializeObject<T>(Data);
        }
        /// <summary>
        /// converts the given object into a JSON string representation of it
        /// </summary>
        /// <param name="O">the object to serialize</param>
        /// <returns>the JSON string representation</returns>
        public String Serialize(Object O)
        {
            return JsonConvert.SerializeObject(O);
        }
        /// <summary>
        /// executes a method on the server and retrieves its return value
        /// </summary>
        /// <param name="MethodName">the name of the method to execute</param>
        /// <param name="Data">the payload</param>
        /// <returns>the server's reply</returns>
        public string ExecuteMethod(String MethodName, string Data)
        {
            string sResult;

            var Content = new StringContent(Data, Encoding.UTF8);
            using (var Client = new HttpClient())
            {
                // The last TimeSpan argument is milliseconds, so Timeout is taken as milliseconds.
                Client.Timeout = new TimeSpan(0, 0, 0, 0, Timeout);
                // StringContent already sets a Content-Type, and that header takes a single value,
                // so Add would throw unless the existing one is removed first.
                Content.Headers.Remove("Content-Type");
                Content.Headers.Add("Content-Type", "application/json; charset=\"utf-8\"");

                // .Result blocks the calling thread until the reply arrives. Failures such as a
                // timeout surface wrapped in AggregateException.
                var result = Client.PostAsync(URL + MethodName, Content).Result;
                // The body is read before the status check so that a 500 reply can still be parsed
                // for the remote error.
                sResult = result.Content.ReadAsStringAsync().Result;

                // Only 200 counts as success. Any other 2xx, such as 204, falls through to the
                // unexpected-status exception.
                if ((int)result.StatusCode == 200)
                {
                    return sResult;
                }
                else if ((int)result.StatusCode == 500)
                {
                    // The wrapped shape {"Exception":{"ClassName":...,"Message":...}} is tried
                    // first. If it is absent, the flat shape {"ClassName":...,"Message":...} is
                    // tried.
                    JsonRemoteExceptionWrapped redExceptionWrapped = JsonConvert.DeserializeObject<JsonRemoteExceptionWrapped>(sResult);
                    if (redExceptionWrapped == null || redExceptionWrapped.Exception == null)
                    {
                        JsonRemoteException redException = JsonConvert.DeserializeObject<JsonRemoteException>(sResult);
                        // A 500 body that carries neither field is reported like any other
                        // unexpected status.
                        if (redException == null || ((redException.ClassName == null) && (redException.Message == null)))
                            throw new Exception("Remote server returned unexpected status code " + result.StatusCode);
                        else
                            throw new WSRemoteException(redException.ClassName, redException.Message);
                    }
                    else
                    {
                        throw new WSRemoteException(redExceptionWrapped.Exception.ClassName, redExceptionWrapped.Exception.Message);
                    }
                }
                else
                {
                    throw new Exception("Remote server returned unexpected status code " + result.StatusCode);
                }
            }

        }

        /// <summary>
        /// The field names must match the keys of the server's error JSON. Json.NET maps them by
        /// name, and a missing key leaves the field null.
        /// </summary>
        protected class JsonRemoteException
        {
            public String ClassName;
            public String Message;
        }
        protected class JsonRemoteExceptionWrapped
        {
            public JsonRemoteException Exception;

        }
        /// <summary>
        /// asynchronous version of ExecuteMethod. Executes a method on the server and retrieves its return value. 
        /// </summary>
        /// <param name="MethodName"></param>
        /// <param name="Data"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>the server's reply</returns>
        public async Task<String> ExecuteMethodAsync(String MethodName, string Data, CancellationTokenSource cancellationToken)
        {
            var Content = new StringContent(Data, Encoding.UTF8);
            using (var Client = new HttpClient())
            {
                Client.Timeout = new TimeSpan(0, 0, 0, 0, Timeout);
                Content.Headers.Remove("Content-Type");
                Content.Headers.Add("Content-Type", "application/json; charset=\"utf-8\"");
                HttpResponseMessage Result;

                // A null source means no cancellation, and only Client.Timeout can end a stalled
                // call.
                if (cancellationToken != null)
                    Result = await Client.PostAsync(URL + MethodName, Content, cancellationToken.Token);
                else
                    Result = await Client.PostAsync(URL + MethodName, Content);

                string ResStr = await Result?.Content?.ReadAsStringAsync();

                // Same error mapping as ExecuteMethod, but 500 is checked first and every other
                // non-200 status throws after it.
                if ((int)Result.StatusCode == 500)
                {
                    JsonRemoteExceptionWrapped redExceptionWrapped = JsonConvert.DeserializeObject<JsonRemoteExceptionWrapped>(ResStr);
                    if (redExceptionWrapped == null || redExceptionWrapped.Exception == null)
                    {
                        JsonRemoteException redException = JsonConvert.DeserializeObject<JsonRemoteException>(ResStr);
                        if (redException == null || ((redException.ClassName == null) && (redException.Message == null)))
                            throw new Exception("Remote server returned unexpected status code " + Result.StatusCode);
                        else
                            throw new WSRemoteException(redException.ClassName, redException.Message);
                    }
                    else
                    {
                        throw new WSRemoteException(redExceptionWrapped.Exception.ClassName, redExceptionWrapped.Exception.Message);
                    }
                }
                else if ((int)Result.StatusCode != 200)
                {
                    throw new Exception("Remote server returned unexpected status code " + Result.StatusCode);
                }

                return ResStr;
            }
        }
    }
}
