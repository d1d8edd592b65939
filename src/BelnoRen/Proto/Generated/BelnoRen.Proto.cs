/*
 * Holds the protocol-buffer descriptors and reflection field-accessor tables for the BelnoRen
 * message (with its nested Accounting and Core types) and the EntityCarrier message. The static
 * constructor turns an embedded Base64 text into descriptor bytes. It builds a file descriptor
 * from those bytes and four dependency descriptors, then hands the result to the bh delegate,
 * which fills every static field. Nothing in these fields is usable until that constructor has
 * run, and the message classes read them through this class.
 */
namespace BelnoRen.Proto.Generated {

  using pb = global::Google.ProtocolBuffers;
  using pbd = global::Google.ProtocolBuffers.Descriptors;

  #region Messages 
  /// <summary>
  /// represent belnoren entity
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class EntityBelnoRen {
    #region Static variables
    /// <summary>
    /// Descriptor and accessor-table pairs stay null until bh runs. Each accessor table is built
    /// from the descriptor assigned just before it, so the two in a pair must be set in that order.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_BelnoRen__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BelnoRen, global::BelnoRen.Proto.Generated.BelnoRen.Builder> internal__static_BelnoRen_Proto_BelnoRen__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_BelnoRen_Accounting__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BelnoRen.Types.Accounting, global::BelnoRen.Proto.Generated.BelnoRen.Types.Accounting.Builder> internal__static_BelnoRen_Proto_BelnoRen_Accounting__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_BelnoRen_Core__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BelnoRen.Types.Core, global::BelnoRen.Proto.Generated.BelnoRen.Types.Core.Builder> internal__static_BelnoRen_Proto_BelnoRen_Core__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityCarrier__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityCarrier, global::BelnoRen.Proto.Generated.EntityCarrier.Builder> internal__static_BelnoRen_Proto_EntityCarrier__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Registers nothing, because the file declares no extensions. It is kept so callers can treat
    /// every descriptor holder the same way.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Returns null if read before the static constructor finishes, because only bh assigns the
    /// backing field.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Callback run by InternalBuildGeneratedFileFrom once the file descriptor is built. The
    /// descriptor field is set first because every later line reads it through the Descriptor
    /// property.
    /// </summary>
    private static pbd::FileDescriptor.InternalDescriptorAssigner bh = delegate(pbd::FileDescriptor root) {
      descriptor = root;
      // Message types are taken by position, so index 0 must stay BelnoRen and index 1
      // EntityCarrier. Reordering the messages in the descriptor bytes would bind the wrong
      // descriptor to each class.
      internal__static_BelnoRen_Proto_BelnoRen__Descriptor = Descriptor.MessageTypes[0];
      // The name array lists property names in field order. For example, "Core" maps to field 1
      // and "Accounting" to field 2, matching the BelnoRen builder's members.
      internal__static_BelnoRen_Proto_BelnoRen__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BelnoRen, global::BelnoRen.Proto.Generated.BelnoRen.Builder>(internal__static_BelnoRen_Proto_BelnoRen__Descriptor,
              new string[] { "Core", "Accounting", });
      // Nested types are also positional: Accounting is NestedTypes[0] and Core is NestedTypes[1]
      // under the BelnoRen descriptor.
      internal__static_BelnoRen_Proto_BelnoRen_Accounting__Descriptor = internal__static_BelnoRen_Proto_BelnoRen__Descriptor.NestedTypes[0];
      internal__static_BelnoRen_Proto_BelnoRen_Accounting__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BelnoRen.Types.Accounting, global::BelnoRen.Proto.Generated.BelnoRen.Types.Accounting.Builder>(internal__static_BelnoRen_Proto_BelnoRen_Accounting__Descriptor,
              new string[] { "Client", "Firm", "Engagement", });
      internal__static_BelnoRen_Proto_BelnoRen_Core__Descriptor = internal__static_BelnoRen_Proto_BelnoRen__Descriptor.NestedTypes[1];
      internal__static_BelnoRen_Proto_BelnoRen_Core__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BelnoRen.Types.Core, global::BelnoRen.Proto.Generated.BelnoRen.Types.Core.Builder>(internal__static_BelnoRen_Proto_BelnoRen_Core__Descriptor,
              new string[] { "UserAssociation", "SimpleEntity", "RoleAssociation", "ManagedOrganization", });
      // EntityCarrier pairs a MetaData field with a BelnoRen payload field, in that order.
      internal__static_BelnoRen_Proto_EntityCarrier__Descriptor = Descriptor.MessageTypes[1];
      internal__static_BelnoRen_Proto_EntityCarrier__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EntityCarrier, global::BelnoRen.Proto.Generated.EntityCarrier.Builder>(internal__static_BelnoRen_Proto_EntityCarrier__Descriptor,
              new string[] { "MetaData", "BelnoRen", });
      // Returning null tells the builder that no extension registry is needed to re-parse the
      // descriptor.
      return null;
    };
    static EntityBelnoRen() {
      // The pieces are concatenated before decoding, so splitting or rejoining them must not
      // change a single character.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxQcm90by9FbnRpdHlTbWFydFZhdWx0LnByb3RvEhBTbWFydFZhdWx0LlByb3RvGhZQcm90by9FbnRp",
            "dHlDb3JlLnByb3RvGg9Qcm90by9BQ0UucHJvdG8aG1Byb3RvL1JvbGVBc3NvY2lhdGlvbi5wcm90bxom",
            "UHJvdG8vRW50aXR5U21hcnRWYXVsdEFjY291bnRpbmcucHJvdG8iigQKClNtYXJ0VmF1bHQSLwoEY29y",
            "ZRgBIAEoCzIhLlNtYXJ0VmF1bHQuUHJvdG8uU21hcnRWYXVsdC5Db3JlEjsKCmFjY291bnRpbmcYAiAB",
            "KAsyJy5TbWFydFZhdWx0LlByb3RvLlNtYXJ0VmF1bHQuQWNjb3VudGluZxqOAQoKQWNjb3VudGluZxIo",
            "CgZjbGllbnQYASABKAsyGC5TbWFydFZhdWx0LlByb3RvLkNsaWVudBIkCgRmaXJtGAIgASgLMhYuU21h",
            "cnRWYXVsdC5Qcm90by5GaXJtEjAKCmVuZ2FnZW1lbnQYAyABKAsyHC5TbWFydFZhdWx0LlByb3RvLkVu",
            "Z2FnZW1lbnQa/AEKBENvcmUSOwoQdXNlcl9hc3NvY2lhdGlvbhgBIAEoCzIhLlNtYXJ0VmF1bHQuUHJv",
            "dG8uVXNlckFzc29jaWF0aW9uEjUKDXNpbXBsZV9lbnRpdHkYAiABKAsyHi5TbWFydFZhdWx0LlByb3Rv",
            "LlNpbXBsZUVudGl0eRI7ChByb2xlX2Fzc29jaWF0aW9uGAMgASgLMiEuU21hcnRWYXVsdC5Qcm90by5S",
            "b2xlQXNzb2NpYXRpb24SQwoUbWFuYWdlZF9vcmdhbml6YXRpb24YBCABKAsyJS5TbWFydFZhdWx0LlBy",
            "b3RvLk1hbmFnZWRPcmdhbml6YXRpb24igQEKDUVudGl0eUNhcnJpZXISMwoJbWV0YV9kYXRhGAEgASgL",
            "MiAuU21hcnRWYXVsdC5Qcm90by5FbnRpdHlNZXRhRGF0YRIxCgtzbWFydF92YXVsdBgCIAEoCzIcLlNt",
            "YXJ0VmF1bHQuUHJvdG8uU21hcnRWYXVsdCoICGQQgICAgAJCKgoUY29tLnNtYXJ0dmF1bHQucHJvdG9C",
            "EEVudGl0eVNtYXJ0VmF1bHRIAQ=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = bh;
      // Reading each dependency's Descriptor property runs that class's static setup first. This
      // means the referenced message types already exist when the builder resolves this file's
      // field types. The dependency array order must match the order the descriptor bytes import
      // them in.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::BelnoRen.Proto.Generated.EntityCore.Descriptor, global::BelnoRen.Proto.Generated.ACE.Descriptor, global::BelnoRen.Proto.Generated.RoleAssociation.Descriptor, global::BelnoRen.Proto.Generated.EntityBelnoRenAccounting.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
  #endregion
}
