/*
 * Holds shared constants for user categories, characters not allowed in path names and node root
 * paths, and turns a permission bit mask into readable text.
 */
using System.Text;
using BelnoRen.Core;
using BelnoRen.Rest;

namespace PelvaVio.Widgets.Tools
{
    public static class SV_Constants
    {

        public const string User = "Users";
        public const string ClientUser = "Clients";
        public const string GuestUser = "Guests";
        
        public const string BadPathChars = "\\/*?:\"<>|%+";
        /// <summary>
        /// Same characters as BadPathChars, in the same order, separated by spaces for display.
        /// </summary>
        public const string DisplayBadPathChars = "\\ / * ? : \" < > | % +";

        public const string PathNodeRoot = "/nodes/pth/";
        public const string GroupNodeRoot = "/nodes/grp/";

        /// <summary>
        /// Appends name only when can is true, putting a comma first unless the builder is empty,
        /// so the list never starts with a comma.
        /// </summary>
        private static StringBuilder AddPerm(bool can, StringBuilder bld, string name)
        {
            if (can)
            {
                if (bld.Length != 0)
                {
                    bld.Append(",");
                }
                bld.Append(name);
            }
            return bld;
        }

        public static string GetPermissionDisplayString(int perm)
        {
            StringBuilder bld = new StringBuilder();
            // Names are added in the order Read, Create, Write, Delete, so 0x7 gives
            // "[Read,Create,Write]" and 0 gives "[]".
            AddPerm((perm & 0x1) == 0x1, bld, "Read");
            AddPerm((perm & 0x4) == 0x4, bld, "Create");
            AddPerm((perm & 0x2) == 0x2, bld, "Write");
            AddPerm((perm & 0x8) == 0x8, bld, "Delete");

            return "[" + bld.ToString() + "]";
        }
    }
}
