/*
 * Turns stored group rows into Group models, and group lists into their IDs. Both methods treat
 * null input as empty, returning a blank Group or an empty list.
 */
using System.Collections.Generic;

using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Models;

namespace Jalvabex.Mobile.Helpers
{
    public static class EntityGroupsHelper
    {
        public static Group GroupDBItemToGroup(GroupDBItem gDb)
        {
            var g = new Group();
            if(gDb != null)
            {
                g.GroupID = gDb.GroupID;
                g.HomeID = gDb.HomeID;
                g.Description = gDb.Description;
            }

            return g;
        }

        public static List<long> GroupsToListOfIDs(List<Group> groupsOfEntity)
        {
            var groupIDs = new List<long>();
            if(groupsOfEntity != null)
            {
                // Order and duplicates are kept: groups with IDs 3, 5, 3 give [3, 5, 3].
                foreach(Group group in groupsOfEntity)
                {
                    groupIDs.Add(group.GroupID);
                }
            }

            return groupIDs;
        }
    }
}
