/*
 * Uses auto-properties for a status, a raw byte array and a file name.
 */
namespace Jalvabex.Foundation.Services
{
	public class DBExcelReportDataResponse
	{
		public ResponseContract ResponseStatus { get; set; }
		public byte[] Data { get; set; }
		public string FileName { get; set; }
	}
}
