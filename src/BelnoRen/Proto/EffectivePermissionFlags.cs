/*
 * Static helpers treat an int as a bit mask of permissions, with each named constant below being a
 * single power-of-two bit. Each Can* method tests one bit, and GetDisplayString runs those tests
 * in a fixed order to build a bracketed, comma-separated list of names. For example, a mask of 65
 * (Read 64 plus Write 1) displays as "[Write,Read]" and 0 displays as "[]".
 */
using System.Text;

namespace BelnoRen.Proto
{
    public class EffectivePermissionFlags
    {
        /// <summary>
        /// Masking keeps only the Write bit and then compares it with the constant, so 73 &amp; 1 =
        /// 1 gives true and 72 &amp; 1 = 0 gives false; the other Can* methods follow the same
        /// pattern.
        /// </summary>
        public static bool CanWrite(int perm)
        {
            return ((perm & Write) == Write);
        }

        public static bool CanCreateFiles(int perm)
        {
            return ((perm & CreateFiles) == CreateFiles);
        }

        public static bool CanCreateFolders(int perm)
        {
            return ((perm & CreateFolders) == CreateFolders);
        }

        public static bool CanCopy(int perm)
        {
            return ((perm & Copy) == Copy);
        }

        public static bool CanDelete(int perm)
        {
            return ((perm & Delete) == Delete);
        }

        public static bool CanManageSecurity(int perm)
        {
            return ((perm & ManageSecurity) == ManageSecurity);
        }

        public static bool CanRead(int perm)
        {
            return ((perm & Read) == Read);
        }

        public static bool CanCreateCompany(int perm)
        {
            return ((perm & CreateCompany) == CreateCompany);
        }

        public static bool CanUseESignature(int perm)
        {
            return ((perm & UseESignature) == UseESignature);
        }

        /// <summary>
        /// Adds a comma only when the builder already holds text, so the first name has no leading
        /// comma. It returns the same builder, and its callers ignore that return value.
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

        /// <summary>
        /// The output follows the call order below, not the numeric bit order: CreateFiles (8192)
        /// is listed before Read (64). Bits with no check here, such as 2, never appear in the
        /// output.
        /// </summary>
        public static string GetDisplayString(int perm)
        {
            StringBuilder s = new StringBuilder(); 
            AddPerm(CanWrite(perm), s, "Write");
            AddPerm(CanCreateFiles(perm), s, "Create Files");
            AddPerm(CanCreateFolders(perm), s, "Create Folders");
            AddPerm(CanCopy(perm), s, "Copy");
            AddPerm(CanDelete(perm), s, "Delete");
            AddPerm(CanManageSecurity(perm), s, "Manage Security");
            AddPerm(CanRead(perm), s, "Read");
            AddPerm(CanCreateCompany(perm), s, "Create Company");
            AddPerm(CanUseESignature(perm), s, "Use E-Signature");
            // The brackets are always added, so a mask with none of the checked bits set becomes
            // "[]".
            return "[" + s.ToString() + "]";
        }

        public const int Write = 1;         //write permission to create a new file
        public const int CreateFolders = 4; // can create folder
        public const int Copy = 8;          // can copy/paste
        public const int Delete = 16;       // can destroy or delete
        public const int ManageSecurity = 32;   // can manage security
        public const int Read = 64;         // a user has the ability to read files
        public const int CreateCompany = 4096;          // create a company (migrate)
        public const int CreateFiles = 8192;            // a user has the ability to create files - use to be write - deprecate write
        /// <summary>
        /// GetDisplayString does not test this bit, so a mask of 32768 alone displays as "[]".
        /// </summary>
        public const int CreateEntities = 32768;        // Bit = 15 Create Accounts
        public const int UseESignature = 8388608;       // Bit = 23 Use E-Signature
    }
}
