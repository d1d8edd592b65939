/*
 * Holds the descriptor metadata for five protocol messages: ImportManifest, ImportWrapper,
 * ImportBatchRequest with its nested EndBatch, and ImportEndLogRequest. The static constructor
 * decodes an embedded Base64 file descriptor and builds it against five dependency descriptors. A
 * callback then stores each message descriptor and its field accessor table in internal static
 * fields. Those fields are only filled once the static constructor has run, which the runtime
 * triggers on first access to any static member of the class.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace BelnoRen.Proto.Generated {
  

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class ImportManifest {
    #region Extension registration
    /// <summary>
    /// Leaves the given registry unchanged, because the method body is empty.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each message has a descriptor and accessor table pair, and the nested EndBatch has one too.
    /// All of these stay null until the assigner in the static constructor fills them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ImportManifest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportManifest, global::BelnoRen.Proto.ImportManifest.Builder> internal__static_BelnoRen_Proto_ImportManifest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ImportWrapper__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportWrapper, global::BelnoRen.Proto.ImportWrapper.Builder> internal__static_BelnoRen_Proto_ImportWrapper__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ImportBatchRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportBatchRequest, global::BelnoRen.Proto.ImportBatchRequest.Builder> internal__static_BelnoRen_Proto_ImportBatchRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ImportBatchRequest_EndBatch__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportBatchRequest.Types.EndBatch, global::BelnoRen.Proto.ImportBatchRequest.Types.EndBatch.Builder> internal__static_BelnoRen_Proto_ImportBatchRequest_EndBatch__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ImportEndLogRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportEndLogRequest, global::BelnoRen.Proto.ImportEndLogRequest.Builder> internal__static_BelnoRen_Proto_ImportEndLogRequest__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the file descriptor stored by the assigner. Reading this property from outside runs
    /// the static constructor first, so outside callers get the built value.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static ImportManifest() {
      // The pieces are joined into one string before decoding. Splitting, trimming or reordering
      // them would corrupt the serialized descriptor and make the build fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpQcm90by9JbXBvcnRNYW5pZmVzdC5wcm90bxIQU21hcnRWYXVsdC5Qcm90",
            "bxomUHJvdG8vRW50aXR5U21hcnRWYXVsdEFjY291bnRpbmcucHJvdG8aFlBy",
            "b3RvL0VudGl0eUNvcmUucHJvdG8aElByb3RvL0VudGl0eS5wcm90bxoRUHJv",
            "dG8vRXJyb3IucHJvdG8aEFByb3RvL05vZGUucHJvdG8i7QEKDkltcG9ydE1h",
            "bmlmZXN0EiQKBGZpcm0YASACKAsyFi5TbWFydFZhdWx0LlByb3RvLkZpcm0S",
            "KAoGY2xpZW50GAIgASgLMhguU21hcnRWYXVsdC5Qcm90by5DbGllbnQSMAoK",
            "ZW5nYWdlbWVudBgDIAMoCzIcLlNtYXJ0VmF1bHQuUHJvdG8uRW5nYWdlbWVu",
            "dBIwCghjb250ZW50cxgEIAMoCzIeLlNtYXJ0VmF1bHQuUHJvdG8uU2ltcGxl",
            "RW50aXR5EhIKB3ZlcnNpb24YBSABKAU6ATESEwoIcHJpb3JpdHkYBiABKAU6",
            "ATAiegoNSW1wb3J0V3JhcHBlchI2CghvdmVydmlldxgBIAEoCzIkLlNtYXJ0",
            "VmF1bHQuUHJvdG8uRG9jdW1lbnRQcm9wZXJ0aWVzEjEKB2RldGFpbHMYAiAB",
            "KAsyIC5TbWFydFZhdWx0LlByb3RvLkltcG9ydE1hbmlmZXN0IosCChJJbXBv",
            "cnRCYXRjaFJlcXVlc3QSNQoLc3RhcnRfYmF0Y2gYASABKAsyIC5TbWFydFZh",
            "dWx0LlByb3RvLk1pZ3JhdGlvbkJhdGNoEkAKCWVuZF9iYXRjaBgCIAEoCzIt",
            "LlNtYXJ0VmF1bHQuUHJvdG8uSW1wb3J0QmF0Y2hSZXF1ZXN0LkVuZEJhdGNo",
            "EjkKD2ltcG9ydF9tYW5pZmVzdBgDIAEoCzIgLlNtYXJ0VmF1bHQuUHJvdG8u",
            "SW1wb3J0TWFuaWZlc3QSNQoLcXVlcnlfYmF0Y2gYBCABKAsyIC5TbWFydFZh",
            "dWx0LlByb3RvLk1pZ3JhdGlvbkJhdGNoGgoKCEVuZEJhdGNoIj4KE0ltcG9y",
            "dEVuZExvZ1JlcXVlc3QSJwoGcmVzdWx0GAEgASgLMhcuU21hcnRWYXVsdC5Q",
            "cm90by5FcnJvckItChRjb20uc21hcnR2YXVsdC5wcm90b0ITSW1wb3J0TWFu",
            "aWZlc3RQcm90b0gB"));
      // The library calls this once the file descriptor is built. It must set descriptor first,
      // because the lines after it read that value back through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The MessageTypes indices must follow the order of messages in the descriptor: 0 is
        // ImportManifest, 1 is ImportWrapper, 2 is ImportBatchRequest and 3 is
        // ImportEndLogRequest. A mismatch would pair a class with the wrong descriptor.
        internal__static_BelnoRen_Proto_ImportManifest__Descriptor = Descriptor.MessageTypes[0];
        // The name array gives property names in field order, six here from Firm to Priority. The
        // accessor table matches each name against the message and builder types given as type
        // arguments.
        internal__static_BelnoRen_Proto_ImportManifest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportManifest, global::BelnoRen.Proto.ImportManifest.Builder>(internal__static_BelnoRen_Proto_ImportManifest__Descriptor,
                new string[] { "Firm", "Client", "Engagement", "Contents", "Version", "Priority", });
        internal__static_BelnoRen_Proto_ImportWrapper__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_ImportWrapper__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportWrapper, global::BelnoRen.Proto.ImportWrapper.Builder>(internal__static_BelnoRen_Proto_ImportWrapper__Descriptor,
                new string[] { "Overview", "Details", });
        // The four names map to this message's fields in order, from StartBatch through
        // QueryBatch.
        internal__static_BelnoRen_Proto_ImportBatchRequest__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BelnoRen_Proto_ImportBatchRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportBatchRequest, global::BelnoRen.Proto.ImportBatchRequest.Builder>(internal__static_BelnoRen_Proto_ImportBatchRequest__Descriptor,
                new string[] { "StartBatch", "EndBatch", "ImportManifest", "QueryBatch", });
        // EndBatch is declared inside ImportBatchRequest, so its descriptor comes from the
        // parent's NestedTypes instead of the file's MessageTypes. Its empty name array means it
        // has no fields to expose.
        internal__static_BelnoRen_Proto_ImportBatchRequest_EndBatch__Descriptor = internal__static_BelnoRen_Proto_ImportBatchRequest__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_ImportBatchRequest_EndBatch__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportBatchRequest.Types.EndBatch, global::BelnoRen.Proto.ImportBatchRequest.Types.EndBatch.Builder>(internal__static_BelnoRen_Proto_ImportBatchRequest_EndBatch__Descriptor,
                new string[] { });
        // ImportEndLogRequest is the last top-level message and has a single field, Result.
        internal__static_BelnoRen_Proto_ImportEndLogRequest__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BelnoRen_Proto_ImportEndLogRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ImportEndLogRequest, global::BelnoRen.Proto.ImportEndLogRequest.Builder>(internal__static_BelnoRen_Proto_ImportEndLogRequest__Descriptor,
                new string[] { "Result", });
        return null;
      };
      // Builds the descriptor from the decoded bytes and the five dependency descriptors, then
      // runs the assigner. Reading each dependency's Descriptor property first runs that class's
      // static constructor. Dependencies are therefore built before this file needs them.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData, 
          new pbd::FileDescriptor[] { global::BelnoRen.Proto.Generated.EntityBelnoRenAccounting.Descriptor, global::BelnoRen.Proto.Generated.EntityCore.Descriptor, global::BelnoRen.Proto.Generated.Entity.Descriptor, global::BelnoRen.Proto.Generated.Error.Descriptor, global::BelnoRen.Proto.Generated.Node.Descriptor, }, assigner);
    }
    #endregion
  }
  #endregion
}
