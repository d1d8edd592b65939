#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  
  /// <summary>
  /// This class holds the file-level schema for the messages assigned below; it is not a message
  /// type itself. The message with the same simple name is BelnoRen.Proto.Template. The attribute
  /// makes the debugger step over this code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Template {
  
    #region Extension registration
    /// <summary>
    /// The body is empty because this schema declares no extensions, so the registry passed in
    /// comes back unchanged. Callers can still call it the same way they would for a schema file
    /// that does add extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each message gets a pair of fields: the MessageDescriptor that lists its fields, and a
    /// FieldAccessorTable that binds those fields to properties of the message and its Builder. All
    /// of them are assigned inside the static constructor's assigner delegate. They are internal so
    /// other types in the assembly can read them, and they hold null only while that delegate is
    /// still running.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateNotification__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<UpdateNotification, UpdateNotification.Builder> internal__static_BelnoRen_Proto_UpdateNotification__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateNotificationList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<UpdateNotificationList, UpdateNotificationList.Builder> internal__static_BelnoRen_Proto_UpdateNotificationList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Template__Descriptor;
    /// <summary>
    /// The message type is written with a global:: qualifier because, inside this namespace, a bare
    /// Template would resolve to this static class and not to the message. Any edit that drops the
    /// qualifier would fail to compile, because a static class cannot be a type argument.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Template, global::BelnoRen.Proto.Template.Builder> internal__static_BelnoRen_Proto_Template__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateGroup__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateGroup, TemplateGroup.Builder> internal__static_BelnoRen_Proto_TemplateGroup__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ContainerProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ContainerProperties, ContainerProperties.Builder> internal__static_BelnoRen_Proto_ContainerProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ContainerProperties_Group__Descriptor;
    /// <summary>
    /// ContainerProperties.Types.Group is a nested message. Its descriptor is reached through the
    /// parent's NestedTypes list, not through the file's top-level MessageTypes list.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<ContainerProperties.Types.Group, ContainerProperties.Types.Group.Builder> internal__static_BelnoRen_Proto_ContainerProperties_Group__FieldAccessorTable;
    /// <summary>
    /// This top-level FolderAssociation is a different type from
    /// TemplateChange.Types.FolderAssociation further down. They share a simple name, and only the
    /// Types qualification tells them apart.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FolderAssociation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<FolderAssociation, FolderAssociation.Builder> internal__static_BelnoRen_Proto_FolderAssociation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateVault__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateVault, TemplateVault.Builder> internal__static_BelnoRen_Proto_TemplateVault__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateContainer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateContainer, TemplateContainer.Builder> internal__static_BelnoRen_Proto_TemplateContainer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateFolder__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateFolder, TemplateFolder.Builder> internal__static_BelnoRen_Proto_TemplateFolder__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateInput__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateInput, TemplateInput.Builder> internal__static_BelnoRen_Proto_TemplateInput__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowSelector__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<WorkflowSelector, WorkflowSelector.Builder> internal__static_BelnoRen_Proto_WorkflowSelector__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange, TemplateChange.Builder> internal__static_BelnoRen_Proto_TemplateChange__FieldAccessorTable;
    /// <summary>
    /// The fields from here to SetNotifications all belong to messages nested inside
    /// TemplateChange, some of them several levels deep. They are filled from NestedTypes chains
    /// starting at TemplateChange's descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange_Merge__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.Merge, TemplateChange.Types.Merge.Builder> internal__static_BelnoRen_Proto_TemplateChange_Merge__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation, TemplateChange.Types.FolderAssociation.Builder> internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation.Types.Tags, TemplateChange.Types.FolderAssociation.Types.Tags.Builder> internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Add__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation.Types.Tags.Types.Add, TemplateChange.Types.FolderAssociation.Types.Tags.Types.Add.Builder> internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Add__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Delete__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation.Types.Tags.Types.Delete, TemplateChange.Types.FolderAssociation.Types.Tags.Types.Delete.Builder> internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Delete__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange_SetACL__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.SetACL, TemplateChange.Types.SetACL.Builder> internal__static_BelnoRen_Proto_TemplateChange_SetACL__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChange_SetNotifications__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.SetNotifications, TemplateChange.Types.SetNotifications.Builder> internal__static_BelnoRen_Proto_TemplateChange_SetNotifications__FieldAccessorTable;
    /// <summary>
    /// The top-level sequence resumes here. Its MessageTypes index counts only top-level messages,
    /// so it does not depend on how many types are nested inside TemplateChange.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MoveFromTemplateToTemplate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MoveFromTemplateToTemplate, MoveFromTemplateToTemplate.Builder> internal__static_BelnoRen_Proto_MoveFromTemplateToTemplate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MoveFromTemplateToTemplateCollection__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MoveFromTemplateToTemplateCollection, MoveFromTemplateToTemplateCollection.Builder> internal__static_BelnoRen_Proto_MoveFromTemplateToTemplateCollection__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateChanges__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateChanges, TemplateChanges.Builder> internal__static_BelnoRen_Proto_TemplateChanges__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateTemplateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<UpdateTemplateRequest, UpdateTemplateRequest.Builder> internal__static_BelnoRen_Proto_UpdateTemplateRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ApplyChangeSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ApplyChangeSet, ApplyChangeSet.Builder> internal__static_BelnoRen_Proto_ApplyChangeSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ChangeSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ChangeSet, ChangeSet.Builder> internal__static_BelnoRen_Proto_ChangeSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ChangeSetDescriptor__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ChangeSetDescriptor, ChangeSetDescriptor.Builder> internal__static_BelnoRen_Proto_ChangeSetDescriptor__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MoveTemplateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MoveTemplateRequest, MoveTemplateRequest.Builder> internal__static_BelnoRen_Proto_MoveTemplateRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_CopyTemplateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CopyTemplateRequest, CopyTemplateRequest.Builder> internal__static_BelnoRen_Proto_CopyTemplateRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ChangeTemplateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ChangeTemplateRequest, ChangeTemplateRequest.Builder> internal__static_BelnoRen_Proto_ChangeTemplateRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateSelector__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateSelector, TemplateSelector.Builder> internal__static_BelnoRen_Proto_TemplateSelector__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateExport__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateExport, TemplateExport.Builder> internal__static_BelnoRen_Proto_TemplateExport__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateImport__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateImport, TemplateImport.Builder> internal__static_BelnoRen_Proto_TemplateImport__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TemplateSelectors__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemplateSelectors, TemplateSelectors.Builder> internal__static_BelnoRen_Proto_TemplateSelectors__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MigrationSelector__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MigrationSelector, MigrationSelector.Builder> internal__static_BelnoRen_Proto_MigrationSelector__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MigrationTemplate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MigrationTemplate, MigrationTemplate.Builder> internal__static_BelnoRen_Proto_MigrationTemplate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MigrationEntity__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MigrationEntity, MigrationEntity.Builder> internal__static_BelnoRen_Proto_MigrationEntity__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MigrationControl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MigrationControl, MigrationControl.Builder> internal__static_BelnoRen_Proto_MigrationControl__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MigrationLogEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<MigrationLogEntry, MigrationLogEntry.Builder> internal__static_BelnoRen_Proto_MigrationLogEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_PostMigrationLog__Descriptor;
    /// <summary>
    /// This is the last pair, for the message at top-level index 31. The file therefore has 32
    /// top-level messages and 8 nested ones, which gives 40 descriptor and accessor-table pairs.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<PostMigrationLog, PostMigrationLog.Builder> internal__static_BelnoRen_Proto_PostMigrationLog__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first if it has not yet run, so outside
    /// callers never see null. The assigner delegate also reads it, which is why the delegate sets
    /// the backing field before doing anything else.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field is written exactly once, by the assigner, with the root FileDescriptor that the
    /// library built from the encoded bytes.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// If anything in here throws, such as malformed bytes, a dependency mismatch, or a property
    /// name with no matching property, the runtime wraps the error in a
    /// TypeInitializationException. It then raises that same exception on every later access to
    /// this class for the rest of the application domain.
    /// </summary>
    static Template() {
      // These bytes are the serialized descriptor for this schema. They must stay in agreement
      // with the MessageTypes and NestedTypes indices and with the property-name lists below. If
      // one changes without the others, the wrong descriptor gets paired with a message class, or
      // the accessor lookup fails during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String("ChRQcm90by9UZW1wbGF0ZS5wcm90bxIQU21hcnRWYXVsdC5Qcm90bxoRUHJvdG8vRXJyb3IucHJvdG8aFlByb3RvL0VudGl0eUNvcmUucHJvdG8aElByb3RvL0VudGl0eS5wcm90bxoPUHJvdG8vQUNFLnByb3RvGhNQcm90by9UcmlnZ2VyLnByb3RvGhBQcm90by9WZXJiLnByb3RvIj4KElVwZGF0ZU5vdGlmaWNhdGlvbhIRCglwcmluY2lwYWwYASACKAkSFQoNbm90aWZpY2F0aW9ucxgCIAIoBSJVChZVcGRhdGVOb3RpZmljYXRpb25MaXN0EjsKDW5vdGlmaWNhdGlvbnMYASADKAsyJC5TbWFydFZhdWx0LlByb3RvLlVwZGF0ZU5vdGlmaWNhdGlvbiLfAgoIVGVtcGxhdGUSEgoKYXBwbGllc190bxgBIAEoCRIQCghhcGlfbmFtZRgDIAIoCRINCgVsYWJlbBgEIAIoCRIvCgZncm91cHMYBiADKAsyHy5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlR3JvdXASLwoGaW5wdXRzGAcgAygLMh8uU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUlucHV0EjcKCmNvbnRhaW5lcnMYCCADKAsyIy5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlQ29udGFpbmVyEi8KBnZhdWx0cxgJIAMoCzIfLlNtYXJ0VmF1bHQuUHJvdG8uVGVtcGxhdGVWYXVsdBIxCgdmb2xkZXJzGAogAygLMiAuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUZvbGRlchIPCgd2ZXJzaW9uGGQgASgFEg4KBmxhdGVzdBhlIAEoCCJLCg1UZW1wbGF0ZUdyb3VwEg8KB21vbmlrZXIYASABKAkSDAoEbmFtZRgCIAEoCRILCgNyaWQYAyABKAUSDgoGY3JlYXRlGAQgASgIInkKE0NvbnRhaW5lclByb3BlcnRpZXMSOwoGZ3JvdXBzGAogAygLMisuU21hcnRWYXVsdC5Qcm90by5Db250YWluZXJQcm9wZXJ0aWVzLkdyb3VwGiUKBUdyb3VwEg8KB21vbmlrZXIYCiABKAkSCwoDcmlkGBQgASgFIjgKEUZvbGRlckFzc29jaWF0aW9uEiMKBHRhZ3MYAiADKAsyFS5TbWFydFZhdWx0LlByb3RvLlRhZyKOAgoNVGVtcGxhdGVWYXVsdBIMCgRuYW1lGAEgASgJEigKA2FjbBgCIAEoCzIbLlNtYXJ0VmF1bHQuUHJvdG8uVXBkYXRlQUNMEgoKAmlkGAMgASgJEhQKDHJlbGF0aW9uc2hpcBgKIAEoCRIvCgZncm91cHMYFCADKAsyHy5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlR3JvdXASMQoHZm9sZGVycxgeIAMoCzIgLlNtYXJ0VmF1bHQuUHJvdG8uVGVtcGxhdGVGb2xkZXISPwoNbm90aWZpY2F0aW9ucxg8IAEoCzIoLlNtYXJ0VmF1bHQuUHJvdG8uVXBkYXRlTm90aWZpY2F0aW9uTGlzdCLkAgoRVGVtcGxhdGVDb250YWluZXISDAoEbmFtZRgBIAEoCRIoCgNhY2wYAiABKAsyGy5TbWFydFZhdWx0LlByb3RvLlVwZGF0ZUFDTBIKCgJpZBgDIAEoCRIZChFiZWhhdmlvcmFsX2FzcGVjdBgEIAEoCRIUCgxyZWxhdGlvbnNoaXAYCiABKAkSLwoGZ3JvdXBzGBQgAygLMh8uU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUdyb3VwEi8KBnZhdWx0cxgeIAMoCzIfLlNtYXJ0VmF1bHQuUHJvdG8uVGVtcGxhdGVWYXVsdBI3Cgpjb250YWluZXJzGCggAygLMiMuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUNvbnRhaW5lchI/Cg1ub3RpZmljYXRpb25zGDwgASgLMiguU21hcnRWYXVsdC5Qcm90by5VcGRhdGVOb3RpZmljYXRpb25MaXN0ItUCCg5UZW1wbGF0ZUZvbGRlchIMCgRuYW1lGAEgASgJEigKA2FjbBgCIAEoCzIbLlNtYXJ0VmF1bHQuUHJvdG8uVXBkYXRlQUNMEgoKAmlkGAMgASgJEhQKDHJlbGF0aW9uc2hpcBgKIAEoCRIxCgdmb2xkZXJzGB4gAygLMiAuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUZvbGRlchI/ChJmb2xkZXJfYXNzb2NpYXRpb24YMiABKAsyIy5TbWFydFZhdWx0LlByb3RvLkZvbGRlckFzc29jaWF0aW9uEj8KDW5vdGlmaWNhdGlvbnMYPCABKAsyKC5TbWFydFZhdWx0LlByb3RvLlVwZGF0ZU5vdGlmaWNhdGlvbkxpc3QSNAoId29ya2Zsb3cYZCABKAsyIi5TbWFydFZhdWx0LlByb3RvLldvcmtmbG93U2VsZWN0b3IiKgoNVGVtcGxhdGVJbnB1dBILCgNrZXkYASACKAkSDAoEdHlwZRgCIAIoCSJ7ChBXb3JrZmxvd1NlbGVjdG9yEhAKCGFwaV9uYW1lGAEgASgJEg8KB3ZlcnNpb24YAiABKAUSDgoGZ2xvYmFsGAMgASgIEjQKB3RyaWdnZXIYBCABKAsyIy5TbWFydFZhdWx0LlByb3RvLlRyaWdnZXJEZWZpbml0aW9uItEJCg5UZW1wbGF0ZUNoYW5nZRIQCghzZWxlY3RvchgKIAEoCRIMCgRtb3ZlGBQgASgJEjUKBW1lcmdlGDIgASgLMiYuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUNoYW5nZS5NZXJnZRJOChJmb2xkZXJfYXNzb2NpYXRpb24YPCABKAsyMi5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlQ2hhbmdlLkZvbGRlckFzc29jaWF0aW9uEg4KBmRlbGV0ZRhGIAEoCBItCgNhZGQYUCABKAsyIC5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlRm9sZGVyEjgKB3NldF9hY2wYWiABKAsyJy5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlQ2hhbmdlLlNldEFDTBIOCgZyZW5hbWUYZCABKAkSGAoQYWRkX3JlbGF0aW9uc2hpcBhuIAEoCRIbChNkZWxldGVfcmVsYXRpb25zaGlwGG8gASgJEhkKEWFkZF9yZWxhdGlvbnNoaXBzGHAgAygJEhwKFGRlbGV0ZV9yZWxhdGlvbnNoaXBzGHEgAygJEhQKDGNoYW5nZV9sYWJlbBh4IAEoCRISCgljaGFuZ2VfaWQYggEgASgJEioKIWludGVybmFsX2NsZWFyX2ZvbGRlcl9hc3NvY2lhdGlvbhiMASABKAkSJAobaW50ZXJuYWxfY2xlYXJfcmVsYXRpb25zaGlwGJYBIAEoCBJNChFzZXRfbm90aWZpY2F0aW9ucxigASABKAsyMS5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlQ2hhbmdlLlNldE5vdGlmaWNhdGlvbnMSOQoMc2V0X3dvcmtmbG93GKoBIAEoCzIiLlNtYXJ0VmF1bHQuUHJvdG8uV29ya2Zsb3dTZWxlY3RvchIXCg5jbGVhcl93b3JrZmxvdxirASABKAgaHAoFTWVyZ2USEwoLZGVzdGluYXRpb24YCiABKAka2AIKEUZvbGRlckFzc29jaWF0aW9uEkUKBHRhZ3MYCiABKAsyNy5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlQ2hhbmdlLkZvbGRlckFzc29jaWF0aW9uLlRhZ3Ma+wEKBFRhZ3MSSAoDYWRkGAogASgLMjsuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUNoYW5nZS5Gb2xkZXJBc3NvY2lhdGlvbi5UYWdzLkFkZBJOCgZkZWxldGUYFCABKAsyPi5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlQ2hhbmdlLkZvbGRlckFzc29jaWF0aW9uLlRhZ3MuRGVsZXRlGioKA0FkZBIjCgR0YWdzGAogAygLMhUuU21hcnRWYXVsdC5Qcm90by5UYWcaLQoGRGVsZXRlEiMKBHRhZ3MYCiADKAsyFS5TbWFydFZhdWx0LlByb3RvLlRhZxoyCgZTZXRBQ0wSKAoDYWNsGBQgASgLMhsuU21hcnRWYXVsdC5Qcm90by5VcGRhdGVBQ0waUwoQU2V0Tm90aWZpY2F0aW9ucxI/Cg1ub3RpZmljYXRpb25zGBQgASgLMiguU21hcnRWYXVsdC5Qcm90by5VcGRhdGVOb3RpZmljYXRpb25MaXN0IvUBChpNb3ZlRnJvbVRlbXBsYXRlVG9UZW1wbGF0ZRIaChJmcm9tX3RlbXBsYXRlX25hbWUYASABKAkSHQoVZnJvbV90ZW1wbGF0ZV92ZXJzaW9uGAIgAygFEhkKC2Zyb21fZ2xvYmFsGAMgASgIOgR0cnVlEhgKEHRvX3RlbXBsYXRlX25hbWUYCiABKAkSGwoTdG9fdGVtcGxhdGVfdmVyc2lvbhgLIAEoBRIXCgl0b19nbG9iYWwYDCABKAg6BHRydWUSMQoHY2hhbmdlcxhkIAMoCzIgLlNtYXJ0VmF1bHQuUHJvdG8uVGVtcGxhdGVDaGFuZ2UiZwokTW92ZUZyb21UZW1wbGF0ZVRvVGVtcGxhdGVDb2xsZWN0aW9uEj8KCXRlbXBsYXRlcxgBIAMoCzIsLlNtYXJ0VmF1bHQuUHJvdG8uTW92ZUZyb21UZW1wbGF0ZVRvVGVtcGxhdGUieAoPVGVtcGxhdGVDaGFuZ2VzEhAKCGFwaV9uYW1lGAMgAigJEg8KB3ZlcnNpb24YBCACKAUSDwoHY29tbWVudBgFIAIoCRIxCgdjaGFuZ2VzGGQgAygLMiAuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUNoYW5nZSKaAQoVVXBkYXRlVGVtcGxhdGVSZXF1ZXN0EhcKD3VwZGF0ZV9hcGlfbmFtZRgBIAEoCBIQCghhcGlfbmFtZRgCIAEoCRIUCgx1cGRhdGVfbGFiZWwYAyABKAgSDQoFbGFiZWwYBCABKAkSGwoTdXBkYXRlX3BsdXJhbF9sYWJlbBgFIAEoCBIUCgxwbHVyYWxfbGFiZWwYBiABKAkikgEKDkFwcGx5Q2hhbmdlU2V0Eg8KB3ZlcnNpb24YBCACKAUSDwoHY29tbWVudBgFIAIoCRITCgtkb19ub3Rfc2F2ZRgGIAEoCBIWCg5hcHBseV90ZW1wbGF0ZRgHIAEoCBIxCgdjaGFuZ2VzGGQgAygLMiAuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZUNoYW5nZSI+CglDaGFuZ2VTZXQSMQoHY2hhbmdlcxhkIAMoCzIgLlNtYXJ0VmF1bHQuUHJvdG8uVGVtcGxhdGVDaGFuZ2UidwoTQ2hhbmdlU2V0RGVzY3JpcHRvchIQCghhcGlfbmFtZRgBIAEoCRIPCgd2ZXJzaW9uGAQgASgFEg8KB2NvbW1lbnQYBSABKAkSLAoHY2hhbmdlcxhkIAEoCzIbLlNtYXJ0VmF1bHQuUHJvdG8uQ2hhbmdlU2V0IiYKE01vdmVUZW1wbGF0ZVJlcXVlc3QSDwoHZHN0X3VyaRgBIAIoCSImChNDb3B5VGVtcGxhdGVSZXF1ZXN0Eg8KB2RzdF91cmkYASACKAkisQIKFUNoYW5nZVRlbXBsYXRlUmVxdWVzdBI3CgZ1cGRhdGUYASABKAsyJy5TbWFydFZhdWx0LlByb3RvLlVwZGF0ZVRlbXBsYXRlUmVxdWVzdBIzCgRtb3ZlGAIgASgLMiUuU21hcnRWYXVsdC5Qcm90by5Nb3ZlVGVtcGxhdGVSZXF1ZXN0EjMKBGNvcHkYAyABKAsyJS5TbWFydFZhdWx0LlByb3RvLkNvcHlUZW1wbGF0ZVJlcXVlc3QSMAoGY2hhbmdlGAQgASgLMiAuU21hcnRWYXVsdC5Qcm90by5BcHBseUNoYW5nZVNldBIWCg5hcHBseV90ZW1wbGF0ZRgFIAEoCBIrCgdyZXBsYWNlGAYgASgLMhouU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZSLJAgoQVGVtcGxhdGVTZWxlY3RvchIZChFlbnRpdHlfZGVmaW5pdGlvbhgBIAEoCRIVCg10ZW1wbGF0ZV9uYW1lGAIgASgJEhgKEHRlbXBsYXRlX3ZlcnNpb24YAyABKAUSRQoJcnVsZV90eXBlGAQgASgOMisuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZVNlbGVjdG9yLlJ1bGVUeXBlOgVDT05TVBIQCghzZWxlY3RvchgFIAEoCRIYChBncm91cF9iaW5kX3BvaW50GAYgASgJEhQKDHJlbGF0aW9uc2hpcBgHIAEoCRIRCglza2lwX3Jvb3QYCCABKAgSFAoGZ2xvYmFsGAkgASgIOgR0cnVlEhUKDXJlbGF0aW9uc2hpcHMYCiADKAkiIAoIUnVsZVR5cGUSCQoFQ09OU1QQARIJCgVYUEFUSBACIvEBCg5UZW1wbGF0ZUV4cG9ydBI1CglzZWxlY3RvcnMYASADKAsyIi5TbWFydFZhdWx0LlByb3RvLlRlbXBsYXRlU2VsZWN0b3ISLQoJdGVtcGxhdGVzGAIgAygLMhouU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZRI9ChFtaWdyYXRpb25fY29udHJvbBgDIAMoCzIiLlNtYXJ0VmF1bHQuUHJvdG8uTWlncmF0aW9uQ29udHJvbBI6CgtjaGFuZ2Vfc2V0cxgEIAMoCzIlLlNtYXJ0VmF1bHQuUHJvdG8uQ2hhbmdlU2V0RGVzY3JpcHRvciLjAgoOVGVtcGxhdGVJbXBvcnQSNQoJc2VsZWN0b3JzGAEgAygLMiIuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZVNlbGVjdG9yEi0KCXRlbXBsYXRlcxgCIAMoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uVGVtcGxhdGUSPQoRbWlncmF0aW9uX2NvbnRyb2wYAyADKAsyIi5TbWFydFZhdWx0LlByb3RvLk1pZ3JhdGlvbkNvbnRyb2wSOgoLY2hhbmdlX3NldHMYBCADKAsyJS5TbWFydFZhdWx0LlByb3RvLkNoYW5nZVNldERlc2NyaXB0b3ISGAoQaW1wb3J0X3NlbGVjdG9ycxgFIAEoCBIYChBpbXBvcnRfdGVtcGxhdGVzGAYgASgIEhoKEmltcG9ydF9jaGFuZ2Vfc2V0cxgHIAEoCBIgChhpbXBvcnRfbWlncmF0aW9uX2NvbnRyb2wYCCABKAgiSgoRVGVtcGxhdGVTZWxlY3RvcnMSNQoJc2VsZWN0b3JzGAEgAygLMiIuU21hcnRWYXVsdC5Qcm90by5UZW1wbGF0ZVNlbGVjdG9yItYCChFNaWdyYXRpb25TZWxlY3RvchI9CghhcHBseV90bxgBIAEoDjIrLlNtYXJ0VmF1bHQuUHJvdG8uTWlncmF0aW9uU2VsZWN0b3IuQXBwbHlUbxISCgpleHByZXNzaW9uGAIgASgJEhAKCG1hdGNoX3RvGAMgASgJEiMKBHRhZ3MYBCADKAsyFS5TbWFydFZhdWx0LlByb3RvLlRhZxIeChZmYWlsX2lmX3RhcmdldF9taXNzaW5nGAUgASgIEhQKDGRpc3BsYXlfbmFtZRgGIAEoCRI+ChFhcHBseV90b190ZW1wbGF0ZRgHIAEoCzIjLlNtYXJ0VmF1bHQuUHJvdG8uTWlncmF0aW9uVGVtcGxhdGUSHAoUbWF0Y2hfdG9fYXNzb2NpYXRpb24YCCABKAkiIwoHQXBwbHlUbxIMCghET0NVTUVOVBABEgoKBkZPTERFUhACIl4KEU1pZ3JhdGlvblRlbXBsYXRlEhQKBmdsb2JhbBgBIAEoCDoEdHJ1ZRIVCg10ZW1wbGF0ZV9uYW1lGAIgASgJEhwKEHRlbXBsYXRlX3ZlcnNpb24YAyABKAU6Ai0xIl0KD01pZ3JhdGlvbkVudGl0eRISCgphcHBsaWVzX3RvGAEgASgJEjYKCXNlbGVjdG9ycxgCIAMoCzIjLlNtYXJ0VmF1bHQuUHJvdG8uTWlncmF0aW9uU2VsZWN0b3IiVwoQTWlncmF0aW9uQ29udHJvbBIOCgZzb3VyY2UYASABKAkSMwoIZW50aXRpZXMYAiADKAsyIS5TbWFydFZhdWx0LlByb3RvLk1pZ3JhdGlvbkVudGl0eSLmAwoRTWlncmF0aW9uTG9nRW50cnkSRgoGc3RhdHVzGAEgASgOMjYuU21hcnRWYXVsdC5Qcm90by5NaWdyYXRpb25Mb2dFbnRyeS5NaWdyYXRpb25Mb2dTdGF0dXMSFQoNcmVmZXJlbmNlX3VyaRgCIAEoCRIOCgZzb3VyY2UYAyABKAkSEgoKY3JlYXRlZF9vbhgEIAEoCRITCgttb2RpZmllZF9vbhgFIAEoCRIrCgdhbGlhc2VzGAYgAygLMhouU21hcnRWYXVsdC5Qcm90by5JZGVudGl0eRIRCgllbnRpdHlfaWQYByABKAkSLQoMZXJyb3JfZGV0YWlsGAggASgLMhcuU21hcnRWYXVsdC5Qcm90by5FcnJvciLJAQoSTWlncmF0aW9uTG9nU3RhdHVzEgsKB1BFTkRJTkcQABIOCgpQUk9DRVNTSU5HEAESDQoJQ09NUExFVEVEEAISCgoGRkFJTEVEEAMSDgoKVEVSTUlOQVRFRBAEEiAKHFBFTkRJTkdfUFJPQ0VTU0lOR19ET0NVTUVOVFMQBRIYChRQUk9DRVNTSU5HX0RPQ1VNRU5UUxAGEh8KG0ZBSUxFRF9QUk9DRVNTSU5HX0RPQ1VNRU5UUxAHEg4KClNVUEVSU0VERUQQCCI4ChBQb3N0TWlncmF0aW9uTG9nEiQKBHZlcmIYMiABKAsyFi5TbWFydFZhdWx0LlByb3RvLlZlcmJCJwoUY29tLnNtYXJ0dmF1bHQucHJvdG9CDVRlbXBsYXRlUHJvdG9IAQ==");
      // The library calls this delegate once the root descriptor has been built and cross-linked
      // against its dependencies. It is the only place where the static fields above are assigned.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because every following top-level lookup reads
        // Descriptor.MessageTypes through the property. If this line moved later, those reads
        // would see null and throw a NullReferenceException inside the type initializer.
        descriptor = root;
        // Top-level indices follow the order in which messages are declared in the schema, from 0
        // here up to 31 at the end. An index that points at the wrong message would bind a
        // descriptor to a class whose properties do not match it.
        internal__static_BelnoRen_Proto_UpdateNotification__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table pairs the name array with the descriptor's fields by position. Here
        // "Principal" goes with field 0 and "Notifications" with field 1, and each name is
        // resolved as a property on the message and its Builder.
        internal__static_BelnoRen_Proto_UpdateNotification__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<UpdateNotification, UpdateNotification.Builder>(internal__static_BelnoRen_Proto_UpdateNotification__Descriptor,
                new string[] { "Principal", "Notifications", });
        // This message has a single field, so its name array holds one entry, "Notifications". The
        // same property name appears in several other messages in this file, but each table only
        // looks it up on its own message and Builder.
        internal__static_BelnoRen_Proto_UpdateNotificationList__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_UpdateNotificationList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<UpdateNotificationList, UpdateNotificationList.Builder>(internal__static_BelnoRen_Proto_UpdateNotificationList__Descriptor,
                new string[] { "Notifications", });
        // Template has ten fields, so its name array must list ten properties in field order. For
        // example, "Version" is the ninth entry and binds to the ninth field descriptor. If a
        // field is inserted into the schema without updating this list, every later name shifts by
        // one.
        internal__static_BelnoRen_Proto_Template__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BelnoRen_Proto_Template__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Template, global::BelnoRen.Proto.Template.Builder>(internal__static_BelnoRen_Proto_Template__Descriptor,
                new string[] { "AppliesTo", "ApiName", "Label", "Groups", "Inputs", "Containers", "Vaults", "Folders", "Version", "Latest", });
        // TemplateGroup's four names follow the order of its fields. This type is also used as the
        // element type for the repeated Groups property of Template, TemplateVault and
        // TemplateContainer, according to their name lists and the accessor-table types.
        internal__static_BelnoRen_Proto_TemplateGroup__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BelnoRen_Proto_TemplateGroup__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateGroup, TemplateGroup.Builder>(internal__static_BelnoRen_Proto_TemplateGroup__Descriptor,
                new string[] { "Moniker", "Name", "Rid", "Create", });
        // The parent descriptor must be assigned before the next line, because the nested Group
        // descriptor is read from this field's NestedTypes list.
        internal__static_BelnoRen_Proto_ContainerProperties__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BelnoRen_Proto_ContainerProperties__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ContainerProperties, ContainerProperties.Builder>(internal__static_BelnoRen_Proto_ContainerProperties__Descriptor,
                new string[] { "Groups", });
        // Index 0 in NestedTypes is ContainerProperties' first nested message. Nested indices
        // restart at 0 for each parent, independently of the top-level indices.
        internal__static_BelnoRen_Proto_ContainerProperties_Group__Descriptor = internal__static_BelnoRen_Proto_ContainerProperties__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_ContainerProperties_Group__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ContainerProperties.Types.Group, ContainerProperties.Types.Group.Builder>(internal__static_BelnoRen_Proto_ContainerProperties_Group__Descriptor,
                new string[] { "Moniker", "Rid", });
        // This is the top-level FolderAssociation at index 5, with a single field named "Tags". It
        // is distinct from the nested type of the same name inside TemplateChange.
        internal__static_BelnoRen_Proto_FolderAssociation__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BelnoRen_Proto_FolderAssociation__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<FolderAssociation, FolderAssociation.Builder>(internal__static_BelnoRen_Proto_FolderAssociation__Descriptor,
                new string[] { "Tags", });
        // The seven names for TemplateVault begin with the same four as TemplateContainer and
        // TemplateFolder: "Name", "Acl", "Id", then a fourth entry. Each table still resolves
        // those names against its own message class.
        internal__static_BelnoRen_Proto_TemplateVault__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BelnoRen_Proto_TemplateVault__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateVault, TemplateVault.Builder>(internal__static_BelnoRen_Proto_TemplateVault__Descriptor,
                new string[] { "Name", "Acl", "Id", "Relationship", "Groups", "Folders", "Notifications", });
        // TemplateContainer has nine names, including "BehavioralAspect" in fourth place. That
        // extra entry is why its later names sit one position further along than they do for
        // TemplateVault.
        internal__static_BelnoRen_Proto_TemplateContainer__Descriptor = Descriptor.MessageTypes[7];
        internal__static_BelnoRen_Proto_TemplateContainer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateContainer, TemplateContainer.Builder>(internal__static_BelnoRen_Proto_TemplateContainer__Descriptor,
                new string[] { "Name", "Acl", "Id", "BehavioralAspect", "Relationship", "Groups", "Vaults", "Containers", "Notifications", });
        // TemplateFolder's eight names end with "Workflow", which follows "Notifications" in field
        // order, matching the position of that field in the descriptor.
        internal__static_BelnoRen_Proto_TemplateFolder__Descriptor = Descriptor.MessageTypes[8];
        internal__static_BelnoRen_Proto_TemplateFolder__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateFolder, TemplateFolder.Builder>(internal__static_BelnoRen_Proto_TemplateFolder__Descriptor,
                new string[] { "Name", "Acl", "Id", "Relationship", "Folders", "FolderAssociation", "Notifications", "Workflow", });
        // TemplateInput has two names, "Key" and "Type", paired in that order with its two fields.
        internal__static_BelnoRen_Proto_TemplateInput__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BelnoRen_Proto_TemplateInput__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateInput, TemplateInput.Builder>(internal__static_BelnoRen_Proto_TemplateInput__Descriptor,
                new string[] { "Key", "Type", });
        // WorkflowSelector has four names. Its "Trigger" field is a message type from a dependency
        // file, which is one reason the Trigger descriptor appears in the dependency array at the
        // end.
        internal__static_BelnoRen_Proto_WorkflowSelector__Descriptor = Descriptor.MessageTypes[10];
        internal__static_BelnoRen_Proto_WorkflowSelector__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<WorkflowSelector, WorkflowSelector.Builder>(internal__static_BelnoRen_Proto_WorkflowSelector__Descriptor,
                new string[] { "ApiName", "Version", "Global", "Trigger", });
        // TemplateChange has the longest name list here, 19 entries, from "Selector" at position 0
        // to "ClearWorkflow" at position 18. Both the count and the order must match its fields
        // exactly. Its descriptor must also be assigned before the seven nested lookups that
        // follow, because they all start from it.
        internal__static_BelnoRen_Proto_TemplateChange__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BelnoRen_Proto_TemplateChange__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange, TemplateChange.Builder>(internal__static_BelnoRen_Proto_TemplateChange__Descriptor,
                new string[] { "Selector", "Move", "Merge", "FolderAssociation", "Delete", "Add", "SetAcl", "Rename", "AddRelationship", "DeleteRelationship", "AddRelationships", "DeleteRelationships", "ChangeLabel", "ChangeId", "InternalClearFolderAssociation", "InternalClearRelationship", "SetNotifications", "SetWorkflow", "ClearWorkflow", });
        // Merge is nested type 0 of TemplateChange. Its one name, "Destination", binds to its only
        // field.
        internal__static_BelnoRen_Proto_TemplateChange_Merge__Descriptor = internal__static_BelnoRen_Proto_TemplateChange__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_TemplateChange_Merge__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.Merge, TemplateChange.Types.Merge.Builder>(internal__static_BelnoRen_Proto_TemplateChange_Merge__Descriptor,
                new string[] { "Destination", });
        // This nested FolderAssociation is TemplateChange's nested type 1. It is a separate type
        // from the top-level FolderAssociation at index 5, even though both have a single "Tags"
        // field.
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation__Descriptor = internal__static_BelnoRen_Proto_TemplateChange__Descriptor.NestedTypes[1];
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation, TemplateChange.Types.FolderAssociation.Builder>(internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation__Descriptor,
                new string[] { "Tags", });
        // Tags sits one level deeper, as nested type 0 of the nested FolderAssociation. Its names
        // "Add" and "Delete" bind to fields whose types are its own nested messages, which are
        // assigned next.
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags__Descriptor = internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation.Types.Tags, TemplateChange.Types.FolderAssociation.Types.Tags.Builder>(internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags__Descriptor,
                new string[] { "Add", "Delete", });
        // Add is reached through four levels of lookup: MessageTypes[11] gives TemplateChange,
        // NestedTypes[1] gives FolderAssociation, NestedTypes[0] gives Tags, and NestedTypes[0]
        // gives Add. Each step relies on the field assigned just before it.
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Add__Descriptor = internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Add__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation.Types.Tags.Types.Add, TemplateChange.Types.FolderAssociation.Types.Tags.Types.Add.Builder>(internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Add__Descriptor,
                new string[] { "Tags", });
        // Delete is nested type 1 of Tags. It has the same single name, "Tags", as Add, but it is
        // bound to its own message and Builder classes.
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Delete__Descriptor = internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags__Descriptor.NestedTypes[1];
        internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Delete__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.FolderAssociation.Types.Tags.Types.Delete, TemplateChange.Types.FolderAssociation.Types.Tags.Types.Delete.Builder>(internal__static_BelnoRen_Proto_TemplateChange_FolderAssociation_Tags_Delete__Descriptor,
                new string[] { "Tags", });
        // After the Tags subtree, this lookup returns to TemplateChange's own nested list. SetACL
        // is index 2 there, after Merge at 0 and FolderAssociation at 1.
        internal__static_BelnoRen_Proto_TemplateChange_SetACL__Descriptor = internal__static_BelnoRen_Proto_TemplateChange__Descriptor.NestedTypes[2];
        internal__static_BelnoRen_Proto_TemplateChange_SetACL__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.SetACL, TemplateChange.Types.SetACL.Builder>(internal__static_BelnoRen_Proto_TemplateChange_SetACL__Descriptor,
                new string[] { "Acl", });
        // SetNotifications is TemplateChange's nested type 3 and its last nested type. The next
        // assignment goes back to the top-level list.
        internal__static_BelnoRen_Proto_TemplateChange_SetNotifications__Descriptor = internal__static_BelnoRen_Proto_TemplateChange__Descriptor.NestedTypes[3];
        internal__static_BelnoRen_Proto_TemplateChange_SetNotifications__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChange.Types.SetNotifications, TemplateChange.Types.SetNotifications.Builder>(internal__static_BelnoRen_Proto_TemplateChange_SetNotifications__Descriptor,
                new string[] { "Notifications", });
        // Top-level index 12 directly follows TemplateChange at 11. This message has seven names,
        // with "Changes" last.
        internal__static_BelnoRen_Proto_MoveFromTemplateToTemplate__Descriptor = Descriptor.MessageTypes[12];
        internal__static_BelnoRen_Proto_MoveFromTemplateToTemplate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MoveFromTemplateToTemplate, MoveFromTemplateToTemplate.Builder>(internal__static_BelnoRen_Proto_MoveFromTemplateToTemplate__Descriptor,
                new string[] { "FromTemplateName", "FromTemplateVersion", "FromGlobal", "ToTemplateName", "ToTemplateVersion", "ToGlobal", "Changes", });
        // This message's single "Templates" field is a list of the message bound just above, going
        // by the Builder type in its accessor table.
        internal__static_BelnoRen_Proto_MoveFromTemplateToTemplateCollection__Descriptor = Descriptor.MessageTypes[13];
        internal__static_BelnoRen_Proto_MoveFromTemplateToTemplateCollection__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MoveFromTemplateToTemplateCollection, MoveFromTemplateToTemplateCollection.Builder>(internal__static_BelnoRen_Proto_MoveFromTemplateToTemplateCollection__Descriptor,
                new string[] { "Templates", });
        // TemplateChanges has four names in field order. "Changes" is last, as it is in
        // MoveFromTemplateToTemplate, ApplyChangeSet and ChangeSetDescriptor.
        internal__static_BelnoRen_Proto_TemplateChanges__Descriptor = Descriptor.MessageTypes[14];
        internal__static_BelnoRen_Proto_TemplateChanges__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateChanges, TemplateChanges.Builder>(internal__static_BelnoRen_Proto_TemplateChanges__Descriptor,
                new string[] { "ApiName", "Version", "Comment", "Changes", });
        // UpdateTemplateRequest lists six names in field order, alternating "Update…" entries with
        // the values they accompany. Reordering the list would bind each name to its neighbour's
        // field.
        internal__static_BelnoRen_Proto_UpdateTemplateRequest__Descriptor = Descriptor.MessageTypes[15];
        internal__static_BelnoRen_Proto_UpdateTemplateRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<UpdateTemplateRequest, UpdateTemplateRequest.Builder>(internal__static_BelnoRen_Proto_UpdateTemplateRequest__Descriptor,
                new string[] { "UpdateApiName", "ApiName", "UpdateLabel", "Label", "UpdatePluralLabel", "PluralLabel", });
        // ApplyChangeSet has five names. "DoNotSave" and "ApplyTemplate" sit between "Comment" and
        // "Changes", matching their field positions.
        internal__static_BelnoRen_Proto_ApplyChangeSet__Descriptor = Descriptor.MessageTypes[16];
        internal__static_BelnoRen_Proto_ApplyChangeSet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ApplyChangeSet, ApplyChangeSet.Builder>(internal__static_BelnoRen_Proto_ApplyChangeSet__Descriptor,
                new string[] { "Version", "Comment", "DoNotSave", "ApplyTemplate", "Changes", });
        // ChangeSet's only name is "Changes". ChangeSetDescriptor, next, has a "Changes" entry
        // too, and that is how these two messages relate in this file.
        internal__static_BelnoRen_Proto_ChangeSet__Descriptor = Descriptor.MessageTypes[17];
        internal__static_BelnoRen_Proto_ChangeSet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ChangeSet, ChangeSet.Builder>(internal__static_BelnoRen_Proto_ChangeSet__Descriptor,
                new string[] { "Changes", });
        internal__static_BelnoRen_Proto_ChangeSetDescriptor__Descriptor = Descriptor.MessageTypes[18];
        internal__static_BelnoRen_Proto_ChangeSetDescriptor__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ChangeSetDescriptor, ChangeSetDescriptor.Builder>(internal__static_BelnoRen_Proto_ChangeSetDescriptor__Descriptor,
                new string[] { "ApiName", "Version", "Comment", "Changes", });
        // MoveTemplateRequest and CopyTemplateRequest, at indices 19 and 20, each have one field
        // named "DstUri". Their tables are still built separately because each table is typed to
        // its own message.
        internal__static_BelnoRen_Proto_MoveTemplateRequest__Descriptor = Descriptor.MessageTypes[19];
        internal__static_BelnoRen_Proto_MoveTemplateRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MoveTemplateRequest, MoveTemplateRequest.Builder>(internal__static_BelnoRen_Proto_MoveTemplateRequest__Descriptor,
                new string[] { "DstUri", });
        internal__static_BelnoRen_Proto_CopyTemplateRequest__Descriptor = Descriptor.MessageTypes[20];
        internal__static_BelnoRen_Proto_CopyTemplateRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<CopyTemplateRequest, CopyTemplateRequest.Builder>(internal__static_BelnoRen_Proto_CopyTemplateRequest__Descriptor,
                new string[] { "DstUri", });
        // ChangeTemplateRequest's six names cover the request messages bound just above, plus
        // "ApplyTemplate" and "Replace", in field order.
        internal__static_BelnoRen_Proto_ChangeTemplateRequest__Descriptor = Descriptor.MessageTypes[21];
        internal__static_BelnoRen_Proto_ChangeTemplateRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ChangeTemplateRequest, ChangeTemplateRequest.Builder>(internal__static_BelnoRen_Proto_ChangeTemplateRequest__Descriptor,
                new string[] { "Update", "Move", "Copy", "Change", "ApplyTemplate", "Replace", });
        // TemplateSelector has ten names. "RuleType" is the fourth entry and "Relationships" the
        // last, each paired by position with the matching field descriptor.
        internal__static_BelnoRen_Proto_TemplateSelector__Descriptor = Descriptor.MessageTypes[22];
        internal__static_BelnoRen_Proto_TemplateSelector__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateSelector, TemplateSelector.Builder>(internal__static_BelnoRen_Proto_TemplateSelector__Descriptor,
                new string[] { "EntityDefinition", "TemplateName", "TemplateVersion", "RuleType", "Selector", "GroupBindPoint", "Relationship", "SkipRoot", "Global", "Relationships", });
        // TemplateExport's four names are the same as the first four names of TemplateImport, at
        // the next index.
        internal__static_BelnoRen_Proto_TemplateExport__Descriptor = Descriptor.MessageTypes[23];
        internal__static_BelnoRen_Proto_TemplateExport__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateExport, TemplateExport.Builder>(internal__static_BelnoRen_Proto_TemplateExport__Descriptor,
                new string[] { "Selectors", "Templates", "MigrationControl", "ChangeSets", });
        // TemplateImport repeats TemplateExport's four names and then adds four "Import…" entries,
        // for eight in total. Its table is separate from TemplateExport's because it is bound to a
        // different message class.
        internal__static_BelnoRen_Proto_TemplateImport__Descriptor = Descriptor.MessageTypes[24];
        internal__static_BelnoRen_Proto_TemplateImport__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateImport, TemplateImport.Builder>(internal__static_BelnoRen_Proto_TemplateImport__Descriptor,
                new string[] { "Selectors", "Templates", "MigrationControl", "ChangeSets", "ImportSelectors", "ImportTemplates", "ImportChangeSets", "ImportMigrationControl", });
        // TemplateSelectors holds only "Selectors". It is the one top-level message here whose
        // single field shares its name with the first field of TemplateExport and TemplateImport.
        internal__static_BelnoRen_Proto_TemplateSelectors__Descriptor = Descriptor.MessageTypes[25];
        internal__static_BelnoRen_Proto_TemplateSelectors__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemplateSelectors, TemplateSelectors.Builder>(internal__static_BelnoRen_Proto_TemplateSelectors__Descriptor,
                new string[] { "Selectors", });
        // MigrationSelector has eight names, from "ApplyTo" to "MatchToAssociation".
        // "ApplyToTemplate" is bound to the MigrationTemplate message, which is assigned next at
        // index 27.
        internal__static_BelnoRen_Proto_MigrationSelector__Descriptor = Descriptor.MessageTypes[26];
        internal__static_BelnoRen_Proto_MigrationSelector__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MigrationSelector, MigrationSelector.Builder>(internal__static_BelnoRen_Proto_MigrationSelector__Descriptor,
                new string[] { "ApplyTo", "Expression", "MatchTo", "Tags", "FailIfTargetMissing", "DisplayName", "ApplyToTemplate", "MatchToAssociation", });
        internal__static_BelnoRen_Proto_MigrationTemplate__Descriptor = Descriptor.MessageTypes[27];
        internal__static_BelnoRen_Proto_MigrationTemplate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MigrationTemplate, MigrationTemplate.Builder>(internal__static_BelnoRen_Proto_MigrationTemplate__Descriptor,
                new string[] { "Global", "TemplateName", "TemplateVersion", });
        // MigrationEntity and MigrationControl, at indices 28 and 29, each have two names.
        // MigrationControl's "Entities" comes second, after "Source".
        internal__static_BelnoRen_Proto_MigrationEntity__Descriptor = Descriptor.MessageTypes[28];
        internal__static_BelnoRen_Proto_MigrationEntity__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MigrationEntity, MigrationEntity.Builder>(internal__static_BelnoRen_Proto_MigrationEntity__Descriptor,
                new string[] { "AppliesTo", "Selectors", });
        internal__static_BelnoRen_Proto_MigrationControl__Descriptor = Descriptor.MessageTypes[29];
        internal__static_BelnoRen_Proto_MigrationControl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MigrationControl, MigrationControl.Builder>(internal__static_BelnoRen_Proto_MigrationControl__Descriptor,
                new string[] { "Source", "Entities", });
        // MigrationLogEntry has eight names, starting with "Status". "ErrorDetail" comes last, and
        // the Error descriptor in the dependency array is tied to it.
        internal__static_BelnoRen_Proto_MigrationLogEntry__Descriptor = Descriptor.MessageTypes[30];
        internal__static_BelnoRen_Proto_MigrationLogEntry__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<MigrationLogEntry, MigrationLogEntry.Builder>(internal__static_BelnoRen_Proto_MigrationLogEntry__Descriptor,
                new string[] { "Status", "ReferenceUri", "Source", "CreatedOn", "ModifiedOn", "Aliases", "EntityId", "ErrorDetail", });
        // This is the final top-level lookup, at index 31. If the decoded data held fewer
        // messages, this indexing would throw during type initialization.
        internal__static_BelnoRen_Proto_PostMigrationLog__Descriptor = Descriptor.MessageTypes[31];
        internal__static_BelnoRen_Proto_PostMigrationLog__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<PostMigrationLog, PostMigrationLog.Builder>(internal__static_BelnoRen_Proto_PostMigrationLog__Descriptor,
                new string[] { "Verb", });
        // The delegate's return type is an extension registry, and returning null supplies none.
        // That matches RegisterAllExtensions, which also adds nothing.
        return null;
      };
      // Reading each dependency's Descriptor property runs that class's static constructor first,
      // so all six are fully built before this file's descriptor. The array must line up by
      // position with the dependency list inside the encoded bytes. The library then calls the
      // assigner synchronously before this constructor returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          Error.Descriptor, 
          EntityCore.Descriptor, 
          Entity.Descriptor, 
          ACE.Descriptor, 
          Trigger.Descriptor, 
          Verb.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
