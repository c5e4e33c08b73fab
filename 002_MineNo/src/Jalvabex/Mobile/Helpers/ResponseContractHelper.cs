/*
 * Classifies service responses for callers with plain status checks, a first-message error-code
 * match, and success checks for command responses that also require a true Result. Every check
 * returns false for a null response instead of throwing.
 */
using System.Linq;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.Helpers
{
    public static class ResponseContractHelper
    {
        /// <summary>
        /// False for null or for any status other than Success, including BusinessError and
        /// AuthorizationError.
        /// </summary>
        public static bool ResponseIsSuccess(ResponseContract response)
        {
            if (response != null)
            {
                if (response.Status == ResponseStatus.Success)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool ResponseIsBusinessError(ResponseContract response)
        {
            if (response != null)
            {
                if (response.Status == ResponseStatus.BusinessError)
                {
                    return true;
                }
            }

            return false;
        }
        public static bool ResponseIsAuthorizationError(ResponseContract response)
        {
            if (response != null)
            {
                if (response.Status == ResponseStatus.AuthorizationError)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool CheckForErrorCode(ResponseContract response, int errorCode)
        {
            if (response == null)
            {
                return false;
            }

            // Only the first message is compared. Null or empty Messages give a null code, which
            // never equals errorCode, and codes [10, 42] with errorCode 42 return false.
            if (response.Messages?.FirstOrDefault()?.Code != errorCode)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Needs a non-null response, a non-null ResponseStatus with Success, and Result true; a
        /// Success status with Result false still returns false.
        /// </summary>
        public static bool CommandResponseIsSuccess(CommandResponse response)
        {
            if (response != null)
            {
                if (response.ResponseStatus != null)
                {
                    if (response.ResponseStatus.Status == ResponseStatus.Success)
                    {
                        if (response.Result)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same rules as CommandResponseIsSuccess, applied to CommandOutputResponse.
        /// </summary>
        public static bool CommandWithResponseIsSuccess(CommandOutputResponse response)
        {
            if (response != null)
            {
                if (response.ResponseStatus != null)
                {
                    if (response.ResponseStatus.Status == ResponseStatus.Success)
                    {
                        if (response.Result)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
