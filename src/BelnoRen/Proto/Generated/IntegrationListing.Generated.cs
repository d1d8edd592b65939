/*
 * Builds the protocol buffer file descriptor for the integration listing messages from serialized
 * descriptor bytes embedded as base64, once, in the static constructor. The static constructor
 * hands these bytes and the Error file's descriptor to the library. The library then calls the
 * assigner delegate with the built root. The assigner stores that root and picks out the response,
 * its nested Message and the entry descriptors. For each of these it creates a field accessor
 * table that maps field names to generated properties for reflection-based access.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace BelnoRen.Proto.Generated {

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public static class IntegrationListing {
    #region Static variables
    /// <summary>
    /// These fields stay null until the assigner in the static constructor runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_IntegrationListingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IntegrationListingResponse, global::BelnoRen.Proto.Generated.IntegrationListingResponse.Builder> internal__static_BelnoRen_Proto_IntegrationListingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_IntegrationListingResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IntegrationListingResponse.Types.Message, global::BelnoRen.Proto.Generated.IntegrationListingResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_IntegrationListingResponse_Message__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_IntegrationEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IntegrationEntry, global::BelnoRen.Proto.Generated.IntegrationEntry.Builder> internal__static_BelnoRen_Proto_IntegrationEntry__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Nothing is added to the registry, so callers can pass any registry and it comes back
    /// unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Returns the field set by the assigner. Because any access to a static member first runs the
    /// static constructor, callers always see the built descriptor here.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static IntegrationListing() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Ch5Qcm90by9JbnRlZ3JhdGlvbkxpc3RpbmcucHJvdG8SEFNtYXJ0VmF1bHQuUHJvdG8aEVByb3RvL0Vycm9yLnByb3RvIssBChpJbnRlZ3JhdGlvbkxpc3RpbmdSZXNwb25zZRImCgVlcnJvchg" +
          "BIAIoCzIXLlNtYXJ0VmF1bHQuUHJvdG8uRXJyb3ISRQoHbWVzc2FnZRgCIAEoCzI0LlNtYXJ0VmF1bHQuUHJvdG8uSW50ZWdyYXRpb25MaXN0aW5nUmVzcG9uc2UuTWVzc2FnZRo+CgdNZXNzY" +
          "WdlEjMKB2VudHJpZXMYASADKAsyIi5TbWFydFZhdWx0LlByb3RvLkludGVncmF0aW9uRW50cnkiRwoQSW50ZWdyYXRpb25FbnRyeRIMCgRuYW1lGAEgASgJEhMKC2Rlc2NyaXB0aW9uGAIgA" +
          "SgJEhAKCGxpbmtfdXJpGAMgASgJQjEKFGNvbS5zbWFydHZhdWx0LnByb3RvQhdJbnRlZ3JhdGlvbkxpc3RpbmdQcm90b0gB"
        );
      // The library invokes this with the built file descriptor. The root must be stored first
      // because the following lines read it back through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indexes follow declaration order in the serialized descriptor: type 0 is the response,
        // type 1 is the entry, and nested type 0 of the response is Message.
        internal__static_BelnoRen_Proto_IntegrationListingResponse__Descriptor = Descriptor.MessageTypes[0];
        // Names must match the generated property names in field order, because the accessor table
        // looks up members by these strings.
        internal__static_BelnoRen_Proto_IntegrationListingResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IntegrationListingResponse, global::BelnoRen.Proto.Generated.IntegrationListingResponse.Builder>(internal__static_BelnoRen_Proto_IntegrationListingResponse__Descriptor,
                new string[] { "Error", "Message", });
        internal__static_BelnoRen_Proto_IntegrationListingResponse_Message__Descriptor = internal__static_BelnoRen_Proto_IntegrationListingResponse__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_IntegrationListingResponse_Message__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IntegrationListingResponse.Types.Message, global::BelnoRen.Proto.Generated.IntegrationListingResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_IntegrationListingResponse_Message__Descriptor,
                new string[] { "Entries", });
        internal__static_BelnoRen_Proto_IntegrationEntry__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_IntegrationEntry__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IntegrationEntry, global::BelnoRen.Proto.Generated.IntegrationEntry.Builder>(internal__static_BelnoRen_Proto_IntegrationEntry__Descriptor,
                new string[] { "Name", "Description", "LinkUri", });
        // Returning null tells the library there is no extension registry to reparse with.
        return null;
      };
      // Reading Error.Descriptor first forces that file's static setup, so the Error-typed field
      // can resolve against a built dependency.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::BelnoRen.Proto.Generated.Error.Descriptor, 
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
