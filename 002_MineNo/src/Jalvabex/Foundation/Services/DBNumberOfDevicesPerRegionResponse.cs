/*
 * Returns per-region device counts in two forms, a list of DashboardNumberOfDevicesPerRegion rows
 * and an HtmlData string; the constructor sets each separately, so nothing keeps them consistent.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class DBNumberOfDevicesPerRegionResponse
	{
		public ResponseContract ResponseStatus;
		public List<DashboardNumberOfDevicesPerRegion> DevicesPerRegion;
		public string HtmlData;

		public DBNumberOfDevicesPerRegionResponse(ResponseContract ResponseStatus, List<DashboardNumberOfDevicesPerRegion> DevicesPerRegion, string HtmlData)
		{
			this.ResponseStatus = ResponseStatus;
			this.DevicesPerRegion = DevicesPerRegion;
			this.HtmlData = HtmlData;
		}

		public DBNumberOfDevicesPerRegionResponse()
		{
		}
	}
}
