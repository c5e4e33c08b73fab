/*
 * Maps metering categories between the model and the database row by copying the ID and
 * description each way. Neither method checks for null, so a null argument throws when its first
 * member is read.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityMeteringCategoriesHelper
    {
        public static MeteringCategory MeteringCategoryDBItemToMeteringCategory(MeteringCategoryDBItem mcDb)
        {
            var mc = new MeteringCategory();

            mc.MeteringCategoryID = mcDb.MeteringCategoryID;
            mc.Description = mcDb.Description;

            return mc;
        }

        public static MeteringCategoryDBItem MeteringCategoryToMeteringCategoryDBItem(MeteringCategory mc)
        {
            var mcDb = new MeteringCategoryDBItem();

            mcDb.MeteringCategoryID = mc.MeteringCategoryID;
            mcDb.Description = mc.Description;

            return mcDb;
        }
    }
}
