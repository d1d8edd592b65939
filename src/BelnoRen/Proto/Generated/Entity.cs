#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
/// <summary>
/// DebuggerNonUserCode makes the debugger step over this class by default, so stepping into a
/// message's descriptor lookup does not stop inside the descriptor setup below.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
public static class Entity {
  #region Static variables
  /// <summary>
  /// Each message type gets two fields: a descriptor and an accessor table built from it. Both stay
  /// null until the assigner delegate in the static constructor runs. Since that happens inside the
  /// type initializer, no outside reader sees them null.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_QueryEntityById__Descriptor;
  /// <summary>
  /// The accessor table is generic over both the immutable message type and its Builder. Field
  /// access therefore works on a built message and on one still being assembled.
  /// </summary>
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.QueryEntityById, global::BelnoRen.Proto.Generated.QueryEntityById.Builder> internal__static_BelnoRen_Proto_QueryEntityById__FieldAccessorTable;
  /// <summary>
  /// The message at top-level index 1 in the built descriptor. Its accessor table below lists six
  /// properties against this one descriptor.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_PostEntityRequest__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.PostEntityRequest, global::BelnoRen.Proto.Generated.PostEntityRequest.Builder> internal__static_BelnoRen_Proto_PostEntityRequest__FieldAccessorTable;
  /// <summary>
  /// The message at top-level index 2. Its table names four properties, one of them the repeated
  /// RoleAssociations.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_CreateEntityRequest__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.CreateEntityRequest, global::BelnoRen.Proto.Generated.CreateEntityRequest.Builder> internal__static_BelnoRen_Proto_CreateEntityRequest__FieldAccessorTable;
  /// <summary>
  /// The message at top-level index 3. Several of its properties come in pairs: an Update flag next
  /// to the value it governs, as with UpdateAdministrator and Administrator.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateEntityRequest__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateEntityRequest, global::BelnoRen.Proto.Generated.UpdateEntityRequest.Builder> internal__static_BelnoRen_Proto_UpdateEntityRequest__FieldAccessorTable;
  /// <summary>
  /// The message at top-level index 4. It has two properties, Value and Display, and the nested
  /// TypeQualifier entries refer to it.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_DisplayEntry__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.DisplayEntry, global::BelnoRen.Proto.Generated.DisplayEntry.Builder> internal__static_BelnoRen_Proto_DisplayEntry__FieldAccessorTable;
  /// <summary>
  /// The message at top-level index 5. It is the only message here with nested types: its nine
  /// nested descriptors are read from this descriptor's NestedTypes rather than from the file's
  /// MessageTypes.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition, global::BelnoRen.Proto.Generated.EntityDefinition.Builder> internal__static_BelnoRen_Proto_EntityDefinition__FieldAccessorTable;
  /// <summary>
  /// Nested types use the dotted C# path EntityDefinition.Types.X. From here through the
  /// SuggestedReplacementMacros pair, every descriptor comes from NestedTypes indexes 0 to 8 of the
  /// parent.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifier__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifier, global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifier.Builder> internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifier__FieldAccessorTable;
  /// <summary>
  /// Several nested types wrap a single repeated Items property around a singular sibling type.
  /// TypeQualifiers wraps TypeQualifier, Selectors wraps Selector, and so on.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifiers__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifiers, global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifiers.Builder> internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifiers__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_Tags__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.Tags, global::BelnoRen.Proto.Generated.EntityDefinition.Types.Tags.Builder> internal__static_BelnoRen_Proto_EntityDefinition_Tags__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_Selector__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selector, global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selector.Builder> internal__static_BelnoRen_Proto_EntityDefinition_Selector__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_Selectors__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selectors, global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selectors.Builder> internal__static_BelnoRen_Proto_EntityDefinition_Selectors__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacro__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacro, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacro.Builder> internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacro__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacros__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacros, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacros.Builder> internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacros__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacro__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacro, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacro.Builder> internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacro__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacros__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacros, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacros.Builder> internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacros__FieldAccessorTable;
  /// <summary>
  /// After the nested types, numbering goes back to the file's top-level list, at index 6.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityRelationshipDefinition__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityRelationshipDefinition, global::BelnoRen.Proto.Generated.EntityRelationshipDefinition.Builder> internal__static_BelnoRen_Proto_EntityRelationshipDefinition__FieldAccessorTable;
  /// <summary>
  /// A wrapper message with one repeated Items property, at top-level index 7.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityDefinitions__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinitions, global::BelnoRen.Proto.Generated.EntityDefinitions.Builder> internal__static_BelnoRen_Proto_EntityDefinitions__FieldAccessorTable;
  /// <summary>
  /// A second Items wrapper, at top-level index 8, the last message this file sets up.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityRelationshipDefinitions__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityRelationshipDefinitions, global::BelnoRen.Proto.Generated.EntityRelationshipDefinitions.Builder> internal__static_BelnoRen_Proto_EntityRelationshipDefinitions__FieldAccessorTable;
  #endregion
  #region Descriptor
  /// <summary>
  /// Returns the file descriptor that the assigner stores. C# runs the static constructor before
  /// any static member of this class is first used. A caller outside the class therefore gets the
  /// finished descriptor, never null.
  /// </summary>
  public static pbd::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Written only inside the assigner delegate, which the library invokes while the static
  /// constructor runs.
  /// </summary>
  private static pbd::FileDescriptor descriptor;
  
  /// <summary>
  /// Static constructor, run once per application domain before first use of the class. If anything
  /// in it throws, every use of Entity afterwards fails with a TypeInitializationException, because
  /// the runtime does not retry a failed type initializer.
  /// </summary>
  static Entity() {
    // The serialized descriptor travels as base64 text split across concatenated literals. This
    // line only turns it into raw bytes; InternalBuildGeneratedFileFrom parses them below.
    // Changing any character alters the bytes and can make the build throw.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat("ChJQcm90by9FbnRpdHkucHJvdG8SEFNtYXJ0VmF1bHQuUHJvdG8aFlByb3RvL0Vu",
            "dGl0eUNvcmUucHJvdG8aG1Byb3RvL1JvbGVBc3NvY2lhdGlvbi5wcm90bxom",
            "UHJvdG8vRW50aXR5U21hcnRWYXVsdEFjY291bnRpbmcucHJvdG8aHFByb3Rv",
            "L0VudGl0eVNtYXJ0VmF1bHQucHJvdG8aEFByb3RvL1ZlcmIucHJvdG8ihAEK",
            "D1F1ZXJ5RW50aXR5QnlJZBIZChFlbnRpdHlfZGVmaW5pdGlvbhgBIAEoCRIr",
            "CgdhbGlhc2VzGAIgAygLMhouU21hcnRWYXVsdC5Qcm90by5JZGVudGl0eRIp",
            "CgVzY29wZRgDIAEoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uSWRlbnRpdHki+AEK",
            "EVBvc3RFbnRpdHlSZXF1ZXN0EhkKEWVudGl0eV9kZWZpbml0aW9uGAEgASgJ",
            "EisKB2FsaWFzZXMYAiADKAsyGi5TbWFydFZhdWx0LlByb3RvLklkZW50aXR5",
            "EikKBXNjb3BlGAMgASgLMhouU21hcnRWYXVsdC5Qcm90by5JZGVudGl0eRIT",
            "CgVxdWVyeRgEIAEoCDoEdHJ1ZRIkCgR2ZXJiGDIgASgLMhYuU21hcnRWYXVs",
            "dC5Qcm90by5WZXJiEjUKBnVwZGF0ZRgzIAEoCzIlLlNtYXJ0VmF1bHQuUHJv",
            "dG8uVXBkYXRlRW50aXR5UmVxdWVzdCLFAQoTQ3JlYXRlRW50aXR5UmVxdWVz",
            "dBIvCgZlbnRpdHkYASABKAsyHy5TbWFydFZhdWx0LlByb3RvLkVudGl0eUNh",
            "cnJpZXISLgoKYWNjb3VudF9pZBgCIAEoCzIaLlNtYXJ0VmF1bHQuUHJvdG8u",
            "SWRlbnRpdHkSDgoGdXBzZXJ0GAMgASgIEj0KEXJvbGVfYXNzb2NpYXRpb25z",
            "GMkBIAMoCzIhLlNtYXJ0VmF1bHQuUHJvdG8uUm9sZUFzc29jaWF0aW9uIpgC",
            "ChNVcGRhdGVFbnRpdHlSZXF1ZXN0Ei8KBmVudGl0eRgBIAEoCzIfLlNtYXJ0",
            "VmF1bHQuUHJvdG8uRW50aXR5Q2FycmllchIcChR1cGRhdGVfYWRtaW5pc3Ry",
            "YXRvchhkIAEoCBIVCg1hZG1pbmlzdHJhdG9yGGUgASgIEiEKGHVwZGF0ZV9y",
            "b2xlX2Fzc29jaWF0aW9ucxjIASABKAgSPQoRcm9sZV9hc3NvY2lhdGlvbnMY",
            "yQEgAygLMiEuU21hcnRWYXVsdC5Qcm90by5Sb2xlQXNzb2NpYXRpb24SHwoW",
            "dXBkYXRlX3NlYXNvbmFsX3dvcmtlchisAiABKAgSGAoPc2Vhc29uYWxfd29y",
            "a2VyGK0CIAEoCCIuCgxEaXNwbGF5RW50cnkSDQoFdmFsdWUYASABKAkSDwoH",
            "ZGlzcGxheRgDIAEoCSKECwoQRW50aXR5RGVmaW5pdGlvbhIQCghhcGlfbmFt",
            "ZRgBIAIoCRINCgVsYWJlbBgCIAIoCRIUCgxwbHVyYWxfbGFiZWwYAyABKAkS",
            "NwoFc2NvcGUYBCABKA4yKC5TbWFydFZhdWx0LlByb3RvLkVudGl0eURlZmlu",
            "aXRpb24uU2NvcGUSSQoPdHlwZV9xdWFsaWZpZXJzGAogAygLMjAuU21hcnRW",
            "YXVsdC5Qcm90by5FbnRpdHlEZWZpbml0aW9uLlR5cGVRdWFsaWZpZXISFAoM",
            "ZGVyaXZlc19mcm9tGAsgAygJElMKGHR5cGVfcXVhbGlmaWVyc19wcm9wZXJ0",
            "eRgMIAEoCzIxLlNtYXJ0VmF1bHQuUHJvdG8uRW50aXR5RGVmaW5pdGlvbi5U",
            "eXBlUXVhbGlmaWVycxI+Cg10YWdzX3Byb3BlcnR5GA0gASgLMicuU21hcnRW",
            "YXVsdC5Qcm90by5FbnRpdHlEZWZpbml0aW9uLlRhZ3MSSAoSc2VsZWN0b3Jz",
            "X3Byb3BlcnR5GA4gASgLMiwuU21hcnRWYXVsdC5Qcm90by5FbnRpdHlEZWZp",
            "bml0aW9uLlNlbGVjdG9ycxJVChlzdXBwb3J0ZWRfbWFjcm9zX3Byb3BlcnR5",
            "GA8gASgLMjIuU21hcnRWYXVsdC5Qcm90by5FbnRpdHlEZWZpbml0aW9uLlN1",
            "cHBvcnRlZE1hY3JvcxJsCiVzdWdnZXN0ZWRfcmVwbGFjZW1lbnRfbWFjcm9z",
            "X3Byb3BlcnR5GBAgASgLMj0uU21hcnRWYXVsdC5Qcm90by5FbnRpdHlEZWZp",
            "bml0aW9uLlN1Z2dlc3RlZFJlcGxhY2VtZW50TWFjcm9zEhgKEHVzZXNfZmlz",
            "Y2FsX3llYXIYESABKAgSFgoObGFiZWxfb3ZlcnJpZGUYEiABKAkSKQobc3Vn",
            "Z2VzdGVkX2NsaWVudF92aXNpYmlsaXR5GBMgASgIOgR0cnVlGlwKDVR5cGVR",
            "dWFsaWZpZXISEgoKYXBwbGllc190bxgBIAEoCRI3Cg90eXBlX3F1YWxpZmll",
            "cnMYAiADKAsyHi5TbWFydFZhdWx0LlByb3RvLkRpc3BsYXlFbnRyeRpRCg5U",
            "eXBlUXVhbGlmaWVycxI/CgVpdGVtcxgBIAMoCzIwLlNtYXJ0VmF1bHQuUHJv",
            "dG8uRW50aXR5RGVmaW5pdGlvbi5UeXBlUXVhbGlmaWVyGiwKBFRhZ3MSJAoF",
            "aXRlbXMYASADKAsyFS5TbWFydFZhdWx0LlByb3RvLlRhZxonCghTZWxlY3Rv",
            "chIMCgRwYXRoGAEgASgJEg0KBWxhYmVsGAIgASgJGkcKCVNlbGVjdG9ycxI6",
            "CgVpdGVtcxgBIAMoCzIrLlNtYXJ0VmF1bHQuUHJvdG8uRW50aXR5RGVmaW5p",
            "dGlvbi5TZWxlY3RvchofCg5TdXBwb3J0ZWRNYWNybxINCgV2YWx1ZRgBIAEo",
            "CRpTCg9TdXBwb3J0ZWRNYWNyb3MSQAoFaXRlbXMYASADKAsyMS5TbWFydFZh",
            "dWx0LlByb3RvLkVudGl0eURlZmluaXRpb24uU3VwcG9ydGVkTWFjcm8aSgoZ",
            "U3VnZ2VzdGVkUmVwbGFjZW1lbnRNYWNybxINCgV2YWx1ZRgBIAEoCRINCgVs",
            "YWJlbBgCIAEoCRIPCgdkaXNwbGF5GAMgASgIGmkKGlN1Z2dlc3RlZFJlcGxh",
            "Y2VtZW50TWFjcm9zEksKBWl0ZW1zGAEgAygLMjwuU21hcnRWYXVsdC5Qcm90",
            "by5FbnRpdHlEZWZpbml0aW9uLlN1Z2dlc3RlZFJlcGxhY2VtZW50TWFjcm8i",
            "IAoFU2NvcGUSCgoGR0xPQkFMEAASCwoHQUNDT1VOVBABIpMCChxFbnRpdHlS",
            "ZWxhdGlvbnNoaXBEZWZpbml0aW9uEhAKCGFwaV9uYW1lGAEgASgJEg0KBWxh",
            "YmVsGAIgASgJEhQKDHBsdXJhbF9sYWJlbBgDIAEoCRIbChNlbnRpdHlfZGVm",
            "aW5pdGlvbl8xGAQgASgJEhsKE2VudGl0eV9kZWZpbml0aW9uXzIYBSABKAkS",
            "JwofZW50aXR5X2RlZmluaXRpb25fMV9jYXJkaW5hbGl0eRgGIAEoBRInCh9l",
            "bnRpdHlfZGVmaW5pdGlvbl8yX2NhcmRpbmFsaXR5GAcgASgFEhMKC2ZvbGRl",
            "cl9uYW1lGAggASgJEhsKE3JlcXVpcmVzX2JpbmRfcG9pbnQYCSABKAgiRgoR",
            "RW50aXR5RGVmaW5pdGlvbnMSMQoFaXRlbXMYASADKAsyIi5TbWFydFZhdWx0",
            "LlByb3RvLkVudGl0eURlZmluaXRpb24iXgodRW50aXR5UmVsYXRpb25zaGlw",
            "RGVmaW5pdGlvbnMSPQoFaXRlbXMYASADKAsyLi5TbWFydFZhdWx0LlByb3Rv",
            "LkVudGl0eVJlbGF0aW9uc2hpcERlZmluaXRpb25CJQoUY29tLnNtYXJ0dmF1",
            "bHQucHJvdG9CC0VudGl0eVByb3RvSAE="));
    // The library calls this delegate after it has built the FileDescriptor from the bytes and
    // resolved it against the dependencies. Each statement in it wires one message type.
    pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
      // This must come first. Every line below reads the Descriptor property, which returns this
      // field; with the lines swapped, the lookups would dereference null.
      descriptor = root;
      // MessageTypes lists top-level messages in the order the serialized descriptor declares
      // them. Index 0 must be the message this field is named for, or the accessor table would be
      // bound to the wrong fields.
      internal__static_BelnoRen_Proto_QueryEntityById__Descriptor = Descriptor.MessageTypes[0];
      // The accessor table is given C# property names, one per field, in field order. For this
      // message the three names map to the descriptor's three fields, so the first descriptor
      // field is read through the EntityDefinition property.
      internal__static_BelnoRen_Proto_QueryEntityById__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.QueryEntityById, global::BelnoRen.Proto.Generated.QueryEntityById.Builder>(internal__static_BelnoRen_Proto_QueryEntityById__Descriptor,
              new string[] { "EntityDefinition", "Aliases", "Scope", });
      // Index 1 again relies on the serialized order. Its six property names, Query through
      // Update, must match six fields in that same order.
      internal__static_BelnoRen_Proto_PostEntityRequest__Descriptor = Descriptor.MessageTypes[1];
      internal__static_BelnoRen_Proto_PostEntityRequest__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.PostEntityRequest, global::BelnoRen.Proto.Generated.PostEntityRequest.Builder>(internal__static_BelnoRen_Proto_PostEntityRequest__Descriptor,
              new string[] { "EntityDefinition", "Aliases", "Scope", "Query", "Verb", "Update", });
      // Index 2, with four property names, including the repeated RoleAssociations.
      internal__static_BelnoRen_Proto_CreateEntityRequest__Descriptor = Descriptor.MessageTypes[2];
      internal__static_BelnoRen_Proto_CreateEntityRequest__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.CreateEntityRequest, global::BelnoRen.Proto.Generated.CreateEntityRequest.Builder>(internal__static_BelnoRen_Proto_CreateEntityRequest__Descriptor,
              new string[] { "Entity", "AccountId", "Upsert", "RoleAssociations", });
      // Index 3 has seven property names, so this message's descriptor must declare seven fields
      // in that order.
      internal__static_BelnoRen_Proto_UpdateEntityRequest__Descriptor = Descriptor.MessageTypes[3];
      internal__static_BelnoRen_Proto_UpdateEntityRequest__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateEntityRequest, global::BelnoRen.Proto.Generated.UpdateEntityRequest.Builder>(internal__static_BelnoRen_Proto_UpdateEntityRequest__Descriptor,
              new string[] { "Entity", "UpdateAdministrator", "Administrator", "UpdateRoleAssociations", "RoleAssociations", "UpdateSeasonalWorker", "SeasonalWorker", });
      // Index 4, with the two properties Value and Display.
      internal__static_BelnoRen_Proto_DisplayEntry__Descriptor = Descriptor.MessageTypes[4];
      internal__static_BelnoRen_Proto_DisplayEntry__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.DisplayEntry, global::BelnoRen.Proto.Generated.DisplayEntry.Builder>(internal__static_BelnoRen_Proto_DisplayEntry__Descriptor,
              new string[] { "Value", "Display", });
      // Index 5 has the longest list, fourteen property names. Entries ending in Property, such as
      // TagsProperty, refer to fields whose types are the nested wrapper messages set up just
      // below.
      internal__static_BelnoRen_Proto_EntityDefinition__Descriptor = Descriptor.MessageTypes[5];
      internal__static_BelnoRen_Proto_EntityDefinition__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition, global::BelnoRen.Proto.Generated.EntityDefinition.Builder>(internal__static_BelnoRen_Proto_EntityDefinition__Descriptor,
              new string[] { "ApiName", "Label", "PluralLabel", "Scope", "TypeQualifiers", "DerivesFrom", "TypeQualifiersProperty", "TagsProperty", "SelectorsProperty", "SupportedMacrosProperty", "SuggestedReplacementMacrosProperty", "UsesFiscalYear", "LabelOverride", "SuggestedClientVisibility", });
      // Nested descriptors must be read after their parent's descriptor field is assigned on the
      // line above. Otherwise this NestedTypes lookup would run on null.
      internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifier__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[0];
      internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifier__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifier, global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifier.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifier__Descriptor,
              new string[] { "AppliesTo", "TypeQualifiers", });
      // NestedTypes index 1, the Items wrapper around the TypeQualifier type at index 0.
      internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifiers__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[1];
      internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifiers__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifiers, global::BelnoRen.Proto.Generated.EntityDefinition.Types.TypeQualifiers.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_TypeQualifiers__Descriptor,
              new string[] { "Items", });
      // NestedTypes index 2. Its single Items list holds a message type defined in one of the
      // dependency files, not here.
      internal__static_BelnoRen_Proto_EntityDefinition_Tags__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[2];
      internal__static_BelnoRen_Proto_EntityDefinition_Tags__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.Tags, global::BelnoRen.Proto.Generated.EntityDefinition.Types.Tags.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_Tags__Descriptor,
              new string[] { "Items", });
      // NestedTypes index 3, with two properties, Path and Label.
      internal__static_BelnoRen_Proto_EntityDefinition_Selector__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[3];
      internal__static_BelnoRen_Proto_EntityDefinition_Selector__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selector, global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selector.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_Selector__Descriptor,
              new string[] { "Path", "Label", });
      // NestedTypes index 4, the Items wrapper around Selector.
      internal__static_BelnoRen_Proto_EntityDefinition_Selectors__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[4];
      internal__static_BelnoRen_Proto_EntityDefinition_Selectors__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selectors, global::BelnoRen.Proto.Generated.EntityDefinition.Types.Selectors.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_Selectors__Descriptor,
              new string[] { "Items", });
      // NestedTypes index 5, with the single property Value.
      internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacro__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[5];
      internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacro__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacro, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacro.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacro__Descriptor,
              new string[] { "Value", });
      // NestedTypes index 6, the Items wrapper around SupportedMacro.
      internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacros__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[6];
      internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacros__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacros, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SupportedMacros.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_SupportedMacros__Descriptor,
              new string[] { "Items", });
      // NestedTypes index 7, with three properties: Value, Label and Display.
      internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacro__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[7];
      internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacro__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacro, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacro.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacro__Descriptor,
              new string[] { "Value", "Label", "Display", });
      // NestedTypes index 8, the last nested type, an Items wrapper around
      // SuggestedReplacementMacro.
      internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacros__Descriptor = internal__static_BelnoRen_Proto_EntityDefinition__Descriptor.NestedTypes[8];
      internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacros__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacros, global::BelnoRen.Proto.Generated.EntityDefinition.Types.SuggestedReplacementMacros.Builder>(internal__static_BelnoRen_Proto_EntityDefinition_SuggestedReplacementMacros__Descriptor,
              new string[] { "Items", });
      // The top-level index continues at 6, not 15. Nested types are counted under their parent,
      // not in the file's MessageTypes list.
      internal__static_BelnoRen_Proto_EntityRelationshipDefinition__Descriptor = Descriptor.MessageTypes[6];
      internal__static_BelnoRen_Proto_EntityRelationshipDefinition__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityRelationshipDefinition, global::BelnoRen.Proto.Generated.EntityRelationshipDefinition.Builder>(internal__static_BelnoRen_Proto_EntityRelationshipDefinition__Descriptor,
              new string[] { "ApiName", "Label", "PluralLabel", "EntityDefinition1", "EntityDefinition2", "EntityDefinition1Cardinality", "EntityDefinition2Cardinality", "FolderName", "RequiresBindPoint", });
      // Index 7. Its one Items property is a repeated list of the definition message at index 5.
      internal__static_BelnoRen_Proto_EntityDefinitions__Descriptor = Descriptor.MessageTypes[7];
      internal__static_BelnoRen_Proto_EntityDefinitions__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityDefinitions, global::BelnoRen.Proto.Generated.EntityDefinitions.Builder>(internal__static_BelnoRen_Proto_EntityDefinitions__Descriptor,
              new string[] { "Items", });
      // Index 8, whose Items list holds the relationship definition message at index 6.
      internal__static_BelnoRen_Proto_EntityRelationshipDefinitions__Descriptor = Descriptor.MessageTypes[8];
      internal__static_BelnoRen_Proto_EntityRelationshipDefinitions__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityRelationshipDefinitions, global::BelnoRen.Proto.Generated.EntityRelationshipDefinitions.Builder>(internal__static_BelnoRen_Proto_EntityRelationshipDefinitions__Descriptor,
              new string[] { "Items", });
      // The delegate's return type is an ExtensionRegistry. Returning null tells the library that
      // no extension registry is supplied for rereading the descriptor.
      return null;
    };
    // Reading each dependency's Descriptor property triggers that class's own static constructor
    // first, so its descriptor exists before this file links to it. The five descriptors must
    // match the imports listed in the serialized data, or the build throws inside this type
    // initializer.
    pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
        new pbd::FileDescriptor[] {
          global::BelnoRen.Proto.Generated.EntityCore.Descriptor,
          global::BelnoRen.Proto.Generated.RoleAssociation.Descriptor,
          global::BelnoRen.Proto.Generated.EntityBelnoRenAccounting.Descriptor,
          global::BelnoRen.Proto.Generated.EntityBelnoRen.Descriptor,
          global::BelnoRen.Proto.Generated.Verb.Descriptor,
        }, assigner);
  }
  #endregion
  
  #region Extensions
  /// <summary>
  /// Adds nothing to the registry. Callers can still pass a registry here the same way they would
  /// for any file that defines extensions.
  /// </summary>
  public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
  }
  #endregion
}
}

#endregion Designer generated code
