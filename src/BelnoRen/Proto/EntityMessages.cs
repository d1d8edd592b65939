using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto {
  public sealed partial class QueryEntityById : pb::GeneratedMessage<QueryEntityById, QueryEntityById.Builder> {
    private static readonly QueryEntityById defaultInstance = new QueryEntityById().MakeReadOnly();
    private static readonly string[] _queryEntityByIdFieldNames = new string[] { "aliases", "entity_definition" };
    private static readonly uint[] _queryEntityByIdFieldTags = new uint[] { 18, 10 };
    public static QueryEntityById DefaultInstance { get { return defaultInstance; } }
    public override QueryEntityById DefaultInstanceForType { get { return DefaultInstance; } }
    protected override QueryEntityById ThisMessage { get { return this; } }

    public const int EntityDefinitionFieldNumber = 1;
    private bool hasEntityDefinition;
    private string entityDefinition_ = "";
    public bool HasEntityDefinition { get { return hasEntityDefinition; } }
    public string EntityDefinition { get { return entityDefinition_; } }

    public const int AliasesFieldNumber = 2;
    private pbc::PopsicleList<Identity> aliases_ = new pbc::PopsicleList<Identity>();
    public scg::IList<Identity> AliasesList { get { return aliases_; } }
    public int AliasesCount { get { return aliases_.Count; } }
    public Identity GetAliases(int index) { return aliases_[index]; }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _queryEntityByIdFieldNames;
      if (hasEntityDefinition) output.WriteString(1, field_names[1], EntityDefinition);
      if (aliases_.Count > 0) output.WriteMessageArray(2, field_names[0], aliases_);
    }
    private QueryEntityById MakeReadOnly() { aliases_.MakeReadOnly(); return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(QueryEntityById prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<QueryEntityById, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(QueryEntityById cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private QueryEntityById result;
      private QueryEntityById PrepareBuilder() {
        if (resultIsReadOnly) { QueryEntityById original = result; result = new QueryEntityById(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override QueryEntityById MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override QueryEntityById DefaultInstanceForType { get { return DefaultInstance; } }
      public override QueryEntityById BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(QueryEntityById other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasEntityDefinition) EntityDefinition = other.EntityDefinition;
        if (other.aliases_.Count != 0) result.aliases_.Add(other.aliases_);
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_queryEntityByIdFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _queryEntityByIdFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasEntityDefinition = input.ReadString(ref result.entityDefinition_); break;
            case 18: input.ReadMessageArray(tag, field_name, result.aliases_, Identity.DefaultInstance); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string EntityDefinition {
        get { return result.EntityDefinition; }
        set { PrepareBuilder(); result.hasEntityDefinition = value != null; result.entityDefinition_ = value ?? ""; }
      }
      public scg::IList<Identity> AliasesList { get { return PrepareBuilder().aliases_; } }
      public Builder AddAliases(Identity value) { PrepareBuilder(); result.aliases_.Add(value); return this; }
    }
  }

  public sealed partial class PostEntityRequest : pb::GeneratedMessage<PostEntityRequest, PostEntityRequest.Builder> {
    private static readonly PostEntityRequest defaultInstance = new PostEntityRequest().MakeReadOnly();
    private static readonly string[] _postEntityRequestFieldNames = new string[] { "aliases", "entity_definition", "query" };
    private static readonly uint[] _postEntityRequestFieldTags = new uint[] { 18, 10, 32 };
    public static PostEntityRequest DefaultInstance { get { return defaultInstance; } }
    public override PostEntityRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override PostEntityRequest ThisMessage { get { return this; } }

    public const int EntityDefinitionFieldNumber = 1;
    private bool hasEntityDefinition;
    private string entityDefinition_ = "";
    public bool HasEntityDefinition { get { return hasEntityDefinition; } }
    public string EntityDefinition { get { return entityDefinition_; } }

    public const int AliasesFieldNumber = 2;
    private pbc::PopsicleList<Identity> aliases_ = new pbc::PopsicleList<Identity>();
    public scg::IList<Identity> AliasesList { get { return aliases_; } }
    public int AliasesCount { get { return aliases_.Count; } }
    public Identity GetAliases(int index) { return aliases_[index]; }

    public const int QueryFieldNumber = 4;
    private bool hasQuery;
    private bool query_ = true;
    public bool HasQuery { get { return hasQuery; } }
    public bool Query { get { return query_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _postEntityRequestFieldNames;
      if (hasEntityDefinition) output.WriteString(1, field_names[1], EntityDefinition);
      if (aliases_.Count > 0) output.WriteMessageArray(2, field_names[0], aliases_);
      if (hasQuery) output.WriteBool(4, field_names[2], Query);
    }
    private PostEntityRequest MakeReadOnly() { aliases_.MakeReadOnly(); return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PostEntityRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<PostEntityRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(PostEntityRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private PostEntityRequest result;
      private PostEntityRequest PrepareBuilder() {
        if (resultIsReadOnly) { PostEntityRequest original = result; result = new PostEntityRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override PostEntityRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override PostEntityRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override PostEntityRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(PostEntityRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasEntityDefinition) EntityDefinition = other.EntityDefinition;
        if (other.aliases_.Count != 0) result.aliases_.Add(other.aliases_);
        if (other.hasQuery) Query = other.Query;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_postEntityRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _postEntityRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasEntityDefinition = input.ReadString(ref result.entityDefinition_); break;
            case 18: input.ReadMessageArray(tag, field_name, result.aliases_, Identity.DefaultInstance); break;
            case 32: result.hasQuery = input.ReadBool(ref result.query_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string EntityDefinition {
        get { return result.EntityDefinition; }
        set { PrepareBuilder(); result.hasEntityDefinition = value != null; result.entityDefinition_ = value ?? ""; }
      }
      public scg::IList<Identity> AliasesList { get { return PrepareBuilder().aliases_; } }
      public Builder AddAliases(Identity value) { PrepareBuilder(); result.aliases_.Add(value); return this; }
      public bool Query {
        get { return result.Query; }
        set { PrepareBuilder(); result.hasQuery = true; result.query_ = value; }
      }
    }
  }

  public sealed partial class CreateEntityRequest : pb::GeneratedMessage<CreateEntityRequest, CreateEntityRequest.Builder> {
    private static readonly CreateEntityRequest defaultInstance = new CreateEntityRequest().MakeReadOnly();
    private static readonly string[] _createEntityRequestFieldNames = new string[] { "upsert" };
    private static readonly uint[] _createEntityRequestFieldTags = new uint[] { 24 };
    public static CreateEntityRequest DefaultInstance { get { return defaultInstance; } }
    public override CreateEntityRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override CreateEntityRequest ThisMessage { get { return this; } }

    public const int UpsertFieldNumber = 3;
    private bool hasUpsert;
    private bool upsert_;
    public bool HasUpsert { get { return hasUpsert; } }
    public bool Upsert { get { return upsert_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _createEntityRequestFieldNames;
      if (hasUpsert) output.WriteBool(3, field_names[0], Upsert);
    }
    private CreateEntityRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CreateEntityRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<CreateEntityRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(CreateEntityRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private CreateEntityRequest result;
      private CreateEntityRequest PrepareBuilder() {
        if (resultIsReadOnly) { CreateEntityRequest original = result; result = new CreateEntityRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override CreateEntityRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override CreateEntityRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override CreateEntityRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(CreateEntityRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasUpsert) Upsert = other.Upsert;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_createEntityRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _createEntityRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 24: result.hasUpsert = input.ReadBool(ref result.upsert_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public bool Upsert {
        get { return result.Upsert; }
        set { PrepareBuilder(); result.hasUpsert = true; result.upsert_ = value; }
      }
    }
  }

  public sealed partial class Property : pb::GeneratedMessage<Property, Property.Builder> {
    private static readonly Property defaultInstance = new Property().MakeReadOnly();
    private static readonly string[] _propertyFieldNames = new string[] { "domain", "key", "value" };
    private static readonly uint[] _propertyFieldTags = new uint[] { 10, 18, 26 };
    public static Property DefaultInstance { get { return defaultInstance; } }
    public override Property DefaultInstanceForType { get { return DefaultInstance; } }
    protected override Property ThisMessage { get { return this; } }

    public const int DomainFieldNumber = 1;
    private bool hasDomain;
    private string domain_ = "";
    public bool HasDomain { get { return hasDomain; } }
    public string Domain { get { return domain_; } }

    public const int KeyFieldNumber = 2;
    private bool hasKey;
    private string key_ = "";
    public bool HasKey { get { return hasKey; } }
    public string Key { get { return key_; } }

    public const int ValueFieldNumber = 3;
    private bool hasValue;
    private string value_ = "";
    public bool HasValue { get { return hasValue; } }
    public string Value { get { return value_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _propertyFieldNames;
      if (hasDomain) output.WriteString(1, field_names[0], Domain);
      if (hasKey) output.WriteString(2, field_names[1], Key);
      if (hasValue) output.WriteString(3, field_names[2], Value);
    }
    private Property MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Property prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<Property, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(Property cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private Property result;
      private Property PrepareBuilder() {
        if (resultIsReadOnly) { Property original = result; result = new Property(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override Property MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override Property DefaultInstanceForType { get { return DefaultInstance; } }
      public override Property BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(Property other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasDomain) Domain = other.Domain;
        if (other.hasKey) Key = other.Key;
        if (other.hasValue) Value = other.Value;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_propertyFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _propertyFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasDomain = input.ReadString(ref result.domain_); break;
            case 18: result.hasKey = input.ReadString(ref result.key_); break;
            case 26: result.hasValue = input.ReadString(ref result.value_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Domain {
        get { return result.Domain; }
        set { PrepareBuilder(); result.hasDomain = value != null; result.domain_ = value ?? ""; }
      }
      public string Key {
        get { return result.Key; }
        set { PrepareBuilder(); result.hasKey = value != null; result.key_ = value ?? ""; }
      }
      public string Value {
        get { return result.Value; }
        set { PrepareBuilder(); result.hasValue = value != null; result.value_ = value ?? ""; }
      }
      public Builder SetValue(string value) { Value = value; return this; }
    }
  }

  public sealed partial class Identity : pb::GeneratedMessage<Identity, Identity.Builder> {
    private static readonly Identity defaultInstance = new Identity().MakeReadOnly();
    private static readonly string[] _identityFieldNames = new string[] { "Domain", "Type", "Value" };
    private static readonly uint[] _identityFieldTags = new uint[] { 10, 18, 26 };
    public static Identity DefaultInstance { get { return defaultInstance; } }
    public override Identity DefaultInstanceForType { get { return DefaultInstance; } }
    protected override Identity ThisMessage { get { return this; } }

    public const int DomainFieldNumber = 1;
    private bool hasDomain;
    private string domain_ = "";
    public bool HasDomain { get { return hasDomain; } }
    public string Domain { get { return domain_; } }

    public const int TypeFieldNumber = 2;
    private bool hasType;
    private string type_ = "";
    public bool HasType { get { return hasType; } }
    public string Type { get { return type_; } }

    public const int ValueFieldNumber = 3;
    private bool hasValue;
    private string value_ = "";
    public bool HasValue { get { return hasValue; } }
    public string Value { get { return value_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _identityFieldNames;
      if (hasDomain) output.WriteString(1, field_names[0], Domain);
      if (hasType) output.WriteString(2, field_names[1], Type);
      if (hasValue) output.WriteString(3, field_names[2], Value);
    }
    private Identity MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Identity prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<Identity, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(Identity cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private Identity result;
      private Identity PrepareBuilder() {
        if (resultIsReadOnly) { Identity original = result; result = new Identity(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override Identity MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override Identity DefaultInstanceForType { get { return DefaultInstance; } }
      public override Identity BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(Identity other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasDomain) Domain = other.Domain;
        if (other.hasType) Type = other.Type;
        if (other.hasValue) Value = other.Value;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_identityFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _identityFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasDomain = input.ReadString(ref result.domain_); break;
            case 18: result.hasType = input.ReadString(ref result.type_); break;
            case 26: result.hasValue = input.ReadString(ref result.value_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Domain {
        get { return result.Domain; }
        set { PrepareBuilder(); result.hasDomain = value != null; result.domain_ = value ?? ""; }
      }
      public string Type {
        get { return result.Type; }
        set { PrepareBuilder(); result.hasType = value != null; result.type_ = value ?? ""; }
      }
      public string Value {
        get { return result.Value; }
        set { PrepareBuilder(); result.hasValue = value != null; result.value_ = value ?? ""; }
      }
    }
  }

  public sealed partial class Tag : pb::GeneratedMessage<Tag, Tag.Builder> {
    private static readonly Tag defaultInstance = new Tag().MakeReadOnly();
    public static Tag DefaultInstance { get { return defaultInstance; } }
    public override Tag DefaultInstanceForType { get { return DefaultInstance; } }
    protected override Tag ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private Tag MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Tag prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<Tag, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(Tag cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private Tag result;
      private Tag PrepareBuilder() {
        if (resultIsReadOnly) { Tag original = result; result = new Tag(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override Tag MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override Tag DefaultInstanceForType { get { return DefaultInstance; } }
      public override Tag BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(Tag other) {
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

  public sealed partial class ModificationEvent : pb::GeneratedMessage<ModificationEvent, ModificationEvent.Builder> {
    private static readonly ModificationEvent defaultInstance = new ModificationEvent().MakeReadOnly();
    public static ModificationEvent DefaultInstance { get { return defaultInstance; } }
    public override ModificationEvent DefaultInstanceForType { get { return DefaultInstance; } }
    protected override ModificationEvent ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private ModificationEvent MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ModificationEvent prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<ModificationEvent, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(ModificationEvent cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private ModificationEvent result;
      private ModificationEvent PrepareBuilder() {
        if (resultIsReadOnly) { ModificationEvent original = result; result = new ModificationEvent(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override ModificationEvent MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override ModificationEvent DefaultInstanceForType { get { return DefaultInstance; } }
      public override ModificationEvent BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(ModificationEvent other) {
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

  public sealed partial class EntityCarrier : pb::GeneratedMessage<EntityCarrier, EntityCarrier.Builder> {
    private static readonly EntityCarrier defaultInstance = new EntityCarrier().MakeReadOnly();
    public static EntityCarrier DefaultInstance { get { return defaultInstance; } }
    public override EntityCarrier DefaultInstanceForType { get { return DefaultInstance; } }
    protected override EntityCarrier ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private EntityCarrier MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EntityCarrier prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<EntityCarrier, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(EntityCarrier cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private EntityCarrier result;
      private EntityCarrier PrepareBuilder() {
        if (resultIsReadOnly) { EntityCarrier original = result; result = new EntityCarrier(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override EntityCarrier MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override EntityCarrier DefaultInstanceForType { get { return DefaultInstance; } }
      public override EntityCarrier BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(EntityCarrier other) {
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

  public sealed partial class TemplateContainer : pb::GeneratedMessage<TemplateContainer, TemplateContainer.Builder> {
    private static readonly TemplateContainer defaultInstance = new TemplateContainer().MakeReadOnly();
    public static TemplateContainer DefaultInstance { get { return defaultInstance; } }
    public override TemplateContainer DefaultInstanceForType { get { return DefaultInstance; } }
    protected override TemplateContainer ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private TemplateContainer MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TemplateContainer prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<TemplateContainer, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(TemplateContainer cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private TemplateContainer result;
      private TemplateContainer PrepareBuilder() {
        if (resultIsReadOnly) { TemplateContainer original = result; result = new TemplateContainer(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override TemplateContainer MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override TemplateContainer DefaultInstanceForType { get { return DefaultInstance; } }
      public override TemplateContainer BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(TemplateContainer other) {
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

  public sealed partial class TemplateVault : pb::GeneratedMessage<TemplateVault, TemplateVault.Builder> {
    private static readonly TemplateVault defaultInstance = new TemplateVault().MakeReadOnly();
    public static TemplateVault DefaultInstance { get { return defaultInstance; } }
    public override TemplateVault DefaultInstanceForType { get { return DefaultInstance; } }
    protected override TemplateVault ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private TemplateVault MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TemplateVault prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<TemplateVault, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(TemplateVault cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private TemplateVault result;
      private TemplateVault PrepareBuilder() {
        if (resultIsReadOnly) { TemplateVault original = result; result = new TemplateVault(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override TemplateVault MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override TemplateVault DefaultInstanceForType { get { return DefaultInstance; } }
      public override TemplateVault BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(TemplateVault other) {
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
