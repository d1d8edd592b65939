/*
 * Builds and holds the protobuf file descriptor for the email-template messages, decoding an
 * embedded Base64 serialized descriptor once in the static constructor. The library calls back
 * into an assigner delegate with the built root. The assigner stores the root, then looks up each
 * message descriptor by position and pairs it with a reflection accessor table naming that
 * message's properties. Descriptor exposes the root, and the static fields feed the generated
 * message classes of the same names in BelnoRen.Proto.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  
  #region Messages
  /// <summary>
  /// These attributes mark the class as tool-generated, so the debugger steps over it by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class EmailTemplate {
    #region Static variables
    /// <summary>
    /// Like the other descriptor and table fields here, this stays null until the assigner in the
    /// static constructor fills it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EmailTemplate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EmailTemplate, global::BelnoRen.Proto.EmailTemplate.Builder> internal__static_BelnoRen_Proto_EmailTemplate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EmailTemplate_ReplaceableProperty__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EmailTemplate.Types.ReplaceableProperty, global::BelnoRen.Proto.EmailTemplate.Types.ReplaceableProperty.Builder> internal__static_BelnoRen_Proto_EmailTemplate_ReplaceableProperty__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UpdateEmailTemplateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UpdateEmailTemplateRequest, global::BelnoRen.Proto.UpdateEmailTemplateRequest.Builder> internal__static_BelnoRen_Proto_UpdateEmailTemplateRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ChangeEmailTemplateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ChangeEmailTemplateRequest, global::BelnoRen.Proto.ChangeEmailTemplateRequest.Builder> internal__static_BelnoRen_Proto_ChangeEmailTemplateRequest__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The runtime runs this once, before the first access to any static member, so reading
    /// Descriptor always sees a built descriptor.
    /// </summary>
    static EmailTemplate() {
      // A malformed Base64 string would make FromBase64String throw a FormatException here, and
      // type initialization would then fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChlQcm90by9FbWFpbFRlbXBsYXRlLnByb3RvEhBTbWFydFZhdWx0LlByb3RvIvoBCg1FbWFpbFRlbXBsYXRlEg8KB3N1YmplY3QYASABKAkSDA" +
          "oEYm9keRgCIAEoCRJHCgpwcm9wZXJ0aWVzGAMgAygLMjMuU21hcnRWYXVsdC5Qcm90by5FbWFpbFRlbXBsYXRlLlJlcGxhY2VhYmxlUHJvcGVydH" +
          "kSFAoMZGlzcGxheV9uYW1lGAQgASgJEhMKC2Rlc2NyaXB0aW9uGAUgASgJGlYKE1JlcGxhY2VhYmxlUHJvcGVydHkSCwoDa2V5GAEgASgJEgwKBG" +
          "5hbWUYAiABKAkSEwoLZGVzY3JpcHRpb24YAyABKAkSDwoHZXhhbXBsZRgEIAEoCSLMAQoaVXBkYXRlRW1haWxUZW1wbGF0ZVJlcXVlc3QSFgoOdX" +
          "BkYXRlX3N1YmplY3QYASABKAgSDwoHc3ViamVjdBgCIAEoCRITCgt1cGRhdGVfYm9keRgDIAEoCBIMCgRib2R5GAQgASgJEhsKE3VwZGF0ZV9kaXN" +
          "wbGF5X25hbWUYBSABKAgSFAoMZGlzcGxheV9uYW1lGAYgASgJEhoKEnVwZGF0ZV9kZXNjcmlwdGlvbhgHIAEoCBITCgtkZXNjcmlwdGlvbhgIIA" +
          "EoCSJ1ChpDaGFuZ2VFbWFpbFRlbXBsYXRlUmVxdWVzdBI8CgZ1cGRhdGUYASABKAsyLC5TbWFydFZhdWx0LlByb3RvLlVwZGF0ZUVtYWlsVGVtcGx" +
          "hdGVSZXF1ZXN0EhkKEXJldmVydF90b19kZWZhdWx0GAIgASgIQiwKFGNvbS5zbWFydHZhdWx0LnByb3RvQhJFbWFpbFRlbXBsYXRlUHJvdG9IAQ==");
      // The root must be stored first because the following lines read it back through the
      // Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The indexes 0, 1 and 2 follow the order in which the messages are declared in the
        // serialized descriptor. Reordering them would pair a message class with the wrong
        // descriptor.
        internal__static_BelnoRen_Proto_EmailTemplate__Descriptor = Descriptor.MessageTypes[0];
        // The property names are listed in field-number order. The accessor table uses them to
        // locate the matching members on the message and builder classes for reflection.
        internal__static_BelnoRen_Proto_EmailTemplate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EmailTemplate, global::BelnoRen.Proto.EmailTemplate.Builder>(internal__static_BelnoRen_Proto_EmailTemplate__Descriptor,
                new string[] { "Subject", "Body", "Properties", "DisplayName", "Description", });
        // ReplaceableProperty is nested inside EmailTemplate, so its descriptor comes from
        // NestedTypes rather than from the file's top-level MessageTypes.
        internal__static_BelnoRen_Proto_EmailTemplate_ReplaceableProperty__Descriptor = internal__static_BelnoRen_Proto_EmailTemplate__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_EmailTemplate_ReplaceableProperty__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.EmailTemplate.Types.ReplaceableProperty, global::BelnoRen.Proto.EmailTemplate.Types.ReplaceableProperty.Builder>(internal__static_BelnoRen_Proto_EmailTemplate_ReplaceableProperty__Descriptor,
                new string[] { "Key", "Name", "Description", "Example", });
        internal__static_BelnoRen_Proto_UpdateEmailTemplateRequest__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_UpdateEmailTemplateRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.UpdateEmailTemplateRequest, global::BelnoRen.Proto.UpdateEmailTemplateRequest.Builder>(internal__static_BelnoRen_Proto_UpdateEmailTemplateRequest__Descriptor,
                new string[] { "UpdateSubject", "Subject", "UpdateBody", "Body", "UpdateDisplayName", "DisplayName", "UpdateDescription", "Description", });
        internal__static_BelnoRen_Proto_ChangeEmailTemplateRequest__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BelnoRen_Proto_ChangeEmailTemplateRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.ChangeEmailTemplateRequest, global::BelnoRen.Proto.ChangeEmailTemplateRequest.Builder>(internal__static_BelnoRen_Proto_ChangeEmailTemplateRequest__Descriptor,
                new string[] { "Update", "RevertToDefault", });
        // Returning null tells the builder that no extension registry is needed to reparse the
        // descriptor.
        return null;
      };
      // The empty array means this descriptor imports no other proto files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #region Extension registration
    /// <summary>
    /// The body is empty, so calling this adds nothing to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  #endregion
  
}
