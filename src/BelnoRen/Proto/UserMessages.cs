using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto {
  public sealed partial class BasicUserInfoResponse : pb::GeneratedMessage<BasicUserInfoResponse, BasicUserInfoResponse.Builder>, IResponseEnvelope {
    private static readonly BasicUserInfoResponse defaultInstance = new BasicUserInfoResponse().MakeReadOnly();
    private static readonly string[] _basicUserInfoResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _basicUserInfoResponseFieldTags = new uint[] { 10, 18 };
    public static BasicUserInfoResponse DefaultInstance { get { return defaultInstance; } }
    public override BasicUserInfoResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override BasicUserInfoResponse ThisMessage { get { return this; } }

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
      string[] field_names = _basicUserInfoResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private BasicUserInfoResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BasicUserInfoResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        private static readonly string[] _messageFieldNames = new string[] { "activated", "authorization_uri", "authorized", "id" };
        private static readonly uint[] _messageFieldTags = new uint[] { 16, 26, 8, 34 };
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public const int AuthorizedFieldNumber = 1;
        private bool hasAuthorized;
        private bool authorized_;
        public bool HasAuthorized { get { return hasAuthorized; } }
        public bool Authorized { get { return authorized_; } }

        public const int ActivatedFieldNumber = 2;
        private bool hasActivated;
        private bool activated_;
        public bool HasActivated { get { return hasActivated; } }
        public bool Activated { get { return activated_; } }

        public const int AuthorizationUriFieldNumber = 3;
        private bool hasAuthorizationUri;
        private string authorizationUri_ = "";
        public bool HasAuthorizationUri { get { return hasAuthorizationUri; } }
        public string AuthorizationUri { get { return authorizationUri_; } }

        public const int IdFieldNumber = 4;
        private bool hasId;
        private string id_ = "";
        public bool HasId { get { return hasId; } }
        public string Id { get { return id_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          string[] field_names = _messageFieldNames;
          if (hasAuthorized) output.WriteBool(1, field_names[2], Authorized);
          if (hasActivated) output.WriteBool(2, field_names[0], Activated);
          if (hasAuthorizationUri) output.WriteString(3, field_names[1], AuthorizationUri);
          if (hasId) output.WriteString(4, field_names[3], Id);
        }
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
            if (other.hasAuthorized) Authorized = other.Authorized;
            if (other.hasActivated) Activated = other.Activated;
            if (other.hasAuthorizationUri) AuthorizationUri = other.AuthorizationUri;
            if (other.hasId) Id = other.Id;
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
                case 8: result.hasAuthorized = input.ReadBool(ref result.authorized_); break;
                case 16: result.hasActivated = input.ReadBool(ref result.activated_); break;
                case 26: result.hasAuthorizationUri = input.ReadString(ref result.authorizationUri_); break;
                case 34: result.hasId = input.ReadString(ref result.id_); break;
                default: input.SkipField(); break;
              }
            }
            return this;
          }
          public bool Authorized {
            get { return result.Authorized; }
            set { PrepareBuilder(); result.hasAuthorized = true; result.authorized_ = value; }
          }
          public bool Activated {
            get { return result.Activated; }
            set { PrepareBuilder(); result.hasActivated = true; result.activated_ = value; }
          }
          public string AuthorizationUri {
            get { return result.AuthorizationUri; }
            set { PrepareBuilder(); result.hasAuthorizationUri = value != null; result.authorizationUri_ = value ?? ""; }
          }
          public string Id {
            get { return result.Id; }
            set { PrepareBuilder(); result.hasId = value != null; result.id_ = value ?? ""; }
          }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<BasicUserInfoResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(BasicUserInfoResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private BasicUserInfoResponse result;
      private BasicUserInfoResponse PrepareBuilder() {
        if (resultIsReadOnly) { BasicUserInfoResponse original = result; result = new BasicUserInfoResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override BasicUserInfoResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override BasicUserInfoResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override BasicUserInfoResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(BasicUserInfoResponse other) {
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
            int field_ordinal = global::System.Array.BinarySearch(_basicUserInfoResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _basicUserInfoResponseFieldTags[field_ordinal];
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

  public sealed partial class SignUpNewUserRequest : pb::GeneratedMessage<SignUpNewUserRequest, SignUpNewUserRequest.Builder> {
    private static readonly SignUpNewUserRequest defaultInstance = new SignUpNewUserRequest().MakeReadOnly();
    private static readonly string[] _signUpNewUserRequestFieldNames = new string[] { "email", "first_name", "last_name" };
    private static readonly uint[] _signUpNewUserRequestFieldTags = new uint[] { 10, 18, 26 };
    public static SignUpNewUserRequest DefaultInstance { get { return defaultInstance; } }
    public override SignUpNewUserRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override SignUpNewUserRequest ThisMessage { get { return this; } }

    public const int EmailFieldNumber = 1;
    private bool hasEmail;
    private string email_ = "";
    public bool HasEmail { get { return hasEmail; } }
    public string Email { get { return email_; } }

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

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _signUpNewUserRequestFieldNames;
      if (hasEmail) output.WriteString(1, field_names[0], Email);
      if (hasFirstName) output.WriteString(2, field_names[1], FirstName);
      if (hasLastName) output.WriteString(3, field_names[2], LastName);
    }
    private SignUpNewUserRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SignUpNewUserRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<SignUpNewUserRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(SignUpNewUserRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private SignUpNewUserRequest result;
      private SignUpNewUserRequest PrepareBuilder() {
        if (resultIsReadOnly) { SignUpNewUserRequest original = result; result = new SignUpNewUserRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override SignUpNewUserRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override SignUpNewUserRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override SignUpNewUserRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(SignUpNewUserRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasEmail) Email = other.Email;
        if (other.hasFirstName) FirstName = other.FirstName;
        if (other.hasLastName) LastName = other.LastName;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_signUpNewUserRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _signUpNewUserRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasEmail = input.ReadString(ref result.email_); break;
            case 18: result.hasFirstName = input.ReadString(ref result.firstName_); break;
            case 26: result.hasLastName = input.ReadString(ref result.lastName_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Email {
        get { return result.Email; }
        set { PrepareBuilder(); result.hasEmail = value != null; result.email_ = value ?? ""; }
      }
      public string FirstName {
        get { return result.FirstName; }
        set { PrepareBuilder(); result.hasFirstName = value != null; result.firstName_ = value ?? ""; }
      }
      public string LastName {
        get { return result.LastName; }
        set { PrepareBuilder(); result.hasLastName = value != null; result.lastName_ = value ?? ""; }
      }
    }
  }

  public sealed partial class SignUpNewUserResponse : pb::GeneratedMessage<SignUpNewUserResponse, SignUpNewUserResponse.Builder>, IResponseEnvelope {
    private static readonly SignUpNewUserResponse defaultInstance = new SignUpNewUserResponse().MakeReadOnly();
    private static readonly string[] _signUpNewUserResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _signUpNewUserResponseFieldTags = new uint[] { 10, 18 };
    public static SignUpNewUserResponse DefaultInstance { get { return defaultInstance; } }
    public override SignUpNewUserResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override SignUpNewUserResponse ThisMessage { get { return this; } }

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
      string[] field_names = _signUpNewUserResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private SignUpNewUserResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SignUpNewUserResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        private static readonly string[] _messageFieldNames = new string[] { "id" };
        private static readonly uint[] _messageFieldTags = new uint[] { 10 };
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public const int IdFieldNumber = 1;
        private bool hasId;
        private string id_ = "";
        public bool HasId { get { return hasId; } }
        public string Id { get { return id_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          string[] field_names = _messageFieldNames;
          if (hasId) output.WriteString(1, field_names[0], Id);
        }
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
            if (other.hasId) Id = other.Id;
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
                case 10: result.hasId = input.ReadString(ref result.id_); break;
                default: input.SkipField(); break;
              }
            }
            return this;
          }
          public string Id {
            get { return result.Id; }
            set { PrepareBuilder(); result.hasId = value != null; result.id_ = value ?? ""; }
          }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<SignUpNewUserResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(SignUpNewUserResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private SignUpNewUserResponse result;
      private SignUpNewUserResponse PrepareBuilder() {
        if (resultIsReadOnly) { SignUpNewUserResponse original = result; result = new SignUpNewUserResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override SignUpNewUserResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override SignUpNewUserResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override SignUpNewUserResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(SignUpNewUserResponse other) {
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
            int field_ordinal = global::System.Array.BinarySearch(_signUpNewUserResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _signUpNewUserResponseFieldTags[field_ordinal];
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

  public sealed partial class SendEmailRequest : pb::GeneratedMessage<SendEmailRequest, SendEmailRequest.Builder> {
    private static readonly SendEmailRequest defaultInstance = new SendEmailRequest().MakeReadOnly();
    private static readonly string[] _sendEmailRequestFieldNames = new string[] { "type" };
    private static readonly uint[] _sendEmailRequestFieldTags = new uint[] { 8 };
    public static SendEmailRequest DefaultInstance { get { return defaultInstance; } }
    public override SendEmailRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override SendEmailRequest ThisMessage { get { return this; } }

    public const int TypeFieldNumber = 1;
    private bool hasType;
    private EmailRequestType type_ = EmailRequestType.Activate;
    public bool HasType { get { return hasType; } }
    public EmailRequestType Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _sendEmailRequestFieldNames;
      if (hasType) output.WriteEnum(1, field_names[0], (int) Type, Type);
    }
    private SendEmailRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SendEmailRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<SendEmailRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(SendEmailRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private SendEmailRequest result;
      private SendEmailRequest PrepareBuilder() {
        if (resultIsReadOnly) { SendEmailRequest original = result; result = new SendEmailRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override SendEmailRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override SendEmailRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override SendEmailRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(SendEmailRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasType) Type = other.Type;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sendEmailRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _sendEmailRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 8: result.hasType = input.ReadEnum(ref result.type_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public EmailRequestType Type {
        get { return result.Type; }
        set { PrepareBuilder(); result.hasType = true; result.type_ = value; }
      }
    }
  }

  public sealed partial class SendEmailResponse : pb::GeneratedMessage<SendEmailResponse, SendEmailResponse.Builder>, IResponseEnvelope {
    private static readonly SendEmailResponse defaultInstance = new SendEmailResponse().MakeReadOnly();
    private static readonly string[] _sendEmailResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _sendEmailResponseFieldTags = new uint[] { 10, 18 };
    public static SendEmailResponse DefaultInstance { get { return defaultInstance; } }
    public override SendEmailResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override SendEmailResponse ThisMessage { get { return this; } }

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
      string[] field_names = _sendEmailResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private SendEmailResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SendEmailResponse prototype) { return new Builder(prototype); }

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

    public sealed partial class Builder : pb::GeneratedBuilder<SendEmailResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(SendEmailResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private SendEmailResponse result;
      private SendEmailResponse PrepareBuilder() {
        if (resultIsReadOnly) { SendEmailResponse original = result; result = new SendEmailResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override SendEmailResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override SendEmailResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override SendEmailResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(SendEmailResponse other) {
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
            int field_ordinal = global::System.Array.BinarySearch(_sendEmailResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _sendEmailResponseFieldTags[field_ordinal];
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

  public sealed partial class UserMessageResponse : pb::GeneratedMessage<UserMessageResponse, UserMessageResponse.Builder>, IResponseEnvelope {
    private static readonly UserMessageResponse defaultInstance = new UserMessageResponse().MakeReadOnly();
    private static readonly string[] _userMessageResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _userMessageResponseFieldTags = new uint[] { 10, 18 };
    public static UserMessageResponse DefaultInstance { get { return defaultInstance; } }
    public override UserMessageResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override UserMessageResponse ThisMessage { get { return this; } }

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
      string[] field_names = _userMessageResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private UserMessageResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserMessageResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        private static readonly string[] _messageFieldNames = new string[] { "messages" };
        private static readonly uint[] _messageFieldTags = new uint[] { 10 };
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public const int MessagesFieldNumber = 1;
        private pbc::PopsicleList<string> messages_ = new pbc::PopsicleList<string>();
        public scg::IList<string> MessagesList { get { return messages_; } }
        public int MessagesCount { get { return messages_.Count; } }
        public string GetMessages(int index) { return messages_[index]; }

        public override void WriteTo(pb::ICodedOutputStream output) {
          string[] field_names = _messageFieldNames;
          if (messages_.Count > 0) output.WriteStringArray(1, field_names[0], messages_);
        }
        private Message MakeReadOnly() { messages_.MakeReadOnly(); return this; }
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
            if (other.messages_.Count != 0) result.messages_.Add(other.messages_);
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
                case 10: input.ReadStringArray(tag, field_name, result.messages_); break;
                default: input.SkipField(); break;
              }
            }
            return this;
          }
          public scg::IList<string> MessagesList { get { return PrepareBuilder().messages_; } }
          public Builder AddMessages(string value) { PrepareBuilder(); result.messages_.Add(value); return this; }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<UserMessageResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(UserMessageResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private UserMessageResponse result;
      private UserMessageResponse PrepareBuilder() {
        if (resultIsReadOnly) { UserMessageResponse original = result; result = new UserMessageResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override UserMessageResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override UserMessageResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override UserMessageResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(UserMessageResponse other) {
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
            int field_ordinal = global::System.Array.BinarySearch(_userMessageResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _userMessageResponseFieldTags[field_ordinal];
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

  public sealed partial class AddUserRequest : pb::GeneratedMessage<AddUserRequest, AddUserRequest.Builder> {
    private static readonly AddUserRequest defaultInstance = new AddUserRequest().MakeReadOnly();
    public static AddUserRequest DefaultInstance { get { return defaultInstance; } }
    public override AddUserRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override AddUserRequest ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private AddUserRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AddUserRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<AddUserRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(AddUserRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private AddUserRequest result;
      private AddUserRequest PrepareBuilder() {
        if (resultIsReadOnly) { AddUserRequest original = result; result = new AddUserRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override AddUserRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override AddUserRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override AddUserRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(AddUserRequest other) {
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
