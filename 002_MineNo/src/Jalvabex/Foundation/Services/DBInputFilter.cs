/*
 * Holds three string filter fields, Email, Lastname and MACAddress, each null after the
 * parameterless constructor.
 */
namespace Jalvabex.Foundation.Services
{
	public class DBInputFilter
	{
		public string Email;
		public string Lastname;
		public string MACAddress;

		public DBInputFilter(string Email, string Lastname, string RemoteAccessKey, string MACAddress)
		{
			this.Email = Email;
			this.Lastname = Lastname;
			this.MACAddress = MACAddress;
		}

		public DBInputFilter()
		{
		}
	}
}
