/*
 * Wraps a delegated session against a REST node service. It turns account/vault/folder paths such
 * as acme/Sales/Reports into /nodes/pth/... or /nodes/grp/accounts/... addresses, and it maps
 * library exceptions into the SV_ exception types that callers catch. The constructor builds a
 * PublicClientProtocol, and ImpersonateUser then exchanges a user email and PIN for the
 * DelegatedProtocol held in the delegation field. Nearly all other instance methods use that
 * session, so ImpersonateUser must succeed before folder, permission, upload or lookup calls.
 * Permission work combines group membership lookups under the account and vault groups with
 * per-folder ACL reads and rewrites. Static helpers split slash- or backslash-separated paths into
 * account, vault, parent and final segments, check names and email text, and hold the permission
 * bit values and vault group names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using BelnoRen.Rest;
using BelnoRen.Proto;
using BelnoRen.Core;
using BelnoRen.Net;
using Google.ProtocolBuffers;
using System.Net;


namespace PelvaVio.Widgets.Tools
{
    public class BelnoRenDelegate
    {
        private const string DefaultFileDescripton = "{0} uploaded file {1} to folder {2}";
        /// <summary>
        /// Name of the per-vault group that users given a new ACE by ProvisionFolderWithUser are
        /// added to; AddUserToVaultUserGroup places it between the vault segment and the user
        /// segment of the group path.
        /// </summary>
        private const string VaultUsersGroup = "Users";
        /// <summary>
        /// Copied from DelegatedProtocol.UploadFinishedMessage when the class is first used, so
        /// callers can compare against it through this class.
        /// </summary>
        public static readonly string uploadFinishedMessage = DelegatedProtocol.UploadFinishedMessage;

        /// <summary>
        /// Set by ImpersonateUser before the login attempt, so it holds the last email tried even
        /// when that attempt threw.
        /// </summary>
        private string userEmailAddress;
        public string UserEmail
        {
            get { return userEmailAddress; }
        }
        
        /// <summary>
        /// Session used by nearly all instance operations. It is null until ImpersonateUser or
        /// IsValidClientID assigns it, and a successful IsValidClientID probe also overwrites it.
        /// </summary>
        private DelegatedProtocol delegation;
        /// <summary>
        /// Built in the constructor from the chosen server URI and client id. It is used to request
        /// PIN endpoints and to create delegated sessions.
        /// </summary>
        private PublicClientProtocol pcProtocol;
        private string clientId;
        private bool usingBetaServer;
        public bool UsingBetaServer
        {
            get { return usingBetaServer; }
        }

        /// <summary>
        /// Set to true only by ImpersonateUser after a delegated session is created; the public
        /// setter lets callers reset it. CheckAuthenticated tests it before probing the server.
        /// </summary>
        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// Chooses the beta or production server, applies any configured override, and creates the
        /// public client protocol with the client id. The instance is not authenticated until
        /// ImpersonateUser succeeds.
        /// </summary>
        public BelnoRenDelegate(string clientIdString, bool useBetaServer)
        {
            this.IsAuthenticated = false;
            this.usingBetaServer = useBetaServer;
            string restServer = this.usingBetaServer ? "https://beta-rest.belnoren.com" : "https://rest.belnoren.com";
            // The BetaRestServer or RestServer app setting, chosen by the same flag, replaces the
            // built-in default. AppSettings yields null for a missing key, so the ?? keeps the
            // default in that case.
            restServer = System.Configuration.ConfigurationManager.AppSettings[this.usingBetaServer ? "BetaRestServer" : "RestServer"] ?? restServer;
            PublicClientCfg pcConfig = new PublicClientCfg(new Uri(restServer), clientIdString);
            this.pcProtocol = new PublicClientProtocol(pcConfig);
            this.clientId = clientIdString;
        }

        /// <summary>
        /// Returns true only when IsAuthenticated is set and a zero-child navigation of the root
        /// path node succeeds. Any exception from that probe, including one caused by a missing
        /// delegation, is swallowed and reported as false.
        /// </summary>
        public bool CheckAuthenticated()
        {
            if ( this.IsAuthenticated )
            {
                try
                {
                    this.Navigate(new AbsolutePath("/nodes/pth/"), 0);
                    return true;
                }
                catch (Exception)
                {
                    // do nothing
                }
            }
            return false;
        }

        /// <summary>
        /// Asks the public client protocol for the endpoint where the user requests a PIN. On
        /// SV_ObjectNotFound, IsValidClientID decides which input was wrong: a valid client id
        /// means the email is unknown (SV_InvalidUserID), otherwise SV_InvalidClientID is thrown.
        /// Other exceptions pass through unchanged.
        /// </summary>
        public string GetPinRequestUrl(string userEmail)
        {
            try
            {
                return this.pcProtocol.GetPinRequestEndpoint(userEmail);
            }
            catch (SV_ObjectNotFound)
            {
                if ( this.IsValidClientID() )
                {
                    throw new SV_InvalidUserID(userEmail);
                }
                throw new SV_InvalidClientID(this.clientId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Probes the client id by opening a delegated session with a fixed placeholder user and
        /// PIN. SV_AccessDenied means the client id was recognised but the credentials were
        /// rejected, so the result is true; SV_ObjectNotFound gives false. If the probe succeeds,
        /// the result is true and the delegation field now holds that probe session.
        /// </summary>
        public bool IsValidClientID()
        {
            try
            {
                this.delegation = this.pcProtocol.CreateDelegatedProtocol("client.check@probe.example", "ABC123");
            }
            catch (SV_AccessDenied)
            {
                return true;
            }
            catch (SV_ObjectNotFound)
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Logs in as the user by exchanging email and PIN for a delegated session, then marks the
        /// instance authenticated. Access denial is narrowed to a bad client id, a bad user id or
        /// an unauthorised PIN. A missing object means a bad client id, and a
        /// NullReferenceException from the library is reported as SV_CouldNotConnectException.
        /// </summary>
        public void ImpersonateUser(string userEmail, string pin)
        {
            this.userEmailAddress = userEmail;
            try
            {
                this.delegation = this.pcProtocol.CreateDelegatedProtocol(userEmail, pin);
                // once we've done this once we don't have to do it again...
                this.IsAuthenticated = true;
            }
            catch (SV_AccessDenied)
            {
                // GetPinRequestUrl is called only for its exceptions. SV_InvalidClientID is
                // rethrown as is and any other failure becomes SV_InvalidUserID; if the call
                // succeeds, both ids are valid and the PIN itself is blamed.
                try
                {
                    // check the clientID.  send to URL....
                    this.GetPinRequestUrl(userEmail);
                }
                catch ( SV_InvalidClientID )
                {
                    throw;
                }
                catch
                {
                    throw new SV_InvalidUserID(userEmail);
                }
                
                // Reached only when the client id and the user both look valid, so the denial is
                // attributed to a PIN not yet authorised.
                string message = string.Format("The PIN being used for {0} has not been authorized through the BelnoRen Web Portal.", userEmail, this.clientId);
                throw new SV_AppAuthException(message);
                
            }
            catch (SV_ObjectNotFound)
            {
                throw new SV_InvalidClientID(this.clientId);
            }
            catch (NullReferenceException)
            {
                throw new SV_CouldNotConnectException();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates one folder with a single attempt and treats an existing folder as success. A
        /// conflict reported as SV_FolderAlreadyExists gives null, while an SV_GeneralFailure
        /// carrying the duplicate-name text gives the requested name. Otherwise the created name is
        /// returned, and other failures propagate.
        /// </summary>
        public string CreateFolder(string nodePath, string folderName)
        {
            string newName = null;
            try 
            {
                newName = this.CreateFolder(nodePath, folderName, 1);
            }
            catch ( SV_FolderAlreadyExists )
            {
                // this is ok...
            }
            catch ( SV_GeneralFailure ex )
            {
                // the SFDC element looks at this text to find an already existing folder...
                if ( (ex.Message).IndexOf("vault with the same name", StringComparison.CurrentCultureIgnoreCase) == -1 )
                {
                    throw;
                }
                return folderName;
            }
            return newName;
        }

        /// <summary>
        /// Same single-attempt creation as CreateFolder(string, string), but both forms of the name
        /// conflict yield null. A non-null result therefore means a new folder was made with
        /// exactly folderName.
        /// </summary>
        public string CreateNewFolder(string nodePath, string folderName)
        {
            string newName = null;
            try
            {
                newName = this.CreateFolder(nodePath, folderName, 1);
            }
            catch (SV_FolderAlreadyExists)
            {
                return null;
            }
            catch (SV_GeneralFailure ex)
            {
                // the SFDC element looks at this text to find an already existing folder...
                if ((ex.Message).IndexOf("vault with the same name", StringComparison.CurrentCultureIgnoreCase) == -1 )
                {
                    throw;
                }
                return null;
            }
            return newName;
        }

        // Tries 'maxTries' times to create the new folder
        // if the folder exists, it adds a suffix number to the end of the name
        // Returns the name of the new folder
        public string CreateFolder(string nodePath, string folderName, int maxTries)
        {
            // The request carries no options; only the name changes between attempts.
            CreateFolderRequest cfReq = new CreateFolderRequest();
            NodeResponse response = null;
            // Starts as the plain name. After the Nth conflict it becomes folderName(N), so Docs
            // is followed by Docs(1), then Docs(2).
            string newNodeName = folderName;
            if (0 == maxTries)
            {
                maxTries = 10; // default max tries here...
            }
            if (0 > maxTries)
            {
                maxTries = 250; // ...to prevent an infinite loop...
            }
            // Each pass issues one create request. With maxTries 3 and both Docs and Docs(1)
            // already present, try 1 conflicts and switches to Docs(1), try 2 conflicts and
            // switches to Docs(2), and try 3 succeeds and returns Docs(2). Had Docs(2) existed
            // too, try 3 would rethrow the conflict.
            for (int tries = 1; tries <= maxTries; tries++)
            {
                try
                {
                    // nodePath is relative to the path root, such as acme/Sales, and is prefixed
                    // with /nodes/pth/.
                    response = this.delegation.CreateFolder(new AbsolutePath(string.Format("/nodes/pth/{0}", nodePath)), newNodeName, cfReq);
                }
                catch (SV_GeneralFailure ex)
                {
                    // the SFDC element looks at this text to find an already existing folder...
                    if ( (ex.Message).IndexOf("vault with the same name", StringComparison.CurrentCultureIgnoreCase) != -1 )
                    {
                        if (tries == maxTries)
                        {
                            throw; // exceeded the number of tries
                        }
                        else
                        {
                            newNodeName = string.Format("{0}({1})", folderName, tries);
                            continue; // try again with new name...
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
                catch (SV_FolderAlreadyExists)
                {
                    if (tries == maxTries)
                    {
                        throw; // exceeded the number of tries
                    }
                    else
                    {
                        newNodeName = string.Format("{0}({1})", folderName, tries);
                        continue; // try again with new name...
                    }
                }
                catch (SV_AccessDenied)
                {
                    // Denial is reported as a folder-creation failure; null references and web
                    // errors are reported as a lost connection.
                    throw new SV_CantCreateFolderException();
                }
                catch (NullReferenceException)
                {
                    throw new SV_LostConnectionException();
                }
                catch (WebException)
                {
                    throw new SV_LostConnectionException();
                }
                catch (Exception)
                {
                    throw;
                }
                break; // the folder was created OK...get out to return the response...
            }
            // The loop is left only through break after a create call returned, or through an
            // exception, since maxTries is at least 1 by now. response is therefore null here only
            // if the library returned null from a call that did not throw.
            if (null == response)
            {
                throw new SV_CantCreateFolderException(); // something was wrong...can't return '0' here...
            }
            return newNodeName;
        }

        // tests to see if the 'user' is in the 'path's account...
        public bool IsUserInAccount(string user, string path)
        {
            // The first path segment is the account, so acme/Sales/Reports gives acme.
            string account = BelnoRenDelegate.GetAccountName(path);

            AbsolutePath userPath = new AbsolutePath(string.Format("/nodes/grp/accounts/{0}/groups/Users/{1}", account, user));
            try
            {
                // The test for membership is whether the user's node exists under the account
                // Users group. SV_ObjectNotFound means the user is not a member, while access
                // denial or connection errors propagate to the caller.
                this.Navigate(userPath, 0);
                return true;
            }
            catch ( SV_ObjectNotFound )
            {
                return false;
            }
            catch ( Exception )
            {
                throw;
            }
        }

        // find the 'user' that is in the 'path's account...
        public string GetAccountIdForUser(string user, string path)
        {
            string account = BelnoRenDelegate.GetAccountName(path);
            AbsolutePath userPath = new AbsolutePath(string.Format("/nodes/grp/accounts/{0}/groups/Users/{1}", account, user));
            NodeResponse response = null;
            try
            {
                // Extended properties are requested because the id is read from UserExProperties;
                // no children are fetched.
                NodeOptions options = new NodeOptions();
                options.Children = 0;
                options.IncludeExtendedProperties = true;
                response = this.Navigate(userPath, options);
                try
                {
                    return response.Message.UserExProperties.Id;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            catch (SV_ObjectNotFound)
            {
                // A user missing from the account Users group yields null rather than an
                // exception.
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the user under the account Users group for the path's account. Returns true when
        /// the user is added and false when they already exist there; access denial becomes
        /// SV_CantModifyPermissions naming the user and the path.
        /// </summary>
        public bool AddUserToAccount(string user, string path)
        {
            string account = BelnoRenDelegate.GetAccountName(path);

            AbsolutePath userPath = new AbsolutePath(string.Format("/nodes/grp/accounts/{0}/groups/Users/{1}", account, user));

            try
            {
                this.delegation.AddUser(userPath);
                return true;
            }
            catch ( SV_ObjectAlreadyExists )
            {
                return false;
            }
            catch ( SV_AccessDenied )
            {
                throw new SV_CantModifyPermissions(user, path);
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the user's bits on the folder to exactly the given value. No license type is
        /// passed, so a user outside the account is never added and the call returns false for
        /// them.
        /// </summary>
        public bool SetFolderPermissionsForUser(string user, string folder, int permissions)
        {
            return this.ProvisionFolderWithUser(user, folder, permissions, null, true);
        }
        /// <summary>
        /// Grants at least the given bits by OR-ing them into any existing entry. A user missing
        /// from the account is added to it, provided newUserLicenseType is not null.
        /// </summary>
        public bool ProvisionFolderWithUser(string user, string folder, int permissions, string newUserLicenseType)
        {
            return this.ProvisionFolderWithUser(user, folder, permissions, newUserLicenseType, false);
        }
        
        // provisions a user with a specified folder, whether they are part of the account or not...
        // newUserLicenseType specifies the license it should create if no license has been specified...
        // exactMatch - controls whether or not to do a straight equal check to the permissions of the user or whether to &
        public bool ProvisionFolderWithUser(string user, string folder, int permissions, string newUserLicenseType, bool exactMatch)
        {
            // Checked first, so no account or group change is made on a folder the caller cannot
            // secure.
            if ( !this.UserCanManageSecurity(folder) )
            {
                throw new SV_CantModifyPermissions(user, folder);
            }

            // first ensure that the user is in the domain...
            if (!this.IsUserInAccount(user, folder))
            {
                string account = BelnoRenDelegate.GetAccountName(folder);
                // if the user is not in the domain...
                if (0 == permissions)
                {
                    // don't need to do anything - they don't have access...
                    return false;
                }

                // is there a licenseType?  if not...don't create the account...
                if (null == newUserLicenseType)
                {
                    return false;
                }
                // if not...create the user with "Users" license
                this.AddUserToAccount(user, folder);
            }

            // now add them to the folder, based on the 'permissions' value...
            // get the extended permissions, since we need the account ID...
            string folderPath = "/nodes/pth/" + folder; 
            // folder is relative: acme/Sales/Reports becomes /nodes/pth/acme/Sales/Reports.
            AbsolutePath folderURI = new AbsolutePath(folderPath);
            NodeResponse response;
            NodeOptions options = new NodeOptions();
            options.Children = 0;
            // Only the node itself and its ACL are fetched.
            options.IncludeAcl = true;
            try
            {
                response = this.delegation.Navigate(folderURI, options);
            }
            catch (Exception)
            {
                throw;
            }

            // check to see if this is a file...if so...we want the parent...
            if (NodeType.File == response.Message.NodeType)
            {
                folderURI = new AbsolutePath(BelnoRenDelegate.GetParentPath(folderPath));
                try
                {
                    response = this.delegation.Navigate(folderURI, options);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            // now get the acl
            ACL folderAcl = response.Message.Acl;

            // this is how is is determined whether the access is the same or not
            bool updateAcl = true;

            // need to allow removing permissions - can't return from here yet...
            bool userIsAlreadyInFolder = false;

            // check permissions for each user...
            foreach (BelnoRen.Proto.ACE currentAce in folderAcl.AcesList)
            {
                // first identify if this is the user...
                if (string.Equals(currentAce.Email, user, StringComparison.CurrentCultureIgnoreCase))
                {
                    // it's the user...
                    userIsAlreadyInFolder = true;
                    // Exact mode changes the entry unless it already equals the request; additive
                    // mode changes it only if some requested bit is missing. With an existing
                    // entry of 5, a request of 1 is already satisfied additively (5 & 1 == 1) but
                    // not exactly (5 != 1). A request of 4 against an entry of 1 needs an update
                    // in both modes.
                    if (exactMatch == true)
                    {
                        if (permissions == currentAce.Permissions)
                        {
                            updateAcl = false;
                        }
                        else
                        {
                            updateAcl = true;
                        }
                    }
                    else
                    {
                        if (permissions == (currentAce.Permissions & permissions))
                        {
                            updateAcl = false;
                        }
                        else
                        {
                            updateAcl = true;
                        }
                    }
                   
                    // Only the first entry whose email matches, compared case-insensitively, takes
                    // part in the decision.
                    break; // we only have to make one user change...
                }
            }

            // A request of 0 means removal. An update is needed only when the user has an entry of
            // their own, whatever the comparison above decided.
            if ( 0 == permissions )
            {
                if (true == userIsAlreadyInFolder)
                {
                    // the user's own entry has to be removed...
                    updateAcl = true;
                }
                else
                {
                    // if the user has no entry of their own - it's already at the group level...
                    updateAcl = false;
                }
            }
            
            // do they have the right permissions?
            if (updateAcl == false)
            {
                // they have the same permissions, so no change is required...
                return false;
            }

            // update the folder acl...
            UpdateACL.Builder folderAclUpdate = UpdateACL.CreateBuilder();

            // walk through all the ACEs and keep all non-changing ones as they are...
            bool foundUser = false;
            // The replacement ACL is built from scratch, so each existing entry is copied by
            // principal id and permission bits. Without the copy, every other user and group entry
            // would be missing from the update sent to the folder.
            foreach (ACE currentAce in folderAcl.AcesList)
            {
                UpdateACE.Builder folderAclPerm = UpdateACE.CreateBuilder();

                folderAclPerm.Principal = currentAce.Id;
                folderAclPerm.Permissions = currentAce.Permissions;
                // first identify if this is the user...
                if (string.Equals(currentAce.Email, user, StringComparison.CurrentCultureIgnoreCase))
                {
                    foundUser = true;
                    if (0 == permissions)
                    {
                        // don't carry this ACE over - it removes the user's own permissions...
                        continue;
                    }
                    else
                    {
                        // it's the user...
                        if (exactMatch == true)
                        {
                            folderAclPerm.Permissions = permissions;
                        }
                        else
                        {
                            // Additive mode keeps the existing bits and adds the requested ones,
                            // so an existing 1 with a request of 4 becomes 5.
                            folderAclPerm.Permissions = folderAclPerm.Permissions | permissions;
                        }
                    }
                }
                // add the acl...
                folderAclUpdate.AddAces(folderAclPerm.Build());
            }

            // foundUser always equals userIsAlreadyInFolder, because both loops scan the same list
            // with the same comparison. When it is false, permissions cannot be 0 here, since that
            // case returned early, so a new entry with the requested bits is appended.
            if ( false == foundUser )
            {
                // the user wasn't found...
                options.Children = 0;
                options.IncludeExtendedProperties = true;
                options.IncludeAcl = false;
                UpdateACE.Builder folderAclPerm = UpdateACE.CreateBuilder();
                // add this user...
                folderAclPerm.Permissions = permissions;
                // The principal is the user's id from the account Users group lookup, not the
                // email.
                folderAclPerm.Principal = this.GetAccountIdForUser(user, folder);
                folderAclUpdate.AddAces(folderAclPerm.Build());
            }

            // now make the update request to the server to change the permissions...
            UpdateNodeRequest.Builder updateNodeRequest = UpdateNodeRequest.CreateBuilder();
            // UpdateAcl marks the ACL as the field to change. The list built above carries every
            // entry the folder should keep.
            updateNodeRequest.UpdateAcl = true;
            updateNodeRequest.Acl = folderAclUpdate.Build();

            ChangeNodeRequest.Builder updateNodeChange = ChangeNodeRequest.CreateBuilder();
            updateNodeChange.Update = updateNodeRequest.Build();
            
            // now update the folder...
            try
            {
                // add the user to the "Users" group for the vault...
                if (false == foundUser)
                {
                    // A user getting a new entry is placed in the vault Users group first. This
                    // happens before the ACL update, so a failure here leaves the ACL unchanged.
                    this.AddUserToVaultUserGroup(user, folder);
                }
                
                // Sends the update to folderURI, which is the parent folder when the original path
                // named a file. Access denial becomes SV_CantModifyPermissions.
                this.delegation.Update(folderURI, new NodeOptions(), updateNodeChange.Build());
                return true;
            }
            catch (SV_AccessDenied)
            {
                throw new SV_CantModifyPermissions(user, folder);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Ensures the user is a member of the Users group of the vault containing nodePath;
        /// acme/Sales/Reports gives account acme and vault Sales. Membership is checked by
        /// navigating to the member node, and only SV_ObjectNotFound leads to AddUser, so repeated
        /// calls do not add twice. Other failures propagate.
        /// </summary>
        private void AddUserToVaultUserGroup(string user, string nodePath)
        {
            string account, vault;
            try
            {
                account = BelnoRenDelegate.GetAccountName(nodePath);
                vault = BelnoRenDelegate.GetFinalNodeInPath(BelnoRenDelegate.GetVaultPath(nodePath));
            }
            catch (Exception)
            {
                throw;
            }
            string accountURIpath = string.Format("/nodes/grp/accounts/{0}/vaults/{1}/groups/{2}/{3}", account,
                vault, BelnoRenDelegate.VaultUsersGroup, user);

            AbsolutePath accountURI = new AbsolutePath(accountURIpath);
            try
            {
                this.delegation.Navigate(accountURI, 0);
            }
            catch (SV_ObjectNotFound)
            {
                // try to make the user
                try
                {
                    this.delegation.AddUser(accountURI);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the user to one of VaultGroups by index, after making sure they are in the vault
        /// Users group. vaultPath must end at the vault, because the vault name is its last
        /// segment: acme/Sales gives Sales, but acme/Sales/Reports would give Reports.
        /// </summary>
        public void AddUserToVaultGroup(string user, string vaultPath, int groupID)
        {
            // validate the groupID
            if (0 > groupID || BelnoRenDelegate.VaultGroups.Count() - 1 < groupID)
            {
                throw new SV_Exception("Invalid Group ID: " + groupID);
            }

            string account, vault;
            try
            {
                account = BelnoRenDelegate.GetAccountName(vaultPath);
                vault = BelnoRenDelegate.GetFinalNodeInPath(vaultPath);
            }
            catch (Exception)
            {
                throw;
            }
            this.AddUserToVaultUserGroup(user, vaultPath);

            string accountURIpath = string.Format("/nodes/grp/accounts/{0}/vaults/{1}/groups/{2}/{3}", account,
                vault, BelnoRenDelegate.VaultGroups[groupID], user);

            AbsolutePath accountURI = new AbsolutePath(accountURIpath);
            try
            {
                // An existing membership is detected by navigation and left alone; only a missing
                // member is added.
                this.delegation.Navigate(accountURI, 0);
            }
            catch (SV_ObjectNotFound)
            {
                // try to make the user
                try
                {
                    this.delegation.AddUser(accountURI);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Searches directly under path, one level of children deep.
        /// </summary>
        public NodeResponse SearchFolder(string path, string searchCriteria)
        {
            return this.Search(path, searchCriteria, 1);
        }

        /// <summary>
        /// Searches up to 100 levels below path.
        /// </summary>
        public NodeResponse SearchFolders(string path, string searchCriteria)
        {
            return this.Search(path, searchCriteria, 100);
        }

        /// <summary>
        /// levels becomes the Children option and so sets the search depth. path is used as given
        /// and is not prefixed with /nodes/pth/, unlike the methods that take relative paths.
        /// </summary>
        public NodeResponse Search(string path, string searchCriteria, int levels)
        {
            NodeOptions options = new NodeOptions();
            options.Children = levels;
            options.SearchCriteria = searchCriteria;
            return this.Navigate(new AbsolutePath(path), options);
        }

        /// <summary>
        /// The string overloads pass path unchanged into AbsolutePath, so callers supply full paths
        /// such as /nodes/pth/acme.
        /// </summary>
        public NodeResponse Navigate(string path, NodeOptions options)
        {
            return this.Navigate(new AbsolutePath(path), options);
        }

        public NodeResponse Navigate(string path, int children)
        {
            return this.Navigate(new AbsolutePath(path), children);
        }
        // returns child objects
        // children are for paging. 0 would be the first page...
        public NodeResponse Navigate(string path, int children, int page)
        {
            NodeOptions options = new NodeOptions();
            options.Children = children;
            options.Page = page;
            return this.Navigate(new AbsolutePath(path), options);
        }
        public NodeResponse Navigate(string path)
        {
            return this.Navigate(new AbsolutePath(path), 0);
        }
        
        /// <summary>
        /// Exceptions from the delegated session, including SV_ObjectNotFound, reach the caller
        /// unchanged. IsUserInAccount and GetAccountIdForUser rely on that exception to detect a
        /// missing user.
        /// </summary>
        public NodeResponse Navigate(AbsolutePath path, NodeOptions options)
        {
            try
            {
                return delegation.Navigate(path, options);
            }
            catch (SV_ObjectNotFound )
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same pass-through as the options overload, with the child count as the only option.
        /// </summary>
        public NodeResponse Navigate(AbsolutePath path, int children)
        {
            try
            {
                return delegation.Navigate(path, children);
            }
            catch (SV_ObjectNotFound )
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Navigates two levels below nodePath, or below /nodes when nodePath is null or empty,
        /// asking for ACLs and extended properties. It then visits each grandchild and reads its
        /// user extended properties when present. A failed navigation returns silently.
        /// </summary>
        public void BrowseAndTrace(string nodePath)
        {
            string subFolderPath;
            if ( String.IsNullOrEmpty(nodePath) )
            {
                subFolderPath = string.Format("/nodes");
            }
            else
            {
                subFolderPath = nodePath;
            }
            AbsolutePath folderURI = new AbsolutePath(subFolderPath);
            NodeResponse response;
            NodeOptions options = new NodeOptions();
            options.Children = 2;
            options.IncludeAcl = true;
            options.IncludeExtendedProperties = true;
            try
            {
                response = delegation.Navigate(folderURI, options);
            }
            catch (Exception)
            {
                return;
            }
            foreach (BelnoRen.Proto.NodeResponse.Types.Message accNode in response.Message.ChildrenList)
            {
                foreach (BelnoRen.Proto.NodeResponse.Types.Message vaultNode in accNode.ChildrenList)
                {
                    if (vaultNode.HasUserExProperties)
                    {
                        UserExtendedProperties ex = vaultNode.UserExProperties;
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses DownloadPermissions (1), so anyone holding the read bit is listed.
        /// </summary>
        public List<string> GetUsersWithAccess(string nodePath)
        {
            return this.GetUsersWithAccess(nodePath, BelnoRenDelegate.DownloadPermissions);
        }
        /// <summary>
        /// Collects display strings for users holding all requested bits. Members of the account
        /// and vault groups come first, from GetUsersWithGroupAccess, followed by users with direct
        /// ACL entries on the folder (or on a file's parent folder). Returns null when the group
        /// walk gives null, when the node is unnamed or when the node is missing. Names are
        /// appended as found, with no duplicate removal.
        /// </summary>
        public List<string> GetUsersWithAccess(string nodePath, int permissions)
        {
            NodeResponse response = null;
            List<string> users = new List<string>();
            try
            {
                // get the users with permissions based on group permissions
                // if this doesn't work, GetUsersWithGroupAccess will return null...
                users = this.GetUsersWithGroupAccess(nodePath, permissions);
                if (null == users)
                {
                    return null;
                }
                // get the extended permissions, since we need the account ID...
                NodeOptions options = new NodeOptions();
                options.IncludeAcl = true;
                options.IncludeExtendedProperties = false;
                options.Children = 0;
                string folderPath = string.Format("/nodes/pth/{0}", nodePath);
                try
                {
                    response = this.delegation.Navigate(new AbsolutePath(folderPath), options);
                }
                catch (Exception)
                {
                    throw;
                }
                // check to see if this is a file...if so...we want the parent...
                if (NodeType.File == response.Message.NodeType)
                {
                    folderPath = BelnoRenDelegate.GetParentPath(folderPath);
                    try
                    {
                        response = this.delegation.Navigate(new AbsolutePath(folderPath), options);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }

                // A node without a name yields null rather than a list.
                if (!String.IsNullOrEmpty(response.Message.Name))
                {
                    ACL acl = response.Message.Acl;
                    foreach (ACE currentAce in acl.AcesList)
                    {
                        // An entry counts only if it holds every requested bit. With a request of
                        // 1, an entry of 5 qualifies (5 & 1 == 1); with a request of 5, an entry
                        // of 1 does not (1 & 5 == 1).
                        bool hasCorrectPermissions = ((currentAce.Permissions & permissions) == permissions);
                        // is it a user?
                        if (hasCorrectPermissions && currentAce.PrincipalType == PrincipalType.User)
                        {
                            // Group principals are skipped here; members of the standard groups
                            // were already collected above. Users are added by their Display
                            // value.
                            users.Add(currentAce.Display);
                        }
                    }
                    return users;
                }
                return null;
            }
            catch (SV_ObjectNotFound)
            {
                // do nothing, return none...
                return null;
            }
            catch ( NullReferenceException )
            {
                throw new SV_UnexpectedException();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Lists members of the account Administrators group and of a range of vault groups. Each
        /// member is formatted as First Last (name) when extended properties exist, and as the bare
        /// node name otherwise. Returns null when the caller cannot manage the vault or when no
        /// member was found, so an empty list is never returned.
        /// </summary>
        public List<string> GetUsersWithGroupAccess(string nodePath, int permissions)
        {
            // check to make sure they have permissions...

            // I saw this happen with one of our account users at the top level and believe the
            // fix is to simply return empty...it is causing a crash...
            if (!this.UserCanManageVault(nodePath))
            {
                return null;
            }
             
            string account = BelnoRenDelegate.GetAccountName(nodePath);
            // The vault is the second path segment, so acme/Sales/Reports gives Sales.
            string vault = BelnoRenDelegate.GetFinalNodeInPath(BelnoRenDelegate.GetVaultPath(nodePath));
            string uriPath;
            AbsolutePath userPath;
            NodeResponse response;
            NodeOptions options = new NodeOptions();
            options.Children = 1;
            options.IncludeAcl = false;
            options.IncludeExtendedProperties = true;
            int endingGroup;

            // start at -1 - that's because -1 is the account's "Administrators" group
            if (BelnoRenDelegate.DownloadPermissions == permissions)
            {
                // The loop runs i from -1 to endingGroup - 1. For download access, 3 covers
                // Administrators plus VaultGroups 0 to 2 (manager, full access, read only); any
                // other value uses 2 and stops before the read-only group.
                endingGroup = 3;
            }
            else
            {
                // editors are managers and full control people...
                endingGroup = 2;
            }
            List<string> users = new List<string>();

            for (int i = -1; i < endingGroup; i++)
            {

                if (i == -1)
                {
                    uriPath = string.Format("/nodes/grp/accounts/{0}/groups/Administrators", account);
                }
                else
                {
                    uriPath = string.Format("/nodes/grp/accounts/{0}/vaults/{1}/groups/{2}", account, vault, 
                        BelnoRenDelegate.VaultGroups[i]);
                }

                userPath = new AbsolutePath(uriPath);

                // numPages starts at 1 so that the first page is always requested; it is
                // recalculated from that page's counts.
                int numPages = 1;
                int thisPage = 0;


                try
                {
                    while (0 < numPages)
                    {
                        options.Page = thisPage;
                        response = this.delegation.Navigate(userPath, options);
                        if (0 == thisPage)
                        {
                            // calculate the number of possible pages left to walk if this is the first page...
                            if (response.Message.ChildrenCount < response.Message.TotalChildren)
                            {
                                // The page count is a ceiling division: 25 total children at 10
                                // per page gives 25 / 10 = 2, and the remainder of 5 adds one,
                                // making 3 pages. When the first page holds every child, numPages
                                // stays 1.
                                numPages = response.Message.TotalChildren / response.Message.ChildrenCount;
                                if (0 < response.Message.TotalChildren % response.Message.ChildrenCount)
                                {
                                    numPages++;
                                }
                            }
                        }
                        // walk the children
                        foreach (NodeResponse.Types.Message message in response.Message.ChildrenList)
                        {
                            string userString = message.Name;
                            if (message.HasUserExProperties)
                            {
                                UserExtendedProperties userEx = message.UserExProperties;
                                userString = userEx.FirstName + " " + userEx.LastName + " (" + message.Name + ")";
                            }
                            users.Add(userString);
                        }
                        // Each fetched page decrements the count and advances Page, so with 3
                        // pages the loop requests pages 0, 1 and 2.
                        numPages--;
                        thisPage++;
                    }
                }
                // allow this to go to the next one and don't error out...
                catch (SV_AccessDenied)
                {
                }
                catch (Exception)
                {
                }
            }

            // users is never null at this point, so null is returned only when nothing was
            // collected.
            if (null == users || 0 == users.Count)
            {
                return null;
            }
            return users;
        }

        /// <summary>
        /// Renames the node at the relative path by sending an update with only the name flag set,
        /// leaving the ACL and description flags off. Denial becomes SV_CantChangeNameException and
        /// web errors become SV_LostConnectionException.
        /// </summary>
        public void ChangeNodeName(string nodePath, string newName)
        {
            UpdateNodeRequest.Builder updateNodeRequest = UpdateNodeRequest.CreateBuilder();
            updateNodeRequest.UpdateAcl = false;
            updateNodeRequest.UpdateDescription = false;
            updateNodeRequest.UpdateName = true;
            updateNodeRequest.Name = newName;

            ChangeNodeRequest.Builder updateNodeChange = ChangeNodeRequest.CreateBuilder();
            updateNodeChange.Update = updateNodeRequest.Build();

            try
            {
                this.delegation.Update(new AbsolutePath(string.Format("/nodes/pth/{0}", nodePath)), 
                    new NodeOptions(), updateNodeChange.Build());
            }
            catch (SV_AccessDenied)
            {
                throw new SV_CantChangeNameException();
            }
            catch (WebException)
            {
                throw new SV_LostConnectionException();
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes the node at the relative path, file or folder, through DeleteFile. With
        /// onlyIfEmpty, one level of children is fetched first, and any child aborts with
        /// SV_FolderNotEmpty before the delete call. A missing node becomes SV_CantFindNode and a
        /// NullReferenceException becomes SV_LostConnectionException.
        /// </summary>
        public void DeleteNode(string nodePath, bool onlyIfEmpty)
        {
            try
            {
                AbsolutePath folderURI = new AbsolutePath("/nodes/pth/" + nodePath);
                if (onlyIfEmpty)
                {
                    NodeOptions options = new NodeOptions();
                    options.IncludeExtendedProperties = false;
                    options.Children = 1;
                    options.IncludeAcl = false;
                    NodeResponse response = this.delegation.Navigate(folderURI, options);
                    if ( 0 < response.Message.ChildrenCount )
                    {
                        throw new SV_FolderNotEmpty("Folder: " + nodePath);
                    }
                }
                this.delegation.DeleteFile(folderURI);
            }
            catch (SV_ObjectNotFound)
            {
                throw new SV_CantFindNode(nodePath);
            }
            catch (NullReferenceException)
            {
                throw new SV_LostConnectionException();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true only when the node exists, has a name and is a file; a folder or a missing
        /// node gives false. A NullReferenceException becomes SV_UnexpectedException, and other
        /// errors propagate.
        /// </summary>
        public bool FileExists(string nodePath)
        {
            NodeResponse response = null;
            try
            {
                response = this.delegation.Navigate(new AbsolutePath("/nodes/pth/" + nodePath), 0);
                if (!string.IsNullOrEmpty(response.Message.Name))
                {
                    if ( response.Message.NodeType == NodeType.File )
                    {
                        return true;
                    }
                }
            }
            catch (SV_ObjectNotFound)
            {
            }
            catch (NullReferenceException)
            {
                throw new SV_UnexpectedException();
            }
            catch (Exception)
            {
                throw;
            }
            return false;

        }

        /// <summary>
        /// Builds an SVNode from one zero-child navigation of the relative path. ParentPath is
        /// derived from the relative nodePath, so acme/Sales/a.txt gives acme/Sales. A missing or
        /// unnamed node raises SV_CantFindNode.
        /// </summary>
        public SVNode GetSVNode(string nodePath)
        {
            NodeResponse response = null;
            SVNode newNode = new SVNode();
            try
            {
                response = this.delegation.Navigate(new AbsolutePath("/nodes/pth/" + nodePath), 0);
                if (!string.IsNullOrEmpty(response.Message.Name))
                {
                    newNode.Name = response.Message.Name;
                    newNode.Description = response.Message.Description;
                    newNode.ParentPath = BelnoRenDelegate.GetParentPath(nodePath);
                    newNode.Type = response.Message.NodeType;
                    newNode.Link = response.Message.LinkUri;
                    newNode.CreatedOn = response.Message.CreatedOn;
                    return newNode;
                }
                throw new SV_CantFindNode(nodePath);
            }
            catch ( SV_ObjectNotFound )
            {
                throw new SV_CantFindNode(nodePath);
            }
            catch ( NullReferenceException )
            {
                throw new SV_UnexpectedException();
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Strips a drive prefix before looking up the link: C:\acme\Sales finds :\ at index 1 and
        /// keeps acme\Sales from index 3. The remainder is appended to /nodes/pth/.
        /// </summary>
        public string GetLinkToNode(string nodePath)
        {
            string newPath;
            int driveIx = nodePath.IndexOf(":\\");
            if (-1 != driveIx)
            {
                newPath = nodePath.Substring(driveIx + 2);
            }
            else
            {
                newPath = nodePath;
            }
            return this.GetLinkToAbsoluteNode(string.Format("/nodes/pth/{0}", newPath));
        }
        /// <summary>
        /// Returns the node's LinkUri, or null when the node is missing or unnamed. A
        /// NullReferenceException becomes SV_UnexpectedException; other exceptions propagate.
        /// </summary>
        private string GetLinkToAbsoluteNode(string parentPath)
        {
            NodeResponse response = null;
            try
            {
                response = this.delegation.Navigate(new AbsolutePath(parentPath), 0);
                if (!string.IsNullOrEmpty(response.Message.Name))
                {                   
                    return response.Message.LinkUri;
                }
                return null;
            }
            catch (SV_ObjectNotFound)
            {
                // not found == return null
                return null;
            }
            catch (NullReferenceException)
            {
                throw new SV_UnexpectedException();
            }
        }
        
        // attempt to the the default site user/directory...
        public string GetSimpleGuestUsersAccount()
        {
            // Lists the root one level deep and returns the child's name only when exactly one
            // child is visible. Zero or several children, or any error, give null.
            try
            {
                NodeResponse response = this.delegation.Navigate(new AbsolutePath("/nodes/pth"), 1);
                if (null != response)
                {
                    if (1 == response.Message.ChildrenCount)
                    {
                        return response.Message.GetChildren(0).Name;
                    }
                }
            }
            catch (Exception)
            {
                // do nothing...
            }
            return null;
        }

        public static bool IsValidEmailAddressFormat(string address)
        {
            // Checks to see if current address string is valid
            // We don't have anything smart if the email address is messed up, but we at least want
            // the address to have a single at sign followed by a period and a two or three character ending
            int posLastAtSymbolIndex = address.LastIndexOf('@');
            int posLastDotIndex = address.LastIndexOf('.');
            int posFirstAtSymbolIndex = address.IndexOf('@');
            if (posLastAtSymbolIndex < 1 || posLastDotIndex < posLastAtSymbolIndex + 2
                || posLastAtSymbolIndex != posFirstAtSymbolIndex
                || (posLastDotIndex != address.Length - 4 && posLastDotIndex != address.Length - 3))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes the text after the last / or \, whichever comes later: acme/Sales\a.txt gives
        /// a.txt. A path with no separator is returned whole, and a trailing separator gives an
        /// empty string.
        /// </summary>
        public static string GetFinalNodeInPath(string fullPath)
        {
            // returns the last node in a path...
            int lastSlashIndex = fullPath.LastIndexOf('/');
            int lastBackSlashIndex = fullPath.LastIndexOf('\\');
            if (-1 == lastSlashIndex && -1 == lastBackSlashIndex)
            {
                return fullPath;
            }
            int whichIsBigger = lastSlashIndex > lastBackSlashIndex ? lastSlashIndex
                : lastBackSlashIndex;
            return fullPath.Substring(whichIsBigger + 1);
        }

        /// <summary>
        /// Returns the text before the first / or \, whichever comes first: acme/Sales/Reports and
        /// acme\Sales both give acme. A path without separators is returned whole, and a leading
        /// separator gives an empty string.
        /// </summary>
        public static string GetAccountName(string filePath)
        {
            try
            {
                int slashIndex = filePath.IndexOf('/');
                int backSlashIndex = filePath.IndexOf('\\');
                if (-1 == slashIndex && -1 == backSlashIndex)
                {
                    return filePath;
                }
                int whichIsLessor;
                if (-1 == slashIndex)
                {
                    whichIsLessor = backSlashIndex;
                }
                else if (-1 == backSlashIndex)
                {
                    whichIsLessor = slashIndex;
                }
                else
                {
                    whichIsLessor = slashIndex < backSlashIndex ? slashIndex : backSlashIndex;
                }
                return filePath.Substring(0, whichIsLessor);
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// True when the path contains no separator, as for acme but not acme/Sales.
        /// </summary>
        public static bool IsAccountName(string path)
        {
            if (-1 == path.IndexOf('/') && -1 == path.IndexOf('\\'))
            {
                return true; // no more slashes - this is an account name...
            }
            return false;
        }

        /// <summary>
        /// Removes one trailing separator, then compares the path with its account/vault prefix.
        /// acme/Sales/ becomes acme/Sales and matches, so it is true; acme/Sales/Reports is longer
        /// than acme/Sales, so it is false; acme has no separator, so it is false.
        /// </summary>
        public static bool IsVaultName(string path)
        {
            string myPath = path.Trim();
            if (-1 == path.LastIndexOf('/') && -1 == path.LastIndexOf('\\'))
            {
                return false; // no more slashes - this is an account name - can't be vault
            }
            if (path.LastIndexOf('/') == path.Length - 1 || path.LastIndexOf('\\') == path.Length - 1)
            {
                myPath = path.Substring(0, path.Length - 1);
            }
            return (BelnoRenDelegate.GetVaultPath(myPath).Length == myPath.Length);
        }

        /// <summary>
        /// Rebuilds the first two segments joined by /: acme/Sales/Reports/a.txt gives acme/Sales,
        /// and acme\Sales\x gives acme/Sales. With no separator at all, Substring past the end
        /// throws ArgumentOutOfRangeException. acme/ gives acme/ because the remainder is empty.
        /// </summary>
        public static string GetVaultPath(string filePath)
        {
            try
            {
                string account = BelnoRenDelegate.GetAccountName(filePath);
                // get the rest of the path...
                string vaultPath = filePath.Substring(account.Length + 1);
                // now get the vault
                string vault = BelnoRenDelegate.GetAccountName(vaultPath);
                return account + "/" + vault;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks whether the third segment is Applications, ignoring case, so
        /// acme/Sales/Applications/tool gives true. A path too short to have a third segment, such
        /// as acme/Sales, makes Substring throw ArgumentOutOfRangeException, which is reported as
        /// false.
        /// </summary>
        public static bool isInApplicationFolder(string filePath)
        {
            try
            {
                string account = BelnoRenDelegate.GetAccountName(filePath);
                // get the rest of the path...
                string vaultPath = filePath.Substring(account.Length + 1);
                // now get the vault
                string vault = BelnoRenDelegate.GetAccountName(vaultPath);
                // now get the application
                vaultPath = vaultPath.Substring(vault.Length + 1);
                string application = BelnoRenDelegate.GetAccountName(vaultPath);
                return (application.Equals("Applications", StringComparison.CurrentCultureIgnoreCase));
            }
            catch ( System.ArgumentOutOfRangeException )
            {
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Cuts at the last / or \, so /nodes/pth/acme/Sales/a.txt gives /nodes/pth/acme/Sales.
        /// Without a separator the result is empty, not null.
        /// </summary>
        public static string GetParentPath(string filePath)
        {
            try
            {
                int slashIndex = filePath.LastIndexOf('/');
                int backSlashIndex = filePath.LastIndexOf('\\');
                if (-1 == slashIndex && -1 == backSlashIndex)
                {
                    return string.Empty; // return nothing if not found.
                }
                int whichIsLarger = slashIndex > backSlashIndex ? slashIndex : backSlashIndex;
                return filePath.Substring(0, whichIsLarger);
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true at the first character found in SV_Constants.BadPathChars; an empty name
        /// gives false.
        /// </summary>
        public static bool HasBadCharsInName(string pathName)
        {
            foreach (char bc in pathName)
            {
                // SanitizePath replaces the same characters, so that a sanitized name always
                // passes this check.
                if (0 <= SV_Constants.BadPathChars.IndexOf(bc))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the name into a buffer of the same length, turning each character listed in
        /// SV_Constants.BadPathChars into an underscore, so positions and length are preserved.
        /// Null or empty input gives an empty string.
        /// </summary>
        public static string SanitizePath(string pathName)
        {
            if (string.IsNullOrEmpty(pathName))
            {
                return string.Empty;
            }
            char[] sanitizedChars = new char[pathName.Count()];
            int convertCharIx = 0;
            foreach (char c in pathName)
            {
                if (-1 != SV_Constants.BadPathChars.IndexOf(c))
                {
                    sanitizedChars[convertCharIx] = '_';
                }
                else
                {
                    sanitizedChars[convertCharIx] = c;
                }
                convertCharIx++;
            }
            return new string(sanitizedChars);
            
        }

        //------------------UPLOAD FILE METHODS-----------------
        //-------------------------------------------------------      
        public SVNode UploadFile(string uploadPath, SVUploadFileInfo file, int verifyResponseTimeout, BackgroundWorker worker)
         {
            // Uploads a local file into the relative folder uploadPath and describes the resulting
            // node. ReplaceExistingFile selects REPLACE; otherwise CONFLICT is sent.
            string parentPath = string.Format("/nodes/pth/{0}", uploadPath);
            ReplaceOptions replaceOption;

            if (file.ReplaceExistingFile)
            {
                replaceOption = ReplaceOptions.REPLACE;
            }
            else
            {
                replaceOption = ReplaceOptions.CONFLICT;
            }

            // now upload the file...
            BelnoRen.Proto.NodeResponse resp;
            // A non-positive verifyResponseTimeout falls back to 100000.
            int timeout = 100000;
            if ( 0 < verifyResponseTimeout )
            {
                timeout = verifyResponseTimeout;
            }
            // The source file is open only during the upload; the using block closes it before the
            // node is built from the response. file.Length is sent as the size.
            using (System.IO.Stream s = System.IO.File.OpenRead(file.SourcePath))
            {
                resp = this.UploadDocument(parentPath,
                   file.FileName, file.Description,
                   s,
                   replaceOption,
                   file.Length,
                   timeout,
                   worker);
             }
            SVNode newNode = new SVNode();
            newNode.Name = resp.Message.Name;
            newNode.Description = resp.Message.Description;
            // ParentPath keeps the caller's relative path rather than the /nodes/pth/ form.
            newNode.ParentPath = uploadPath;
            newNode.Type = resp.Message.NodeType;
            newNode.Link = resp.Message.LinkUri;
            return newNode;
        }

        /// <summary>
        /// Posts the stream as a new file under parentPath with the given name, description and
        /// replace mode, and turns library failures into more specific SV_ exceptions.
        /// </summary>
        private NodeResponse UploadDocument(string parentPath, string name, string description, 
            Stream stream, ReplaceOptions options, long fileSize, int verifyResponseTimeout,
            BackgroundWorker worker)
        {
            int timeout = 100000;
            if (0 < verifyResponseTimeout)
            {
                timeout = verifyResponseTimeout;
            }
            UploadFileRequest.Builder upload = UploadFileRequest.CreateBuilder();
            upload.Name = name;
            upload.Description = description;
            upload.Replace = options; // replace on automated upload is probably
            // NOT what we want to do all the time...

            string currentAccount;
            try
            {
                return this.delegation.PostFile(new AbsolutePath(parentPath),
                upload.Build(),
                stream, fileSize, timeout, 
                worker);


            }
            catch (SV_UserAbortedOperation)
            {
                // SV_UserAbortedOperation is rethrown unchanged.
                throw;
            }
            catch (SV_GeneralFailure exGen)
            {
                // General failures are classified by their message text. A technical-difficulties
                // message means the server could not be reached, and a closed or failed connection
                // means a lost connection. An is-full message, matched case-sensitively, means the
                // account ran out of space; unmatched messages are rethrown.
                if ((exGen.Message).IndexOf("technical difficulties", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    throw new SV_CantConnectToServer(exGen.Message);
                }
                if ((exGen.Message).IndexOf("connection was closed", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    (exGen.Message).IndexOf("Unable to connect", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    throw new SV_LostConnectionException();
                }
                if ((exGen.Message).IndexOf("is full") != -1)
                {
                    try
                    {
                        // The account named in the out-of-space error comes from GetAccountName on
                        // parentPath, falling back to <Unknown> if that throws.
                        currentAccount = BelnoRenDelegate.GetAccountName(parentPath);
                    }
                    catch
                    {
                        currentAccount = "<Unknown>";
                    }
                    throw new SV_OutOfDiskSpace(currentAccount);
                }
                throw;
            }
            catch (SV_AccessDenied)
            {
                // Denial to write becomes SV_CantWriteFileException; null references and web
                // errors become SV_LostConnectionException.
                throw new SV_CantWriteFileException();
            }
            catch (NullReferenceException)
            {
                throw new SV_LostConnectionException();
            }
            catch (WebException)
            {
                throw new SV_LostConnectionException();
            }
            catch (Exception )
            {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the stored file at downloadUri and compares it byte by byte with stream, throwing
        /// on the first difference. The comparison runs until the downloaded stream ends. A local
        /// stream that ends first returns -1, which differs from any byte. The caller must position
        /// stream at the start of the data.
        /// </summary>
        private void DownloadAndVerifyFile(string downloadUri, Stream stream)
        {
            // Verify that the file was stored correctly
            // read the stored file back and compare it byte by byte with the local stream...
            try
            {
                using (System.IO.Stream fullStream = this.delegation.ReadFile(new AbsolutePath(downloadUri)).Stream)
                {
                    int a = -1;

                    while ((a = fullStream.ReadByte()) != -1)
                    {
                        int b = stream.ReadByte();

                        if (a != b)
                        {
                            throw new Exception("Files do not match. Upload problem!");
                        }
                    }
                }
            }
            catch (Exception )
            {
                throw;
            }
        }
        //--------------------------------------------------------------
        //--------------END SECTION-------------------------------

         static public readonly int UploadPermissions = 5; // add 4 - see Proto.EffectivePermissionFlags
        /// <summary>
        /// The read bit. It is the default requirement in GetUsersWithAccess and the value that
        /// selects the wider group range in GetUsersWithGroupAccess.
        /// </summary>
        static public readonly int DownloadPermissions = 1;
        /// <summary>
        /// The order defines the group ids: 0 is the manager group checked by UserCanManageVault, 0
        /// to 2 are the valid ids in AddUserToVaultGroup, and GetUsersWithGroupAccess walks the
        /// names by index.
        /// </summary>
        static public readonly string[] VaultGroups = {"Vault Manager", 
                                    "Vault Full Access", "Vault Read Only"};


        /// <summary>
        /// Being able to navigate the account Administrators group counts as having admin rights.
        /// Any exception, not only access denial, yields false.
        /// </summary>
        public bool UserIsAdministrator(string pathName)
        {
            // verify that this user can change permissions on the directories...
            string account = BelnoRenDelegate.GetAccountName(pathName);
            AbsolutePath acctPath = new AbsolutePath(string.Format("/nodes/grp/accounts/{0}/groups/Administrators", account));
            try
            {
                this.delegation.Navigate(acctPath, 1);
                // this user is an admin, since they can get this far...
                return true;
            }
            catch (SV_AccessDenied)
            {
                return false;
            }
            catch (Exception)
            {
                // do nothing - just return false...
                return false;
            }
        }

        /// <summary>
        /// An account administrator can manage any vault. Otherwise a path without a separator
        /// names no vault and yields false, and the caller can manage when the vault's
        /// VaultGroups[0] group can be navigated. Any failure returns false.
        /// </summary>
        public bool UserCanManageVault(string pathName)
        {
            // verify that this user can change permissions on the directories...
            if (this.UserIsAdministrator(pathName))
            {
                return true;
            }
            if (-1 == pathName.IndexOf('/') && -1 == pathName.IndexOf('\\'))
            {
                return false; // can't determine the vault - removing this prevents an error...
            }
            try
            {
                string account = BelnoRenDelegate.GetAccountName(pathName);
                string vault = BelnoRenDelegate.GetFinalNodeInPath(BelnoRenDelegate.GetVaultPath(pathName));
                AbsolutePath managerPath = new AbsolutePath(
                                  string.Format("/nodes/grp/accounts/{0}/vaults/{1}/groups/{2}", account, vault,
                                  BelnoRenDelegate.VaultGroups[0]));
                this.delegation.Navigate(managerPath, 0);
                return true;
            }
            catch (SV_AccessDenied)
            {
                return false;
            }
            catch (Exception)
            {
                // do nothing - just return false...
                return false;
            }
        }
        /// <summary>
        /// Reads the caller's effective permissions on the relative path and asks
        /// EffectivePermissionFlags whether they include managing security. Navigation errors
        /// propagate.
        /// </summary>
        public bool UserCanManageSecurity(string destination)
        {
            try
            {
                AbsolutePath folderURI = new AbsolutePath("/nodes/pth/" + destination);
                NodeResponse response = this.delegation.Navigate(folderURI, 0);
                return EffectivePermissionFlags.CanManageSecurity(response.Message.YourPermissions);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// True only when every requested bit is present: with YourPermissions 5, a request of 1 or
        /// 5 succeeds and a request of 2 fails.
        /// </summary>
        public bool UserHasPermissions(string destination, int permissions)
        {
            try
            {
                AbsolutePath folderURI = new AbsolutePath("/nodes/pth/" + destination);
                NodeResponse response = this.delegation.Navigate(folderURI, 0);
                return ((response.Message.YourPermissions & permissions) == permissions);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup as UserCanManageSecurity, testing the create-files flag instead.
        /// </summary>
        public bool UserHasUploadPermissions(string destination)
        {
            try
            {
                AbsolutePath folderURI = new AbsolutePath("/nodes/pth/" + destination);
                NodeResponse response = this.delegation.Navigate(folderURI, 0);
                return EffectivePermissionFlags.CanCreateFiles(response.Message.YourPermissions);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup as UserCanManageSecurity, testing the read flag instead.
        /// </summary>
        public bool UserHasDownloadPermissions(string destination)
        {
            try
            {
                AbsolutePath folderURI = new AbsolutePath("/nodes/pth/" + destination);
                NodeResponse response = this.delegation.Navigate(folderURI, 0);
                return EffectivePermissionFlags.CanRead(response.Message.YourPermissions);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
