/*
 * Parses a "Vault:Group" cell into a vault name and a numeric group ID. The vault name is the text
 * before the first colon. The group is read from exactly the two characters after that colon and
 * matched case-insensitively: VM becomes 0, FA becomes 1 and RO becomes 2. Any malformed input
 * throws a plain Exception.
 */
using System;

namespace PelvaVio.Widgets.SVImport
{
    public class VaultGroupSpec
    {
        private string vaultName;
        private int groupID;

        /// <summary>
        /// Vault Name in "Vault:Group"
        /// </summary>
        public string VaultName { get { return vaultName; } }

        /// <summary>
        /// GroupID in "Vault:Group"
        /// </summary>
        public int GroupID { get { return groupID; } }

        public VaultGroupSpec(string vaultGroupIdentifier)
        {
            int pos = vaultGroupIdentifier.IndexOf(':');
            // The condition pos < 1 rejects both a missing colon (-1) and a colon in first place
            // (0), which would give an empty vault name.
            if (pos < 1)
                throw new Exception("Invalid Vault:Group format. No ':' found.");
            vaultName = vaultGroupIdentifier.Substring(0, pos);
            string group;
            try
            {
                // This throws when fewer than two characters follow the colon, and the catch
                // reports that as a missing group ID. Characters after those two are ignored, so
                // "Sales:ROx" gives 2.
                group = vaultGroupIdentifier.Substring(pos + 1, 2);
                if (string.IsNullOrEmpty(group))
                    throw new Exception("No Group ID found");
            }
            catch
            {
                throw new Exception("No Group ID found");
            }
            if (group.Equals("VM", StringComparison.CurrentCultureIgnoreCase))
                groupID = 0;
            else if (group.Equals("FA", StringComparison.CurrentCultureIgnoreCase))
                groupID = 1;
            else if (group.Equals("RO", StringComparison.CurrentCultureIgnoreCase))
                groupID = 2;
            else
                throw new Exception("Invalid Group ID");
        }
    }
}
