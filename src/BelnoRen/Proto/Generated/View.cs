/*
 * Builds the protocol buffer file descriptor for a set of view, schema, facet and expression
 * messages, and exposes a descriptor and a reflection accessor table for each of those messages.
 * The static constructor of View decodes an embedded base64 blob into descriptor bytes and hands
 * them, with the descriptors of four imported files, to the protocol buffer library. The library
 * then calls back into an assigner delegate. That delegate stores the root file descriptor first,
 * then walks the top-level message list and the nested-type lists by index, filling 28 internal
 * static descriptor and accessor-table pairs. None of this state is usable until that constructor
 * finishes, and the runtime runs it on the first touch of any static member of View.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto.Generated {
  #region Messages

  /// <summary>
  /// The class holds only shared static state: the file descriptor and the per-message pairs below.
  /// DebuggerNonUserCode lets the debugger step over this code by default. The GeneratedCode and
  /// CompilerGenerated attributes mark the class so analysis and coverage tools can treat it as
  /// non-user code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProtoGen", "2.4.1.473")]
  public static class View {
    #region Descriptor
    /// <summary>
    /// Adds nothing to the registry, so callers that register extensions file by file can call it
    /// the same way as for any other file. Because the body never touches the parameter, passing
    /// null is harmless.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each message gets a pair of fields: its MessageDescriptor, and a FieldAccessorTable that
    /// binds the descriptor's fields to members of the message class and its Builder. All 28 pairs
    /// are internal, start out null and are written only inside the assigner delegate in the static
    /// constructor. Reading any of them first runs that constructor, so a reader sees the null
    /// state only if construction threw.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_EnumEntry__Descriptor;
    /// <summary>
    /// The generic arguments tie this table to EnumEntry and EnumEntry.Builder. Building it from
    /// any other message's descriptor would point its name lookups at members of the wrong class.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EnumEntry, global::BelnoRen.Proto.Generated.EnumEntry.Builder> internal__static_BelnoRen_Proto_EnumEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_LiteralExpr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.LiteralExpr, global::BelnoRen.Proto.Generated.LiteralExpr.Builder> internal__static_BelnoRen_Proto_LiteralExpr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ArrayExpr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ArrayExpr, global::BelnoRen.Proto.Generated.ArrayExpr.Builder> internal__static_BelnoRen_Proto_ArrayExpr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_IdExpr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IdExpr, global::BelnoRen.Proto.Generated.IdExpr.Builder> internal__static_BelnoRen_Proto_IdExpr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_BinaryExpr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BinaryExpr, global::BelnoRen.Proto.Generated.BinaryExpr.Builder> internal__static_BelnoRen_Proto_BinaryExpr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_UnaryExpr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UnaryExpr, global::BelnoRen.Proto.Generated.UnaryExpr.Builder> internal__static_BelnoRen_Proto_UnaryExpr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_CallExpr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.CallExpr, global::BelnoRen.Proto.Generated.CallExpr.Builder> internal__static_BelnoRen_Proto_CallExpr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Expr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Expr, global::BelnoRen.Proto.Generated.Expr.Builder> internal__static_BelnoRen_Proto_Expr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Sort__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Sort, global::BelnoRen.Proto.Generated.Sort.Builder> internal__static_BelnoRen_Proto_Sort__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ViewRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewRequest, global::BelnoRen.Proto.Generated.ViewRequest.Builder> internal__static_BelnoRen_Proto_ViewRequest__FieldAccessorTable;
    /// <summary>
    /// Nested message pairs like this one use the nested type ViewRequest.Types.Input. They are
    /// filled from the parent descriptor's NestedTypes list rather than from the file's top-level
    /// MessageTypes list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ViewRequest_Input__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewRequest.Types.Input, global::BelnoRen.Proto.Generated.ViewRequest.Types.Input.Builder> internal__static_BelnoRen_Proto_ViewRequest_Input__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ColumnData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ColumnData, global::BelnoRen.Proto.Generated.ColumnData.Builder> internal__static_BelnoRen_Proto_ColumnData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_VerbInstance__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.VerbInstance, global::BelnoRen.Proto.Generated.VerbInstance.Builder> internal__static_BelnoRen_Proto_VerbInstance__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_VerbOverview__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.VerbOverview, global::BelnoRen.Proto.Generated.VerbOverview.Builder> internal__static_BelnoRen_Proto_VerbOverview__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ViewRow__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewRow, global::BelnoRen.Proto.Generated.ViewRow.Builder> internal__static_BelnoRen_Proto_ViewRow__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ViewResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewResponse, global::BelnoRen.Proto.Generated.ViewResponse.Builder> internal__static_BelnoRen_Proto_ViewResponse__FieldAccessorTable;
    /// <summary>
    /// ViewResponse and SchemaResponse each take their inner Message from NestedTypes[0] of the
    /// wrapper's descriptor. FacetResponse's inner Message is NestedTypes[2], behind its Input and
    /// Filter.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_ViewResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewResponse.Types.Message, global::BelnoRen.Proto.Generated.ViewResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_ViewResponse_Message__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Column__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Column, global::BelnoRen.Proto.Generated.Column.Builder> internal__static_BelnoRen_Proto_Column__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_Input__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Input, global::BelnoRen.Proto.Generated.Input.Builder> internal__static_BelnoRen_Proto_Input__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FacetDescription__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetDescription, global::BelnoRen.Proto.Generated.FacetDescription.Builder> internal__static_BelnoRen_Proto_FacetDescription__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FacetResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse, global::BelnoRen.Proto.Generated.FacetResponse.Builder> internal__static_BelnoRen_Proto_FacetResponse__FieldAccessorTable;
    /// <summary>
    /// FacetResponse is the only message here with three nested pairs, so its section of the
    /// assigner reads three NestedTypes indices instead of one.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FacetResponse_Input__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse.Types.Input, global::BelnoRen.Proto.Generated.FacetResponse.Types.Input.Builder> internal__static_BelnoRen_Proto_FacetResponse_Input__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FacetResponse_Filter__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse.Types.Filter, global::BelnoRen.Proto.Generated.FacetResponse.Types.Filter.Builder> internal__static_BelnoRen_Proto_FacetResponse_Filter__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FacetResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse.Types.Message, global::BelnoRen.Proto.Generated.FacetResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_FacetResponse_Message__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FacetRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetRequest, global::BelnoRen.Proto.Generated.FacetRequest.Builder> internal__static_BelnoRen_Proto_FacetRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_FacetRequest_Input__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetRequest.Types.Input, global::BelnoRen.Proto.Generated.FacetRequest.Types.Input.Builder> internal__static_BelnoRen_Proto_FacetRequest_Input__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_SchemaResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.SchemaResponse, global::BelnoRen.Proto.Generated.SchemaResponse.Builder> internal__static_BelnoRen_Proto_SchemaResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BelnoRen_Proto_SchemaResponse_Message__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.SchemaResponse.Types.Message, global::BelnoRen.Proto.Generated.SchemaResponse.Types.Message.Builder> internal__static_BelnoRen_Proto_SchemaResponse_Message__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// This is the public way to reach the built file descriptor. The first read runs the static
    /// constructor, so the getter never returns the field before the assigner has run. The assigner
    /// also reads this property itself, which works only because it sets the backing field before
    /// its first use.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor, assigned only in the assigner from the root descriptor the
    /// library passes in.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain, before the first access to any static member of View. A
    /// failure in any step throws out of here, for example malformed base64 or imports that do not
    /// match. The runtime then wraps it in a TypeInitializationException, and every later use of
    /// View, internal fields included, throws again instead of retrying.
    /// </summary>
    static View() {
      // The serialized descriptor is stored as base64 text, split across many string literals and
      // joined by string.Concat, and decoded back to bytes here. Convert.FromBase64String throws
      // FormatException if the joined text is malformed. A hand edit to any single fragment can
      // therefore make the whole type fail to initialize; the literals only make sense as one
      // unit.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBQcm90by9WaWV3LnByb3RvEhBTbWFydFZhdWx0LlByb3RvGhFQcm90by9F",
            "cnJvci5wcm90bxoSUHJvdG8vRW50aXR5LnByb3RvGiZQcm90by9FbnRpdHlT",
            "bWFydFZhdWx0QWNjb3VudGluZy5wcm90bxocUHJvdG8vRW50aXR5U21hcnRW",
            "YXVsdC5wcm90byIrCglFbnVtRW50cnkSDwoHZGlzcGxheRgDIAEoCRINCgV2",
            "YWx1ZRgEIAEoCSIqCgtMaXRlcmFsRXhwchIMCgR0eXBlGAEgASgJEg0KBXZh",
            "bHVlGAIgASgJIjEKCUFycmF5RXhwchIkCgRleHByGAEgAygLMhYuU21hcnRW",
            "YXVsdC5Qcm90by5FeHByIhYKBklkRXhwchIMCgRuYW1lGAEgASgJIj8KCkJp",
            "bmFyeUV4cHISCgoCb3AYASABKAkSJQoFZXhwcnMYFCADKAsyFi5TbWFydFZh",
            "dWx0LlByb3RvLkV4cHIiPgoJVW5hcnlFeHByEgoKAm9wGAEgASgJEiUKBWV4",
            "cHJzGBQgAygLMhYuU21hcnRWYXVsdC5Qcm90by5FeHByIlkKCENhbGxFeHBy",
            "EiYKBGNhbGwYASABKAsyGC5TbWFydFZhdWx0LlByb3RvLklkRXhwchIlCgVl",
            "eHBycxgUIAMoCzIWLlNtYXJ0VmF1bHQuUHJvdG8uRXhwciKqAgoERXhwchIz",
            "CgxsaXRlcmFsX2V4cHIYASABKAsyHS5TbWFydFZhdWx0LlByb3RvLkxpdGVy",
            "YWxFeHByEjEKC2JpbmFyeV9leHByGAIgASgLMhwuU21hcnRWYXVsdC5Qcm90",
            "by5CaW5hcnlFeHByEi8KCnVuYXJ5X2V4cHIYAyABKAsyGy5TbWFydFZhdWx0",
            "LlByb3RvLlVuYXJ5RXhwchItCgljYWxsX2V4cHIYBCABKAsyGi5TbWFydFZh",
            "dWx0LlByb3RvLkNhbGxFeHByEikKB2lkX2V4cHIYBSABKAsyGC5TbWFydFZh",
            "dWx0LlByb3RvLklkRXhwchIvCgphcnJheV9leHByGAYgASgLMhsuU21hcnRW",
            "YXVsdC5Qcm90by5BcnJheUV4cHIiYAoEU29ydBIkCgRleHByGAEgASgLMhYu",
            "U21hcnRWYXVsdC5Qcm90by5FeHByEjIKCWRpcmVjdGlvbhgCIAEoDjIfLlNt",
            "YXJ0VmF1bHQuUHJvdG8uU29ydERpcmVjdGlvbiLYAgoLVmlld1JlcXVlc3QS",
            "JgoGc2VsZWN0GAEgAygLMhYuU21hcnRWYXVsdC5Qcm90by5FeHByEiQKBHNv",
            "cnQYAiADKAsyFi5TbWFydFZhdWx0LlByb3RvLlNvcnQSHgoQdXNlX2RlZmF1",
            "bHRfc29ydBgDIAEoCDoEdHJ1ZRIMCgRwYWdlGAogASgFEhAKCHBlcl9wYWdl",
            "GAsgASgFEjIKBWlucHV0GBQgAygLMiMuU21hcnRWYXVsdC5Qcm90by5WaWV3",
            "UmVxdWVzdC5JbnB1dBIPCgdfc2VhcmNoGBUgASgJEhsKDWluY2x1ZGVfdmVy",
            "YnMYHiABKAg6BHRydWUaWQoFSW5wdXQSKQoHaWRfZXhwchgBIAEoCzIY",
            "LlNtYXJ0VmF1bHQuUHJvdG8uSWRFeHByEiUKBXZhbHVlGAIgASgLMhYuU21h",
            "cnRWYXVsdC5Qcm90by5FeHByIpEBCgpDb2x1bW5EYXRhEg0KBXZhbHVlGAEg",
            "ASgJEgsKA3VyaRgCIAEoCRItCgV2ZXJicxgDIAMoCzIeLlNtYXJ0VmF1bHQu",
            "UHJvdG8uVmVyYkluc3RhbmNlEjgKD2V4dGVuZGVkX2VudGl0eRhkIAEoCzIf",
            "LlNtYXJ0VmF1bHQuUHJvdG8uRW50aXR5Q2FycmllciJ1CgxWZXJiSW5zdGFu",
            "Y2USDAoEbmFtZRgBIAEoCRILCgN1cmkYCiABKAkSMQoEdmVyYhgUIAEo",
            "CzIjLlNtYXJ0VmF1bHQuUHJvdG8uUG9zdEVudGl0eVJlcXVlc3QSFwoPY29u",
            "ZmlybV9tZXNzYWdlGB4gASgJIpwCCgxWZXJiT3ZlcnZpZXcSDAoEbmFtZRgB",
            "IAEoCRIUCgxkaXNwbGF5X25hbWUYAiABKAkSEwoLZGVzY3JpcHRpb24YAyAB",
            "KAkSEQoJaHR0cF92ZXJiGAUgASgJEjkKDXJlc3BvbnNlX3R5cGUYBiABKA4y",
            "Ii5TbWFydFZhdWx0LlByb3RvLlZlcmJSZXNwb25zZVR5cGUSDwoHY29uZmly",
            "bRgHIAEoCBI3CgphcHBsaWVzX3RvGAggASgOMiMuU21hcnRWYXVsdC5Q",
            "cm90by5WZXJiQXBwbGllc1RvVHlwZRI7CgdyZWZyZXNoGAkgASgOMiEuU21h",
            "cnRWYXVsdC5Qcm90by5SZWZyZXNoQmVoYXZpb3I6B0RFRkFVTFQidAoHVmll",
            "d1JvdxILCgN1cmkYASABKAkSLQoHY29sdW1ucxgCIAMoCzIcLlNtYXJ0",
            "VmF1bHQuUHJvdG8uQ29sdW1uRGF0YRItCgV2ZXJicxgKIAMoCzIeLlNtYXJ0",
            "VmF1bHQuUHJvdG8uVmVyYkluc3RhbmNlIugBCgxWaWV3UmVzcG9uc2USJgoF",
            "ZXJyb3IYASACKAsyFy5TbWFydFZhdWx0LlByb3RvLkVycm9yEjcKB21lc3Nh",
            "Z2UYAiABKAsyJi5TbWFydFZhdWx0LlByb3RvLlZpZXdSZXNwb25zZS5NZXNz",
            "YWdlGncKB01lc3NhZ2USDQoFY291bnQYASACKAUSNAoMZ2xvYmFsX3ZlcmJz",
            "GAIgAygLMh4uU21hcnRWYXVsdC5Qcm90by5WZXJiSW5zdGFuY2USJwoEcm93",
            "cxgyIAMoCzIZLlNtYXJ0VmF1bHQuUHJvdG8uVmlld1JvdyKeAgoGQ29sdW1u",
            "EgwKBG5hbWUYASABKAkSFAoMZGlzcGxheV9uYW1lGAIgASgJEhMKC2Rlc2Ny",
            "aXB0aW9uGAMgASgJEiwKBHR5cGUYBCABKA4yHi5TbWFydFZhdWx0LlByb3Rv",
            "LlZpZXdEYXRhVHlwZRIQCghjYW5fc29ydBgFIAEoCBIPCgdkZWZhdWx0GAYg",
            "ASgIEhAKCG51bGxhYmxlGAcgASgIEjEKDGVudW1fZW50cmllcxgIIAMoCzIb",
            "LlNtYXJ0VmF1bHQuUHJvdG8uRW51bUVudHJ5EhYKDmFkdmFuY2VkX2ZpZWxk",
            "GAkgASgIEi0KBXZlcmJzGAogAygLMh4uU21hcnRWYXVsdC5Qcm90by5WZXJi",
            "T3ZlcnZpZXcijQIKBUlucHV0EgwKBG5hbWUYASABKAkSFAoMZGlzcGxheV9u",
            "YW1lGAIgASgJEhMKC2Rlc2NyaXB0aW9uGAMgASgJEiwKBHR5cGUYBCABKA4y",
            "Hi5TbWFydFZhdWx0LlByb3RvLlZpZXdEYXRhVHlwZRIQCghyZXF1aXJlZBgF",
            "IAEoCBIWCg5yZXF1aXJlZF9zdGFydBgGIAEoCBIUCgxyZXF1aXJlZF9lbmQY",
            "ByABKAgSMQoMZW51bV9lbnRyaWVzGAggAygLMhsuU21hcnRWYXVsdC5Qcm90",
            "by5FbnVtRW50cnkSFgoOZGVmYXVsdF92YWx1ZXMYFCADKAkSEgoKcmVwZWF0",
            "YWJsZRgeIAEoCCLeAQoQRmFjZXREZXNjcmlwdGlvbhIMCgRuYW1lGAEgASgJ",
            "EhQKDGRpc3BsYXlfbmFtZRgCIAEoCRITCgtkZXNjcmlwdGlvbhgDIAEoCRIY",
            "ChBjYW5faW52ZXJ0X2NvdW50GAQgASgIEhoKEmNhbl9wcm92aWRlX2ZpbHRl",
            "chgFIAEoCBIhChljYW5fcHJvdmlkZV9pbnZlcnRfZmlsdGVyGAYgASgIEhQK",
            "DGludmVyc2VfbmFtZRgHIAEoCRIMCgRoZWxwGAggASgJEhQKDGludmVyc2Vf",
            "aGVscBgJIAEoCSLHAwoNRmFjZXRSZXNwb25zZRImCgVlcnJvchgBIAIoCzIX",
            "LlNtYXJ0VmF1bHQuUHJvdG8uRXJyb3ISOAoHbWVzc2FnZRgCIAEoCzInLlNt",
            "YXJ0VmF1bHQuUHJvdG8uRmFjZXRSZXNwb25zZS5NZXNzYWdlGlkKBUlucHV0",
            "EikKB2lkX2V4cHIYASABKAsyGC5TbWFydFZhdWx0LlByb3RvLklkRXhwchIl",
            "CgV2YWx1ZRgCIAEoCzIWLlNtYXJ0VmF1bHQuUHJvdG8uRXhwchpPCgZGaWx0",
            "ZXISNAoFaW5wdXQYFCADKAsyJS5TbWFydFZhdWx0LlByb3RvLkZhY2V0",
            "UmVzcG9uc2UuSW5wdXQSDwoHX3NlYXJjaBgVIAEoCRqnAQoHTWVzc2FnZRIN",
            "CgV2YWx1ZRgBIAEoBRIWCg5pbnZlcnRlZF92YWx1ZRgCIAEoBRI2CgZmaWx0",
            "ZXIYAyABKAsyJi5TbWFydFZhdWx0LlByb3RvLkZhY2V0UmVzcG9uc2UuRmls",
            "dGVyEj0KDWludmVydF9maWx0ZXIYBCABKAsyJi5TbWFydFZhdWx0LlByb3Rv",
            "LkZhY2V0UmVzcG9uc2UuRmlsdGVyIrkBCgxGYWNldFJlcXVlc3QSMwoFaW5w",
            "dXQYFCADKAsyJC5TbWFydFZhdWx0LlByb3RvLkZhY2V0UmVxdWVzdC5JbnB1",
            "dBIZChFpbmNsdWRlX2ludmVyc2lvbhgVIAEoCBpZCgVJbnB1dBIpCgdpZF9l",
            "eHByGAEgASgLMhguU21hcnRWYXVsdC5Qcm90by5JZEV4cHISJQoFdmFsdWUY",
            "AiABKAsyFi5TbWFydFZhdWx0LlByb3RvLkV4cHIi2QMKDlNjaGVtYVJlc3Bv",
            "bnNlEiYKBWVycm9yGAEgAigLMhcuU21hcnRWYXVsdC5Qcm90by5FcnJvchI5",
            "CgdtZXNzYWdlGAIgASgLMiguU21hcnRWYXVsdC5Qcm90by5TY2hlbWFSZXNw",
            "b25zZS5NZXNzYWdlGuMCCgdNZXNzYWdlEgwKBHZpZXcYASABKAkSDwoHdmVy",
            "c2lvbhgCIAEoCRIpCgdjb2x1bW5zGAMgAygLMhguU21hcnRWYXVsdC5Qcm90",
            "by5Db2x1bW4SJgoFaW5wdXQYBCADKAsyFy5TbWFydFZhdWx0LlByb3RvLklu",
            "cHV0EiwKDGRlZmF1bHRfc29ydBgGIAMoCzIWLlNtYXJ0VmF1bHQuUHJvdG8u",
            "U29ydBItCgV2ZXJicxgHIAMoCzIeLlNtYXJ0VmF1bHQuUHJvdG8uVmVyYk92",
            "ZXJ2aWV3EhIKCnNlYXJjaGFibGUYCCABKAgSEwoLZGVzY3JpcHRpb24YCSAB",
            "KAkSLAoLZmFjZXRfaW5wdXQYCiADKAsyFy5TbWFydFZhdWx0LlByb3RvLklu",
            "cHV0EjIKBmZhY2V0cxgLIAMoCzIiLlNtYXJ0VmF1bHQuUHJvdG8uRmFjZXRE",
            "ZXNjcmlwdGlvbioiCg1Tb3J0RGlyZWN0aW9uEgcKA0FTQxABEggKBERFU0MQ",
            "AipbChBWZXJiUmVzcG9uc2VUeXBlEhEKDURJUkVDVF9BQ1RJT04QARIZChVJ",
            "TkRJUkVDVF9BQ1RJT05fRU1BSUwQAhIICgRWSUVXEAMSDwoLUkVNT1RFX1ZJ",
            "RVcQBCoyChFWZXJiQXBwbGllc1RvVHlwZRIKCgZHTE9CQUwQARIHCgNST1cQ",
            "AhIICgRDRUxMEAMqKAoPUmVmcmVzaEJlaGF2aW9yEgsKB0RFRkFVTFQQARII",
            "CgRGVUxMEAIqsgEKDFZpZXdEYXRhVHlwZRIKCgZTVFJJTkcQARILCgdCT09M",
            "RUFOEAISCwoHSU5URUdFUhADEgkKBUZMT0FUEAQSDAoIREFURVRJTUUQBRIH",
            "CgNVUkkQBhIICgRFTlVNEAgSDgoKWUVBUl9SQU5HRRAJEhMKD0VYVEVOREVE",
            "X0VOVElUWRAKEg4KCkRBVEVfUkFOR0UQCxIKCgZUT0dHTEUQDBIPCgtTSU5H",
            "TEVfWUVBUhANQiMKFGNvbS5zbWFydHZhdWx0LnByb3RvQglWaWV3UHJvdG9IAQ=="));
      // The library calls this delegate after it has parsed the bytes and linked the imports,
      // passing in the finished root descriptor. Everything inside depends on position:
      // MessageTypes lists the file's top-level messages in declaration order, and NestedTypes
      // lists a message's inner messages the same way. Each index below must match where that
      // message sits in the descriptor bytes, or a table is built against the wrong message.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This line must stay first. Every following line reads Descriptor, which returns this
        // field and would be null if this assignment moved lower.
        descriptor = root;
        // Top-level indices run from 0 here through 20 for SchemaResponse, with nested messages
        // skipped, so 21 top-level messages are bound in all.
        internal__static_BelnoRen_Proto_EnumEntry__Descriptor = Descriptor.MessageTypes[0];
        // The string array gives one property name per field, in the descriptor's field order. The
        // library looks up matching members on EnumEntry and EnumEntry.Builder by these names, so
        // Display binds to the first field and Value to the second. A name array whose count or
        // order differs from the descriptor's fields would misbind the accessors or make creating
        // them fail.
        internal__static_BelnoRen_Proto_EnumEntry__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.EnumEntry, global::BelnoRen.Proto.Generated.EnumEntry.Builder>(internal__static_BelnoRen_Proto_EnumEntry__Descriptor,
                new string[] { "Display", "Value", });
        // LiteralExpr at index 1 binds Type and Value, in that field order.
        internal__static_BelnoRen_Proto_LiteralExpr__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BelnoRen_Proto_LiteralExpr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.LiteralExpr, global::BelnoRen.Proto.Generated.LiteralExpr.Builder>(internal__static_BelnoRen_Proto_LiteralExpr__Descriptor,
                new string[] { "Type", "Value", });
        // ArrayExpr has a single field, so its name array has one element. That count must still
        // equal the descriptor's field count.
        internal__static_BelnoRen_Proto_ArrayExpr__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BelnoRen_Proto_ArrayExpr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ArrayExpr, global::BelnoRen.Proto.Generated.ArrayExpr.Builder>(internal__static_BelnoRen_Proto_ArrayExpr__Descriptor,
                new string[] { "Expr", });
        // IdExpr at index 3 binds the single name Name.
        internal__static_BelnoRen_Proto_IdExpr__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BelnoRen_Proto_IdExpr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.IdExpr, global::BelnoRen.Proto.Generated.IdExpr.Builder>(internal__static_BelnoRen_Proto_IdExpr__Descriptor,
                new string[] { "Name", });
        // BinaryExpr and UnaryExpr, at indices 4 and 5, bind the same two names, Op and Exprs. The
        // tables stay distinct because each is built from its own descriptor and typed to its own
        // message and builder.
        internal__static_BelnoRen_Proto_BinaryExpr__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BelnoRen_Proto_BinaryExpr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.BinaryExpr, global::BelnoRen.Proto.Generated.BinaryExpr.Builder>(internal__static_BelnoRen_Proto_BinaryExpr__Descriptor,
                new string[] { "Op", "Exprs", });
        internal__static_BelnoRen_Proto_UnaryExpr__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BelnoRen_Proto_UnaryExpr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.UnaryExpr, global::BelnoRen.Proto.Generated.UnaryExpr.Builder>(internal__static_BelnoRen_Proto_UnaryExpr__Descriptor,
                new string[] { "Op", "Exprs", });
        // CallExpr at index 6 binds Call and Exprs.
        internal__static_BelnoRen_Proto_CallExpr__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BelnoRen_Proto_CallExpr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.CallExpr, global::BelnoRen.Proto.Generated.CallExpr.Builder>(internal__static_BelnoRen_Proto_CallExpr__Descriptor,
                new string[] { "Call", "Exprs", });
        // Expr at index 7 binds six names, one per expression message bound above, from
        // LiteralExpr to ArrayExpr. The table treats each of them as an ordinary field of Expr.
        internal__static_BelnoRen_Proto_Expr__Descriptor = Descriptor.MessageTypes[7];
        internal__static_BelnoRen_Proto_Expr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Expr, global::BelnoRen.Proto.Generated.Expr.Builder>(internal__static_BelnoRen_Proto_Expr__Descriptor,
                new string[] { "LiteralExpr", "BinaryExpr", "UnaryExpr", "CallExpr", "IdExpr", "ArrayExpr", });
        // Sort at index 8 binds Expr and Direction.
        internal__static_BelnoRen_Proto_Sort__Descriptor = Descriptor.MessageTypes[8];
        internal__static_BelnoRen_Proto_Sort__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Sort, global::BelnoRen.Proto.Generated.Sort.Builder>(internal__static_BelnoRen_Proto_Sort__Descriptor,
                new string[] { "Expr", "Direction", });
        // ViewRequest at index 9 binds eight names, from Select to IncludeVerbs, matched position
        // by position to its eight fields.
        internal__static_BelnoRen_Proto_ViewRequest__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BelnoRen_Proto_ViewRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewRequest, global::BelnoRen.Proto.Generated.ViewRequest.Builder>(internal__static_BelnoRen_Proto_ViewRequest__Descriptor,
                new string[] { "Select", "Sort", "UseDefaultSort", "Page", "PerPage", "Input", "Search", "IncludeVerbs", });
        // Here is how the index scheme works. ViewRequest's inner Input is NestedTypes[0] of the
        // ViewRequest descriptor, not MessageTypes[10]. Top-level index 10 is ColumnData, on the
        // next lines, because nested messages are not counted in the file's top-level list.
        internal__static_BelnoRen_Proto_ViewRequest_Input__Descriptor = internal__static_BelnoRen_Proto_ViewRequest__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_ViewRequest_Input__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewRequest.Types.Input, global::BelnoRen.Proto.Generated.ViewRequest.Types.Input.Builder>(internal__static_BelnoRen_Proto_ViewRequest_Input__Descriptor,
                new string[] { "IdExpr", "Value", });
        // ColumnData at index 10 binds four names, from Value to ExtendedEntity.
        internal__static_BelnoRen_Proto_ColumnData__Descriptor = Descriptor.MessageTypes[10];
        internal__static_BelnoRen_Proto_ColumnData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ColumnData, global::BelnoRen.Proto.Generated.ColumnData.Builder>(internal__static_BelnoRen_Proto_ColumnData__Descriptor,
                new string[] { "Value", "Uri", "Verbs", "ExtendedEntity", });
        // VerbInstance at index 11 binds Name, Uri, Verb and ConfirmMessage.
        internal__static_BelnoRen_Proto_VerbInstance__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BelnoRen_Proto_VerbInstance__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.VerbInstance, global::BelnoRen.Proto.Generated.VerbInstance.Builder>(internal__static_BelnoRen_Proto_VerbInstance__Descriptor,
                new string[] { "Name", "Uri", "Verb", "ConfirmMessage", });
        // VerbOverview at index 12 binds eight names, from Name to Refresh.
        internal__static_BelnoRen_Proto_VerbOverview__Descriptor = Descriptor.MessageTypes[12];
        internal__static_BelnoRen_Proto_VerbOverview__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.VerbOverview, global::BelnoRen.Proto.Generated.VerbOverview.Builder>(internal__static_BelnoRen_Proto_VerbOverview__Descriptor,
                new string[] { "Name", "DisplayName", "Description", "HttpVerb", "ResponseType", "Confirm", "AppliesTo", "Refresh", });
        // ViewRow at index 13 binds Uri, Columns and Verbs.
        internal__static_BelnoRen_Proto_ViewRow__Descriptor = Descriptor.MessageTypes[13];
        internal__static_BelnoRen_Proto_ViewRow__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewRow, global::BelnoRen.Proto.Generated.ViewRow.Builder>(internal__static_BelnoRen_Proto_ViewRow__Descriptor,
                new string[] { "Uri", "Columns", "Verbs", });
        // ViewResponse at index 14 binds Error and Message. Its nested Message type is handled
        // next, which relies on this line having already set the parent descriptor.
        internal__static_BelnoRen_Proto_ViewResponse__Descriptor = Descriptor.MessageTypes[14];
        internal__static_BelnoRen_Proto_ViewResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewResponse, global::BelnoRen.Proto.Generated.ViewResponse.Builder>(internal__static_BelnoRen_Proto_ViewResponse__Descriptor,
                new string[] { "Error", "Message", });
        // This reads the parent descriptor field assigned just above, so each nested pair must
        // come after its parent's assignment. Moved earlier, it would read a null field.
        internal__static_BelnoRen_Proto_ViewResponse_Message__Descriptor = internal__static_BelnoRen_Proto_ViewResponse__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_ViewResponse_Message__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.ViewResponse.Types.Message, global::BelnoRen.Proto.Generated.ViewResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_ViewResponse_Message__Descriptor,
                new string[] { "Count", "GlobalVerbs", "Rows", });
        // Column at index 15 binds ten names. Its first four, Name, DisplayName, Description and
        // Type, also open the Input table below, but each table is tied to its own message class.
        internal__static_BelnoRen_Proto_Column__Descriptor = Descriptor.MessageTypes[15];
        internal__static_BelnoRen_Proto_Column__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Column, global::BelnoRen.Proto.Generated.Column.Builder>(internal__static_BelnoRen_Proto_Column__Descriptor,
                new string[] { "Name", "DisplayName", "Description", "Type", "CanSort", "Default", "Nullable", "EnumEntries", "AdvancedField", "Verbs", });
        // The top-level Input at index 16 is separate from the nested Input types inside
        // ViewRequest, FacetResponse and FacetRequest. Each of them has its own descriptor and
        // table despite the shared name.
        internal__static_BelnoRen_Proto_Input__Descriptor = Descriptor.MessageTypes[16];
        internal__static_BelnoRen_Proto_Input__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.Input, global::BelnoRen.Proto.Generated.Input.Builder>(internal__static_BelnoRen_Proto_Input__Descriptor,
                new string[] { "Name", "DisplayName", "Description", "Type", "Required", "RequiredStart", "RequiredEnd", "EnumEntries", "DefaultValues", "Repeatable", });
        // FacetDescription at index 17 binds nine names, from Name to InverseHelp.
        internal__static_BelnoRen_Proto_FacetDescription__Descriptor = Descriptor.MessageTypes[17];
        internal__static_BelnoRen_Proto_FacetDescription__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetDescription, global::BelnoRen.Proto.Generated.FacetDescription.Builder>(internal__static_BelnoRen_Proto_FacetDescription__Descriptor,
                new string[] { "Name", "DisplayName", "Description", "CanInvertCount", "CanProvideFilter", "CanProvideInvertFilter", "InverseName", "Help", "InverseHelp", });
        // FacetResponse at index 18 binds Error and Message. Its three nested pairs follow and all
        // read the parent descriptor set here.
        internal__static_BelnoRen_Proto_FacetResponse__Descriptor = Descriptor.MessageTypes[18];
        internal__static_BelnoRen_Proto_FacetResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse, global::BelnoRen.Proto.Generated.FacetResponse.Builder>(internal__static_BelnoRen_Proto_FacetResponse__Descriptor,
                new string[] { "Error", "Message", });
        // NestedTypes indices 0, 1 and 2 of FacetResponse give Input, Filter and Message, in that
        // order. Moving a nested message within the descriptor would shift all three.
        internal__static_BelnoRen_Proto_FacetResponse_Input__Descriptor = internal__static_BelnoRen_Proto_FacetResponse__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_FacetResponse_Input__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse.Types.Input, global::BelnoRen.Proto.Generated.FacetResponse.Types.Input.Builder>(internal__static_BelnoRen_Proto_FacetResponse_Input__Descriptor,
                new string[] { "IdExpr", "Value", });
        // Filter is NestedTypes[1] and binds Input and Search.
        internal__static_BelnoRen_Proto_FacetResponse_Filter__Descriptor = internal__static_BelnoRen_Proto_FacetResponse__Descriptor.NestedTypes[1];
        internal__static_BelnoRen_Proto_FacetResponse_Filter__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse.Types.Filter, global::BelnoRen.Proto.Generated.FacetResponse.Types.Filter.Builder>(internal__static_BelnoRen_Proto_FacetResponse_Filter__Descriptor,
                new string[] { "Input", "Search", });
        // Message is NestedTypes[2], the last of FacetResponse's three nested types, and binds
        // four names, from Value to InvertFilter.
        internal__static_BelnoRen_Proto_FacetResponse_Message__Descriptor = internal__static_BelnoRen_Proto_FacetResponse__Descriptor.NestedTypes[2];
        internal__static_BelnoRen_Proto_FacetResponse_Message__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetResponse.Types.Message, global::BelnoRen.Proto.Generated.FacetResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_FacetResponse_Message__Descriptor,
                new string[] { "Value", "InvertedValue", "Filter", "InvertFilter", });
        // FacetRequest at index 19 binds Input and IncludeInversion.
        internal__static_BelnoRen_Proto_FacetRequest__Descriptor = Descriptor.MessageTypes[19];
        internal__static_BelnoRen_Proto_FacetRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetRequest, global::BelnoRen.Proto.Generated.FacetRequest.Builder>(internal__static_BelnoRen_Proto_FacetRequest__Descriptor,
                new string[] { "Input", "IncludeInversion", });
        // FacetRequest's inner Input is NestedTypes[0] of its parent, the same pattern as
        // ViewRequest's.
        internal__static_BelnoRen_Proto_FacetRequest_Input__Descriptor = internal__static_BelnoRen_Proto_FacetRequest__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_FacetRequest_Input__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.FacetRequest.Types.Input, global::BelnoRen.Proto.Generated.FacetRequest.Types.Input.Builder>(internal__static_BelnoRen_Proto_FacetRequest_Input__Descriptor,
                new string[] { "IdExpr", "Value", });
        // SchemaResponse at index 20 is the last top-level message bound here.
        internal__static_BelnoRen_Proto_SchemaResponse__Descriptor = Descriptor.MessageTypes[20];
        internal__static_BelnoRen_Proto_SchemaResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.SchemaResponse, global::BelnoRen.Proto.Generated.SchemaResponse.Builder>(internal__static_BelnoRen_Proto_SchemaResponse__Descriptor,
                new string[] { "Error", "Message", });
        // SchemaResponse.Message has the widest nested table here: ten names, from View to Facets.
        internal__static_BelnoRen_Proto_SchemaResponse_Message__Descriptor = internal__static_BelnoRen_Proto_SchemaResponse__Descriptor.NestedTypes[0];
        internal__static_BelnoRen_Proto_SchemaResponse_Message__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BelnoRen.Proto.Generated.SchemaResponse.Types.Message, global::BelnoRen.Proto.Generated.SchemaResponse.Types.Message.Builder>(internal__static_BelnoRen_Proto_SchemaResponse_Message__Descriptor,
                new string[] { "View", "Version", "Columns", "Input", "DefaultSort", "Verbs", "Searchable", "Description", "FacetInput", "Facets", });
        // The return value is an extension registry that the library can use to re-read the
        // descriptor. Returning null says none is needed, which matches RegisterAllExtensions
        // adding nothing.
        return null;
      };
      // This call parses the bytes, resolves them against the four imported file descriptors and
      // then invokes the assigner. Reading each import's Descriptor property runs that class's
      // static constructor first, so the imports are fully built before this file. The array must
      // correspond to the imports recorded in the bytes, or building the descriptor fails.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::BelnoRen.Proto.Generated.Error.Descriptor, global::BelnoRen.Proto.Generated.Entity.Descriptor, global::BelnoRen.Proto.Generated.EntityBelnoRenAccounting.Descriptor, global::BelnoRen.Proto.Generated.EntityBelnoRen.Descriptor, }, assigner);
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
