/*
 * Builds the Google.ProtocolBuffers runtime metadata for twenty message types, fifteen top-level
 * and five nested, once per process. The static constructor decodes an embedded base64 blob into a
 * serialized file descriptor and passes it, with twelve dependency file descriptors, to
 * FileDescriptor.InternalBuildGeneratedFileFrom. That call invokes the assigner delegate with the
 * linked root, and the delegate fills the paired static fields: each message descriptor, picked by
 * position, and a field accessor table that maps its fields onto named properties. All these
 * fields stay null until the static constructor finishes, which the runtime runs before any static
 * member of Node is first used.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static partial class Node {
    #region Static variables
    /// <summary>
    /// Descriptor of UpdateResponse, taken from MessageTypes[0] of the root by the assigner. This
    /// field and every descriptor and table field below is written only inside the assigner, so
    /// each one reads null until the static constructor has completed.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateResponse__Descriptor;
    /// <summary>
    /// Accessor table for UpdateResponse and its Builder, built from the property names Error and
    /// Message. The assigner creates it directly after the descriptor above, because the table's
    /// constructor takes that descriptor as input.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateResponse, global::BelnoRen.Proto.Generated.UpdateResponse.Builder> internal__static_BelnoRen_Proto_UpdateResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor of the Message type nested in UpdateResponse. It is reached through the parent's
    /// NestedTypes[0] rather than through the file's MessageTypes list, because MessageTypes holds
    /// only top-level types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateResponse.Types.Message, global::BelnoRen.Proto.Generated.UpdateResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_UpdateResponse_Message__FieldAccessorTable;
    /// <summary>
    /// UpdateRequest sits at MessageTypes[1], so it is the second top-level type in the serialized
    /// descriptor. Its table carries a single property name, Finger.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateRequest, global::BelnoRen.Proto.Generated.UpdateRequest.Builder> internal__static_BelnoRen_Proto_UpdateRequest__FieldAccessorTable;
    /// <summary>
    /// AccountExtendedProperties is MessageTypes[2] and owns two nested types, Feature at
    /// NestedTypes[0] and ImportExtendedProperties at NestedTypes[1]. The three descriptor and
    /// table pairs for it sit together here.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_AccountExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AccountExtendedProperties, global::BelnoRen.Proto.Generated.AccountExtendedProperties.Builder> internal__static_BelnoRen_Proto_AccountExtendedProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_AccountExtendedProperties_Feature__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.Feature, global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.Feature.Builder> internal__static_BelnoRen_Proto_AccountExtendedProperties_Feature__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_AccountExtendedProperties_ImportExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.ImportExtendedProperties, global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.ImportExtendedProperties.Builder> internal__static_BelnoRen_Proto_AccountExtendedProperties_ImportExtendedProperties__FieldAccessorTable;
    /// <summary>
    /// Users is MessageTypes[3], and UserExtendedProperties, declared next, is MessageTypes[4]; the
    /// field pairs follow the same order as the indices used in the assigner.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Users__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Users, global::BelnoRen.Proto.Generated.Users.Builder> internal__static_BelnoRen_Proto_Users__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UserExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UserExtendedProperties, global::BelnoRen.Proto.Generated.UserExtendedProperties.Builder> internal__static_BelnoRen_Proto_UserExtendedProperties__FieldAccessorTable;
    /// <summary>
    /// FileExtendedProperties is MessageTypes[5]. Its table lists fifteen property names, the
    /// second-largest list in the file after NodeResponse.Message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FileExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FileExtendedProperties, global::BelnoRen.Proto.Generated.FileExtendedProperties.Builder> internal__static_BelnoRen_Proto_FileExtendedProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FolderExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FolderExtendedProperties, global::BelnoRen.Proto.Generated.FolderExtendedProperties.Builder> internal__static_BelnoRen_Proto_FolderExtendedProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_VersionExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.VersionExtendedProperties, global::BelnoRen.Proto.Generated.VersionExtendedProperties.Builder> internal__static_BelnoRen_Proto_VersionExtendedProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_AppAliasExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AppAliasExtendedProperties, global::BelnoRen.Proto.Generated.AppAliasExtendedProperties.Builder> internal__static_BelnoRen_Proto_AppAliasExtendedProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_AppContextExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AppContextExtendedProperties, global::BelnoRen.Proto.Generated.AppContextExtendedProperties.Builder> internal__static_BelnoRen_Proto_AppContextExtendedProperties__FieldAccessorTable;
    /// <summary>
    /// RoleInfoExtendedProperties is MessageTypes[10]. Its single nested type, DisplayPrincipal,
    /// comes from NestedTypes[0] of this descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_RoleInfoExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties, global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties.Builder> internal__static_BelnoRen_Proto_RoleInfoExtendedProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_RoleInfoExtendedProperties_DisplayPrincipal__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties.Types.DisplayPrincipal, global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties.Types.DisplayPrincipal.Builder> internal__static_BelnoRen_Proto_RoleInfoExtendedProperties_DisplayPrincipal__FieldAccessorTable;
    /// <summary>
    /// MigrationBatch is MessageTypes[11]. Its table takes the four names Status, Source,
    /// Properties and Selected.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MigrationBatch__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.MigrationBatch, global::BelnoRen.Proto.Generated.MigrationBatch.Builder> internal__static_BelnoRen_Proto_MigrationBatch__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MigrationLogDocInfoExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.MigrationLogDocInfoExtendedProperties, global::BelnoRen.Proto.Generated.MigrationLogDocInfoExtendedProperties.Builder> internal__static_BelnoRen_Proto_MigrationLogDocInfoExtendedProperties__FieldAccessorTable;
    /// <summary>
    /// LockExtendedProperties is MessageTypes[13]. Its table maps nine lock-related property names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_LockExtendedProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.LockExtendedProperties, global::BelnoRen.Proto.Generated.LockExtendedProperties.Builder> internal__static_BelnoRen_Proto_LockExtendedProperties__FieldAccessorTable;
    /// <summary>
    /// NodeResponse is MessageTypes[14], the highest index used. So the serialized descriptor is
    /// read as holding fifteen top-level types, and a shorter list would make the indexing in the
    /// assigner throw.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_NodeResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.NodeResponse, global::BelnoRen.Proto.Generated.NodeResponse.Builder> internal__static_BelnoRen_Proto_NodeResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor of the Message type nested in NodeResponse, with the widest accessor table in the
    /// file: thirty-eight property names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_NodeResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.NodeResponse.Types.Message, global::BelnoRen.Proto.Generated.NodeResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_NodeResponse_Message__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// The body adds nothing, so the registry passed in comes back unchanged. This is consistent
    /// with the assigner returning null instead of an extension registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// Public entry point to the linked file descriptor. Reading it triggers the static constructor
    /// first, so callers outside the type see the value the assigner stored rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is written only in the assigner, through the root parameter
    /// handed back by the library.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Runs once, before the first use of any static member. Any exception here surfaces as a
    /// TypeInitializationException, and every later access to Node throws the same way.
    /// </summary>
    static Node() {
      // Bytes of the serialized file descriptor. A malformed base64 string makes
      // Convert.FromBase64String throw a FormatException, which aborts the whole static
      // constructor and leaves every field null.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChBQcm90by9Ob2RlLnByb3RvEhBTbWFydFZhdWx0LlByb3RvGhFQcm90by9F" +
          "cnJvci5wcm90bxobUHJvdG8vUm9sZUFzc29jaWF0aW9uLnByb3RvGg9Qcm90" +
          "by9BQ0UucHJvdG8aHlByb3RvL0FwcGxpY2F0aW9uTWFwcGluZy5wcm90bxoW" +
          "UHJvdG8vRW50aXR5Q29yZS5wcm90bxoSUHJvdG8vRW50aXR5LnByb3RvGiZQ" +
          "cm90by9FbnRpdHlTbWFydFZhdWx0QWNjb3VudGluZy5wcm90bxoZUHJvdG8v" +
          "RW1haWxUZW1wbGF0ZS5wcm90bxoUUHJvdG8vVGVtcGxhdGUucHJvdG8aFlBy" +
          "b3RvL1VwbG9hZEZpbGUucHJvdG8aFFByb3RvL0xvY2tOb2RlLnByb3RvGhxQ" +
          "cm90by9FbnRpdHlTbWFydFZhdWx0LnByb3RvIosBCg5VcGRhdGVSZXNwb25z" +
          "ZRImCgVlcnJvchgBIAIoCzIXLlNtYXJ0VmF1bHQuUHJvdG8uRXJyb3ISOQoH" +
          "bWVzc2FnZRgCIAEoCzIoLlNtYXJ0VmF1bHQuUHJvdG8uVXBkYXRlUmVzcG9u" +
          "c2UuTWVzc2FnZRoWCgdNZXNzYWdlEgsKA3VyaRgBIAEoCSIiCg1VcGRhdGVS" +
          "ZXF1ZXN0EhEKBmZpbmdlchgBIAEoBToBMCKYBwoZQWNjb3VudEV4dGVuZGVk" +
          "UHJvcGVydGllcxIfChdhdmFpbGFibGVfdXNlcl9saWNlbnNlcxgBIAIoBRIh" +
          "ChlhdmFpbGFibGVfZGlza3NwYWNlX2J5dGVzGAIgAigDEkgKE3ZlcnNpb25F" +
          "eFByb3BlcnRpZXMYAyABKAsyKy5TbWFydFZhdWx0LlByb3RvLlZlcnNpb25F" +
          "eHRlbmRlZFByb3BlcnRpZXMSDAoEbmFtZRgEIAEoCRJFCghmZWF0dXJlcxgF" +
          "IAMoCzIzLlNtYXJ0VmF1bHQuUHJvdG8uQWNjb3VudEV4dGVuZGVkUHJvcGVy" +
          "dGllcy5GZWF0dXJlEioKImF2YWlsYWJsZV9zZWFzb25hbF93b3JrZXJfbGlj" +
          "ZW5zZXMYBiABKAUSYAoSaW1wb3J0RXhQcm9wZXJ0aWVzGAcgASgLMkQuU21h" +
          "cnRWYXVsdC5Qcm90by5BY2NvdW50RXh0ZW5kZWRQcm9wZXJ0aWVzLkltcG9y" +
          "dEV4dGVuZGVkUHJvcGVydGllcxI1CglzZWxlY3RvcnMYZCADKAsyIi5TbWFy" +
          "dFZhdWx0LlByb3RvLlRlbXBsYXRlU2VsZWN0b3ISPgoRbWlncmF0aW9uX2Nv" +
          "bnRyb2wYyAEgAygLMiIuU21hcnRWYXVsdC5Qcm90by5NaWdyYXRpb25Db250" +
          "cm9sElUKEHN0b3JhZ2VfbG9jYXRpb24YCCABKA4yOy5TbWFydFZhdWx0LlBy" +
          "b3RvLkFjY291bnRFeHRlbmRlZFByb3BlcnRpZXMuU3RvcmFnZUxvY2F0aW9u" +
          "EhoKEmV2ZW50X2NoYW5uZWxfbmFtZRgJIAEoCRIWCg5wdXNoZXJfYXBwX2tl" +
          "eRgKIAEoCRIVCg1wdXNoZXJfYXBwX2lkGAsgASgJGiUKB0ZlYXR1cmUSCwoD" +
          "a2V5GAEgASgJEg0KBXZhbHVlGAIgASgIGpQBChhJbXBvcnRFeHRlbmRlZFBy" +
          "b3BlcnRpZXMSKAogZ2V0dGluZ19zdGFydGVkX3dpemFyZF9hdmFpbGFibGUY" +
          "ASABKAgSGQoRY2xpZW50c19hdmFpbGFibGUYAiABKAUSHQoVZG1zX2ltcG9y" +
          "dHNfYXZhaWxhYmxlGAMgASgFEhQKDHB1cmNoYXNlX3VyaRgEIAEoCSIzCg9T" +
          "dG9yYWdlTG9jYXRpb24SCQoFQ0xPVUQQABIJCgVMT0NBTBABEgoKBkhZQlJJ" +
          "RBACIjMKBVVzZXJzEgoKAmlkGAEgAigJEg8KB2Rpc3BsYXkYAiACKAkSDQoF" +
          "ZW1haWwYAyACKAkiaAoWVXNlckV4dGVuZGVkUHJvcGVydGllcxIKCgJpZBgB" +
          "IAIoCRIRCglmaXJzdE5hbWUYAiACKAkSEAoIbGFzdE5hbWUYAyACKAkSDQoF" +
          "ZW1haWwYBCACKAkSDgoGYWN0aXZlGAUgAigIIvMFChZGaWxlRXh0ZW5kZWRQ" +
          "cm9wZXJ0aWVzEkEKEXByZXZpZXdfYXZhaWxhYmxlGAEgAigOMiIuU21hcnRW" +
          "YXVsdC5Qcm90by5QcmV2aWV3QXZhaWxhYmxlQgIYARIRCgVwYWdlcxgCIAEo" +
          "BUICGAESPwoTdGh1bWJuYWlsX2F2YWlsYWJsZRgDIAIoDjIiLlNtYXJ0VmF1" +
          "bHQuUHJvdG8uUHJldmlld0F2YWlsYWJsZRIVCg10aHVtYm5haWxfdXJpGAUg" +
          "ASgJEhgKEHByZXZpZXdfaW5mb191cmkYByABKAkSQQoTYXBwbGljYXRpb25f" +
          "bWFwcGluZxgGIAMoCzIkLlNtYXJ0VmF1bHQuUHJvdG8uQXBwbGljYXRpb25N" +
          "YXBwaW5nEkoKDmRvY3VtZW50X3N0YXRlGAkgASgOMh8uU21hcnRWYXVsdC5Q" +
          "cm90by5Eb2N1bWVudFN0YXRlOhFEb2N1bWVudEF2YWlsYWJsZRIuCgpwcm9w" +
          "ZXJ0aWVzGAggAygLMhouU21hcnRWYXVsdC5Qcm90by5Qcm9wZXJ0eRISCgp1" +
          "cGxvYWRfdXJpGAogASgJEjoKDXVwbG9hZF9zdGF0dXMYCyABKAsyIy5TbWFy" +
          "dFZhdWx0LlByb3RvLlVwbG9hZFZlcnNpb25EYXRhEhIKCnZlcnNpb25faWQY" +
          "DCABKAkSQQoTZG9jdW1lbnRfcHJvcGVydGllcxgNIAEoCzIkLlNtYXJ0VmF1" +
          "bHQuUHJvdG8uRG9jdW1lbnRQcm9wZXJ0aWVzEhgKEGxhc3RfbW9kaWZpZWRf" +
          "YnkYDiABKAkSUgoQc3RvcmFnZV9sb2NhdGlvbhgPIAEoDjI4LlNtYXJ0VmF1" +
          "bHQuUHJvdG8uRmlsZUV4dGVuZGVkUHJvcGVydGllcy5TdG9yYWdlTG9jYXRp" +
          "b24SFAoMYWNjb3VudF9uYW1lGBAgASgJIicKD1N0b3JhZ2VMb2NhdGlvbhIJ" +
          "CgVDTE9VRBAAEgkKBUxPQ0FMEAEiuwEKGEZvbGRlckV4dGVuZGVkUHJvcGVy" +
          "dGllcxJUChBzdG9yYWdlX2xvY2F0aW9uGAEgASgOMjouU21hcnRWYXVsdC5Q" +
          "cm90by5Gb2xkZXJFeHRlbmRlZFByb3BlcnRpZXMuU3RvcmFnZUxvY2F0aW9u" +
          "EhQKDGFjY291bnRfbmFtZRgCIAEoCSIzCg9TdG9yYWdlTG9jYXRpb24SCQoF" +
          "Q0xPVUQQABIJCgVMT0NBTBABEgoKBkhZQlJJRBACIn8KGVZlcnNpb25FeHRl" +
          "bmRlZFByb3BlcnRpZXMSDAoEdXVpZBgBIAEoCRIPCgd2ZXJzaW9uGAIgASgF" +
          "EgsKA21kNRgDIAEoCRIMCgR0eXBlGAQgASgJEhMKC3BhcmVudF91dWlkGAUg" +
          "ASgJEhMKC3BhcmVudF90eXBlGAYgASgJIjMKGkFwcEFsaWFzRXh0ZW5kZWRQ" +
          "cm9wZXJ0aWVzEhUKDXJlZmVyZW5jZV91cmkYASACKAkiZAocQXBwQ29udGV4" +
          "dEV4dGVuZGVkUHJvcGVydGllcxISCgpjb25maWd1cmVkGAEgASgIEhUKDWNh" +
          "bl9jb25maWd1cmUYAiABKAgSGQoRY29uZmlndXJhdGlvbl91cmkYAyABKAki" +
          "wQIKGlJvbGVJbmZvRXh0ZW5kZWRQcm9wZXJ0aWVzElAKCXByaW5jaXBhbBgK" +
          "IAEoCzI9LlNtYXJ0VmF1bHQuUHJvdG8uUm9sZUluZm9FeHRlbmRlZFByb3Bl" +
          "cnRpZXMuRGlzcGxheVByaW5jaXBhbBI8ChFyb2xlX2Fzc29jaWF0aW9ucxgU" +
          "IAMoCzIhLlNtYXJ0VmF1bHQuUHJvdG8uUm9sZUFzc29jaWF0aW9uGpIBChBE" +
          "aXNwbGF5UHJpbmNpcGFsEjcKDnByaW5jaXBhbF90eXBlGAEgASgOMh8uU21h" +
          "cnRWYXVsdC5Qcm90by5QcmluY2lwYWxUeXBlEgoKAmlkGAIgASgJEg8KB2Rp" +
          "c3BsYXkYBCABKAkSKAoGcGVyc29uGAogASgLMhguU21hcnRWYXVsdC5Qcm90" +
          "by5QZXJzb24i8wEKDk1pZ3JhdGlvbkJhdGNoEkUKBnN0YXR1cxgBIAEoDjI1" +
          "LlNtYXJ0VmF1bHQuUHJvdG8uTWlncmF0aW9uQmF0Y2guTWlncmF0aW9uQmF0" +
          "Y2hTdGF0dXMSDgoGc291cmNlGAIgASgJEi4KCnByb3BlcnRpZXMYAyADKAsy" +
          "Gi5TbWFydFZhdWx0LlByb3RvLlByb3BlcnR5EiwKCHNlbGVjdGVkGAQgAygL" +
          "MhouU21hcnRWYXVsdC5Qcm90by5JZGVudGl0eSIsChRNaWdyYXRpb25CYXRj" +
          "aFN0YXR1cxIICgRPUEVOEAASCgoGQ0xPU0VEEAEiSgolTWlncmF0aW9uTG9n" +
          "RG9jSW5mb0V4dGVuZGVkUHJvcGVydGllcxITCgtleHRlcm5hbF9pZBgBIAEo" +
          "CRIMCgRwYXRoGAIgASgJIoICChZMb2NrRXh0ZW5kZWRQcm9wZXJ0aWVzEi0K" +
          "CWxvY2tfdHlwZRgBIAEoDjIaLlNtYXJ0VmF1bHQuUHJvdG8uTG9ja1R5cGUS" +
          "FwoPaXNfbG9ja2VkX2J5X21lGAIgASgIEhUKDWxvY2tfb3duZXJfaWQYAyAB" +
          "KAkSGAoQbG9ja19vd25lcl9lbWFpbBgEIAEoCRIXCg9sb2NrX293bmVyX25h" +
          "bWUYBSABKAkSEAoIbG9ja2VkT24YBiABKAkSFQoNbG9ja0V4cGlyZXNPbhgH" +
          "IAEoCRIUCgxsb2NrX3ZlcnNpb24YCCABKAUSFwoPbG9ja19zZXNzaW9uX2lk" +
          "GAkgASgJIsUOCgxOb2RlUmVzcG9uc2USJgoFZXJyb3IYASACKAsyFy5TbWFy" +
          "dFZhdWx0LlByb3RvLkVycm9yEjcKB21lc3NhZ2UYAiABKAsyJi5TbWFydFZh" +
          "dWx0LlByb3RvLk5vZGVSZXNwb25zZS5NZXNzYWdlGtMNCgdNZXNzYWdlEgwK" +
          "BG5hbWUYASABKAkSEwoLZGVzY3JpcHRpb24YAiABKAkSEQoJY3JlYXRlZE9u" +
          "GAMgAigJEhIKCm1vZGlmaWVkT24YBCACKAkSDAoEc2l6ZRgFIAEoAxILCgN1" +
          "cmkYCSABKAkSDwoHZGF2X3VyaRgKIAEoCRIUCgxkb3dubG9hZF91cmkYCyAB" +
          "KAkSGAoQeW91cl9wZXJtaXNzaW9ucxgMIAEoBRIiCgNhY2wYDSABKAsyFS5T" +
          "bWFydFZhdWx0LlByb3RvLkFDTBIsCghub2RlVHlwZRgOIAEoDjIaLlNtYXJ0" +
          "VmF1bHQuUHJvdG8uTm9kZVR5cGUSEAoIbGlua191cmkYDyABKAkSGAoQcHJl" +
          "dmlld19saW5rX3VyaRgQIAEoCRIZChFkb3dubG9hZF9saW5rX3VyaRgRIAEo" +
          "CRIWCg50b3RhbF9jaGlsZHJlbhgSIAEoBRI4CghjaGlsZHJlbhgTIAMoCzIm" +
          "LlNtYXJ0VmF1bHQuUHJvdG8uTm9kZVJlc3BvbnNlLk1lc3NhZ2USSAoTYWNj" +
          "b3VudEV4UHJvcGVydGllcxgUIAEoCzIrLlNtYXJ0VmF1bHQuUHJvdG8uQWNj" +
          "b3VudEV4dGVuZGVkUHJvcGVydGllcxJCChB1c2VyRXhQcm9wZXJ0aWVzGBUg" +
          "ASgLMiguU21hcnRWYXVsdC5Qcm90by5Vc2VyRXh0ZW5kZWRQcm9wZXJ0aWVz" +
          "EkIKEGZpbGVFeFByb3BlcnRpZXMYFiABKAsyKC5TbWFydFZhdWx0LlByb3Rv" +
          "LkZpbGVFeHRlbmRlZFByb3BlcnRpZXMSSgoUYXBwQWxpYXNFeFByb3BlcnRp" +
          "ZXMYFyABKAsyLC5TbWFydFZhdWx0LlByb3RvLkFwcEFsaWFzRXh0ZW5kZWRQ" +
          "cm9wZXJ0aWVzEk4KFmFwcENvbnRleHRFeFByb3BlcnRpZXMYGCABKAsyLi5T" +
          "bWFydFZhdWx0LlByb3RvLkFwcENvbnRleHRFeHRlbmRlZFByb3BlcnRpZXMS" +
          "SAoTdmVyc2lvbkV4UHJvcGVydGllcxgZIAEoCzIrLlNtYXJ0VmF1bHQuUHJv" +
          "dG8uVmVyc2lvbkV4dGVuZGVkUHJvcGVydGllcxI7ChJlbnRpdHlFeFByb3Bl" +
          "cnRpZXMYGiABKAsyHy5TbWFydFZhdWx0LlByb3RvLkVudGl0eUNhcnJpZXIS" +
          "FwoPcmVsYXRlZF9ncnBfdXJpGBsgASgJEkIKGWVtYWlsVGVtcGxhdGVFeFBy" +
          "b3BlcnRpZXMYHCABKAsyHy5TbWFydFZhdWx0LlByb3RvLkVtYWlsVGVtcGxh" +
          "dGUSOAoUdGVtcGxhdGVFeFByb3BlcnRpZXMYHSABKAsyGi5TbWFydFZhdWx0" +
          "LlByb3RvLlRlbXBsYXRlEhEKCWF1dG9fbmFtZRgfIAEoCBIYChBhdXRvX2Rl" +
          "c2NyaXB0aW9uGCAgASgIEj8KCXJvbGVfaW5mbxgyIAEoCzIsLlNtYXJ0VmF1" +
          "bHQuUHJvdG8uUm9sZUluZm9FeHRlbmRlZFByb3BlcnRpZXMSEwoLcmVsYXRl" +
          "ZF91cmkYZCABKAkSOQoUcHJvcGVydHlFeFByb3BlcnRpZXMYyAEgASgLMhou" +
          "U21hcnRWYXVsdC5Qcm90by5Qcm9wZXJ0eRJDChVtaWdyYXRpb25FeFByb3Bl" +
          "cnRpZXMYyQEgASgLMiMuU21hcnRWYXVsdC5Qcm90by5NaWdyYXRpb25Mb2dF" +
          "bnRyeRJJChxlbnRpdHlEZWZpbml0aW9uRXhQcm9wZXJ0aWVzGMoBIAEoCzIi" +
          "LlNtYXJ0VmF1bHQuUHJvdG8uRW50aXR5RGVmaW5pdGlvbhI5Cg5taWdyYXRp" +
          "b25CYXRjaBjLASABKAsyIC5TbWFydFZhdWx0LlByb3RvLk1pZ3JhdGlvbkJh" +
          "dGNoEmEKH21pZ3JhdGlvbkxvZ0RvY0luZm9FeFByb3BlcnRpZXMYzQEgASgL" +
          "MjcuU21hcnRWYXVsdC5Qcm90by5NaWdyYXRpb25Mb2dEb2NJbmZvRXh0ZW5k" +
          "ZWRQcm9wZXJ0aWVzEkMKEGxvY2tFeFByb3BlcnRpZXMYzgEgASgLMiguU21h" +
          "cnRWYXVsdC5Qcm90by5Mb2NrRXh0ZW5kZWRQcm9wZXJ0aWVzEkcKEmZvbGRl" +
          "ckV4UHJvcGVydGllcxjPASABKAsyKi5TbWFydFZhdWx0LlByb3RvLkZvbGRl" +
          "ckV4dGVuZGVkUHJvcGVydGllcxIxCgpjcmVkZW50aWFsGNABIAEoCzIcLlNt" +
          "YXJ0VmF1bHQuUHJvdG8uQ3JlZGVudGlhbCq6AQoITm9kZVR5cGUSEAoMUm9v" +
          "dE5vZGVUeXBlEAESEwoPQWNjb3VudE5vZGVUeXBlEAISEQoNVmF1bHROb2Rl" +
          "VHlwZRADEhIKDkZvbGRlck5vZGVUeXBlEAQSEAoMRmlsZU5vZGVUeXBlEAUS" +
          "EQoNR3JvdXBOb2RlVHlwZRAGEhAKDFVzZXJOb2RlVHlwZRAHEhUKEUNvbnRh" +
          "aW5lck5vZGVUeXBlEAgSEgoORW50aXR5Tm9kZVR5cGUQMio0ChBQcmV2aWV3" +
          "QXZhaWxhYmxlEggKBFRydWUQARIJCgVGYWxzZRACEgsKB1BlbmRpbmcQAyo7" +
          "Cg1Eb2N1bWVudFN0YXRlEhUKEURvY3VtZW50QXZhaWxhYmxlEAESEwoPRG9j" +
          "dW1lbnRQZW5kaW5nEAJCIwoUY29tLnNtYXJ0dmF1bHQucHJvdG9CCU5vZGVQ" +
          "cm90b0gB");
      // Callback that InternalBuildGeneratedFileFrom invokes once it has parsed the bytes and
      // linked them against the dependency descriptors. Only from that point is a root descriptor
      // available to index into.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must stay first in the delegate. The following lines read the Descriptor
        // property, which returns this field, and without it MessageTypes would be read from null.
        descriptor = root;
        // Indices into MessageTypes follow the order in which the serialized descriptor declares
        // its top-level types. Inserting a type in the middle shifts every later index, so all
        // following assignments would have to be renumbered together.
        internal__static_BelnoRen_Proto_UpdateResponse__Descriptor = Descriptor.MessageTypes[0];
        // FieldAccessorTable pairs each field of the descriptor, in declaration order, with the
        // property named at the same position in the string array. For UpdateResponse the first
        // field maps to Error and the second to Message, so the array length and order must match
        // the descriptor's field list.
        internal__static_BelnoRen_Proto_UpdateResponse__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateResponse, global::BelnoRen.Proto.Generated.UpdateResponse.Builder>(internal__static_BelnoRen_Proto_UpdateResponse__Descriptor,
              new string[] { "Error", "Message", });
        // Nested descriptors are read from the parent descriptor field just assigned, so this line
        // must come after the UpdateResponse descriptor is set, or it would dereference null.
        internal__static_BelnoRen_Proto_UpdateResponse_Message__Descriptor = internal__static_BelnoRen_Proto_UpdateResponse__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_UpdateResponse_Message__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateResponse.Types.Message, global::BelnoRen.Proto.Generated.UpdateResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_UpdateResponse_Message__Descriptor,
              new string[] { "Uri", });
        // Second top-level type. Its one-element name array, Finger, means the descriptor is
        // expected to declare exactly one field for UpdateRequest.
        internal__static_BelnoRen_Proto_UpdateRequest__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_UpdateRequest__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UpdateRequest, global::BelnoRen.Proto.Generated.UpdateRequest.Builder>(internal__static_BelnoRen_Proto_UpdateRequest__Descriptor,
              new string[] { "Finger", });
        // Third top-level type. Thirteen names are listed, from AvailableUserLicenses through
        // PusherAppId, each matched by position to a field of the descriptor.
        internal__static_BelnoRen_Proto_AccountExtendedProperties__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BelnoRen_Proto_AccountExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AccountExtendedProperties, global::BelnoRen.Proto.Generated.AccountExtendedProperties.Builder>(internal__static_BelnoRen_Proto_AccountExtendedProperties__Descriptor,
              new string[] { "AvailableUserLicenses", "AvailableDiskspaceBytes", "VersionExProperties", "Name", "Features", "AvailableSeasonalWorkerLicenses", "ImportExProperties", "Selectors", "MigrationControl", "StorageLocation", "EventChannelName", "PusherAppKey", "PusherAppId", });
        // First nested type of AccountExtendedProperties. Its table maps two fields to the
        // properties Key and Value.
        internal__static_BelnoRen_Proto_AccountExtendedProperties_Feature__Descriptor = internal__static_BelnoRen_Proto_AccountExtendedProperties__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_AccountExtendedProperties_Feature__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.Feature, global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.Feature.Builder>(internal__static_BelnoRen_Proto_AccountExtendedProperties_Feature__Descriptor,
              new string[] { "Key", "Value", });
        // Second nested type of AccountExtendedProperties, read from NestedTypes[1]. Swapping this
        // index with the Feature lookup above would pair each table with the other type's
        // descriptor.
        internal__static_BelnoRen_Proto_AccountExtendedProperties_ImportExtendedProperties__Descriptor = internal__static_BelnoRen_Proto_AccountExtendedProperties__Descriptor.NestedTypes[1];
        internal__static_BelnoRen_Proto_AccountExtendedProperties_ImportExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.ImportExtendedProperties, global::BelnoRen.Proto.Generated.AccountExtendedProperties.Types.ImportExtendedProperties.Builder>(internal__static_BelnoRen_Proto_AccountExtendedProperties_ImportExtendedProperties__Descriptor,
              new string[] { "GettingStartedWizardAvailable", "ClientsAvailable", "DmsImportsAvailable", "PurchaseUri", });
        // Fourth top-level type. Its three names are Id, Display and Email.
        internal__static_BelnoRen_Proto_Users__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BelnoRen_Proto_Users__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Users, global::BelnoRen.Proto.Generated.Users.Builder>(internal__static_BelnoRen_Proto_Users__Descriptor,
              new string[] { "Id", "Display", "Email", });
        // Fifth top-level type. It maps five fields, ending with Active.
        internal__static_BelnoRen_Proto_UserExtendedProperties__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BelnoRen_Proto_UserExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UserExtendedProperties, global::BelnoRen.Proto.Generated.UserExtendedProperties.Builder>(internal__static_BelnoRen_Proto_UserExtendedProperties__Descriptor,
              new string[] { "Id", "FirstName", "LastName", "Email", "Active", });
        // Sixth top-level type, with fifteen names from PreviewAvailable to AccountName. Position
        // matters here as everywhere: the eighth descriptor field pairs with Properties and the
        // fifteenth with AccountName.
        internal__static_BelnoRen_Proto_FileExtendedProperties__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BelnoRen_Proto_FileExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FileExtendedProperties, global::BelnoRen.Proto.Generated.FileExtendedProperties.Builder>(internal__static_BelnoRen_Proto_FileExtendedProperties__Descriptor,
              new string[] { "PreviewAvailable", "Pages", "ThumbnailAvailable", "ThumbnailUri", "PreviewInfoUri", "ApplicationMapping", "DocumentState", "Properties", "UploadUri", "UploadStatus", "VersionId", "DocumentProperties", "LastModifiedBy", "StorageLocation", "AccountName", });
        // Seventh top-level type, with only StorageLocation and AccountName in its table.
        internal__static_BelnoRen_Proto_FolderExtendedProperties__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BelnoRen_Proto_FolderExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FolderExtendedProperties, global::BelnoRen.Proto.Generated.FolderExtendedProperties.Builder>(internal__static_BelnoRen_Proto_FolderExtendedProperties__Descriptor,
              new string[] { "StorageLocation", "AccountName", });
        // Eighth top-level type. Its six names run from Uuid to ParentType.
        internal__static_BelnoRen_Proto_VersionExtendedProperties__Descriptor = Descriptor.MessageTypes[7];
        internal__static_BelnoRen_Proto_VersionExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.VersionExtendedProperties, global::BelnoRen.Proto.Generated.VersionExtendedProperties.Builder>(internal__static_BelnoRen_Proto_VersionExtendedProperties__Descriptor,
              new string[] { "Uuid", "Version", "Md5", "Type", "ParentUuid", "ParentType", });
        // Ninth top-level type, mapping one field to ReferenceUri.
        internal__static_BelnoRen_Proto_AppAliasExtendedProperties__Descriptor = Descriptor.MessageTypes[8];
        internal__static_BelnoRen_Proto_AppAliasExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AppAliasExtendedProperties, global::BelnoRen.Proto.Generated.AppAliasExtendedProperties.Builder>(internal__static_BelnoRen_Proto_AppAliasExtendedProperties__Descriptor,
              new string[] { "ReferenceUri", });
        // Tenth top-level type, with the three names Configured, CanConfigure and
        // ConfigurationUri.
        internal__static_BelnoRen_Proto_AppContextExtendedProperties__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BelnoRen_Proto_AppContextExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.AppContextExtendedProperties, global::BelnoRen.Proto.Generated.AppContextExtendedProperties.Builder>(internal__static_BelnoRen_Proto_AppContextExtendedProperties__Descriptor,
              new string[] { "Configured", "CanConfigure", "ConfigurationUri", });
        // Eleventh top-level type. Its two names, Principal and RoleAssociations, cover the fields
        // declared directly on it; the nested type gets its own table below.
        internal__static_BelnoRen_Proto_RoleInfoExtendedProperties__Descriptor = Descriptor.MessageTypes[10];
        internal__static_BelnoRen_Proto_RoleInfoExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties, global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties.Builder>(internal__static_BelnoRen_Proto_RoleInfoExtendedProperties__Descriptor,
              new string[] { "Principal", "RoleAssociations", });
        // DisplayPrincipal is the only nested type read from this parent. Its table has four
        // names: PrincipalType, Id, Display and Person.
        internal__static_BelnoRen_Proto_RoleInfoExtendedProperties_DisplayPrincipal__Descriptor = internal__static_BelnoRen_Proto_RoleInfoExtendedProperties__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_RoleInfoExtendedProperties_DisplayPrincipal__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties.Types.DisplayPrincipal, global::BelnoRen.Proto.Generated.RoleInfoExtendedProperties.Types.DisplayPrincipal.Builder>(internal__static_BelnoRen_Proto_RoleInfoExtendedProperties_DisplayPrincipal__Descriptor,
              new string[] { "PrincipalType", "Id", "Display", "Person", });
        // Twelfth top-level type, index 11.
        internal__static_BelnoRen_Proto_MigrationBatch__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BelnoRen_Proto_MigrationBatch__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.MigrationBatch, global::BelnoRen.Proto.Generated.MigrationBatch.Builder>(internal__static_BelnoRen_Proto_MigrationBatch__Descriptor,
              new string[] { "Status", "Source", "Properties", "Selected", });
        // Thirteenth top-level type, index 12, with the two names ExternalId and Path.
        internal__static_BelnoRen_Proto_MigrationLogDocInfoExtendedProperties__Descriptor = Descriptor.MessageTypes[12];
        internal__static_BelnoRen_Proto_MigrationLogDocInfoExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.MigrationLogDocInfoExtendedProperties, global::BelnoRen.Proto.Generated.MigrationLogDocInfoExtendedProperties.Builder>(internal__static_BelnoRen_Proto_MigrationLogDocInfoExtendedProperties__Descriptor,
              new string[] { "ExternalId", "Path", });
        // Fourteenth top-level type, index 13. Its nine names start at LockType and end at
        // LockSessionId.
        internal__static_BelnoRen_Proto_LockExtendedProperties__Descriptor = Descriptor.MessageTypes[13];
        internal__static_BelnoRen_Proto_LockExtendedProperties__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.LockExtendedProperties, global::BelnoRen.Proto.Generated.LockExtendedProperties.Builder>(internal__static_BelnoRen_Proto_LockExtendedProperties__Descriptor,
              new string[] { "LockType", "IsLockedByMe", "LockOwnerId", "LockOwnerEmail", "LockOwnerName", "LockedOn", "LockExpiresOn", "LockVersion", "LockSessionId", });
        // Last top-level type, index 14. Like UpdateResponse, its table names Error and Message.
        internal__static_BelnoRen_Proto_NodeResponse__Descriptor = Descriptor.MessageTypes[14];
        internal__static_BelnoRen_Proto_NodeResponse__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.NodeResponse, global::BelnoRen.Proto.Generated.NodeResponse.Builder>(internal__static_BelnoRen_Proto_NodeResponse__Descriptor,
              new string[] { "Error", "Message", });
        // Message nested inside NodeResponse. It is resolved from the NodeResponse descriptor
        // assigned just above, so these two steps cannot be reordered.
        internal__static_BelnoRen_Proto_NodeResponse_Message__Descriptor = internal__static_BelnoRen_Proto_NodeResponse__Descriptor.NestedTypes[0];
        // Thirty-eight property names, matched by position to the nested Message fields. For
        // example, the sixteenth descriptor field maps to Children and the last to Credential;
        // adding a field to the descriptor without extending this array breaks that one-to-one
        // pairing.
        internal__static_BelnoRen_Proto_NodeResponse_Message__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.NodeResponse.Types.Message, global::BelnoRen.Proto.Generated.NodeResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_NodeResponse_Message__Descriptor,
              new string[] { "Name", "Description", "CreatedOn", "ModifiedOn", "Size", "Uri", "DavUri", "DownloadUri", "YourPermissions", "Acl", "NodeType", "LinkUri", "PreviewLinkUri", "DownloadLinkUri", "TotalChildren", "Children", "AccountExProperties", "UserExProperties", "FileExProperties", "AppAliasExProperties", "AppContextExProperties", "VersionExProperties", "EntityExProperties", "RelatedGrpUri", "EmailTemplateExProperties", "TemplateExProperties", "AutoName", "AutoDescription", "RoleInfo", "RelatedUri", "PropertyExProperties", "MigrationExProperties", "EntityDefinitionExProperties", "MigrationBatch", "MigrationLogDocInfoExProperties", "LockExProperties", "FolderExProperties", "Credential", });
        // The delegate's return value is an extension registry. Returning null tells the builder
        // that no registry is needed to re-read the descriptor, which matches the empty
        // RegisterAllExtensions above.
        return null;
      };
      // Parses descriptorData, links it against the twelve dependency descriptors, then calls the
      // assigner with the result. Each dependency's Descriptor is read while building the array,
      // so that type's static constructor runs before this file is linked. The array must
      // correspond to the imports recorded in the serialized data, or linking fails and the static
      // constructor throws.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::BelnoRen.Proto.Generated.Error.Descriptor, global::BelnoRen.Proto.Generated.RoleAssociation.Descriptor, global::BelnoRen.Proto.Generated.ACE.Descriptor, global::BelnoRen.Proto.Generated.ApplicationMapping.Descriptor, global::BelnoRen.Proto.Generated.EntityCore.Descriptor, global::BelnoRen.Proto.Generated.Entity.Descriptor, global::BelnoRen.Proto.Generated.EntityBelnoRenAccounting.Descriptor, global::BelnoRen.Proto.Generated.EmailTemplate.Descriptor, global::BelnoRen.Proto.Generated.Template.Descriptor, global::BelnoRen.Proto.Generated.UploadFile.Descriptor, global::BelnoRen.Proto.Generated.LockNode.Descriptor, global::BelnoRen.Proto.Generated.EntityBelnoRen.Descriptor, }, assigner);
    }
    #endregion
  }
  #endregion
}
