/*
 * Exception that carries a remote class name alongside its message, both set by the constructor.
 */
namespace Jalvabex.Foundation.Common.WebServices
{
	public class WSRemoteException : System.Exception
	{
		public string ClassName;
		public WSRemoteException(string ClassName, string Message) : base(Message)
		{
			this.ClassName = ClassName;
		}
	}
}
