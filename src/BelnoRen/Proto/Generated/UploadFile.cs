/*
 * Builds, once, the protocol buffer file descriptor for the UploadFileRequest and
 * UploadVersionData messages and exposes it together with per-message descriptors and field
 * accessor tables. The static constructor decodes an embedded serialized descriptor and links it
 * against four dependency file descriptors. An assigner callback then stores the result and builds
 * the accessor tables that reflection-based message code reads. The runtime runs the static
 * constructor before any static member is first used, so callers see these fields already filled.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  #region Static variables
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class UploadFile {
    #region Descriptor
    /// <summary>
    /// Left empty because no extensions are declared here, but callers can still register every
    /// generated file the same way.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Reading this property runs the static constructor first, so it returns the built descriptor
    /// rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Generated code
    /// <summary>
    /// Like the other internal statics, this is set only inside the assigner and stays null until
    /// the static constructor has run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UploadFileRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UploadFileRequest, global::BelnoRen.Proto.UploadFileRequest.Builder> internal__static_BelnoRen_Proto_UploadFileRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UploadVersionData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UploadVersionData, global::BelnoRen.Proto.UploadVersionData.Builder> internal__static_BelnoRen_Proto_UploadVersionData__FieldAccessorTable;
    /// <summary>
    /// Backing field for Descriptor, assigned from the root that the builder passes to the
    /// assigner.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion

    #region External class references
    // Force the referenced assemblies to be loaded, so that DescriptorPool
    // can find the referenced descriptors.
    static UploadFile() {
      // The serialized descriptor must agree with the generated message classes, since field
      // accessors are bound by field position and not by name.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90by9VcGxvYWRGaWxlLnByb3RvEhBTbWFydFZhdWx0LlByb3RvGhZQ" +
          "cm90by9FbnRpdHlDb3JlLnByb3RvGhFQcm90by9FcnJvci5wcm90bxoaUHJv" +
          "dG8vUmVwbGFjZU9wdGlvbnMucHJvdG8aGlByb3RvL0F1dG9OYW1pbmdUeXBl" +
          "LnByb3RvIvoCChFVcGxvYWRGaWxlUmVxdWVzdBIMCgRuYW1lGAEgAigJEhMK" +
          "C2Rlc2NyaXB0aW9uGAIgASgJEhUKDXJlY29yZF9kb21haW4YBiABKAkSEwoL" +
          "cmVjb3JkX3R5cGUYAyABKAkSEQoJcmVjb3JkX2lkGAQgASgJEhYKDnJlY29y" +
          "ZF9wZW5kaW5nGAkgASgIEjcKB3JlcGxhY2UYBSABKA4yIC5TbWFydFZhdWx0" +
          "LlByb3RvLlJlcGxhY2VPcHRpb25zOgRGYWlsEjMKCWF1dG9fbmFtZRgHIAEo" +
          "DjIgLlNtYXJ0VmF1bHQuUHJvdG8uQXV0b05hbWluZ1R5cGUSOgoQYXV0b19k" +
          "ZXNjcmlwdGlvbhgIIAEoDjIgLlNtYXJ0VmF1bHQuUHJvdG8uQXV0b05hbWlu" +
          "Z1R5cGUSQQoTZG9jdW1lbnRfcHJvcGVydGllcxgKIAEoCzIkLlNtYXJ0VmF1" +
          "bHQuUHJvdG8uRG9jdW1lbnRQcm9wZXJ0aWVzIsEBChFVcGxvYWRWZXJzaW9u" +
          "RGF0YRIOCgZsZW5ndGgYAiABKAMSFwoPb3JpZ2luYWxfbGVuZ3RoGAMgASgD" +
          "EhYKDnVua25vd25fbGVuZ3RoGAQgASgIEhQKDG1kNV9jaGVja3N1bRgFIAEo" +
          "CRISCgpjb21wcmVzc2VkGAYgASgIEhYKDmZpbmFsaXplX3dyaXRlGA0gASgI" +
          "EhQKDHdyaXRlX29mZnNldBgOIAEoAxITCgt3cml0ZV9ieXRlcxgPIAEoDEIp" +
          "ChRjb20uc21hcnR2YXVsdC5wcm90b0IPVXBsb2FkRmlsZVByb3RvSAE=");
      // InternalBuildGeneratedFileFrom calls this only after the descriptor has been built and
      // cross-linked with its dependencies.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 and index 1 follow the order of message types in the serialized descriptor, and
        // each table must use the matching index.
        internal__static_BelnoRen_Proto_UploadFileRequest__Descriptor = Descriptor.MessageTypes[0];
        // Property names are paired with descriptor fields by position, so the first name goes
        // with the first declared field and so on.
        internal__static_BelnoRen_Proto_UploadFileRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UploadFileRequest, global::BelnoRen.Proto.UploadFileRequest.Builder>(internal__static_BelnoRen_Proto_UploadFileRequest__Descriptor,
                new string[] { "Name", "Description", "RecordDomain", "RecordType", "RecordId", "RecordPending", "Replace", "AutoName", "AutoDescription", "DocumentProperties", });
        internal__static_BelnoRen_Proto_UploadVersionData__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_UploadVersionData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UploadVersionData, global::BelnoRen.Proto.UploadVersionData.Builder>(internal__static_BelnoRen_Proto_UploadVersionData__Descriptor,
                new string[] { "Length", "OriginalLength", "UnknownLength", "Md5Checksum", "Compressed", "FinalizeWrite", "WriteOffset", "WriteBytes", });
        // Returning null supplies no extension registry, so the descriptor bytes are not parsed
        // again for extensions.
        return null;
      };
      // Reading each dependency's Descriptor runs that class's static constructor, so those
      // descriptors exist before this one is linked.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::BelnoRen.Proto.Generated.EntityCore.Descriptor, 
            global::BelnoRen.Proto.Generated.Error.Descriptor, 
            global::BelnoRen.Proto.Generated.ReplaceOptions.Descriptor, 
            global::BelnoRen.Proto.Generated.AutoNamingType.Descriptor, 
          }, assigner);
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
