#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using pbs = global::Google.ProtocolBuffers.Serialization;
namespace BelnoRen.Proto {
  #region Enums

  /// <summary>
  /// Zero is not a member here, so an unset field cast from 0 fails Enum.IsDefined. Code reading
  /// these enums should check that.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum VerbAppliesToType {
    GLOBAL = 1,
    ROW = 2,
    CELL = 3,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum VerbResponseType {
    DIRECT_ACTION = 1,
    INDIRECT_ACTION_EMAIL = 2,
    VIEW = 3,
    REMOTE_VIEW = 4,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum Severity {
    Nominal = 1,
    Minor = 2,
    Severe = 3,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum ViewDataType {
    STRING = 1,
    BOOLEAN = 2,
    INTEGER = 3,
    FLOAT = 4,
    DATETIME = 5,
    URI = 6,
    /// <summary>
    /// The numbering skips 7. A value of 7 from the wire still casts to ViewDataType but matches no
    /// member.
    /// </summary>
    ENUM = 8,
    YEAR_RANGE = 9,
    EXTENDED_ENTITY = 10,
    DATE_RANGE = 11,
    TOGGLE = 12,
    SINGLE_YEAR = 13,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum PrincipalType {
    User = 1,
    Group = 2,
    SystemGroup = 3,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum LockType {
    NoLock = 1,
    ExclusiveLock = 2,
    ExclusiveExplicitLock = 3,
    ExclusiveImplicitLock = 4,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum NodeType {
    RootNodeType = 1,
    AccountNodeType = 2,
    VaultNodeType = 3,
    FolderNodeType = 4,
    FileNodeType = 5,
    GroupNodeType = 6,
    UserNodeType = 7,
    ContainerNodeType = 8,
    /// <summary>
    /// Entity, Loop and Partition sit at 50 to 52, leaving 9 to 49 unnamed.
    /// </summary>
    EntityNodeType = 50,
    /// <summary>
    /// The aliases share numbers with earlier members, for example Account and AccountNodeType are
    /// both 2. Comparisons treat them as equal, but Enum.ToString or GetName may return either name
    /// for that value.
    /// </summary>
    Account = AccountNodeType,
    Vault = VaultNodeType,
    Folder = FolderNodeType,
    File = FileNodeType,
    RootFolder = RootNodeType,
    Loop = 51,
    Partition = 52,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum EmailRequestType {
    Activate = 1,
    PasswordReset = 2,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum PreviewAvailable {
    True = 1,
    False = 2,
    Pending = 3,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum DocumentState {
    DocumentAvailable = 1,
    DocumentPending = 2,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum TriggerType {
    DocumentCreation = 1,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum OAuthIntegrationType {
    ElectronicSignature = 1,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum SortDirection {
    ASC = 1,
    DESC = 2,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum RefreshBehavior {
    DEFAULT = 1,
    FULL = 2,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum ReplaceOptions {
    /// <summary>
    /// Fail is 0 (CONFLICT is its alias), so default(ReplaceOptions) equals Fail.
    /// </summary>
    Fail = 0,
    Replace = 1,
    AutoCorrect = 2,
    If_SameApplicationObject_Replace_Else_Fail = 3,
    If_SameApplicationObject_Replace_Else_AutoCorrect = 4,
    ReplaceMaintainVersionHistory = 5,
    /// <summary>
    /// REPLACE is the same value as Replace (1), so either spelling produces the same wire value.
    /// </summary>
    REPLACE = Replace,
    CONFLICT = Fail,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum AutoNamingType {
    Provided = 1,
    Requested = 2,
    Preserve = 3,
    Clear = 4,
  }

  [global::System.CodeDom.Compiler.GeneratedCode("ProtoGen", "2.4.1.473")]
  public enum LockOptions {
    /// <summary>
    /// Both options are nonzero, so default(LockOptions) is neither of them.
    /// </summary>
    FailOnLockException = 1,
    ResolveConflictOnLockException = 2,
  }
  #endregion
  
}
#endregion Designer generated code
