/*
 * Returns per-model device counts in two forms, a list of DashboardNumberOfDevicesPerDeviceModel
 * rows and an HtmlData string; the constructor sets them independently, so nothing keeps the two
 * in step.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class DBNumberOfDevicesPerDeviceModelResponse
	{
		public ResponseContract ResponseStatus;
		public List<DashboardNumberOfDevicesPerDeviceModel> DevicesPerModel;
		public string HtmlData;

		public DBNumberOfDevicesPerDeviceModelResponse(ResponseContract ResponseStatus, List<DashboardNumberOfDevicesPerDeviceModel> DevicesPerModel, string HtmlData)
		{
			this.ResponseStatus = ResponseStatus;
			this.DevicesPerModel = DevicesPerModel;
			this.HtmlData = HtmlData;
		}

		public DBNumberOfDevicesPerDeviceModelResponse()
		{
		}
	}
}
