/*
 * Pairs an int MeteringCategoryID with a Description string, zero and null by default.
 */
namespace Jalvabex.Foundation.Services
{
	public class MeteringCategory
	{
		public int MeteringCategoryID;
		public string Description;

		public MeteringCategory(int MeteringCategoryID, string Description)
		{
			this.MeteringCategoryID = MeteringCategoryID;
			this.Description = Description;
		}

		public MeteringCategory()
		{
		}
	}
}
