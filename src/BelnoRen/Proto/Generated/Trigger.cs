/*
 * Builds the protocol buffer file descriptor for fourteen workflow and trigger message types, once
 * per process, in the static constructor of Trigger. It also publishes, through internal static
 * fields, a descriptor and a reflection field accessor table for each of those messages. The
 * constructor decodes an embedded base64 descriptor and passes it, with the descriptors of
 * EntityCore, Error and View, to the library builder. The library then calls back into an assigner
 * delegate, which fills the descriptor field and every per-message field in index order.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BelnoRen.Proto.Generated {
  
  /// <summary>
  /// Holds no instance state, since every member is static. The DebuggerNonUserCode attribute makes
  /// debuggers step over this code instead of into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class Trigger {
    #region Descriptor fields
    /// <summary>
    /// Each message type gets a pair of fields: its descriptor, taken by position from the file's
    /// MessageTypes list, and an accessor table typed by the message and its builder. Only the
    /// assigner delegate in the static constructor writes them. Because the class has an explicit
    /// static constructor, the runtime runs it before any outside code reads one of these fields.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Destination__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Destination, global::BelnoRen.Proto.Generated.Destination.Builder> internal__static_BelnoRen_Proto_Destination__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UploadToBillComStep__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UploadToBillComStep, global::BelnoRen.Proto.Generated.UploadToBillComStep.Builder> internal__static_BelnoRen_Proto_UploadToBillComStep__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_MoveToFolderStep__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.MoveToFolderStep, global::BelnoRen.Proto.Generated.MoveToFolderStep.Builder> internal__static_BelnoRen_Proto_MoveToFolderStep__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowStep__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowStep, global::BelnoRen.Proto.Generated.WorkflowStep.Builder> internal__static_BelnoRen_Proto_WorkflowStep__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_RetryInstance__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.RetryInstance, global::BelnoRen.Proto.Generated.RetryInstance.Builder> internal__static_BelnoRen_Proto_RetryInstance__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowCompensation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowCompensation, global::BelnoRen.Proto.Generated.WorkflowCompensation.Builder> internal__static_BelnoRen_Proto_WorkflowCompensation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowSequence__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowSequence, global::BelnoRen.Proto.Generated.WorkflowSequence.Builder> internal__static_BelnoRen_Proto_WorkflowSequence__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowInput__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowInput, global::BelnoRen.Proto.Generated.WorkflowInput.Builder> internal__static_BelnoRen_Proto_WorkflowInput__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_TriggerDefinition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.TriggerDefinition, global::BelnoRen.Proto.Generated.TriggerDefinition.Builder> internal__static_BelnoRen_Proto_TriggerDefinition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowDefinition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowDefinition, global::BelnoRen.Proto.Generated.WorkflowDefinition.Builder> internal__static_BelnoRen_Proto_WorkflowDefinition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowInstance__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowInstance, global::BelnoRen.Proto.Generated.WorkflowInstance.Builder> internal__static_BelnoRen_Proto_WorkflowInstance__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_StepRequiredParameters__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.StepRequiredParameters, global::BelnoRen.Proto.Generated.StepRequiredParameters.Builder> internal__static_BelnoRen_Proto_StepRequiredParameters__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_StepInputParameters__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.StepInputParameters, global::BelnoRen.Proto.Generated.StepInputParameters.Builder> internal__static_BelnoRen_Proto_StepInputParameters__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_WorkflowRequiredParameters__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowRequiredParameters, global::BelnoRen.Proto.Generated.WorkflowRequiredParameters.Builder> internal__static_BelnoRen_Proto_WorkflowRequiredParameters__FieldAccessorTable;
    #endregion
    #region Static variables
    /// <summary>
    /// Set only inside the assigner delegate, from the root the library passes in, and exposed
    /// through the Descriptor property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    private static pbd::FileDescriptor.InternalDescriptorAssigner descriptorAssigner;
    #endregion
    #region Methods
    /// <summary>
    /// Leaves the registry untouched, so calling it has no effect, even when registry is null,
    /// because the body never dereferences it.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// Returns the field stored by the assigner. Reading it from outside first triggers the static
    /// constructor, so callers see the built descriptor. The assigner itself reads it right after
    /// storing root.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, before the first use of any static member of Trigger. If decoding or building
    /// throws, the runtime wraps the error in TypeInitializationException, and every later access
    /// to Trigger fails with that same exception.
    /// </summary>
    static Trigger() {
      // The serialized descriptor is stored as base64 split across string literals, which
      // string.Concat joins before decoding. Editing any piece changes the whole descriptor, and
      // the joined text must stay valid base64, or FromBase64String throws FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQcm90by9UcmlnZ2VyLnByb3RvEhBTbWFydFZhdWx0LlByb3RvGhZQcm90",
            "by9FbnRpdHlDb3JlLnByb3RvGhFQcm90by9FcnJvci5wcm90bxoQUHJvdG8v",
            "Vmlldy5wcm90byIxCgtEZXN0aW5hdGlvbhIiCgN0YWcYASABKAsyFS5TbWFy",
            "dFZhdWx0LlByb3RvLlRhZyIlChNVcGxvYWRUb0JpbGxDb21TdGVwEg4KBm9y",
            "Z19pZBgBIAEoCSJGChBNb3ZlVG9Gb2xkZXJTdGVwEjIKC2Rlc3RpbmF0aW9u",
            "GAEgASgLMh0uU21hcnRWYXVsdC5Qcm90by5EZXN0aW5hdGlvbiLDAgoMV29y",
            "a2Zsb3dTdGVwEiYKAmlkGAEgASgLMhouU21hcnRWYXVsdC5Qcm90by5JZGVu",
            "dGl0eRIzCgdtb3ZlX3RvGAIgASgLMiIuU21hcnRWYXVsdC5Qcm90by5Nb3Zl",
            "VG9Gb2xkZXJTdGVwEj4KD3VwbG9hZF9iaWxsX2NvbRgDIAEoCzIlLlNtYXJ0",
            "VmF1bHQuUHJvdG8uVXBsb2FkVG9CaWxsQ29tU3RlcBJIChhyZWNvdmVyYWJs",
            "ZV9jb21wZW5zYXRpb24YZCABKAsyJi5TbWFydFZhdWx0LlByb3RvLldvcmtm",
            "bG93Q29tcGVuc2F0aW9uEkwKHG5vbl9yZWNvdmVyYWJsZV9jb21wZW5zYXRp",
            "b24YZSABKAsyJi5TbWFydFZhdWx0LlByb3RvLldvcmtmbG93Q29tcGVuc2F0",
            "aW9uIjkKDVJldHJ5SW5zdGFuY2USFQoNZGVsYXlfbWludXRlcxgBIAEoBRIR",
            "CgltYXhfcmV0cnkYAiABKAUifAoUV29ya2Zsb3dDb21wZW5zYXRpb24SLgoF",
            "cmV0cnkYASABKAsyHy5TbWFydFZhdWx0LlByb3RvLlJldHJ5SW5zdGFuY2US",
            "NAoIc2VxdWVuY2UYAiABKAsyIi5TbWFydFZhdWx0LlByb3RvLldvcmtmbG93",
            "U2VxdWVuY2UiQQoQV29ya2Zsb3dTZXF1ZW5jZRItCgVzdGVwcxgBIAMoCzIe",
            "LlNtYXJ0VmF1bHQuUHJvdG8uV29ya2Zsb3dTdGVwIj8KDVdvcmtmbG93SW5w",
            "dXQSLgoKcHJvcGVydGllcxgBIAMoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uUHJv",
            "cGVydHkiSAoRVHJpZ2dlckRlZmluaXRpb24SMwoMdHJpZ2dlcl90eXBlGAEg",
            "ASgOMh0uU21hcnRWYXVsdC5Qcm90by5UcmlnZ2VyVHlwZSKfAQoSV29ya2Zs",
            "b3dEZWZpbml0aW9uEhAKCGVzY2FsYXRlGAEgASgIEjUKCXNlcXVldW5jZRgC",
            "IAEoCzIiLlNtYXJ0VmF1bHQuUHJvdG8uV29ya2Zsb3dTZXF1ZW5jZRIQCghh",
            "cGlfbmFtZRgDIAEoCRIPCgd2ZXJzaW9uGAQgASgFEg4KBmdsb2JhbBgFIAEo",
            "CBINCgVsYWJlbBgGIAEoCSImChBXb3JrZmxvd0luc3RhbmNlEhIKCnR1cm5f",
            "Y291bnQYASABKAUiewoWU3RlcFJlcXVpcmVkUGFyYW1ldGVycxImCgJpZBgB",
            "IAEoCzIaLlNtYXJ0VmF1bHQuUHJvdG8uSWRlbnRpdHkSCwoDa2V5GAIgASgJ",
            "EiwKBHR5cGUYAyABKA4yHi5TbWFydFZhdWx0LlByb3RvLlZpZXdEYXRhVHlw",
            "ZSJxChNTdGVwSW5wdXRQYXJhbWV0ZXJzEiYKAmlkGAEgASgLMhouU21hcnRW",
            "YXVsdC5Qcm90by5JZGVudGl0eRILCgNrZXkYAiABKAkSJQoFdmFsdWUYAyAB",
            "KAsyFi5TbWFydFZhdWx0LlByb3RvLkV4cHIiWgoaV29ya2Zsb3dSZXF1aXJl",
            "ZFBhcmFtZXRlcnMSPAoKcGFyYW1ldGVycxgBIAMoCzIoLlNtYXJ0VmF1bHQu",
            "UHJvdG8uU3RlcFJlcXVpcmVkUGFyYW1ldGVycyojCgtUcmlnZ2VyVHlwZRIU",
            "ChBEb2N1bWVudENyZWF0aW9uEAFCJgoUY29tLnNtYXJ0dmF1bHQucHJvdG9C",
            "DFRyaWdnZXJQcm90b0gB"));
      // The library invokes this delegate after it has built the FileDescriptor from the decoded
      // bytes and linked it to the dependency descriptors. The root parameter is that built
      // descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because every following line reads Descriptor, which
        // returns this field. If it were moved down, Descriptor.MessageTypes would throw
        // NullReferenceException.
        descriptor = root;
        // MessageTypes lists messages in the order the serialized descriptor declares them, so
        // indexes 0 through 13 here must follow that order. If the schema's messages were
        // reordered without updating these indexes, a type's accessor table would be built against
        // another message's descriptor.
        internal__static_BelnoRen_Proto_Destination__Descriptor = Descriptor.MessageTypes[0];
        // The string array names one C# property per field of the descriptor, matched by position
        // in field order. The table uses each name to find the matching members on the message and
        // builder types by reflection. So every name must match a property exactly, and there must
        // be one name per field.
        internal__static_BelnoRen_Proto_Destination__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Destination, global::BelnoRen.Proto.Generated.Destination.Builder>(internal__static_BelnoRen_Proto_Destination__Descriptor,
                new string[] { "Tag", });
        // UploadToBillComStep has a single accessor, OrgId, at position 0 of its descriptor's
        // fields.
        internal__static_BelnoRen_Proto_UploadToBillComStep__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_UploadToBillComStep__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UploadToBillComStep, global::BelnoRen.Proto.Generated.UploadToBillComStep.Builder>(internal__static_BelnoRen_Proto_UploadToBillComStep__Descriptor,
                new string[] { "OrgId", });
        // MoveToFolderStep's one accessor, Destination, refers to the message whose descriptor was
        // taken at index 0 above.
        internal__static_BelnoRen_Proto_MoveToFolderStep__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BelnoRen_Proto_MoveToFolderStep__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.MoveToFolderStep, global::BelnoRen.Proto.Generated.MoveToFolderStep.Builder>(internal__static_BelnoRen_Proto_MoveToFolderStep__Descriptor,
                new string[] { "Destination", });
        // WorkflowStep has five accessors: Id, the two step kinds MoveTo and UploadBillCom, and
        // the two compensation fields. Their order follows the descriptor's field order, so
        // inserting a field in the schema means inserting its name at the same position here.
        internal__static_BelnoRen_Proto_WorkflowStep__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BelnoRen_Proto_WorkflowStep__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowStep, global::BelnoRen.Proto.Generated.WorkflowStep.Builder>(internal__static_BelnoRen_Proto_WorkflowStep__Descriptor,
                new string[] { "Id", "MoveTo", "UploadBillCom", "RecoverableCompensation", "NonRecoverableCompensation", });
        // RetryInstance has two accessors, DelayMinutes then MaxRetry, matched to the descriptor's
        // first and second fields.
        internal__static_BelnoRen_Proto_RetryInstance__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BelnoRen_Proto_RetryInstance__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.RetryInstance, global::BelnoRen.Proto.Generated.RetryInstance.Builder>(internal__static_BelnoRen_Proto_RetryInstance__Descriptor,
                new string[] { "DelayMinutes", "MaxRetry", });
        // WorkflowCompensation pairs Retry with Sequence, which point to the RetryInstance and
        // WorkflowSequence types wired at indexes 4 and 6.
        internal__static_BelnoRen_Proto_WorkflowCompensation__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BelnoRen_Proto_WorkflowCompensation__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowCompensation, global::BelnoRen.Proto.Generated.WorkflowCompensation.Builder>(internal__static_BelnoRen_Proto_WorkflowCompensation__Descriptor,
                new string[] { "Retry", "Sequence", });
        // WorkflowSequence exposes a single accessor, Steps, so its descriptor must contain
        // exactly one field.
        internal__static_BelnoRen_Proto_WorkflowSequence__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BelnoRen_Proto_WorkflowSequence__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowSequence, global::BelnoRen.Proto.Generated.WorkflowSequence.Builder>(internal__static_BelnoRen_Proto_WorkflowSequence__Descriptor,
                new string[] { "Steps", });
        // WorkflowInput likewise has one accessor, Properties, at field position 0.
        internal__static_BelnoRen_Proto_WorkflowInput__Descriptor = Descriptor.MessageTypes[7];
        internal__static_BelnoRen_Proto_WorkflowInput__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowInput, global::BelnoRen.Proto.Generated.WorkflowInput.Builder>(internal__static_BelnoRen_Proto_WorkflowInput__Descriptor,
                new string[] { "Properties", });
        // TriggerDefinition's only accessor is TriggerType.
        internal__static_BelnoRen_Proto_TriggerDefinition__Descriptor = Descriptor.MessageTypes[8];
        internal__static_BelnoRen_Proto_TriggerDefinition__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.TriggerDefinition, global::BelnoRen.Proto.Generated.TriggerDefinition.Builder>(internal__static_BelnoRen_Proto_TriggerDefinition__Descriptor,
                new string[] { "TriggerType", });
        // WorkflowDefinition has six accessors in descriptor field order. Lookup is by name, so
        // names such as Sequeunce must match the property on the message and builder character for
        // character. Renaming a property there without renaming it here breaks table construction.
        internal__static_BelnoRen_Proto_WorkflowDefinition__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BelnoRen_Proto_WorkflowDefinition__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowDefinition, global::BelnoRen.Proto.Generated.WorkflowDefinition.Builder>(internal__static_BelnoRen_Proto_WorkflowDefinition__Descriptor,
                new string[] { "Escalate", "Sequeunce", "ApiName", "Version", "Global", "Label", });
        // WorkflowInstance carries a single accessor, TurnCount.
        internal__static_BelnoRen_Proto_WorkflowInstance__Descriptor = Descriptor.MessageTypes[10];
        internal__static_BelnoRen_Proto_WorkflowInstance__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowInstance, global::BelnoRen.Proto.Generated.WorkflowInstance.Builder>(internal__static_BelnoRen_Proto_WorkflowInstance__Descriptor,
                new string[] { "TurnCount", });
        // StepRequiredParameters and StepInputParameters, the next entry, both start with Id and
        // Key. They differ only in the third name, Type here and Value there, so each table needs
        // its own array.
        internal__static_BelnoRen_Proto_StepRequiredParameters__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BelnoRen_Proto_StepRequiredParameters__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.StepRequiredParameters, global::BelnoRen.Proto.Generated.StepRequiredParameters.Builder>(internal__static_BelnoRen_Proto_StepRequiredParameters__Descriptor,
                new string[] { "Id", "Key", "Type", });
        internal__static_BelnoRen_Proto_StepInputParameters__Descriptor = Descriptor.MessageTypes[12];
        internal__static_BelnoRen_Proto_StepInputParameters__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.StepInputParameters, global::BelnoRen.Proto.Generated.StepInputParameters.Builder>(internal__static_BelnoRen_Proto_StepInputParameters__Descriptor,
                new string[] { "Id", "Key", "Value", });
        // Index 13 is the last message wired here. A fifteenth message added to the schema would
        // need its own pair of static fields and another block at index 14.
        internal__static_BelnoRen_Proto_WorkflowRequiredParameters__Descriptor = Descriptor.MessageTypes[13];
        internal__static_BelnoRen_Proto_WorkflowRequiredParameters__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.WorkflowRequiredParameters, global::BelnoRen.Proto.Generated.WorkflowRequiredParameters.Builder>(internal__static_BelnoRen_Proto_WorkflowRequiredParameters__Descriptor,
                new string[] { "Parameters", });
        // Returning null tells the library that no extension registry is needed to re-parse the
        // descriptor. That matches RegisterAllExtensions adding nothing.
        return null;
      };
      // The array lists the three files this descriptor depends on. Reading each Descriptor
      // property first runs that class's static constructor, so each dependency is built before
      // this file is linked against it. The set and order must agree with the imports recorded in
      // the serialized bytes; otherwise the library rejects the build and this static constructor
      // fails.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::BelnoRen.Proto.Generated.EntityCore.Descriptor, global::BelnoRen.Proto.Generated.Error.Descriptor, global::BelnoRen.Proto.Generated.View.Descriptor, 
          }, assigner);
    }
    #endregion
  }
}
