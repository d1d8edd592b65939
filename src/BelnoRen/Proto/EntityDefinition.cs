/*
 * Defines a read-only protocol buffer message that describes an entity: its api_name, label,
 * plural label, scope, type qualifiers, parent names and several sub-message properties. A nested
 * TypeQualifier message has its own builder. Every ParseFrom overload creates a builder, merges
 * the input and calls BuildParsed. A builder shares a read-only instance and copies it only on its
 * first change. Once MakeReadOnly freezes the repeated lists, SerializedSize caches the encoded
 * length and WriteTo emits the set fields in field-number order, with unknown fields last. Static
 * constructors touch the Entity descriptor so its setup runs before any message is used.
 */
#pragma warning disable 1591, 0612, 0618
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public sealed partial class EntityDefinition : pb::GeneratedMessage<EntityDefinition, EntityDefinition.Builder> {
    /// <summary>
    /// The public constructor leaves every field at its default; an instance that is shared, like
    /// defaultInstance, is frozen through MakeReadOnly.
    /// </summary>
    public EntityDefinition() {
    }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; MakeReadOnly freezes its lists so no
    /// caller can add to them.
    /// </summary>
    private static readonly EntityDefinition defaultInstance = new EntityDefinition().MakeReadOnly();
    /// <summary>
    /// Field names are sorted alphabetically, not by field number, and WriteTo picks entries by
    /// this position, so "label" is index 2 and "plural_label" is index 4.
    /// </summary>
    private static readonly string[] _entityDefinitionFieldNames = new string[] { "api_name", "derives_from", "label", "label_override", "plural_label", "scope", "selectors_property", "suggested_client_visibility", "suggested_replacement_macros_property", "supported_macros_property", "tags_property", "type_qualifiers", "type_qualifiers_property", "uses_fiscal_year" };
    /// <summary>
    /// Wire tags run parallel to the names above; each is the field number shifted left three bits
    /// OR'd with the wire type, e.g. api_name is 1&lt;&lt;3|2 = 10, scope is 4&lt;&lt;3|0 = 32 as a
    /// varint, and uses_fiscal_year is 17&lt;&lt;3|0 = 136.
    /// </summary>
    private static readonly uint[] _entityDefinitionFieldTags = new uint[] { 10, 90, 18, 146, 26, 32, 114, 152, 130, 122, 106, 82, 98, 136 };
    
    /// <summary>
    /// -1 means the size has not been computed yet; the first read of SerializedSize replaces it,
    /// so the fields must not change after that read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Only fields that are present are added, matching what WriteTo emits, so the total equals
        // the number of bytes written.
        size = 0;
        if (HasApiName) {
          size += pb::CodedOutputStream.ComputeStringSize(1, ApiName);
        }
        if (HasLabel) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Label);
        }
        if (HasPluralLabel) {
          size += pb::CodedOutputStream.ComputeStringSize(3, PluralLabel);
        }
        if (HasScope) {
          // The enum is sized as its integer value, written as a varint after its tag.
          size += pb::CodedOutputStream.ComputeEnumSize(4, (int) Scope);
        }
        // Each qualifier is sized separately with its own tag and length prefix, because the list
        // is written as repeated, non-packed messages.
        foreach (global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifier element in TypeQualifiersList) {
          size += pb::CodedOutputStream.ComputeMessageSize(10, element);
        }
        {
          int dataSize = 0;
          foreach (string element in DerivesFromList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          // Every derives_from element carries its own tag 90 (11<<3|2), which fits in one byte;
          // e.g. elements "a" and "bc" give 2 + 3 length-prefixed bytes plus 2 tag bytes = 7.
          size += 1 * derivesFrom_.Count;
        }
        if (HasTypeQualifiersProperty) {
          size += pb::CodedOutputStream.ComputeMessageSize(12, TypeQualifiersProperty);
        }
        if (HasTagsProperty) {
          size += pb::CodedOutputStream.ComputeMessageSize(13, TagsProperty);
        }
        if (HasSelectorsProperty) {
          size += pb::CodedOutputStream.ComputeMessageSize(14, SelectorsProperty);
        }
        if (HasSupportedMacrosProperty) {
          size += pb::CodedOutputStream.ComputeMessageSize(15, SupportedMacrosProperty);
        }
        if (HasSuggestedReplacementMacrosProperty) {
          size += pb::CodedOutputStream.ComputeMessageSize(16, SuggestedReplacementMacrosProperty);
        }
        if (HasUsesFiscalYear) {
          size += pb::CodedOutputStream.ComputeBoolSize(17, UsesFiscalYear);
        }
        if (HasLabelOverride) {
          // Field numbers of 16 and above produce tags of 128 or more, like 146 here, and the
          // Compute helpers encode those tags in two bytes.
          size += pb::CodedOutputStream.ComputeStringSize(18, LabelOverride);
        }
        if (HasSuggestedClientVisibility) {
          size += pb::CodedOutputStream.ComputeBoolSize(19, SuggestedClientVisibility);
        }
        // Unknown fields kept from parsing are counted so they can be written back unchanged.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static EntityDefinition ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload follows this path: a fresh builder merges
      // the input and BuildParsed finishes the message, failing if the required api_name or label
      // is absent.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static EntityDefinition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      // The overloads that take an extension registry pass it through to MergeFrom so that
      // registered extensions are recognised while reading.
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static EntityDefinition ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static EntityDefinition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static EntityDefinition ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static EntityDefinition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static EntityDefinition ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and then parses only that many bytes, so several
      // messages can follow one another on a single stream.
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static EntityDefinition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static EntityDefinition ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static EntityDefinition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes both repeated lists and returns this, so the call can be chained on construction as
    /// defaultInstance does.
    /// </summary>
    private EntityDefinition MakeReadOnly() {
      typeQualifiers_.MakeReadOnly();
      derivesFrom_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this instance until its first change, so converting a message to a
    /// builder makes no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EntityDefinition prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Comparing the Entity descriptor with null only forces that class's static setup to run
    /// before this type is used; the result is discarded.
    /// </summary>
    static EntityDefinition() {
      object.ReferenceEquals(global::BelnoRen.Proto.Generated.Entity.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
      public sealed partial class TypeQualifier : pb::GeneratedMessage<TypeQualifier, TypeQualifier.Builder> {
        public TypeQualifier() {
        }
        /// <summary>
        /// Uses the same caching scheme as EntityDefinition.SerializedSize, but with this message's
        /// own memoizedSerializedSize.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasAppliesTo) {
              size += pb::CodedOutputStream.ComputeStringSize(1, AppliesTo);
            }
            // Each DisplayEntry is sized with its tag 18 (2<<3|2) and its length prefix, one entry
            // at a time.
            foreach (global::BelnoRen.Proto.DisplayEntry element in TypeQualifiersList) {
              size += pb::CodedOutputStream.ComputeMessageSize(2, element);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }
        
        /// <summary>
        /// Follows the same builder path as EntityDefinition.ParseFrom; TypeQualifier.IsInitialized
        /// returns true, so BuildParsed's initialization check passes.
        /// </summary>
        public static TypeQualifier ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static TypeQualifier ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TypeQualifier ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static TypeQualifier ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TypeQualifier ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static TypeQualifier ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static TypeQualifier ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static TypeQualifier ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TypeQualifier ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static TypeQualifier ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Freezes the display entry list; applies_to is a string and needs no freezing.
        /// </summary>
        private TypeQualifier MakeReadOnly() {
          typeQualifiers_.MakeReadOnly();
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TypeQualifier prototype) {
          return new Builder(prototype);
        }

        /// <summary>
        /// Performs the same descriptor warm-up as EntityDefinition's static constructor.
        /// </summary>
        static TypeQualifier() {
          object.ReferenceEquals(global::BelnoRen.Proto.Generated.Entity.Descriptor, null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
        public sealed partial class Builder : pb::GeneratedBuilder<TypeQualifier, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// A new builder points at the shared default instance and marks it read-only, so nothing
          /// is allocated until PrepareBuilder is reached.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares the prototype without copying; the read-only flag makes the first change copy
          /// it, which leaves the prototype untouched.
          /// </summary>
          internal Builder(TypeQualifier cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          private bool resultIsReadOnly;
          private TypeQualifier result;
          
          /// <summary>
          /// This is the copy-on-write step: a shared result is replaced by a fresh message and the
          /// old values are merged in, after which edits touch only this builder's copy. The flag
          /// is cleared before MergeFrom so that any PrepareBuilder call made during the merge
          /// finds the fresh instance.
          /// </summary>
          private TypeQualifier PrepareBuilder() {
            if (resultIsReadOnly) {
              TypeQualifier original = result;
              result = new TypeQualifier();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get {
              return result.IsInitialized;
            }
          }
          
          /// <summary>
          /// Base builder code reaches the message through this property, so each access passes
          /// through the copy-on-write check.
          /// </summary>
          protected override TypeQualifier MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Resets to the shared default instance instead of clearing the current message in
          /// place, which keeps any message already built from this builder unchanged.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders because each one copies before
          /// writing; an editable result is copied by merging, so the clones never share a mutable
          /// message.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifier.Descriptor; }
          }
          
          public override TypeQualifier DefaultInstanceForType {
            get { return global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifier.DefaultInstance; }
          }
          
          /// <summary>
          /// An untouched builder returns its shared instance directly, e.g. the default instance
          /// for a new builder. Otherwise the working message is frozen and marked read-only, so a
          /// later change copies it instead of altering the returned message.
          /// </summary>
          public override TypeQualifier BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// A message of this exact type goes to the typed merge; any other message falls back to
          /// the base class's general merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is TypeQualifier) {
              return MergeFrom((TypeQualifier) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
        }
        
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Seeds DefaultInstance, which every new TypeQualifier builder starts from.
        /// </summary>
        private static readonly TypeQualifier defaultInstance = new TypeQualifier().MakeReadOnly();
        private static readonly string[] _typeQualifierFieldNames = new string[] { "applies_to", "type_qualifiers" };
        /// <summary>
        /// Tags 10 and 18 are fields 1 and 2 with the length-delimited wire type (1&lt;&lt;3|2 and
        /// 2&lt;&lt;3|2).
        /// </summary>
        private static readonly uint[] _typeQualifierFieldTags = new uint[] { 10, 18 };
        
        public const int AppliesToFieldNumber = 1;
        private bool hasAppliesTo;
        /// <summary>
        /// An unset string reads as empty; HasAppliesTo tells an absent value apart from an
        /// explicit empty string.
        /// </summary>
        private string appliesTo_ = "";
        public bool HasAppliesTo {
          get { return hasAppliesTo; }
        }
        public string AppliesTo {
          get { return appliesTo_; }
        }
        
        public const int TypeQualifiersFieldNumber = 2;
        /// <summary>
        /// TypeQualifiersList returns this list directly; after MakeReadOnly the list refuses
        /// changes, so callers can read a built message's entries but cannot edit them.
        /// </summary>
        private pbc::PopsicleList<global::BelnoRen.Proto.DisplayEntry> typeQualifiers_ = new pbc::PopsicleList<global::BelnoRen.Proto.DisplayEntry>();
        public scg::IList<global::BelnoRen.Proto.DisplayEntry> TypeQualifiersList {
          get { return typeQualifiers_; }
        }
        public int TypeQualifiersCount {
          get { return typeQualifiers_.Count; }
        }
        public global::BelnoRen.Proto.DisplayEntry GetTypeQualifiers(int index) {
          return typeQualifiers_[index];
        }
        
        public static TypeQualifier DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override TypeQualifier DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override TypeQualifier ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::BelnoRen.Proto.Generated.Entity.internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifier__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<TypeQualifier, TypeQualifier.Builder> InternalFieldAccessors {
          get { return global::BelnoRen.Proto.Generated.Entity.internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifier__FieldAccessorTable; }
        }
        
        /// <summary>
        /// There are no required fields, so any instance counts as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Reading SerializedSize first fills the size cache before any bytes are written; fields
        /// then go out in field-number order, with unknown fields last.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _typeQualifierFieldNames;
          if (hasAppliesTo) {
            output.WriteString(1, field_names[0], AppliesTo);
          }
          if (typeQualifiers_.Count > 0) {
            output.WriteMessageArray(2, field_names[1], typeQualifiers_);
          }
          UnknownFields.WriteTo(output);
        }
      }
      
    }
    
    public const int ApiNameFieldNumber = 1;
    private bool hasApiName;
    /// <summary>
    /// Follows the same presence pattern as the other scalar fields: a Has flag, plus a value that
    /// reads as its default when absent.
    /// </summary>
    private string apiName_ = "";
    public bool HasApiName {
      get { return hasApiName; }
    }
    public string ApiName {
      get { return apiName_; }
    }
    
    public const int LabelFieldNumber = 2;
    private bool hasLabel;
    private string label_ = "";
    public bool HasLabel {
      get { return hasLabel; }
    }
    public string Label {
      get { return label_; }
    }
    
    public const int PluralLabelFieldNumber = 3;
    private bool hasPluralLabel;
    private string pluralLabel_ = "";
    public bool HasPluralLabel {
      get { return hasPluralLabel; }
    }
    public string PluralLabel {
      get { return pluralLabel_; }
    }
    
    public const int ScopeFieldNumber = 4;
    private bool hasScope;
    /// <summary>
    /// An unset scope reads as the enum's zero value, so check HasScope for presence.
    /// </summary>
    private global::BelnoRen.Proto.EntityDefinition.Types.Scope scope_;
    public bool HasScope {
      get { return hasScope; }
    }
    public global::BelnoRen.Proto.EntityDefinition.Types.Scope Scope {
      get { return scope_; }
    }
    
    public const int TypeQualifiersFieldNumber = 10;
    private pbc::PopsicleList<global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifier> typeQualifiers_ = new pbc::PopsicleList<global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifier>();
    public scg::IList<global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifier> TypeQualifiersList {
      get { return typeQualifiers_; }
    }
    public int TypeQualifiersCount {
      get { return typeQualifiers_.Count; }
    }
    public global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifier GetTypeQualifiers(int index) {
      return typeQualifiers_[index];
    }
    
    public const int DerivesFromFieldNumber = 11;
    private pbc::PopsicleList<string> derivesFrom_ = new pbc::PopsicleList<string>();
    public scg::IList<string> DerivesFromList {
      // Unlike TypeQualifiersList, this getter wraps the list in a read-only view, so callers
      // cannot edit it even before MakeReadOnly runs.
      get { return pbc::Lists.AsReadOnly(derivesFrom_); }
    }
    public int DerivesFromCount {
      get { return derivesFrom_.Count; }
    }
    public string GetDerivesFrom(int index) {
      return derivesFrom_[index];
    }
    
    public const int TypeQualifiersPropertyFieldNumber = 12;
    private bool hasTypeQualifiersProperty;
    private global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifiers typeQualifiersProperty_;
    public bool HasTypeQualifiersProperty {
      get { return hasTypeQualifiersProperty; }
    }
    public global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifiers TypeQualifiersProperty {
      // A missing sub-message reads as its type's default instance rather than null, so property
      // reads can be chained without null checks; HasTypeQualifiersProperty tells whether it was
      // really set.
      get { return typeQualifiersProperty_ ?? global::BelnoRen.Proto.EntityDefinition.Types.TypeQualifiers.DefaultInstance; }
    }
    
    public const int TagsPropertyFieldNumber = 13;
    private bool hasTagsProperty;
    private global::BelnoRen.Proto.EntityDefinition.Types.Tags tagsProperty_;
    public bool HasTagsProperty {
      get { return hasTagsProperty; }
    }
    public global::BelnoRen.Proto.EntityDefinition.Types.Tags TagsProperty {
      // Uses the same default-instance fallback as TypeQualifiersProperty; the other sub-message
      // properties below work the same way.
      get { return tagsProperty_ ?? global::BelnoRen.Proto.EntityDefinition.Types.Tags.DefaultInstance; }
    }
    
    public const int SelectorsPropertyFieldNumber = 14;
    private bool hasSelectorsProperty;
    private global::BelnoRen.Proto.EntityDefinition.Types.Selectors selectorsProperty_;
    public bool HasSelectorsProperty {
      get { return hasSelectorsProperty; }
    }
    public global::BelnoRen.Proto.EntityDefinition.Types.Selectors SelectorsProperty {
      get { return selectorsProperty_ ?? global::BelnoRen.Proto.EntityDefinition.Types.Selectors.DefaultInstance; }
    }
    
    public const int SupportedMacrosPropertyFieldNumber = 15;
    private bool hasSupportedMacrosProperty;
    private global::BelnoRen.Proto.EntityDefinition.Types.SupportedMacros supportedMacrosProperty_;
    public bool HasSupportedMacrosProperty {
      get { return hasSupportedMacrosProperty; }
    }
    public global::BelnoRen.Proto.EntityDefinition.Types.SupportedMacros SupportedMacrosProperty {
      get { return supportedMacrosProperty_ ?? global::BelnoRen.Proto.EntityDefinition.Types.SupportedMacros.DefaultInstance; }
    }
    
    public const int SuggestedReplacementMacrosPropertyFieldNumber = 16;
    private bool hasSuggestedReplacementMacrosProperty;
    private global::BelnoRen.Proto.EntityDefinition.Types.SuggestedReplacementMacros suggestedReplacementMacrosProperty_;
    public bool HasSuggestedReplacementMacrosProperty {
      get { return hasSuggestedReplacementMacrosProperty; }
    }
    public global::BelnoRen.Proto.EntityDefinition.Types.SuggestedReplacementMacros SuggestedReplacementMacrosProperty {
      get { return suggestedReplacementMacrosProperty_ ?? global::BelnoRen.Proto.EntityDefinition.Types.SuggestedReplacementMacros.DefaultInstance; }
    }
    
    public const int UsesFiscalYearFieldNumber = 17;
    private bool hasUsesFiscalYear;
    private bool usesFiscalYear_;
    public bool HasUsesFiscalYear {
      get { return hasUsesFiscalYear; }
    }
    public bool UsesFiscalYear {
      get { return usesFiscalYear_; }
    }
    
    public const int LabelOverrideFieldNumber = 18;
    private bool hasLabelOverride;
    private string labelOverride_ = "";
    public bool HasLabelOverride {
      get { return hasLabelOverride; }
    }
    public string LabelOverride {
      get { return labelOverride_; }
    }
    
    public const int SuggestedClientVisibilityFieldNumber = 19;
    private bool hasSuggestedClientVisibility;
    /// <summary>
    /// Defaults to true, so an absent suggested_client_visibility reads as true; only
    /// HasSuggestedClientVisibility shows that it was not set.
    /// </summary>
    private bool suggestedClientVisibility_ = true;
    public bool HasSuggestedClientVisibility {
      get { return hasSuggestedClientVisibility; }
    }
    public bool SuggestedClientVisibility {
      get { return suggestedClientVisibility_; }
    }
    
    public static EntityDefinition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override EntityDefinition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override EntityDefinition ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BelnoRen.Proto.Generated.Entity.internal__static_BelnoRen_Proto_EntityDefinition__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<EntityDefinition, EntityDefinition.Builder> InternalFieldAccessors {
      get { return global::BelnoRen.Proto.Generated.Entity.internal__static_BelnoRen_Proto_EntityDefinition__FieldAccessorTable; }
    }
    
    /// <summary>
    /// api_name and label are required: a message missing either fails this check, and the
    /// ParseFrom overloads reject it through BuildParsed.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasApiName) return false;
        if (!hasLabel) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Names are taken by their sorted position, not by field number, e.g. derives_from is index
      // 1 although it is field 11.
      string[] field_names = _entityDefinitionFieldNames;
      if (hasApiName) {
        output.WriteString(1, field_names[0], ApiName);
      }
      if (hasLabel) {
        output.WriteString(2, field_names[2], Label);
      }
      if (hasPluralLabel) {
        output.WriteString(3, field_names[4], PluralLabel);
      }
      if (hasScope) {
        output.WriteEnum(4, field_names[5], (int) Scope, Scope);
      }
      if (typeQualifiers_.Count > 0) {
        // Writes one tag-10 record per qualifier rather than a packed block, matching the
        // per-element sizing in SerializedSize.
        output.WriteMessageArray(10, field_names[11], typeQualifiers_);
      }
      if (derivesFrom_.Count > 0) {
        // An empty list writes nothing; each string gets its own tag-90 record, matching the 1 *
        // Count tag bytes counted in SerializedSize.
        output.WriteStringArray(11, field_names[1], derivesFrom_);
      }
      if (hasTypeQualifiersProperty) {
        output.WriteMessage(12, field_names[12], TypeQualifiersProperty);
      }
      if (hasTagsProperty) {
        output.WriteMessage(13, field_names[10], TagsProperty);
      }
      if (hasSelectorsProperty) {
        output.WriteMessage(14, field_names[6], SelectorsProperty);
      }
      if (hasSupportedMacrosProperty) {
        output.WriteMessage(15, field_names[9], SupportedMacrosProperty);
      }
      if (hasSuggestedReplacementMacrosProperty) {
        output.WriteMessage(16, field_names[8], SuggestedReplacementMacrosProperty);
      }
      if (hasUsesFiscalYear) {
        output.WriteBool(17, field_names[13], UsesFiscalYear);
      }
      if (hasLabelOverride) {
        output.WriteString(18, field_names[3], LabelOverride);
      }
      if (hasSuggestedClientVisibility) {
        output.WriteBool(19, field_names[7], SuggestedClientVisibility);
      }
      // Unknown fields read during parsing are appended last, so data this type does not model
      // survives a round trip.
      UnknownFields.WriteTo(output);
    }
    
  }
  
  #endregion
  
}

#endregion Designer generated code
