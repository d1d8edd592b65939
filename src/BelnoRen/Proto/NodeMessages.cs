using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto {
  public sealed partial class NodeResponse : pb::GeneratedMessage<NodeResponse, NodeResponse.Builder>, IResponseEnvelope {
    private static readonly NodeResponse defaultInstance = new NodeResponse().MakeReadOnly();
    private static readonly string[] _nodeResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _nodeResponseFieldTags = new uint[] { 10, 18 };
    public static NodeResponse DefaultInstance { get { return defaultInstance; } }
    public override NodeResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override NodeResponse ThisMessage { get { return this; } }

    public const int ErrorFieldNumber = 1;
    private bool hasError;
    private Error error_;
    public bool HasError { get { return hasError; } }
    public Error Error { get { return error_ ?? Error.DefaultInstance; } }

    public const int MessageFieldNumber = 2;
    private bool hasMessage;
    private Types.Message message_;
    public bool HasMessage { get { return hasMessage; } }
    public Types.Message Message { get { return message_ ?? Types.Message.DefaultInstance; } }
    public pb::IMessage WeakMessage { get { return Message; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _nodeResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private NodeResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NodeResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        private static readonly string[] _messageFieldNames = new string[] { "acl", "appAliasExProperties", "children", "createdOn", "description", "link_uri", "name", "nodeType", "propertyExProperties", "total_children", "uri", "userExProperties", "your_permissions" };
        private static readonly uint[] _messageFieldTags = new uint[] { 106, 186, 154, 26, 18, 122, 10, 112, 1602, 144, 74, 170, 96 };
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public const int NameFieldNumber = 1;
        private bool hasName;
        private string name_ = "";
        public bool HasName { get { return hasName; } }
        public string Name { get { return name_; } }

        public const int DescriptionFieldNumber = 2;
        private bool hasDescription;
        private string description_ = "";
        public bool HasDescription { get { return hasDescription; } }
        public string Description { get { return description_; } }

        public const int CreatedOnFieldNumber = 3;
        private bool hasCreatedOn;
        private string createdOn_ = "";
        public bool HasCreatedOn { get { return hasCreatedOn; } }
        public string CreatedOn { get { return createdOn_; } }

        public const int UriFieldNumber = 9;
        private bool hasUri;
        private string uri_ = "";
        public bool HasUri { get { return hasUri; } }
        public string Uri { get { return uri_; } }

        public const int YourPermissionsFieldNumber = 12;
        private bool hasYourPermissions;
        private int yourPermissions_;
        public bool HasYourPermissions { get { return hasYourPermissions; } }
        public int YourPermissions { get { return yourPermissions_; } }

        public const int AclFieldNumber = 13;
        private bool hasAcl;
        private ACL acl_;
        public bool HasAcl { get { return hasAcl; } }
        public ACL Acl { get { return acl_ ?? ACL.DefaultInstance; } }

        public const int NodeTypeFieldNumber = 14;
        private bool hasNodeType;
        private NodeType nodeType_ = NodeType.RootNodeType;
        public bool HasNodeType { get { return hasNodeType; } }
        public NodeType NodeType { get { return nodeType_; } }

        public const int LinkUriFieldNumber = 15;
        private bool hasLinkUri;
        private string linkUri_ = "";
        public bool HasLinkUri { get { return hasLinkUri; } }
        public string LinkUri { get { return linkUri_; } }

        public const int TotalChildrenFieldNumber = 18;
        private bool hasTotalChildren;
        private int totalChildren_;
        public bool HasTotalChildren { get { return hasTotalChildren; } }
        public int TotalChildren { get { return totalChildren_; } }

        public const int ChildrenFieldNumber = 19;
        private pbc::PopsicleList<NodeResponse.Types.Message> children_ = new pbc::PopsicleList<NodeResponse.Types.Message>();
        public scg::IList<NodeResponse.Types.Message> ChildrenList { get { return children_; } }
        public int ChildrenCount { get { return children_.Count; } }
        public NodeResponse.Types.Message GetChildren(int index) { return children_[index]; }

        public const int UserExPropertiesFieldNumber = 21;
        private bool hasUserExProperties;
        private UserExtendedProperties userExProperties_;
        public bool HasUserExProperties { get { return hasUserExProperties; } }
        public UserExtendedProperties UserExProperties { get { return userExProperties_ ?? UserExtendedProperties.DefaultInstance; } }

        public const int AppAliasExPropertiesFieldNumber = 23;
        private bool hasAppAliasExProperties;
        private AppAliasExtendedProperties appAliasExProperties_;
        public bool HasAppAliasExProperties { get { return hasAppAliasExProperties; } }
        public AppAliasExtendedProperties AppAliasExProperties { get { return appAliasExProperties_ ?? AppAliasExtendedProperties.DefaultInstance; } }

        public const int PropertyExPropertiesFieldNumber = 200;
        private bool hasPropertyExProperties;
        private Property propertyExProperties_;
        public bool HasPropertyExProperties { get { return hasPropertyExProperties; } }
        public Property PropertyExProperties { get { return propertyExProperties_ ?? Property.DefaultInstance; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          string[] field_names = _messageFieldNames;
          if (hasName) output.WriteString(1, field_names[6], Name);
          if (hasDescription) output.WriteString(2, field_names[4], Description);
          if (hasCreatedOn) output.WriteString(3, field_names[3], CreatedOn);
          if (hasUri) output.WriteString(9, field_names[10], Uri);
          if (hasYourPermissions) output.WriteInt32(12, field_names[12], YourPermissions);
          if (hasAcl) output.WriteMessage(13, field_names[0], Acl);
          if (hasNodeType) output.WriteEnum(14, field_names[7], (int) NodeType, NodeType);
          if (hasLinkUri) output.WriteString(15, field_names[5], LinkUri);
          if (hasTotalChildren) output.WriteInt32(18, field_names[9], TotalChildren);
          if (children_.Count > 0) output.WriteMessageArray(19, field_names[2], children_);
          if (hasUserExProperties) output.WriteMessage(21, field_names[11], UserExProperties);
          if (hasAppAliasExProperties) output.WriteMessage(23, field_names[1], AppAliasExProperties);
          if (hasPropertyExProperties) output.WriteMessage(200, field_names[8], PropertyExProperties);
        }
        private Message MakeReadOnly() { children_.MakeReadOnly(); return this; }
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Message prototype) { return new Builder(prototype); }

        public sealed partial class Builder : pb::GeneratedBuilder<Message, Builder> {
          protected override Builder ThisBuilder { get { return this; } }
          public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
          internal Builder(Message cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
          private bool resultIsReadOnly;
          private Message result;
          private Message PrepareBuilder() {
            if (resultIsReadOnly) { Message original = result; result = new Message(); resultIsReadOnly = false; MergeFrom(original); }
            return result;
          }
          protected override Message MessageBeingBuilt { get { return PrepareBuilder(); } }
          public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
          public override Message DefaultInstanceForType { get { return DefaultInstance; } }
          public override Message BuildPartial() {
            if (resultIsReadOnly) return result;
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          public override Builder MergeFrom(Message other) {
            if (other == DefaultInstance) return this;
            PrepareBuilder();
            if (other.hasName) Name = other.Name;
            if (other.hasDescription) Description = other.Description;
            if (other.hasCreatedOn) CreatedOn = other.CreatedOn;
            if (other.hasUri) Uri = other.Uri;
            if (other.hasYourPermissions) YourPermissions = other.YourPermissions;
            if (other.hasAcl) Acl = other.Acl;
            if (other.hasNodeType) NodeType = other.NodeType;
            if (other.hasLinkUri) LinkUri = other.LinkUri;
            if (other.hasTotalChildren) TotalChildren = other.TotalChildren;
            if (other.children_.Count != 0) result.children_.Add(other.children_);
            if (other.hasUserExProperties) UserExProperties = other.UserExProperties;
            if (other.hasAppAliasExProperties) AppAliasExProperties = other.AppAliasExProperties;
            if (other.hasPropertyExProperties) PropertyExProperties = other.PropertyExProperties;
            return this;
          }
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if (tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_messageFieldNames, field_name, global::System.StringComparer.Ordinal);
                if (field_ordinal < 0) { input.SkipField(); continue; }
                tag = _messageFieldTags[field_ordinal];
              }
              switch (tag) {
                case 10: result.hasName = input.ReadString(ref result.name_); break;
                case 18: result.hasDescription = input.ReadString(ref result.description_); break;
                case 26: result.hasCreatedOn = input.ReadString(ref result.createdOn_); break;
                case 74: result.hasUri = input.ReadString(ref result.uri_); break;
                case 96: result.hasYourPermissions = input.ReadInt32(ref result.yourPermissions_); break;
                case 106: {
                  ACL.Builder subBuilder = ACL.CreateBuilder();
                  if (result.hasAcl) subBuilder.MergeFrom(Acl);
                  input.ReadMessage(subBuilder);
                  Acl = subBuilder.BuildPartial();
                  break;
                }
                case 112: result.hasNodeType = input.ReadEnum(ref result.nodeType_); break;
                case 122: result.hasLinkUri = input.ReadString(ref result.linkUri_); break;
                case 144: result.hasTotalChildren = input.ReadInt32(ref result.totalChildren_); break;
                case 154: input.ReadMessageArray(tag, field_name, result.children_, NodeResponse.Types.Message.DefaultInstance); break;
                case 170: {
                  UserExtendedProperties.Builder subBuilder = UserExtendedProperties.CreateBuilder();
                  if (result.hasUserExProperties) subBuilder.MergeFrom(UserExProperties);
                  input.ReadMessage(subBuilder);
                  UserExProperties = subBuilder.BuildPartial();
                  break;
                }
                case 186: {
                  AppAliasExtendedProperties.Builder subBuilder = AppAliasExtendedProperties.CreateBuilder();
                  if (result.hasAppAliasExProperties) subBuilder.MergeFrom(AppAliasExProperties);
                  input.ReadMessage(subBuilder);
                  AppAliasExProperties = subBuilder.BuildPartial();
                  break;
                }
                case 1602: {
                  Property.Builder subBuilder = Property.CreateBuilder();
                  if (result.hasPropertyExProperties) subBuilder.MergeFrom(PropertyExProperties);
                  input.ReadMessage(subBuilder);
                  PropertyExProperties = subBuilder.BuildPartial();
                  break;
                }
                default: input.SkipField(); break;
              }
            }
            return this;
          }
          public string Name {
            get { return result.Name; }
            set { PrepareBuilder(); result.hasName = value != null; result.name_ = value ?? ""; }
          }
          public string Description {
            get { return result.Description; }
            set { PrepareBuilder(); result.hasDescription = value != null; result.description_ = value ?? ""; }
          }
          public string CreatedOn {
            get { return result.CreatedOn; }
            set { PrepareBuilder(); result.hasCreatedOn = value != null; result.createdOn_ = value ?? ""; }
          }
          public string Uri {
            get { return result.Uri; }
            set { PrepareBuilder(); result.hasUri = value != null; result.uri_ = value ?? ""; }
          }
          public int YourPermissions {
            get { return result.YourPermissions; }
            set { PrepareBuilder(); result.hasYourPermissions = true; result.yourPermissions_ = value; }
          }
          public ACL Acl {
            get { return result.Acl; }
            set { PrepareBuilder(); result.hasAcl = value != null; result.acl_ = value; }
          }
          public NodeType NodeType {
            get { return result.NodeType; }
            set { PrepareBuilder(); result.hasNodeType = true; result.nodeType_ = value; }
          }
          public string LinkUri {
            get { return result.LinkUri; }
            set { PrepareBuilder(); result.hasLinkUri = value != null; result.linkUri_ = value ?? ""; }
          }
          public int TotalChildren {
            get { return result.TotalChildren; }
            set { PrepareBuilder(); result.hasTotalChildren = true; result.totalChildren_ = value; }
          }
          public scg::IList<NodeResponse.Types.Message> ChildrenList { get { return PrepareBuilder().children_; } }
          public Builder AddChildren(NodeResponse.Types.Message value) { PrepareBuilder(); result.children_.Add(value); return this; }
          public UserExtendedProperties UserExProperties {
            get { return result.UserExProperties; }
            set { PrepareBuilder(); result.hasUserExProperties = value != null; result.userExProperties_ = value; }
          }
          public AppAliasExtendedProperties AppAliasExProperties {
            get { return result.AppAliasExProperties; }
            set { PrepareBuilder(); result.hasAppAliasExProperties = value != null; result.appAliasExProperties_ = value; }
          }
          public Property PropertyExProperties {
            get { return result.PropertyExProperties; }
            set { PrepareBuilder(); result.hasPropertyExProperties = value != null; result.propertyExProperties_ = value; }
          }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<NodeResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(NodeResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private NodeResponse result;
      private NodeResponse PrepareBuilder() {
        if (resultIsReadOnly) { NodeResponse original = result; result = new NodeResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override NodeResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override NodeResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override NodeResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(NodeResponse other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasError) Error = other.Error;
        if (other.hasMessage) Message = other.Message;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_nodeResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _nodeResponseFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: {
              Error.Builder subBuilder = Error.CreateBuilder();
              if (result.hasError) subBuilder.MergeFrom(Error);
              input.ReadMessage(subBuilder);
              Error = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              Types.Message.Builder subBuilder = Types.Message.CreateBuilder();
              if (result.hasMessage) subBuilder.MergeFrom(Message);
              input.ReadMessage(subBuilder);
              Message = subBuilder.BuildPartial();
              break;
            }
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public Error Error {
        get { return result.Error; }
        set { PrepareBuilder(); result.hasError = value != null; result.error_ = value; }
      }
      public Types.Message Message {
        get { return result.Message; }
        set { PrepareBuilder(); result.hasMessage = value != null; result.message_ = value; }
      }
    }
  }

  public sealed partial class DeleteFileResponse : pb::GeneratedMessage<DeleteFileResponse, DeleteFileResponse.Builder>, IResponseEnvelope {
    private static readonly DeleteFileResponse defaultInstance = new DeleteFileResponse().MakeReadOnly();
    private static readonly string[] _deleteFileResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _deleteFileResponseFieldTags = new uint[] { 10, 18 };
    public static DeleteFileResponse DefaultInstance { get { return defaultInstance; } }
    public override DeleteFileResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override DeleteFileResponse ThisMessage { get { return this; } }

    public const int ErrorFieldNumber = 1;
    private bool hasError;
    private Error error_;
    public bool HasError { get { return hasError; } }
    public Error Error { get { return error_ ?? Error.DefaultInstance; } }

    public const int MessageFieldNumber = 2;
    private bool hasMessage;
    private Types.Message message_;
    public bool HasMessage { get { return hasMessage; } }
    public Types.Message Message { get { return message_ ?? Types.Message.DefaultInstance; } }
    public pb::IMessage WeakMessage { get { return Message; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _deleteFileResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private DeleteFileResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DeleteFileResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public override void WriteTo(pb::ICodedOutputStream output) { }
        private Message MakeReadOnly() { return this; }
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Message prototype) { return new Builder(prototype); }

        public sealed partial class Builder : pb::GeneratedBuilder<Message, Builder> {
          protected override Builder ThisBuilder { get { return this; } }
          public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
          internal Builder(Message cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
          private bool resultIsReadOnly;
          private Message result;
          private Message PrepareBuilder() {
            if (resultIsReadOnly) { Message original = result; result = new Message(); resultIsReadOnly = false; MergeFrom(original); }
            return result;
          }
          protected override Message MessageBeingBuilt { get { return PrepareBuilder(); } }
          public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
          public override Message DefaultInstanceForType { get { return DefaultInstance; } }
          public override Message BuildPartial() {
            if (resultIsReadOnly) return result;
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          public override Builder MergeFrom(Message other) {
            if (other == DefaultInstance) return this;
            PrepareBuilder();
            return this;
          }
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) input.SkipField();
            return this;
          }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<DeleteFileResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(DeleteFileResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private DeleteFileResponse result;
      private DeleteFileResponse PrepareBuilder() {
        if (resultIsReadOnly) { DeleteFileResponse original = result; result = new DeleteFileResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override DeleteFileResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override DeleteFileResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override DeleteFileResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(DeleteFileResponse other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasError) Error = other.Error;
        if (other.hasMessage) Message = other.Message;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_deleteFileResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _deleteFileResponseFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: {
              Error.Builder subBuilder = Error.CreateBuilder();
              if (result.hasError) subBuilder.MergeFrom(Error);
              input.ReadMessage(subBuilder);
              Error = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              Types.Message.Builder subBuilder = Types.Message.CreateBuilder();
              if (result.hasMessage) subBuilder.MergeFrom(Message);
              input.ReadMessage(subBuilder);
              Message = subBuilder.BuildPartial();
              break;
            }
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public Error Error {
        get { return result.Error; }
        set { PrepareBuilder(); result.hasError = value != null; result.error_ = value; }
      }
      public Types.Message Message {
        get { return result.Message; }
        set { PrepareBuilder(); result.hasMessage = value != null; result.message_ = value; }
      }
    }
  }

  public sealed partial class ACL : pb::GeneratedMessage<ACL, ACL.Builder> {
    private static readonly ACL defaultInstance = new ACL().MakeReadOnly();
    private static readonly string[] _aCLFieldNames = new string[] { "aces" };
    private static readonly uint[] _aCLFieldTags = new uint[] { 10 };
    public static ACL DefaultInstance { get { return defaultInstance; } }
    public override ACL DefaultInstanceForType { get { return DefaultInstance; } }
    protected override ACL ThisMessage { get { return this; } }

    public const int AcesFieldNumber = 1;
    private pbc::PopsicleList<ACE> aces_ = new pbc::PopsicleList<ACE>();
    public scg::IList<ACE> AcesList { get { return aces_; } }
    public int AcesCount { get { return aces_.Count; } }
    public ACE GetAces(int index) { return aces_[index]; }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _aCLFieldNames;
      if (aces_.Count > 0) output.WriteMessageArray(1, field_names[0], aces_);
    }
    private ACL MakeReadOnly() { aces_.MakeReadOnly(); return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ACL prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<ACL, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(ACL cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private ACL result;
      private ACL PrepareBuilder() {
        if (resultIsReadOnly) { ACL original = result; result = new ACL(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override ACL MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override ACL DefaultInstanceForType { get { return DefaultInstance; } }
      public override ACL BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(ACL other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.aces_.Count != 0) result.aces_.Add(other.aces_);
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_aCLFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _aCLFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: input.ReadMessageArray(tag, field_name, result.aces_, ACE.DefaultInstance); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public scg::IList<ACE> AcesList { get { return PrepareBuilder().aces_; } }
      public Builder AddAces(ACE value) { PrepareBuilder(); result.aces_.Add(value); return this; }
    }
  }

  public sealed partial class ACE : pb::GeneratedMessage<ACE, ACE.Builder> {
    private static readonly ACE defaultInstance = new ACE().MakeReadOnly();
    private static readonly string[] _aCEFieldNames = new string[] { "display", "email", "id", "permissions", "principal_type" };
    private static readonly uint[] _aCEFieldTags = new uint[] { 18, 26, 10, 32, 40 };
    public static ACE DefaultInstance { get { return defaultInstance; } }
    public override ACE DefaultInstanceForType { get { return DefaultInstance; } }
    protected override ACE ThisMessage { get { return this; } }

    public const int IdFieldNumber = 1;
    private bool hasId;
    private string id_ = "";
    public bool HasId { get { return hasId; } }
    public string Id { get { return id_; } }

    public const int DisplayFieldNumber = 2;
    private bool hasDisplay;
    private string display_ = "";
    public bool HasDisplay { get { return hasDisplay; } }
    public string Display { get { return display_; } }

    public const int EmailFieldNumber = 3;
    private bool hasEmail;
    private string email_ = "";
    public bool HasEmail { get { return hasEmail; } }
    public string Email { get { return email_; } }

    public const int PermissionsFieldNumber = 4;
    private bool hasPermissions;
    private int permissions_;
    public bool HasPermissions { get { return hasPermissions; } }
    public int Permissions { get { return permissions_; } }

    public const int PrincipalTypeFieldNumber = 5;
    private bool hasPrincipalType;
    private PrincipalType principalType_ = PrincipalType.User;
    public bool HasPrincipalType { get { return hasPrincipalType; } }
    public PrincipalType PrincipalType { get { return principalType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _aCEFieldNames;
      if (hasId) output.WriteString(1, field_names[2], Id);
      if (hasDisplay) output.WriteString(2, field_names[0], Display);
      if (hasEmail) output.WriteString(3, field_names[1], Email);
      if (hasPermissions) output.WriteInt32(4, field_names[3], Permissions);
      if (hasPrincipalType) output.WriteEnum(5, field_names[4], (int) PrincipalType, PrincipalType);
    }
    private ACE MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ACE prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<ACE, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(ACE cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private ACE result;
      private ACE PrepareBuilder() {
        if (resultIsReadOnly) { ACE original = result; result = new ACE(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override ACE MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override ACE DefaultInstanceForType { get { return DefaultInstance; } }
      public override ACE BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(ACE other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasId) Id = other.Id;
        if (other.hasDisplay) Display = other.Display;
        if (other.hasEmail) Email = other.Email;
        if (other.hasPermissions) Permissions = other.Permissions;
        if (other.hasPrincipalType) PrincipalType = other.PrincipalType;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_aCEFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _aCEFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasId = input.ReadString(ref result.id_); break;
            case 18: result.hasDisplay = input.ReadString(ref result.display_); break;
            case 26: result.hasEmail = input.ReadString(ref result.email_); break;
            case 32: result.hasPermissions = input.ReadInt32(ref result.permissions_); break;
            case 40: result.hasPrincipalType = input.ReadEnum(ref result.principalType_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Id {
        get { return result.Id; }
        set { PrepareBuilder(); result.hasId = value != null; result.id_ = value ?? ""; }
      }
      public string Display {
        get { return result.Display; }
        set { PrepareBuilder(); result.hasDisplay = value != null; result.display_ = value ?? ""; }
      }
      public string Email {
        get { return result.Email; }
        set { PrepareBuilder(); result.hasEmail = value != null; result.email_ = value ?? ""; }
      }
      public int Permissions {
        get { return result.Permissions; }
        set { PrepareBuilder(); result.hasPermissions = true; result.permissions_ = value; }
      }
      public PrincipalType PrincipalType {
        get { return result.PrincipalType; }
        set { PrepareBuilder(); result.hasPrincipalType = true; result.principalType_ = value; }
      }
    }
  }

  public sealed partial class UserExtendedProperties : pb::GeneratedMessage<UserExtendedProperties, UserExtendedProperties.Builder> {
    private static readonly UserExtendedProperties defaultInstance = new UserExtendedProperties().MakeReadOnly();
    private static readonly string[] _userExtendedPropertiesFieldNames = new string[] { "email", "firstName", "id", "lastName" };
    private static readonly uint[] _userExtendedPropertiesFieldTags = new uint[] { 34, 18, 10, 26 };
    public static UserExtendedProperties DefaultInstance { get { return defaultInstance; } }
    public override UserExtendedProperties DefaultInstanceForType { get { return DefaultInstance; } }
    protected override UserExtendedProperties ThisMessage { get { return this; } }

    public const int IdFieldNumber = 1;
    private bool hasId;
    private string id_ = "";
    public bool HasId { get { return hasId; } }
    public string Id { get { return id_; } }

    public const int FirstNameFieldNumber = 2;
    private bool hasFirstName;
    private string firstName_ = "";
    public bool HasFirstName { get { return hasFirstName; } }
    public string FirstName { get { return firstName_; } }

    public const int LastNameFieldNumber = 3;
    private bool hasLastName;
    private string lastName_ = "";
    public bool HasLastName { get { return hasLastName; } }
    public string LastName { get { return lastName_; } }

    public const int EmailFieldNumber = 4;
    private bool hasEmail;
    private string email_ = "";
    public bool HasEmail { get { return hasEmail; } }
    public string Email { get { return email_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _userExtendedPropertiesFieldNames;
      if (hasId) output.WriteString(1, field_names[2], Id);
      if (hasFirstName) output.WriteString(2, field_names[1], FirstName);
      if (hasLastName) output.WriteString(3, field_names[3], LastName);
      if (hasEmail) output.WriteString(4, field_names[0], Email);
    }
    private UserExtendedProperties MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserExtendedProperties prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<UserExtendedProperties, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(UserExtendedProperties cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private UserExtendedProperties result;
      private UserExtendedProperties PrepareBuilder() {
        if (resultIsReadOnly) { UserExtendedProperties original = result; result = new UserExtendedProperties(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override UserExtendedProperties MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override UserExtendedProperties DefaultInstanceForType { get { return DefaultInstance; } }
      public override UserExtendedProperties BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(UserExtendedProperties other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasId) Id = other.Id;
        if (other.hasFirstName) FirstName = other.FirstName;
        if (other.hasLastName) LastName = other.LastName;
        if (other.hasEmail) Email = other.Email;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_userExtendedPropertiesFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _userExtendedPropertiesFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasId = input.ReadString(ref result.id_); break;
            case 18: result.hasFirstName = input.ReadString(ref result.firstName_); break;
            case 26: result.hasLastName = input.ReadString(ref result.lastName_); break;
            case 34: result.hasEmail = input.ReadString(ref result.email_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Id {
        get { return result.Id; }
        set { PrepareBuilder(); result.hasId = value != null; result.id_ = value ?? ""; }
      }
      public string FirstName {
        get { return result.FirstName; }
        set { PrepareBuilder(); result.hasFirstName = value != null; result.firstName_ = value ?? ""; }
      }
      public string LastName {
        get { return result.LastName; }
        set { PrepareBuilder(); result.hasLastName = value != null; result.lastName_ = value ?? ""; }
      }
      public string Email {
        get { return result.Email; }
        set { PrepareBuilder(); result.hasEmail = value != null; result.email_ = value ?? ""; }
      }
    }
  }

  public sealed partial class AppAliasExtendedProperties : pb::GeneratedMessage<AppAliasExtendedProperties, AppAliasExtendedProperties.Builder> {
    private static readonly AppAliasExtendedProperties defaultInstance = new AppAliasExtendedProperties().MakeReadOnly();
    private static readonly string[] _appAliasExtendedPropertiesFieldNames = new string[] { "reference_uri" };
    private static readonly uint[] _appAliasExtendedPropertiesFieldTags = new uint[] { 10 };
    public static AppAliasExtendedProperties DefaultInstance { get { return defaultInstance; } }
    public override AppAliasExtendedProperties DefaultInstanceForType { get { return DefaultInstance; } }
    protected override AppAliasExtendedProperties ThisMessage { get { return this; } }

    public const int ReferenceUriFieldNumber = 1;
    private bool hasReferenceUri;
    private string referenceUri_ = "";
    public bool HasReferenceUri { get { return hasReferenceUri; } }
    public string ReferenceUri { get { return referenceUri_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _appAliasExtendedPropertiesFieldNames;
      if (hasReferenceUri) output.WriteString(1, field_names[0], ReferenceUri);
    }
    private AppAliasExtendedProperties MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AppAliasExtendedProperties prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<AppAliasExtendedProperties, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(AppAliasExtendedProperties cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private AppAliasExtendedProperties result;
      private AppAliasExtendedProperties PrepareBuilder() {
        if (resultIsReadOnly) { AppAliasExtendedProperties original = result; result = new AppAliasExtendedProperties(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override AppAliasExtendedProperties MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override AppAliasExtendedProperties DefaultInstanceForType { get { return DefaultInstance; } }
      public override AppAliasExtendedProperties BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(AppAliasExtendedProperties other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasReferenceUri) ReferenceUri = other.ReferenceUri;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_appAliasExtendedPropertiesFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _appAliasExtendedPropertiesFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasReferenceUri = input.ReadString(ref result.referenceUri_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string ReferenceUri {
        get { return result.ReferenceUri; }
        set { PrepareBuilder(); result.hasReferenceUri = value != null; result.referenceUri_ = value ?? ""; }
      }
    }
  }
}
