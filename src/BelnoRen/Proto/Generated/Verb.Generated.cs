/*
 * Builds and exposes a protocol buffers file descriptor for a Verb message, which has Action and
 * Parameters fields, and a nested Parameter message, which has Key and Value fields. The static
 * constructor decodes an embedded Base64 descriptor and hands it to the library with no
 * dependencies. The library then calls the assigner delegate, which stores the root descriptor,
 * picks the message descriptors and builds field accessor tables that pair each field with a
 * property name in field order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Verb {
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Verb__Descriptor;
    /// <summary>
    /// Pairs Verb's fields with the properties "Action" and "Parameters" on Verb and its builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Verb, global::BelnoRen.Proto.Verb.Builder> internal__static_BelnoRen_Proto_Verb__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Verb_Parameter__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Verb.Types.Parameter, global::BelnoRen.Proto.Verb.Types.Parameter.Builder> internal__static_BelnoRen_Proto_Verb_Parameter__FieldAccessorTable;
    
    #region Extension registration
    /// <summary>
    /// No extensions are declared here, so nothing is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Reading this property triggers the static constructor first, and that constructor fills the
    /// backing field through the assigner.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Descriptor
    static Verb() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChBQcm90by9WZXJiLnByb3RvEhBTbWFydFZhdWx0LlByb3RvInUKBFZlcmIS" +
          "DgoGYWN0aW9uGAEgASgJEjQKCnBhcmFtZXRlcnMYAiADKAsyIC5TbWFydFZh" +
          "dWx0LlByb3RvLlZlcmIuUGFyYW1ldGVyGicKCVBhcmFtZXRlchILCgNrZXkY" +
          "ASABKAkSDQoFdmFsdWUYAiABKAlCIwoUY29tLnNtYXJ0dmF1bHQucHJvdG9C" +
          "CVZlcmJQcm90b0gB");
      // The root descriptor must be stored first, because the next line reads it back through
      // Descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the Verb message, the first top-level type in the descriptor.
        internal__static_BelnoRen_Proto_Verb__Descriptor = Descriptor.MessageTypes[0];
        internal__static_BelnoRen_Proto_Verb__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Verb, global::BelnoRen.Proto.Verb.Builder>(internal__static_BelnoRen_Proto_Verb__Descriptor,
                new string[] { "Action", "Parameters", });
        // Parameter is declared inside Verb, so it comes from NestedTypes rather than
        // MessageTypes.
        internal__static_BelnoRen_Proto_Verb_Parameter__Descriptor = internal__static_BelnoRen_Proto_Verb__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_Verb_Parameter__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Verb.Types.Parameter, global::BelnoRen.Proto.Verb.Types.Parameter.Builder>(internal__static_BelnoRen_Proto_Verb_Parameter__Descriptor,
                new string[] { "Key", "Value", });
        return null;
      };
      // The empty array means the descriptor depends on no other files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
        }, assigner);
    }
    #endregion
  }
  
}

#endregion Designer generated code
