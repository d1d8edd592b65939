/*
 * Wraps a remote node service: most methods build a path under roots such as /nodes/app, /auto/usr
 * or /nodes/account-property, open a request on the shared NetWebClient with an HTTP verb and
 * optional query parameters, write a protobuf request if there is one, and read back a typed
 * response or a raw attachment. Each call follows the same order on its context: Open, then
 * WritePayload, then ReadPayload or ReadAttachment. Copy, Move, Lock and UnlockLock wrap their
 * specific request in a ChangeNodeRequest and POST it to the source node. The upload overloads
 * narrow down to PostFile(PostFileInfo), except the progress-reporting overload, which builds its
 * own client. GetMimeType and GetCompanyPath make no request.
 */
namespace BelnoRen.Rest {
    
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Microsoft.Win32;
    using BelnoRen.Core;
    using BelnoRen.Net;
    using BelnoRen.Net.Http;
    using BelnoRen.Proto;
    using Google.ProtocolBuffers;

    public class DelegatedProtocol {
        /// <summary>
        /// Set once in the constructor; the properties below read UserCfg again on every access, so
        /// later changes to UserCfg reach RootUri, UserEmail and the client of the 6-argument
        /// PostFile, but not this client.
        /// </summary>
        NetWebClient Client { get; set; }
        UserCfg UserCfg { get; set; }
        public Uri RootUri => UserCfg.RootUri;
        string Token => UserCfg.AccessToken;
        MediaType Accept => UserCfg.MediaType;
        System.Text.Encoding Encoding => UserCfg.Encoding;
        string PusherSocket => UserCfg.PusherSocket;
        string LockToken => UserCfg.LockToken;
        public string UserEmail => UserCfg.UserName;
        public string UserId => UserCfg.UserId;

        public DelegatedProtocol(UserCfg cfg) {
            UserCfg = cfg;
            // One web client is built from the user configuration and reused for every call but the
            // 6-argument PostFile (its own client, for its timeout), so the token, lock token and
            // timeouts are fixed at construction.
            Client = new NetWebClient(new WebRequestInfo(RootUri, UserEmail, Token, Accept, Encoding, PusherSocket, LockToken) {
                RequestTimeout = cfg.RequestTimeout,
                ResponseTimeout = cfg.ResponseTimeout
            });
        }

        /// <summary>
        /// Looks the extension up under HKEY_CLASSES_ROOT in the Windows registry and returns its
        /// Content Type value, or application/unknown when there is none.
        /// </summary>
        public string GetMimeType(string localFileName) {
            // #### guess mimetype based on file extension
            string mimeType = "application/unknown";

            // Lowered so that "Report.PDF" and "report.pdf" both look up the key ".pdf".
            string ext = Path.GetExtension(localFileName).ToLower();
            using (RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext)) {
                // A missing extension key, or a key without a Content Type value, leaves the
                // default in place.
                if (regKey != null && regKey.GetValue("Content Type") != null) {
                    mimeType = regKey.GetValue("Content Type").ToString();
                }
            }
            return mimeType;
        }

        public UserMessageResponse GetUserMessages() {
            var uri = new AbsolutePath("/auto/usr").Append(Uri.EscapeDataString(UserEmail)).Append("msg");
            var ctx = Client.Open(uri.ToString(), HttpMethods.GET.ToString(), null);
            return ctx.ReadPayload<UserMessageResponse>();
        }

        /// <summary>
        /// Same GET as the overload without arguments, with one extra query parameter, context,
        /// carrying the given path.
        /// </summary>
        public UserMessageResponse GetUserMessages(AbsolutePath ctxUri)
        {
            var uri = new AbsolutePath("/auto/usr").Append(Uri.EscapeDataString(UserEmail)).Append("msg");
            var q = new NameValueCollection { { "context", ctxUri.ToString() } };
            var ctx = Client.Open(uri.ToString(), HttpMethods.GET.ToString(), q);
            return ctx.ReadPayload<UserMessageResponse>();
        }

        /// <summary>
        /// Runs the verb through the reader overload and merges the body into the caller's builder,
        /// which holds the result afterwards. Only protobuf, JSON or XML bodies are merged; any
        /// other content type is raised as an SVException.
        /// </summary>
        public void DoVerb(HttpMethods httpVerb, AbsolutePath remotePath, NodeOptions options, IMessage message, IBuilderLite builder) {
            DoVerb(httpVerb, remotePath, options, message, response => {
                if(builder != null && (response.Descriptor.Type.Type.IsProtobuf || response.Descriptor.Type.Type.IsJson || response.Descriptor.Type.Type.IsXml)) {
                    var serializer = new ProtoSerializerNet {
                        MimeTypes = response.Descriptor.Type.Type,
                        Encoding = Encoding
                    };
                    serializer.Merge(builder, response.Stream);
                    // WeakBuildPartial builds without checking required fields. Only a response
                    // that is an IResponseEnvelope is checked, and a failed Error is rethrown as
                    // its own exception; other message types pass without a check.
                    if(builder.WeakBuildPartial() is IResponseEnvelope envelope && !envelope.Error.Success)
                        throw envelope.Error.AsException();
                } else {
                    var content = "";
                    // The body is read only when the response declares a positive length;
                    // otherwise Content stays empty.
                    if(response.Descriptor.Length > 0) {
                        try {
                            content = new StreamReader(response.Stream, Encoding).ReadToEnd();
                        } catch(Exception ex) {
                            // A failure while reading the body replaces the content with the read
                            // error's message, so the content-type exception below is still thrown
                            // and carries some text.
                            content = ex.Message;
                        }
                    }
                    // The HResult is -1, and the body text travels in Data["Content"] for callers
                    // that want to show it.
                    var contentTypeError = SVException.CreateFromHResult(-1, $"Unexpected content type: {response.Descriptor.Type}");
                    contentTypeError.Data["Content"] = content;
                    throw contentTypeError;
                }
            });
        }

        /// <summary>
        /// The core verb call. Options become query parameters, the message is written as the body,
        /// and the response stream is handed to readAction and then disposed, also when readAction
        /// throws. A null readAction just disposes the stream.
        /// </summary>
        public void DoVerb(HttpMethods httpVerb, AbsolutePath remotePath, NodeOptions options, IMessage message, Action<NetAttachmentReader> readAction) {
            // Rejects a null verb or one whose text is empty before any request is opened.
            if(httpVerb == null || string.IsNullOrEmpty(httpVerb.ToString()))
                throw new ArgumentNullException(nameof(httpVerb));
            var ctx = Client.Open(remotePath.ToString(), httpVerb.ToString(), options.GetParameters());
            ctx.WritePayload(message);
            NetAttachmentReader response = ctx.ReadAttachment();
            using(response.Stream) {
                readAction?.Invoke(response);
            }
        }


        /// <summary>
        /// Copies with only the destination set. The ChangeNodeRequest is POSTed to the source
        /// path, not to the destination.
        /// </summary>
        public NodeResponse Copy(AbsolutePath src, AbsolutePath dst) {
            var rqBuilder = new ChangeNodeRequest.Builder();
            var copyBuilder = new CopyNodeRequest.Builder();
            copyBuilder.DstUri = dst.ToString();
            rqBuilder.Copy = copyBuilder.Build();
            var uri = src.ToString();
            var ctx = Client.Open(uri, HttpMethods.POST.ToString(), null);
            ctx.WritePayload(rqBuilder.Build());
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// Like the overload above, but the caller supplies the whole CopyNodeRequest, including
        /// options such as Replace or mappings.
        /// </summary>
        public NodeResponse Copy(AbsolutePath src, CopyNodeRequest rqst) {
            var rqBuilder = new ChangeNodeRequest.Builder();
            rqBuilder.Copy = rqst;
            var uri = src.ToString();
            var ctx = Client.Open(uri, HttpMethods.POST.ToString(), null);
            ctx.WritePayload(rqBuilder.Build());
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// The destination is built from /nodes/app, applicationType, applicationId, recordType and
        /// name in that order. One ApplicationMapping carrying the record type and id is attached,
        /// and the call then goes through the CopyNodeRequest overload.
        /// </summary>
        public NodeResponse Copy(AbsolutePath src, string name, string applicationType, string applicationId, string recordType, string recordId, ReplaceOptions replace) {
            var cb = CopyNodeRequest.CreateBuilder();
            cb.DstUri = GetCompanyPath(applicationType, applicationId).Append(recordType).Append(name).ToString();

            ApplicationMapping.Builder mapping = ApplicationMapping.CreateBuilder();
            mapping.RecordType = recordType;
            mapping.RecordId = recordId;
            cb.ApplicationMappingList.Add(mapping.Build());
            cb.Replace = replace;
            return Copy(src, cb.Build());
        }

        /// <summary>
        /// Same destination and mapping rules as the matching Copy, sent as a MoveNodeRequest
        /// through the Move overload that takes a request.
        /// </summary>
        public NodeResponse Move(AbsolutePath src, string name, string applicationType, string applicationId, string recordType, string recordId, ReplaceOptions replace) {
            var cb = MoveNodeRequest.CreateBuilder();
            cb.DstUri = GetCompanyPath(applicationType, applicationId).Append(recordType).Append(name).ToString();

            ApplicationMapping.Builder mapping = ApplicationMapping.CreateBuilder();
            mapping.RecordType = recordType;
            mapping.RecordId = recordId;
            cb.ApplicationMappingList.Add(mapping.Build());
            cb.Replace = replace;
            return Move(src, cb.Build());
        }

        /// <summary>
        /// Moves with only the destination set, POSTed to the source path inside a
        /// ChangeNodeRequest.
        /// </summary>
        public NodeResponse Move(AbsolutePath src, AbsolutePath dst) {
            var rqBuilder = new ChangeNodeRequest.Builder();
            var moveBuilder = new MoveNodeRequest.Builder();
            moveBuilder.DstUri = dst.ToString();
            rqBuilder.Move = moveBuilder.Build();
            var uri = src.ToString();
            var ctx = Client.Open(uri, HttpMethods.POST.ToString(), null);
            ctx.WritePayload(rqBuilder.Build());
            return ctx.ReadPayload<NodeResponse>();
        }

        public NodeResponse Move(AbsolutePath src, MoveNodeRequest rqst) {
            var rqBuilder = new ChangeNodeRequest.Builder();
            rqBuilder.Move = rqst;
            var uri = src.ToString();
            var ctx = Client.Open(uri, HttpMethods.POST.ToString(), null);
            ctx.WritePayload(rqBuilder.Build());
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// Shorthand that sets only Children and leaves every other NodeOptions value at its
        /// default.
        /// </summary>
        public NodeResponse Navigate(AbsolutePath remotePath, int children) {
            var options = new NodeOptions {
                Children = children
            };
            return Navigate(remotePath, options);
        }

        /// <summary>
        /// A plain GET on the node; every option is sent as a query parameter.
        /// </summary>
        public NodeResponse Navigate(AbsolutePath remotePath, NodeOptions options) {
            return Client.Open(remotePath.ToString(), HttpMethods.GET.ToString(), options.GetParameters()).ReadPayload<NodeResponse>();
        }


        /// <summary>
        /// Same as the GET form, but POSTs a QueryEntityById body, with the options still sent as
        /// query parameters.
        /// </summary>
        public NodeResponse Navigate(AbsolutePath remotePath, QueryEntityById query, NodeOptions options) {
            var ctx = Client.Open(remotePath.ToString(), HttpMethods.POST.ToString(), options.GetParameters());
            ctx.WritePayload(query);
            return ctx.ReadPayload<NodeResponse>();
        }

        public NodeResponse Navigate(AbsolutePath remotePath, QueryEntityById query, int children) {
            return Navigate(remotePath, query, new NodeOptions { Children = children });
        }

        /// <summary>
        /// PUTs an empty AddUserRequest at the given path; the path alone tells the server what to
        /// add.
        /// </summary>
        public NodeResponse AddUser(AbsolutePath remotePath) {
            var ctx = Client.Open(remotePath.ToString(), HttpMethods.PUT.ToString(), null);
            ctx.WritePayload(new AddUserRequest());
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// Generic change call: any ChangeNodeRequest (copy, move, lock and so on) POSTed with
        /// query options.
        /// </summary>
        public NodeResponse Update(AbsolutePath remotePath, NodeOptions options, ChangeNodeRequest request) {
            var ctx = Client.Open(remotePath.ToString(), HttpMethods.POST.ToString(), options.GetParameters());
            ctx.WritePayload(request);
            return ctx.ReadPayload<NodeResponse>();
        }
        
        /// <summary>
        /// Upload style Unknown is passed through unchanged to the leaf PostFile.
        /// </summary>
        public NodeResponse PostFile(AbsolutePath parentPath, UploadFileRequest request, string localPath) {
            return PostFile(parentPath, request, localPath, UploadStyle.Unknown);
        }

        public NodeResponse PostFile(AbsolutePath parentPath, UploadFileRequest request, Stream stream) {
            return PostFile(parentPath, request, stream, UploadStyle.Unknown);
        }

        /// <summary>
        /// Builds an UploadFileRequest from name, description and replace mode; the stream stays
        /// owned by the caller.
        /// </summary>
        public NodeResponse PostFile(AbsolutePath parentPath, string name, string description, ReplaceOptions replace, Stream stream)
        {
            var rqb = UploadFileRequest.CreateBuilder();
            rqb.Name = name;
            rqb.Description = description;
            rqb.Replace = replace;
            return PostFile(parentPath, rqb.Build(), stream);
        }

        /// <summary>
        /// The record type is used twice: as a path segment under the company path and as a field
        /// of the upload request, together with the record id.
        /// </summary>
        public NodeResponse AttachFile(string applicationType, string applicationId, string name, string description, string recordType, string recordId, ReplaceOptions replace, Stream stream) {
            var parentPath = GetCompanyPath(applicationType, applicationId).Append(recordType);
            var rqb = UploadFileRequest.CreateBuilder();
            rqb.Name = name;
            rqb.Description = description;
            rqb.RecordType = recordType;
            rqb.RecordId = recordId;
            rqb.Replace = replace;
            return PostFile(parentPath, rqb.Build(), stream);

        }

        /// <summary>
        /// The local file stays open until the response has been read, because the inner PostFile
        /// returns only after ReadPayload.
        /// </summary>
        public NodeResponse PostFile(AbsolutePath parentPath, UploadFileRequest request, string localPath, UploadStyle style) {
            using(Stream stream = File.OpenRead(localPath)) {
                return PostFile(parentPath, request, stream, style);
            }
        }

        public NodeResponse PostFile(AbsolutePath parentPath, UploadFileRequest request, Stream stream, UploadStyle style) {
            return PostFile(new PostFileInfo {
                ParentPath = parentPath,
                Request = request,
                Stream = stream,
                Style = style
            });
        }

        /// <summary>
        /// Leaf of the upload chain: request metadata and stream content go out in one POST to the
        /// parent path, with Style and Progress passed as given. The stream is not disposed here.
        /// </summary>
        public NodeResponse PostFile(PostFileInfo fileInfo) {
            var ctx = Client.Open(fileInfo.ParentPath.ToString(), HttpMethods.POST.ToString(), null);
            ctx.WritePayload(fileInfo.Request, fileInfo.Stream, fileInfo.Style, fileInfo.Progress);
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// The state reported with 100% once the bytes are sent, while the answer is awaited.
        /// </summary>
        public const string UploadFinishedMessage = "Verifying upload...";

        /// <summary>
        /// Uses a fresh client so that the given timeout applies as the response timeout for this
        /// upload only, while the shared client keeps its own. The style is always MultipartMixed.
        /// The worker may be null, in which case no progress is reported and cancellation is not
        /// checked.
        /// </summary>
        public NodeResponse PostFile(AbsolutePath parentPath, UploadFileRequest request, Stream stream, long fileSize, int timeout, System.ComponentModel.BackgroundWorker worker) {
            var client = new NetWebClient(new WebRequestInfo(RootUri, UserEmail, Token, Accept, Encoding, PusherSocket, LockToken) {
                RequestTimeout = UserCfg.RequestTimeout,
                ResponseTimeout = timeout
            });
            var ctx = client.Open(parentPath.ToString(), HttpMethods.POST.ToString(), null);
            // Called as bytes are sent. A pending cancellation throws SV_UserAbortedOperation from
            // inside the write, which stops the upload.
            ctx.WritePayload(request, stream, UploadStyle.MultipartMixed, sent => {
                if(worker?.CancellationPending == true)
                    throw new SV_UserAbortedOperation();
                // Percent is sent*100/fileSize, capped at 100: with fileSize 2000 and 500 sent it
                // reports 25, and if more than fileSize is sent it stays at 100. A fileSize of 0
                // or less reports 100 at once.
                if(worker?.WorkerReportsProgress == true)
                    worker.ReportProgress(fileSize > 0 ? (int)Math.Min(100, sent * 100 / fileSize) : 100);
            });
            // Reported after the last byte is written and before the response is awaited, so the
            // UI shows 100% with UploadFinishedMessage while the server still answers.
            if(worker?.WorkerReportsProgress == true)
                worker.ReportProgress(100, UploadFinishedMessage);
            return ctx.ReadPayload<NodeResponse>();
        }

        public void DeleteFile(AbsolutePath path) {
            var ctx = Client.Open(path.ToString(), HttpMethods.DELETE.ToString(), null);
            // The DeleteFileResponse is read and then dropped; the method returns nothing from it.
            ctx.ReadPayload<DeleteFileResponse>();
        }

        /// <summary>
        /// PUT at the full path of the new folder, so the last segment is the folder's name.
        /// </summary>
        public NodeResponse CreateFolder(AbsolutePath path, CreateFolderRequest req) {
            var ctx = Client.Open(path.ToString(), HttpMethods.PUT.ToString(), null);
            ctx.WritePayload(req);
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// Appends the name to the parent and defers to the full-path overload.
        /// </summary>
        public NodeResponse CreateFolder(AbsolutePath parentPath, string name, CreateFolderRequest req) {
            return CreateFolder(parentPath.Append(name), req);
        }

        /// <summary>
        /// PUT at the full path of the new entity, like CreateFolder.
        /// </summary>
        public NodeResponse CreateEntity(AbsolutePath path, CreateEntityRequest req) {
            var ctx = Client.Open(path.ToString(), HttpMethods.PUT.ToString(), null);
            ctx.WritePayload(req);
            return ctx.ReadPayload<NodeResponse>();
        }
        public NodeResponse CreateEntity(AbsolutePath parentPath, string name, CreateEntityRequest req) {
            return CreateEntity(parentPath.Append(name), req);
        }
        
        /// <summary>
        /// POSTs the entity request with options sent as query parameters.
        /// </summary>
        public NodeResponse PostEntity(AbsolutePath path, PostEntityRequest req, NodeOptions options) {
            var ctx = Client.Open(path.ToString(), HttpMethods.POST.ToString(), options.GetParameters());
            ctx.WritePayload(req);
            return ctx.ReadPayload<NodeResponse>();
        }
        /// <summary>
        /// Same as the overload above, without query parameters.
        /// </summary>
        public NodeResponse PostEntity(AbsolutePath path, PostEntityRequest req) {
            var ctx = Client.Open(path.ToString(), HttpMethods.POST.ToString(), null);
            ctx.WritePayload(req);
            return ctx.ReadPayload<NodeResponse>();
        }


        /// <summary>
        /// Returns the open attachment without disposing it, so the caller owns Stream and must
        /// dispose it, as DownloadFile does.
        /// </summary>
        public NetAttachmentReader ReadFile(AbsolutePath remotePath) {
            return Client.Open(remotePath.ToString(), HttpMethods.GET.ToString(), null).ReadAttachment();
        }

        public void DownloadFile(AbsolutePath remotePath, string localPath, bool overwrite) {
            // An existing file is deleted only when overwrite is true; otherwise an
            // InvalidOperationException is thrown before any request is made.
            if(File.Exists(localPath)) {
                if(overwrite) {
                    File.Delete(localPath);
                } else {
                    throw new InvalidOperationException();
                }
            }
            // The download is copied one byte at a time. The remote stream is disposed at the end,
            // also when the local file can't be created.
            int readByte = -1;
            var readResult = ReadFile(remotePath);
            using(readResult.Stream)
            using(Stream writer = File.Create(localPath, 1024)) {
                while((readByte = readResult.Stream.ReadByte()) != -1) {
                    writer.WriteByte((byte)readByte);
                }
            }
        }

        /// <summary>
        /// Pure path construction from /nodes/app, applicationType and applicationId; no request is
        /// sent.
        /// </summary>
        public AbsolutePath GetCompanyPath(string applicationType, string applicationId) {
            return new AbsolutePath("/nodes/app").Append(applicationType).Append(applicationId);
        }

        public AbsolutePath GetCompanyPathFromAlias(string aliasType, string aliasId) {
            // Resolves an alias node under /nodes/app-alias into the path it points to.
            var aliasUri = new AbsolutePath("/nodes/app-alias").Append(aliasType).Append(aliasId);

            var queryOpts = new NameValueCollection();
            // eprop is set to "1" so that the response carries AppAliasExProperties, whose
            // ReferenceUri becomes the returned path.
            queryOpts["eprop"] = 1.ToString();

            NodeResponse response = Client.Open(aliasUri.ToString(), HttpMethods.GET.ToString(), queryOpts).ReadPayload<NodeResponse>();


            return new AbsolutePath(response.Message.AppAliasExProperties.ReferenceUri);
        }

        /// <summary>
        /// Lists the children of /nodes/app/applicationType and looks for one whose Uri text equals
        /// the expected path text exactly. An empty child list gives false.
        /// </summary>
        public bool DoesCompanyExist(string applicationType, string applicationId) {
            var queryOpts = new NameValueCollection();
            queryOpts["children"] = 1.ToString();

            var appTypePath = new AbsolutePath("/nodes/app").Append(applicationType);
            NodeResponse response = Client.Open(appTypePath.ToString(), HttpMethods.GET.ToString(), queryOpts).ReadPayload<NodeResponse>();

            bool found = false;
            var appIdPath = appTypePath.Append(applicationId);
            foreach(var c in response.Message.ChildrenList) {
                // Plain string equality, so a child Uri that differs only in case or in a trailing
                // slash does not count as a match.
                found = c.Uri == appIdPath.ToString();
                if(found) {
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// PUTs a CreateAppContextRequest at /nodes/app/applicationType/applicationId. The name and
        /// the ProvisionAt path travel in the body.
        /// </summary>
        public NodeResponse ProvisionCompany(AbsolutePath provisionAt, string name, string applicationType, string applicationId) {
            var cb = CreateAppContextRequest.CreateBuilder();
            cb.Name = name;
            cb.ProvisionAt = provisionAt.ToString();

            var uri = new AbsolutePath("/nodes/app").Append(applicationType).Append(applicationId);
            var ctx = Client.Open(uri.ToString(), HttpMethods.PUT.ToString(), null);
            ctx.WritePayload(cb.Build());
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// Being an iterator, this method runs nothing, not even the argument checks, until the
        /// result is first enumerated. One navigation request then fetches up to 1000 children of
        /// /nodes/account-property/account/domain.
        /// </summary>
        public IEnumerable<Property> GetProperties(string account, string domain) {
            if(string.IsNullOrEmpty(account))
                throw new ArgumentNullException(nameof(account));
            if(string.IsNullOrEmpty(domain))
                throw new ArgumentNullException(nameof(domain));
            var keysPath = new AbsolutePath("/nodes/account-property").Append(account).Append(domain);
            var keys = Navigate(keysPath, new NodeOptions {
                Children = 1,
                IncludeExtendedProperties = true, //Must include extended properties
                PerPage = 1000//For now, only allow 1000 properties per domain
            });
            // Only children that carry PropertyExProperties are yielded; the others are skipped.
            foreach(var key in keys.Message.ChildrenList) {
                if(!key.HasPropertyExProperties)
                    continue;
                yield return key.PropertyExProperties;
            }
        }

        /// <summary>
        /// Account, domain and key must be non-empty, but value may be null. A null value DELETEs
        /// the property, while any other string, the empty one included, is PUT. Both go through
        /// the builder form of DoVerb, so an error envelope in the answer is thrown here and the
        /// NodeResponse itself is discarded.
        /// </summary>
        public void SetProperty(string account, string domain, string key, string value) {
            if(string.IsNullOrEmpty(account))
                throw new ArgumentNullException(nameof(account));
            if(string.IsNullOrEmpty(domain))
                throw new ArgumentNullException(nameof(domain));
            if(string.IsNullOrEmpty(key))
                throw new ArgumentNullException(nameof(key));
            var uri = new AbsolutePath("/nodes/account-property").Append(account).Append(domain).Append(key);
            var response = NodeResponse.CreateBuilder();
            if(ReferenceEquals(null, value)) {
                //delete
                DoVerb(HttpMethods.DELETE, uri, new NodeOptions(), null, response);
            } else {
                // BuildPartial builds the Property without checking required fields.
                var property = new Property.Builder().SetValue(value).BuildPartial();
                DoVerb(HttpMethods.PUT, uri, new NodeOptions(), property, response);
            }
        }

        /// <summary>
        /// Wraps the lock request in a ChangeNodeRequest and POSTs it to the node being locked.
        /// </summary>
        public NodeResponse Lock(AbsolutePath path, LockNodeRequest rqst) {
            var rq = new ChangeNodeRequest.Builder();
            rq.Lock = rqst;

            var ctx = Client.Open(path.ToString(), HttpMethods.POST.ToString(), null);
            ctx.WritePayload(rq.Build());
            return ctx.ReadPayload<NodeResponse>();
        }

        /// <summary>
        /// Mirror of Lock, setting Unlock on the ChangeNodeRequest instead.
        /// </summary>
        public NodeResponse UnlockLock(AbsolutePath path, UnlockNodeRequest rqst) {
            var rq = new ChangeNodeRequest.Builder();
            rq.Unlock = rqst;

            var ctx = Client.Open(path.ToString(), HttpMethods.POST.ToString(), null);
            ctx.WritePayload(rq.Build());
            return ctx.ReadPayload<NodeResponse>();
        }
    }

}
