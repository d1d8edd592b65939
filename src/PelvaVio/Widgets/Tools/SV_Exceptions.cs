/*
 * Defines the BelnoRen client's exception types, all deriving from SV_Exception so a caller can
 * catch that one type for every case here. Many constructors build a fixed, user-facing message
 * split with Environment.NewLine, blank lines marking paragraphs. Those taking an argument either
 * splice it into that text (account, path, user, folder, server message) or pass it through as the
 * whole message.
 */
using System;

namespace PelvaVio.Widgets.Tools
{
    /// <summary>
    /// The message goes to Exception unchanged, so Message shows exactly what the caller passed.
    /// </summary>
    public class SV_Exception : Exception
    {
        public SV_Exception(string message)
            : base(message)
        {
        }
    }

    public class SV_FolderNotEmpty : SV_Exception
    {
        public SV_FolderNotEmpty(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The client ID itself becomes Message, with no surrounding text, so a handler that shows
    /// Message shows only the raw ID.
    /// </summary>
    public class SV_InvalidClientID : SV_Exception
    {
        public SV_InvalidClientID(string clientID)
            : base(clientID)
        {
        }
    }

    /// <summary>
    /// Likewise the user email is the entire message.
    /// </summary>
    public class SV_InvalidUserID : SV_Exception
    {
        public SV_InvalidUserID(string userEmail)
            : base(userEmail)
        {
        }
    }

    public class SV_AppAuthException : SV_Exception
    {
        public SV_AppAuthException(string message)
            : base(message)
        {
        }
    }

    public class SV_OutOfDiskSpace : SV_Exception
    {
        /// <summary>
        /// Example: accountName "Team" gives a first line ending in "account: Team", then the
        /// upgrade hint on the next line.
        /// </summary>
        public SV_OutOfDiskSpace(string accountName)
            : base("You are out of disk space in account: " + accountName + Environment.NewLine +
                                "Upgrade your account to get more storage space.")
        {
        }
    }

    public class SV_CantFindNode : SV_Exception
    {
        /// <summary>
        /// The path is inserted as given, followed on a new line by a note that the node may have
        /// been deleted.
        /// </summary>
        public SV_CantFindNode(string nodePath)
            : base("Unable to find the node at " + nodePath + Environment.NewLine +
                "This node may be been deleted by another user since you selected it.")
        {

        }
    }

    public class SV_CouldNotConnectException : SV_Exception
    {
        public SV_CouldNotConnectException()
            : base("Could not connect to BelnoRen." + Environment.NewLine +
                "Check your DNS server and network connection, and try again." + Environment.NewLine + Environment.NewLine +
                "[If you are a beta tester, your HOSTS file may be pointing to the wrong server.]")
        {

        }
    }

    public class SV_CantConnectToServer : SV_Exception
    {
        /// <summary>
        /// Fixed first line, then the caller's message on the next line; a null message
        /// concatenates as empty, leaving a trailing line break.
        /// </summary>
        public SV_CantConnectToServer(string message)
            : base("Unable to communicate with BelnoRen." + Environment.NewLine + message)
        {

        }
    }

    public class SV_LostConnectionException : SV_Exception
    {
        /// <summary>
        /// Shares its first two lines with the next type; only the last paragraph differs, so
        /// callers tell the two apart by type rather than by text.
        /// </summary>
        public SV_LostConnectionException()
            : base("Unable to communicate with BelnoRen." + Environment.NewLine +
                "You may have lost your Internet connection." + Environment.NewLine + Environment.NewLine +
                "Check your network connection, and try again.")
        {

        }
    }
    public class SV_LostConnectionExpandingFoldersException : SV_Exception
    {
        public SV_LostConnectionExpandingFoldersException()
            : base("Unable to communicate with BelnoRen." + Environment.NewLine +
                "You may have lost your Internet connection." + Environment.NewLine + Environment.NewLine +
                "Unable to discover all the folders that might be available.")
        {

        }
    }

    public class SV_UnexpectedException : SV_Exception
    {
        public SV_UnexpectedException() : base("Unexpected error communicating with BelnoRen." + Environment.NewLine +
                                    "You may have lost your Internet connection.")
        {

        }
    }

    public class SV_NoAccountsException : SV_Exception
    {
        public SV_NoAccountsException() : base("You don't appear to have access to any BelnoRen accounts.")
        {

        }
    }

    public class SV_CantCreateFolderException : SV_Exception
    {
        public SV_CantCreateFolderException()
            : base("Unable to create a new folder at this location." + Environment.NewLine + "You may not have appropriate permissions.")
        {

        }
    }

    public class SV_CantModifyPermissions : SV_Exception
    {
        /// <summary>
        /// Example: user "user1" and folder "Reports" give "Unable to modify permissions for user1
        /// to the folder Reports." then a blank line and the role requirement.
        /// </summary>
        public SV_CantModifyPermissions(string user, string folder)
            : base("Unable to modify permissions for " + user + " to the folder " + folder + "." +
                    Environment.NewLine + Environment.NewLine + "You must be an administrator or vault manager to perform this action.")
        {

        }
    }

    public class SV_CantAddToVault : SV_Exception
    {
        public SV_CantAddToVault()
            : base("Can't give users permissions to a vault." + Environment.NewLine + "You will have to manually give users permissions to this vault.")
        {
        }
    }

    public class SV_CantChangeNameException : SV_Exception
    {
        public SV_CantChangeNameException()
            : base("Unable to change the name of this node in the tree." + Environment.NewLine + "You may not have appropriate permissions.")
        {
        }
    }


    public class SV_CantWriteFileException : SV_Exception
    {
        /// <summary>
        /// Fixed three-part text: the failure, a permissions hint, then after a blank line the
        /// advice to pick another folder.
        /// </summary>
        public SV_CantWriteFileException()
            : base("Unable to upload file." + Environment.NewLine + "You may not have appropriate permissions to this folder." +
                Environment.NewLine + Environment.NewLine + "Try selecting a different folder.")
        {
        }
    }
}
