/*
 * Builds this protobuf file's descriptor, plus descriptors and field accessor tables for
 * BasicUserInfoResponse and its nested Message type, when the class is first used. The static
 * constructor decodes the embedded descriptor bytes and passes them to the library with Error's
 * descriptor as a dependency. The library calls the assigner, which fills every static field in
 * order. That order matters: each message descriptor is read through the file descriptor stored
 * just before it. The accessor tables let the library reach message properties by name.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class BasicUserInfo {
    #region Static variables
    /// <summary>
    /// Top-level message descriptor, set inside the assigner as the file's first message type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_BasicUserInfoResponse__Descriptor;
    /// <summary>
    /// Accessor table over the message and its Builder, keyed by the property names "Error" and
    /// "Message".
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BasicUserInfoResponse, global::BelnoRen.Proto.Generated.BasicUserInfoResponse.Builder> internal__static_BelnoRen_Proto_BasicUserInfoResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_BasicUserInfoResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BasicUserInfoResponse.Types.Message, global::BelnoRen.Proto.Generated.BasicUserInfoResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_BasicUserInfoResponse_Message__FieldAccessorTable;
    /// <summary>
    /// Stays null until the assigner stores the built root.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Static constructor
    static BasicUserInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChlQcm90by9CYXNpY1VzZXJJbmZvLnByb3RvEhBTbWFydFZhdWx0LlByb3Rv" +
          "GhFQcm90by9FcnJvci5wcm90byLaAQoVQmFzaWNVc2VySW5mb1Jlc3BvbnNl" +
          "EiYKBWVycm9yGAEgAigLMhcuU21hcnRWYXVsdC5Qcm90by5FcnJvchJACgdt" +
          "ZXNzYWdlGAIgASgLMi8uU21hcnRWYXVsdC5Qcm90by5CYXNpY1VzZXJJbmZv" +
          "UmVzcG9uc2UuTWVzc2FnZRpXCgdNZXNzYWdlEhIKCmF1dGhvcml6ZWQYASACKAgS" +
          "EQoJYWN0aXZhdGVkGAIgAigIEhkKEWF1dGhvcml6YXRpb25fdXJpGAMgASgJ" +
          "EgoKAmlkGAQgAigJQiwKFGNvbS5zbWFydHZhdWx0LnByb3RvQhJCYXNpY1Vz" +
          "ZXJJbmZvUHJvdG9IAQ==");
      // The first statement must stay first, because the next line reads Descriptor, which returns
      // this field.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 takes the first message type declared in the file, which these static fields
        // treat as the response.
        internal__static_BelnoRen_Proto_BasicUserInfoResponse__Descriptor = Descriptor.MessageTypes[0];
        // The name list follows the message's field order, and each name must match a generated
        // property on the message and Builder.
        internal__static_BelnoRen_Proto_BasicUserInfoResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BasicUserInfoResponse, global::BelnoRen.Proto.Generated.BasicUserInfoResponse.Builder>(internal__static_BelnoRen_Proto_BasicUserInfoResponse__Descriptor,
                new string[] { "Error", "Message", });
        // The nested Message is taken as the response's first nested type, so the outer descriptor
        // must already be set.
        internal__static_BelnoRen_Proto_BasicUserInfoResponse_Message__Descriptor = internal__static_BelnoRen_Proto_BasicUserInfoResponse__Descriptor.NestedTypes[0];
        // Four property names, in the nested message's field order.
        internal__static_BelnoRen_Proto_BasicUserInfoResponse_Message__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BasicUserInfoResponse.Types.Message, global::BelnoRen.Proto.Generated.BasicUserInfoResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_BasicUserInfoResponse_Message__Descriptor,
                new string[] { "Authorized", "Activated", "AuthorizationUri", "Id", });
        return null;
      };
      // Reading Error.Descriptor runs Error's static initialization first, so the dependency
      // exists before this file's descriptor is built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::BelnoRen.Proto.Generated.Error.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
