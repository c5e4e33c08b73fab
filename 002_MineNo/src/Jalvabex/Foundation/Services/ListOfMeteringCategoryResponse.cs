/*
 * Wraps a ResponseContract status with a list of MeteringCategory entries, each an int id and a
 * description; the list is stored as given.
 */
namespace Jalvabex.Foundation.Services
{
	using System.Collections.Generic;
	
	public class ListOfMeteringCategoryResponse
	{
		public ResponseContract ResponseStatus;
		public List<MeteringCategory> MeteringCategories;

		public ListOfMeteringCategoryResponse(ResponseContract ResponseStatus, List<MeteringCategory> MeteringCategories)
		{
			this.ResponseStatus = ResponseStatus;
			this.MeteringCategories = MeteringCategories;
		}

		public ListOfMeteringCategoryResponse()
		{
		}
	}
}
