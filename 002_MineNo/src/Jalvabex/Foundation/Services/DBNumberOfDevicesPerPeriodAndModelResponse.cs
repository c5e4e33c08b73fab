/*
 * Carries only a status and an HtmlData string, through auto-properties.
 */
namespace Jalvabex.Foundation.Services
{
	public class DBNumberOfDevicesPerPeriodAndModelResponse
	{
		public ResponseContract ResponseStatus { get; set; }
		public string HtmlData { get; set; }
	}
}
