#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  #region Messages
  /// <summary>
  /// The debugger attribute makes the debugger step over this class instead of into it. The class
  /// holds only static state, so there is exactly one set of descriptors per application domain,
  /// shared by all message instances.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EntityCore {
    #region Static variables
    /// <summary>
    /// Each message type gets two fields: a descriptor and a field accessor table typed for the
    /// message and its Builder. All of them stay null until the assigner callback in the static
    /// constructor runs. Any read of a static member first runs that constructor, so outside code
    /// never sees these fields half set. Code inside the constructor still sees them fill in one by
    /// one.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EntityMetaData__Descriptor;
    /// <summary>
    /// The accessor table links each field in the descriptor to the like-named members on
    /// EntityMetaData and its Builder. Reflection-style access, such as reading a field through its
    /// descriptor, depends on this link.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EntityMetaData, global::BelnoRen.Proto.EntityMetaData.Builder> internal__static_BelnoRen_Proto_EntityMetaData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Association__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Association, global::BelnoRen.Proto.Association.Builder> internal__static_BelnoRen_Proto_Association__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_DocumentProperties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.DocumentProperties, global::BelnoRen.Proto.DocumentProperties.Builder> internal__static_BelnoRen_Proto_DocumentProperties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Property__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Property, global::BelnoRen.Proto.Property.Builder> internal__static_BelnoRen_Proto_Property__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Tag__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Tag, global::BelnoRen.Proto.Tag.Builder> internal__static_BelnoRen_Proto_Tag__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ExtensibleType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ExtensibleType, global::BelnoRen.Proto.ExtensibleType.Builder> internal__static_BelnoRen_Proto_ExtensibleType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Identity__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Identity, global::BelnoRen.Proto.Identity.Builder> internal__static_BelnoRen_Proto_Identity__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_PhoneNumber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.PhoneNumber, global::BelnoRen.Proto.PhoneNumber.Builder> internal__static_BelnoRen_Proto_PhoneNumber__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EmailAddress__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EmailAddress, global::BelnoRen.Proto.EmailAddress.Builder> internal__static_BelnoRen_Proto_EmailAddress__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_PersonName__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.PersonName, global::BelnoRen.Proto.PersonName.Builder> internal__static_BelnoRen_Proto_PersonName__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Person__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Person, global::BelnoRen.Proto.Person.Builder> internal__static_BelnoRen_Proto_Person__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_OrganizationName__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.OrganizationName, global::BelnoRen.Proto.OrganizationName.Builder> internal__static_BelnoRen_Proto_OrganizationName__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Organization__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Organization, global::BelnoRen.Proto.Organization.Builder> internal__static_BelnoRen_Proto_Organization__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ModificationEvent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ModificationEvent, global::BelnoRen.Proto.ModificationEvent.Builder> internal__static_BelnoRen_Proto_ModificationEvent__FieldAccessorTable;
    /// <summary>
    /// Entity, SimpleEntity and ManagedOrganization share one list of property names in the
    /// assigner below. Their descriptor and table pairs are still kept apart, because each table is
    /// typed to its own message and builder classes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Entity__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Entity, global::BelnoRen.Proto.Entity.Builder> internal__static_BelnoRen_Proto_Entity__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_SimpleEntity__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.SimpleEntity, global::BelnoRen.Proto.SimpleEntity.Builder> internal__static_BelnoRen_Proto_SimpleEntity__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ManagedOrganization__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ManagedOrganization, global::BelnoRen.Proto.ManagedOrganization.Builder> internal__static_BelnoRen_Proto_ManagedOrganization__FieldAccessorTable;
    /// <summary>
    /// UserAssociation's table has the longest name list of these message types. The seven
    /// entity-style names come first, followed by Persons and five flag names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UserAssociation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UserAssociation, global::BelnoRen.Proto.UserAssociation.Builder> internal__static_BelnoRen_Proto_UserAssociation__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root file descriptor. Reading it runs the static constructor if that has not yet
    /// run, so the first read pays the cost of decoding and building the descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only inside the assigner callback. The Descriptor getter returns this field, so it must
    /// be set before anything reads that getter.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before the first use of any static member. It decodes the descriptor bytes, names
    /// the two files this descriptor depends on, and leaves all field setup to the assigner
    /// delegate. If any step throws here, the runtime wraps the error in a
    /// TypeInitializationException. After that, every later use of the class fails too.
    /// </summary>
    static EntityCore() {
      // The string pieces are concatenated and then decoded as Base64. A malformed piece would
      // throw FormatException here, and the type could no longer be used. The decoded bytes are
      // not checked in this file; the library parses them when the file descriptor is built.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQcm90by9FbnRpdHlDb3JlLnByb3RvEhBTbWFydFZhdWx0LlByb3RvGiBn",
            "b29nbGUvcHJvdG9idWYvZGVzY3JpcHRvci5wcm90bxoTUHJvdG8vT3B0aW9u",
            "cy5wcm90byI5Cg5FbnRpdHlNZXRhRGF0YRIZChFlbnRpdHlfZGVmaW5pdGlv",
            "bhgBIAEoCRIMCgRuYW1lGAIgASgJIk4KC0Fzc29jaWF0aW9uEhIKCmRlZmlu",
            "aXRpb24YASABKAkSKwoHYWxpYXNlcxgCIAMoCzIaLlNtYXJ0VmF1bHQuUHJv",
            "dG8uSWRlbnRpdHki+AEKEkRvY3VtZW50UHJvcGVydGllcxIuCgpwcm9wZXJ0",
            "aWVzGAEgAygLMhouU21hcnRWYXVsdC5Qcm90by5Qcm9wZXJ0eRIjCgR0YWdz",
            "GAIgAygLMhUuU21hcnRWYXVsdC5Qcm90by5UYWcSDAoEbmFtZRgyIAEoCRIT",
            "CgtkZXNjcmlwdGlvbhgzIAEoCRI3ChBhc3NvY2lhdGlvbl9wYXRoGDQgAygL",
            "Mh0uU21hcnRWYXVsdC5Qcm90by5Bc3NvY2lhdGlvbhIxCg1leF9wcm9wZXJ0",
            "aWVzGDUgAygLMhouU21hcnRWYXVsdC5Qcm90by5Qcm9wZXJ0eSI2CghQcm9w",
            "ZXJ0eRIOCgZkb21haW4YASABKAkSCwoDa2V5GAIgASgJEg0KBXZhbHVlGAMg",
            "ASgJIiMKA1RhZxINCgV2YWx1ZRgBIAEoCRINCgVsYWJlbBgCIAEoCSJlCg5F",
            "eHRlbnNpYmxlVHlwZRIuCgpwcm9wZXJ0aWVzGAEgAygLMhouU21hcnRWYXVs",
            "dC5Qcm90by5Qcm9wZXJ0eRIjCgR0YWdzGAIgAygLMhUuU21hcnRWYXVsdC5Q",
            "cm90by5UYWciNwoISWRlbnRpdHkSDgoGRG9tYWluGAEgASgJEgwKBFR5cGUY",
            "AiABKAkSDQoFVmFsdWUYAyABKAkicgoLUGhvbmVOdW1iZXISLgoKcHJvcGVy",
            "dGllcxgBIAMoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uUHJvcGVydHkSIwoEdGFn",
            "cxgCIAMoCzIVLlNtYXJ0VmF1bHQuUHJvdG8uVGFnEg4KBk51bWJlchgyIAEo",
            "CSKDAQoMRW1haWxBZGRyZXNzEi4KCnByb3BlcnRpZXMYASADKAsyGi5TbWFy",
            "dFZhdWx0LlByb3RvLlByb3BlcnR5EiMKBHRhZ3MYAiADKAsyFS5TbWFydFZh",
            "dWx0LlByb3RvLlRhZxIPCgdhZGRyZXNzGDIgASgJEg0KBXN0YXRlGDMgASgJ",
            "IpoBCgpQZXJzb25OYW1lEi4KCnByb3BlcnRpZXMYASADKAsyGi5TbWFydFZh",
            "dWx0LlByb3RvLlByb3BlcnR5EiMKBHRhZ3MYAiADKAsyFS5TbWFydFZhdWx0",
            "LlByb3RvLlRhZxIRCglGaXJzdE5hbWUYMiABKAkSEgoKTWlkZGxlTmFtZRgz",
            "IAEoCRIQCghMYXN0TmFtZRg0IAEoCSL5AQoGUGVyc29uEi4KCnByb3BlcnRp",
            "ZXMYASADKAsyGi5TbWFydFZhdWx0LlByb3RvLlByb3BlcnR5EiMKBHRhZ3MY",
            "AiADKAsyFS5TbWFydFZhdWx0LlByb3RvLlRhZxIrCgVuYW1lcxgyIAMoCzIc",
            "LlNtYXJ0VmF1bHQuUHJvdG8uUGVyc29uTmFtZRI0Cg1waG9uZV9udW1iZXJz",
            "GDMgAygLMh0uU21hcnRWYXVsdC5Qcm90by5QaG9uZU51bWJlchI3Cg9lbWFp",
            "bF9hZGRyZXNzZXMYNCADKAsyHi5TbWFydFZhdWx0LlByb3RvLkVtYWlsQWRk",
            "cmVzcyJ1ChBPcmdhbml6YXRpb25OYW1lEi4KCnByb3BlcnRpZXMYASADKAsy",
            "Gi5TbWFydFZhdWx0LlByb3RvLlByb3BlcnR5EiMKBHRhZ3MYAiADKAsyFS5T",
            "bWFydFZhdWx0LlByb3RvLlRhZxIMCgRuYW1lGDIgASgJIqACCgxPcmdhbml6",
            "YXRpb24SLgoKcHJvcGVydGllcxgBIAMoCzIaLlNtYXJ0VmF1bHQuUHJvdG8u",
            "UHJvcGVydHkSIwoEdGFncxgCIAMoCzIVLlNtYXJ0VmF1bHQuUHJvdG8uVGFn",
            "EjEKBW5hbWVzGDIgAygLMiIuU21hcnRWYXVsdC5Qcm90by5Pcmdhbml6YXRp",
            "b25OYW1lEjQKDXBob25lX251bWJlcnMYMyADKAsyHS5TbWFydFZhdWx0LlBy",
            "b3RvLlBob25lTnVtYmVyEhkKEW9yZ2FuaXphdGlvbl90eXBlGDQgAygJEjcK",
            "D2VtYWlsX2FkZHJlc3Nlcxg1IAMoCzIeLlNtYXJ0VmF1bHQuUHJvdG8uRW1h",
            "aWxBZGRyZXNzInIKEU1vZGlmaWNhdGlvbkV2ZW50EgoKAm9uGAEgASgJEiYK",
            "AmJ5GAIgASgLMhouU21hcnRWYXVsdC5Qcm90by5JZGVudGl0eRIpCgV1c2lu",
            "ZxgDIAEoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uSWRlbnRpdHkiugIKBkVudGl0",
            "eRIuCgpwcm9wZXJ0aWVzGAEgAygLMhouU21hcnRWYXVsdC5Qcm90by5Qcm9w",
            "ZXJ0eRIjCgR0YWdzGAIgAygLMhUuU21hcnRWYXVsdC5Qcm90by5UYWcSLAoI",
            "aWRlbnRpdHkYCiABKAsyGi5TbWFydFZhdWx0LlByb3RvLklkZW50aXR5Eg8K",
            "B3ZlcnNpb24YCyABKAUSNAoHY3JlYXRlZBgMIAEoCzIjLlNtYXJ0VmF1bHQu",
            "UHJvdG8uTW9kaWZpY2F0aW9uRXZlbnQSOQoMbGFzdF91cGRhdGVkGA0gASgL",
            "MiMuU21hcnRWYXVsdC5Qcm90by5Nb2RpZmljYXRpb25FdmVudBIrCgdhbGlh",
            "c2VzGA4gAygLMhouU21hcnRWYXVsdC5Qcm90by5JZGVudGl0eSLAAgoMU2lt",
            "cGxlRW50aXR5Ei4KCnByb3BlcnRpZXMYASADKAsyGi5TbWFydFZhdWx0LlBy",
            "b3RvLlByb3BlcnR5EiMKBHRhZ3MYAiADKAsyFS5TbWFydFZhdWx0LlByb3Rv",
            "LlRhZxIsCghpZGVudGl0eRgKIAEoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uSWRl",
            "bnRpdHkSDwoHdmVyc2lvbhgLIAEoBRI0CgdjcmVhdGVkGAwgASgLMiMuU21h",
            "cnRWYXVsdC5Qcm90by5Nb2RpZmljYXRpb25FdmVudBI5CgxsYXN0X3VwZGF0",
            "ZWQYDSABKAsyIy5TbWFydFZhdWx0LlByb3RvLk1vZGlmaWNhdGlvbkV2ZW50",
            "EisKB2FsaWFzZXMYDiADKAsyGi5TbWFydFZhdWx0LlByb3RvLklkZW50aXR5",
            "IscCChNNYW5hZ2VkT3JnYW5pemF0aW9uEi4KCnByb3BlcnRpZXMYASADKAsy",
            "Gi5TbWFydFZhdWx0LlByb3RvLlByb3BlcnR5EiMKBHRhZ3MYAiADKAsyFS5T",
            "bWFydFZhdWx0LlByb3RvLlRhZxIsCghpZGVudGl0eRgKIAEoCzIaLlNtYXJ0",
            "VmF1bHQuUHJvdG8uSWRlbnRpdHkSDwoHdmVyc2lvbhgLIAEoBRI0CgdjcmVh",
            "dGVkGAwgASgLMiMuU21hcnRWYXVsdC5Qcm90by5Nb2RpZmljYXRpb25FdmVu",
            "dBI5CgxsYXN0X3VwZGF0ZWQYDSABKAsyIy5TbWFydFZhdWx0LlByb3RvLk1v",
            "ZGlmaWNhdGlvbkV2ZW50EisKB2FsaWFzZXMYDiADKAsyGi5TbWFydFZhdWx0",
            "LlByb3RvLklkZW50aXR5IoAECg9Vc2VyQXNzb2NpYXRpb24SLgoKcHJvcGVy",
            "dGllcxgBIAMoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uUHJvcGVydHkSIwoEdGFn",
            "cxgCIAMoCzIVLlNtYXJ0VmF1bHQuUHJvdG8uVGFnEiwKCGlkZW50aXR5GAog",
            "ASgLMhouU21hcnRWYXVsdC5Qcm90by5JZGVudGl0eRIPCgd2ZXJzaW9uGAsg",
            "ASgFEjQKB2NyZWF0ZWQYDCABKAsyIy5TbWFydFZhdWx0LlByb3RvLk1vZGlm",
            "aWNhdGlvbkV2ZW50EjkKDGxhc3RfdXBkYXRlZBgNIAEoCzIjLlNtYXJ0VmF1",
            "bHQuUHJvdG8uTW9kaWZpY2F0aW9uRXZlbnQSKwoHYWxpYXNlcxgOIAMoCzIa",
            "LlNtYXJ0VmF1bHQuUHJvdG8uSWRlbnRpdHkSKQoHcGVyc29ucxgyIAMoCzIY",
            "LlNtYXJ0VmF1bHQuUHJvdG8uUGVyc29uEhUKDWFkbWluaXN0cmF0b3IYZCAB",
            "KAgSFwoPc2Vhc29uYWxfd29ya2VyGGUgASgIEh8KF2Nhbl9zZXRfc2Vhc29u",
            "YWxfd29ya2VyGGYgASgIEiEKGWNhbl9jbGVhcl9zZWFzb25hbF93b3JrZXIY",
            "ZyABKAgSHAoUc2hvd19zZWFzb25hbF93b3JrZXIYaCABKAhCKQoUY29tLnNt",
            "YXJ0dmF1bHQucHJvdG9CD0VudGl0eUNvcmVQcm90b0gB"));
      // The library calls this callback after it has parsed the bytes and resolved the
      // dependencies. The delegate writes to the class's static fields, so the fields are filled
      // as a side effect. Nothing is handed back to the constructor except the return value.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. Every following line reads Descriptor.MessageTypes through the
        // getter, which returns this field. If the assignment came later, the next line would
        // throw NullReferenceException.
        descriptor = root;
        // Message types are bound by index, so index 0 must be the EntityMetaData message in the
        // encoded data. If the encoded messages were in a different order, each descriptor would
        // be paired with the wrong C# type. Nothing in this file would detect that.
        internal__static_BelnoRen_Proto_EntityMetaData__Descriptor = Descriptor.MessageTypes[0];
        // The library matches the name array to the descriptor's fields by position. The count and
        // order of the names must therefore match the message's field list. For example, here
        // "EntityDefinition" pairs with the first field and "Name" with the second.
        internal__static_BelnoRen_Proto_EntityMetaData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EntityMetaData, global::BelnoRen.Proto.EntityMetaData.Builder>(internal__static_BelnoRen_Proto_EntityMetaData__Descriptor,
                new string[] { "EntityDefinition", "Name", });
        // Association has two accessor names: a single Definition and a list named Aliases. The
        // Aliases list uses the same Identity message that is bound at index 6.
        internal__static_BelnoRen_Proto_Association__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_Association__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Association, global::BelnoRen.Proto.Association.Builder>(internal__static_BelnoRen_Proto_Association__Descriptor,
                new string[] { "Definition", "Aliases", });
        // DocumentProperties lists six names. Properties and Tags come first, as in most of the
        // messages here, and its own four names follow them. Keep this order in step with the
        // field order in the encoded data.
        internal__static_BelnoRen_Proto_DocumentProperties__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BelnoRen_Proto_DocumentProperties__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.DocumentProperties, global::BelnoRen.Proto.DocumentProperties.Builder>(internal__static_BelnoRen_Proto_DocumentProperties__Descriptor,
                new string[] { "Properties", "Tags", "Name", "Description", "AssociationPath", "ExProperties", });
        // Property and Identity, at indexes 3 and 6, both have three string-style names in the
        // same shape: Domain, then Key or Type, then Value. Their tables are still separate
        // because each is typed to its own message class.
        internal__static_BelnoRen_Proto_Property__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BelnoRen_Proto_Property__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Property, global::BelnoRen.Proto.Property.Builder>(internal__static_BelnoRen_Proto_Property__Descriptor,
                new string[] { "Domain", "Key", "Value", });
        internal__static_BelnoRen_Proto_Tag__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BelnoRen_Proto_Tag__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Tag, global::BelnoRen.Proto.Tag.Builder>(internal__static_BelnoRen_Proto_Tag__Descriptor,
                new string[] { "Value", "Label", });
        internal__static_BelnoRen_Proto_ExtensibleType__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BelnoRen_Proto_ExtensibleType__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ExtensibleType, global::BelnoRen.Proto.ExtensibleType.Builder>(internal__static_BelnoRen_Proto_ExtensibleType__Descriptor,
                new string[] { "Properties", "Tags", });
        // Identity is bound here at index 6. Association, ModificationEvent and the entity-style
        // messages at later indexes use it, for example in their Identity and Aliases names.
        internal__static_BelnoRen_Proto_Identity__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BelnoRen_Proto_Identity__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Identity, global::BelnoRen.Proto.Identity.Builder>(internal__static_BelnoRen_Proto_Identity__Descriptor,
                new string[] { "Domain", "Type", "Value", });
        internal__static_BelnoRen_Proto_PhoneNumber__Descriptor = Descriptor.MessageTypes[7];
        internal__static_BelnoRen_Proto_PhoneNumber__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.PhoneNumber, global::BelnoRen.Proto.PhoneNumber.Builder>(internal__static_BelnoRen_Proto_PhoneNumber__Descriptor,
                new string[] { "Properties", "Tags", "Number", });
        internal__static_BelnoRen_Proto_EmailAddress__Descriptor = Descriptor.MessageTypes[8];
        internal__static_BelnoRen_Proto_EmailAddress__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EmailAddress, global::BelnoRen.Proto.EmailAddress.Builder>(internal__static_BelnoRen_Proto_EmailAddress__Descriptor,
                new string[] { "Properties", "Tags", "Address", "State", });
        internal__static_BelnoRen_Proto_PersonName__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BelnoRen_Proto_PersonName__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.PersonName, global::BelnoRen.Proto.PersonName.Builder>(internal__static_BelnoRen_Proto_PersonName__Descriptor,
                new string[] { "Properties", "Tags", "FirstName", "MiddleName", "LastName", });
        // Person's names run Properties, Tags, Names, PhoneNumbers, EmailAddresses. Names,
        // PhoneNumbers and EmailAddresses are backed by the PersonName, PhoneNumber and
        // EmailAddress messages bound at indexes 9, 7 and 8.
        internal__static_BelnoRen_Proto_Person__Descriptor = Descriptor.MessageTypes[10];
        internal__static_BelnoRen_Proto_Person__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Person, global::BelnoRen.Proto.Person.Builder>(internal__static_BelnoRen_Proto_Person__Descriptor,
                new string[] { "Properties", "Tags", "Names", "PhoneNumbers", "EmailAddresses", });
        internal__static_BelnoRen_Proto_OrganizationName__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BelnoRen_Proto_OrganizationName__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.OrganizationName, global::BelnoRen.Proto.OrganizationName.Builder>(internal__static_BelnoRen_Proto_OrganizationName__Descriptor,
                new string[] { "Properties", "Tags", "Name", });
        // Organization puts OrganizationType between PhoneNumbers and EmailAddresses. This differs
        // from Person's order, so copying Person's name array here would misalign the last two
        // fields.
        internal__static_BelnoRen_Proto_Organization__Descriptor = Descriptor.MessageTypes[12];
        internal__static_BelnoRen_Proto_Organization__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Organization, global::BelnoRen.Proto.Organization.Builder>(internal__static_BelnoRen_Proto_Organization__Descriptor,
                new string[] { "Properties", "Tags", "Names", "PhoneNumbers", "OrganizationType", "EmailAddresses", });
        // ModificationEvent has three names: On, By and Using. The Created and LastUpdated names
        // on the entity-style messages at indexes 14 to 17 use this message.
        internal__static_BelnoRen_Proto_ModificationEvent__Descriptor = Descriptor.MessageTypes[13];
        internal__static_BelnoRen_Proto_ModificationEvent__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ModificationEvent, global::BelnoRen.Proto.ModificationEvent.Builder>(internal__static_BelnoRen_Proto_ModificationEvent__Descriptor,
                new string[] { "On", "By", "Using", });
        // Entity lists seven names: Properties, Tags, Identity, Version, Created, LastUpdated,
        // Aliases. The next two bindings reuse exactly this list.
        internal__static_BelnoRen_Proto_Entity__Descriptor = Descriptor.MessageTypes[14];
        internal__static_BelnoRen_Proto_Entity__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Entity, global::BelnoRen.Proto.Entity.Builder>(internal__static_BelnoRen_Proto_Entity__Descriptor,
                new string[] { "Properties", "Tags", "Identity", "Version", "Created", "LastUpdated", "Aliases", });
        // SimpleEntity uses the same seven names as Entity. Its table is still built separately,
        // because the generic arguments tie it to the SimpleEntity and SimpleEntity.Builder types.
        internal__static_BelnoRen_Proto_SimpleEntity__Descriptor = Descriptor.MessageTypes[15];
        internal__static_BelnoRen_Proto_SimpleEntity__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.SimpleEntity, global::BelnoRen.Proto.SimpleEntity.Builder>(internal__static_BelnoRen_Proto_SimpleEntity__Descriptor,
                new string[] { "Properties", "Tags", "Identity", "Version", "Created", "LastUpdated", "Aliases", });
        // ManagedOrganization also repeats Entity's seven names. The same positional rule applies,
        // so the three arrays must be changed together if the shared field layout changes.
        internal__static_BelnoRen_Proto_ManagedOrganization__Descriptor = Descriptor.MessageTypes[16];
        internal__static_BelnoRen_Proto_ManagedOrganization__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ManagedOrganization, global::BelnoRen.Proto.ManagedOrganization.Builder>(internal__static_BelnoRen_Proto_ManagedOrganization__Descriptor,
                new string[] { "Properties", "Tags", "Identity", "Version", "Created", "LastUpdated", "Aliases", });
        // UserAssociation is the last message type, at index 17. The encoded data must hold at
        // least eighteen message types, or this index is out of range. Its thirteen names begin
        // with the seven entity-style names and then add Persons and the five flags.
        internal__static_BelnoRen_Proto_UserAssociation__Descriptor = Descriptor.MessageTypes[17];
        internal__static_BelnoRen_Proto_UserAssociation__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UserAssociation, global::BelnoRen.Proto.UserAssociation.Builder>(internal__static_BelnoRen_Proto_UserAssociation__Descriptor,
                new string[] { "Properties", "Tags", "Identity", "Version", "Created", "LastUpdated", "Aliases", "Persons", "Administrator", "SeasonalWorker", "CanSetSeasonalWorker", "CanClearSeasonalWorker", "ShowSeasonalWorker", });
        // Returning null tells the library that it does not need an extension registry to reread
        // the descriptor data. The built root is used as it is.
        return null;
      };
      // The dependency array names the standard descriptor file and the project's Options
      // descriptor. The library resolves the encoded data's imports against them before it calls
      // the assigner, so both types' descriptors must be usable at this point.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.DescriptorProtoFile.Descriptor, 
          global::BelnoRen.Proto.Generated.Options.Descriptor, 
          }, assigner);
    }
    #endregion
    #region Extension registration
    /// <summary>
    /// Adds nothing to the registry passed in, so calling it leaves the registry as it was.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  #endregion
  #region Enums
  #endregion
  
}

#endregion Designer generated code
