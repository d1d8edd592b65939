using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto {
  public sealed partial class Error : pb::GeneratedMessage<Error, Error.Builder> {
    private static readonly Error defaultInstance = new Error().MakeReadOnly();
    private static readonly string[] _errorFieldNames = new string[] { "code", "message" };
    private static readonly uint[] _errorFieldTags = new uint[] { 8, 18 };
    public static Error DefaultInstance { get { return defaultInstance; } }
    public override Error DefaultInstanceForType { get { return DefaultInstance; } }
    protected override Error ThisMessage { get { return this; } }

    public const int CodeFieldNumber = 1;
    private bool hasCode;
    private int code_;
    public bool HasCode { get { return hasCode; } }
    public int Code { get { return code_; } }

    public const int MessageFieldNumber = 2;
    private bool hasMessage;
    private string message_ = "";
    public bool HasMessage { get { return hasMessage; } }
    public string Message { get { return message_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _errorFieldNames;
      if (hasCode) output.WriteInt32(1, field_names[0], Code);
      if (hasMessage) output.WriteString(2, field_names[1], Message);
    }
    private Error MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Error prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<Error, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(Error cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private Error result;
      private Error PrepareBuilder() {
        if (resultIsReadOnly) { Error original = result; result = new Error(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override Error MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override Error DefaultInstanceForType { get { return DefaultInstance; } }
      public override Error BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(Error other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasCode) Code = other.Code;
        if (other.hasMessage) Message = other.Message;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_errorFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _errorFieldTags[field_ordinal];
          }
          switch (tag) {
            case 8: result.hasCode = input.ReadInt32(ref result.code_); break;
            case 18: result.hasMessage = input.ReadString(ref result.message_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public int Code {
        get { return result.Code; }
        set { PrepareBuilder(); result.hasCode = true; result.code_ = value; }
      }
      public string Message {
        get { return result.Message; }
        set { PrepareBuilder(); result.hasMessage = value != null; result.message_ = value ?? ""; }
      }
    }
  }

  public sealed partial class NonceRequest : pb::GeneratedMessage<NonceRequest, NonceRequest.Builder> {
    private static readonly NonceRequest defaultInstance = new NonceRequest().MakeReadOnly();
    private static readonly string[] _nonceRequestFieldNames = new string[] { "client_id" };
    private static readonly uint[] _nonceRequestFieldTags = new uint[] { 10 };
    public static NonceRequest DefaultInstance { get { return defaultInstance; } }
    public override NonceRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override NonceRequest ThisMessage { get { return this; } }

    public const int ClientIdFieldNumber = 1;
    private bool hasClientId;
    private string clientId_ = "";
    public bool HasClientId { get { return hasClientId; } }
    public string ClientId { get { return clientId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _nonceRequestFieldNames;
      if (hasClientId) output.WriteString(1, field_names[0], ClientId);
    }
    private NonceRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NonceRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<NonceRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(NonceRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private NonceRequest result;
      private NonceRequest PrepareBuilder() {
        if (resultIsReadOnly) { NonceRequest original = result; result = new NonceRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override NonceRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override NonceRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override NonceRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(NonceRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasClientId) ClientId = other.ClientId;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_nonceRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _nonceRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasClientId = input.ReadString(ref result.clientId_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string ClientId {
        get { return result.ClientId; }
        set { PrepareBuilder(); result.hasClientId = value != null; result.clientId_ = value ?? ""; }
      }
    }
  }

  public sealed partial class NonceResponse : pb::GeneratedMessage<NonceResponse, NonceResponse.Builder>, IResponseEnvelope {
    private static readonly NonceResponse defaultInstance = new NonceResponse().MakeReadOnly();
    private static readonly string[] _nonceResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _nonceResponseFieldTags = new uint[] { 10, 18 };
    public static NonceResponse DefaultInstance { get { return defaultInstance; } }
    public override NonceResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override NonceResponse ThisMessage { get { return this; } }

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
      string[] field_names = _nonceResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private NonceResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NonceResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        private static readonly string[] _messageFieldNames = new string[] { "code" };
        private static readonly uint[] _messageFieldTags = new uint[] { 10 };
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public const int CodeFieldNumber = 1;
        private bool hasCode;
        private string code_ = "";
        public bool HasCode { get { return hasCode; } }
        public string Code { get { return code_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          string[] field_names = _messageFieldNames;
          if (hasCode) output.WriteString(1, field_names[0], Code);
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
            if (other.hasCode) Code = other.Code;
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
                case 10: result.hasCode = input.ReadString(ref result.code_); break;
                default: input.SkipField(); break;
              }
            }
            return this;
          }
          public string Code {
            get { return result.Code; }
            set { PrepareBuilder(); result.hasCode = value != null; result.code_ = value ?? ""; }
          }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<NonceResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(NonceResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private NonceResponse result;
      private NonceResponse PrepareBuilder() {
        if (resultIsReadOnly) { NonceResponse original = result; result = new NonceResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override NonceResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override NonceResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override NonceResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(NonceResponse other) {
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
            int field_ordinal = global::System.Array.BinarySearch(_nonceResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _nonceResponseFieldTags[field_ordinal];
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

  public sealed partial class ClientTokenRequest : pb::GeneratedMessage<ClientTokenRequest, ClientTokenRequest.Builder> {
    private static readonly ClientTokenRequest defaultInstance = new ClientTokenRequest().MakeReadOnly();
    private static readonly string[] _clientTokenRequestFieldNames = new string[] { "token" };
    private static readonly uint[] _clientTokenRequestFieldTags = new uint[] { 10 };
    public static ClientTokenRequest DefaultInstance { get { return defaultInstance; } }
    public override ClientTokenRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override ClientTokenRequest ThisMessage { get { return this; } }

    public const int TokenFieldNumber = 1;
    private bool hasToken;
    private string token_ = "";
    public bool HasToken { get { return hasToken; } }
    public string Token { get { return token_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _clientTokenRequestFieldNames;
      if (hasToken) output.WriteString(1, field_names[0], Token);
    }
    private ClientTokenRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ClientTokenRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<ClientTokenRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(ClientTokenRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private ClientTokenRequest result;
      private ClientTokenRequest PrepareBuilder() {
        if (resultIsReadOnly) { ClientTokenRequest original = result; result = new ClientTokenRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override ClientTokenRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override ClientTokenRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override ClientTokenRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(ClientTokenRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasToken) Token = other.Token;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_clientTokenRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _clientTokenRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasToken = input.ReadString(ref result.token_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Token {
        get { return result.Token; }
        set { PrepareBuilder(); result.hasToken = value != null; result.token_ = value ?? ""; }
      }
    }
  }

  public sealed partial class ClientTokenResponse : pb::GeneratedMessage<ClientTokenResponse, ClientTokenResponse.Builder>, IResponseEnvelope {
    private static readonly ClientTokenResponse defaultInstance = new ClientTokenResponse().MakeReadOnly();
    private static readonly string[] _clientTokenResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _clientTokenResponseFieldTags = new uint[] { 10, 18 };
    public static ClientTokenResponse DefaultInstance { get { return defaultInstance; } }
    public override ClientTokenResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override ClientTokenResponse ThisMessage { get { return this; } }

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
      string[] field_names = _clientTokenResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private ClientTokenResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ClientTokenResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        private static readonly string[] _messageFieldNames = new string[] { "token" };
        private static readonly uint[] _messageFieldTags = new uint[] { 10 };
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public const int TokenFieldNumber = 1;
        private bool hasToken;
        private string token_ = "";
        public bool HasToken { get { return hasToken; } }
        public string Token { get { return token_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          string[] field_names = _messageFieldNames;
          if (hasToken) output.WriteString(1, field_names[0], Token);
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
            if (other.hasToken) Token = other.Token;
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
                case 10: result.hasToken = input.ReadString(ref result.token_); break;
                default: input.SkipField(); break;
              }
            }
            return this;
          }
          public string Token {
            get { return result.Token; }
            set { PrepareBuilder(); result.hasToken = value != null; result.token_ = value ?? ""; }
          }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<ClientTokenResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(ClientTokenResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private ClientTokenResponse result;
      private ClientTokenResponse PrepareBuilder() {
        if (resultIsReadOnly) { ClientTokenResponse original = result; result = new ClientTokenResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override ClientTokenResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override ClientTokenResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override ClientTokenResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(ClientTokenResponse other) {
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
            int field_ordinal = global::System.Array.BinarySearch(_clientTokenResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _clientTokenResponseFieldTags[field_ordinal];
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

  public sealed partial class DelegationTokenRequest : pb::GeneratedMessage<DelegationTokenRequest, DelegationTokenRequest.Builder> {
    private static readonly DelegationTokenRequest defaultInstance = new DelegationTokenRequest().MakeReadOnly();
    private static readonly string[] _delegationTokenRequestFieldNames = new string[] { "user_email" };
    private static readonly uint[] _delegationTokenRequestFieldTags = new uint[] { 10 };
    public static DelegationTokenRequest DefaultInstance { get { return defaultInstance; } }
    public override DelegationTokenRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override DelegationTokenRequest ThisMessage { get { return this; } }

    public const int UserEmailFieldNumber = 1;
    private bool hasUserEmail;
    private string userEmail_ = "";
    public bool HasUserEmail { get { return hasUserEmail; } }
    public string UserEmail { get { return userEmail_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _delegationTokenRequestFieldNames;
      if (hasUserEmail) output.WriteString(1, field_names[0], UserEmail);
    }
    private DelegationTokenRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DelegationTokenRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<DelegationTokenRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(DelegationTokenRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private DelegationTokenRequest result;
      private DelegationTokenRequest PrepareBuilder() {
        if (resultIsReadOnly) { DelegationTokenRequest original = result; result = new DelegationTokenRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override DelegationTokenRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override DelegationTokenRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override DelegationTokenRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(DelegationTokenRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasUserEmail) UserEmail = other.UserEmail;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_delegationTokenRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _delegationTokenRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasUserEmail = input.ReadString(ref result.userEmail_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string UserEmail {
        get { return result.UserEmail; }
        set { PrepareBuilder(); result.hasUserEmail = value != null; result.userEmail_ = value ?? ""; }
      }
    }
  }

  public sealed partial class DelegationTokenResponse : pb::GeneratedMessage<DelegationTokenResponse, DelegationTokenResponse.Builder>, IResponseEnvelope {
    private static readonly DelegationTokenResponse defaultInstance = new DelegationTokenResponse().MakeReadOnly();
    private static readonly string[] _delegationTokenResponseFieldNames = new string[] { "error", "message" };
    private static readonly uint[] _delegationTokenResponseFieldTags = new uint[] { 10, 18 };
    public static DelegationTokenResponse DefaultInstance { get { return defaultInstance; } }
    public override DelegationTokenResponse DefaultInstanceForType { get { return DefaultInstance; } }
    protected override DelegationTokenResponse ThisMessage { get { return this; } }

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
      string[] field_names = _delegationTokenResponseFieldNames;
      if (hasError) output.WriteMessage(1, field_names[0], Error);
      if (hasMessage) output.WriteMessage(2, field_names[1], Message);
    }
    private DelegationTokenResponse MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DelegationTokenResponse prototype) { return new Builder(prototype); }

    public static partial class Types {
      public sealed partial class Message : pb::GeneratedMessage<Message, Message.Builder> {
        private static readonly Message defaultInstance = new Message().MakeReadOnly();
        private static readonly string[] _messageFieldNames = new string[] { "token", "user_id" };
        private static readonly uint[] _messageFieldTags = new uint[] { 10, 18 };
        public static Message DefaultInstance { get { return defaultInstance; } }
        public override Message DefaultInstanceForType { get { return DefaultInstance; } }
        protected override Message ThisMessage { get { return this; } }

        public const int TokenFieldNumber = 1;
        private bool hasToken;
        private string token_ = "";
        public bool HasToken { get { return hasToken; } }
        public string Token { get { return token_; } }

        public const int UserIdFieldNumber = 2;
        private bool hasUserId;
        private string userId_ = "";
        public bool HasUserId { get { return hasUserId; } }
        public string UserId { get { return userId_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          string[] field_names = _messageFieldNames;
          if (hasToken) output.WriteString(1, field_names[0], Token);
          if (hasUserId) output.WriteString(2, field_names[1], UserId);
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
            if (other.hasToken) Token = other.Token;
            if (other.hasUserId) UserId = other.UserId;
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
                case 10: result.hasToken = input.ReadString(ref result.token_); break;
                case 18: result.hasUserId = input.ReadString(ref result.userId_); break;
                default: input.SkipField(); break;
              }
            }
            return this;
          }
          public string Token {
            get { return result.Token; }
            set { PrepareBuilder(); result.hasToken = value != null; result.token_ = value ?? ""; }
          }
          public string UserId {
            get { return result.UserId; }
            set { PrepareBuilder(); result.hasUserId = value != null; result.userId_ = value ?? ""; }
          }
        }
      }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<DelegationTokenResponse, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(DelegationTokenResponse cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private DelegationTokenResponse result;
      private DelegationTokenResponse PrepareBuilder() {
        if (resultIsReadOnly) { DelegationTokenResponse original = result; result = new DelegationTokenResponse(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override DelegationTokenResponse MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override DelegationTokenResponse DefaultInstanceForType { get { return DefaultInstance; } }
      public override DelegationTokenResponse BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(DelegationTokenResponse other) {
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
            int field_ordinal = global::System.Array.BinarySearch(_delegationTokenResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _delegationTokenResponseFieldTags[field_ordinal];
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
}
