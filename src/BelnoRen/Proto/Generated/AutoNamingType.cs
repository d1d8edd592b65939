/*
 * Builds this protobuf file's descriptor once, in the static constructor, from embedded serialized
 * descriptor bytes, and exposes it through Descriptor. The constructor decodes the Base64 data and
 * hands it, with an empty dependency list, to the library's build method. The library then calls
 * the assigner delegate with the built root, which stores it. RegisterAllExtensions adds nothing.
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
  public static class AutoNamingType {
    #region Static variables
    /// <summary>
    /// Stays null until the assigner delegate below stores the built root.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extension registration
    /// <summary>
    /// Empty body, so calling it leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Static constructor
    static AutoNamingType() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChpQcm90by9BdXRvTmFtaW5nVHlwZS5wcm90bxIQU21hcnRWYXVsdC5Qcm90" +
          "bypGCg5BdXRvTmFtaW5nVHlwZRIMCghQcm92aWRlZBABEg0KCVJlcXVlc3Rl" +
          "ZBACEgwKCFByZXNlcnZlEAMSCQoFQ2xlYXIQBEIpChRjb20uc21hcnR2YXVs" +
          "dC5wcm90b0IPQXV0b05hbWluZ1Byb3RvSAE=");
      // Callback that receives the finished descriptor and stores it for Descriptor to return.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        return null;
      };
      // The empty array means this descriptor is built without referring to any other file
      // descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
