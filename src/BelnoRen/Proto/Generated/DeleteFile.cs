/*
 * Holds the protocol buffer file descriptor for a delete-file response message and its nested
 * Message type, built once in the static constructor from serialized descriptor bytes. The
 * constructor decodes those bytes and hands them, with the Error file descriptor as a dependency,
 * to InternalBuildGeneratedFileFrom. That call runs the assigner delegate with the built root,
 * which stores it and fills the internal descriptor and accessor-table fields. Extension
 * registration does nothing here.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BelnoRen.Proto.Generated {
  
  /// <summary>Holder for reflection information generated from Proto/DeleteFile.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class DeleteFile {
    #region Static variables
    /// <summary>
    /// Null until the assigner runs during static construction.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_DeleteFileResponse__Descriptor;
    /// <summary>
    /// Maps the property names Error and Message onto DeleteFileResponse and its Builder for
    /// reflection-style field access.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.DeleteFileResponse, global::BelnoRen.Proto.Generated.DeleteFileResponse.Builder> internal__static_BelnoRen_Proto_DeleteFileResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_DeleteFileResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.DeleteFileResponse.Types.Message, global::BelnoRen.Proto.Generated.DeleteFileResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_DeleteFileResponse_Message__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Any first access to this property runs the static constructor, so callers never see it
    /// before the assigner has set it.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared, so the registry is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    
    static DeleteFile() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90by9EZWxldGVGaWxlLnByb3RvEhBTbWFydFZhdWx0LlByb3RvGhFQ" +
          "cm90by9FcnJvci5wcm90byKGAQoSRGVsZXRlRmlsZVJlc3BvbnNlEiYKBWVy" +
          "cm9yGAEgAigLMhcuU21hcnRWYXVsdC5Qcm90by5FcnJvchI9CgdtZXNzYWdl" +
          "GAIgASgLMiwuU21hcnRWYXVsdC5Qcm90by5EZWxldGVGaWxlUmVzcG9uc2Uu" +
          "TWVzc2FnZRoJCgdNZXNzYWdlQikKFGNvbS5zbWFydHZhdWx0LnByb3RvQg9E" +
          "ZWxldGVGaWxlUHJvdG9IAQ==");
      // Must assign root to descriptor before reading Descriptor, because the property just
      // returns that field.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 depends on the message order inside the serialized descriptor.
        internal__static_BelnoRen_Proto_DeleteFileResponse__Descriptor = Descriptor.MessageTypes[0];
        internal__static_BelnoRen_Proto_DeleteFileResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.DeleteFileResponse, global::BelnoRen.Proto.Generated.DeleteFileResponse.Builder>(internal__static_BelnoRen_Proto_DeleteFileResponse__Descriptor,
                new string[] { "Error", "Message", });
        // The nested Message type is the first nested type of the response descriptor.
        internal__static_BelnoRen_Proto_DeleteFileResponse_Message__Descriptor = internal__static_BelnoRen_Proto_DeleteFileResponse__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_DeleteFileResponse_Message__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.DeleteFileResponse.Types.Message, global::BelnoRen.Proto.Generated.DeleteFileResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_DeleteFileResponse_Message__Descriptor,
                new string[] { });
        return null;
      };
      // Reading Error.Descriptor forces the Error file to be built first, so fields of type Error
      // can be resolved.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::BelnoRen.Proto.Generated.Error.Descriptor, 
          }, assigner);
    }
    
  }
}
