using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace BelnoRen.Proto {
  public sealed partial class ChangeNodeRequest : pb::GeneratedMessage<ChangeNodeRequest, ChangeNodeRequest.Builder> {
    private static readonly ChangeNodeRequest defaultInstance = new ChangeNodeRequest().MakeReadOnly();
    private static readonly string[] _changeNodeRequestFieldNames = new string[] { "copy", "lock", "move", "unlock", "update" };
    private static readonly uint[] _changeNodeRequestFieldTags = new uint[] { 10, 34, 18, 42, 26 };
    public static ChangeNodeRequest DefaultInstance { get { return defaultInstance; } }
    public override ChangeNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override ChangeNodeRequest ThisMessage { get { return this; } }

    public const int CopyFieldNumber = 1;
    private bool hasCopy;
    private CopyNodeRequest copy_;
    public bool HasCopy { get { return hasCopy; } }
    public CopyNodeRequest Copy { get { return copy_ ?? CopyNodeRequest.DefaultInstance; } }

    public const int MoveFieldNumber = 2;
    private bool hasMove;
    private MoveNodeRequest move_;
    public bool HasMove { get { return hasMove; } }
    public MoveNodeRequest Move { get { return move_ ?? MoveNodeRequest.DefaultInstance; } }

    public const int UpdateFieldNumber = 3;
    private bool hasUpdate;
    private UpdateNodeRequest update_;
    public bool HasUpdate { get { return hasUpdate; } }
    public UpdateNodeRequest Update { get { return update_ ?? UpdateNodeRequest.DefaultInstance; } }

    public const int LockFieldNumber = 4;
    private bool hasLock;
    private LockNodeRequest lock_;
    public bool HasLock { get { return hasLock; } }
    public LockNodeRequest Lock { get { return lock_ ?? LockNodeRequest.DefaultInstance; } }

    public const int UnlockFieldNumber = 5;
    private bool hasUnlock;
    private UnlockNodeRequest unlock_;
    public bool HasUnlock { get { return hasUnlock; } }
    public UnlockNodeRequest Unlock { get { return unlock_ ?? UnlockNodeRequest.DefaultInstance; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _changeNodeRequestFieldNames;
      if (hasCopy) output.WriteMessage(1, field_names[0], Copy);
      if (hasMove) output.WriteMessage(2, field_names[2], Move);
      if (hasUpdate) output.WriteMessage(3, field_names[4], Update);
      if (hasLock) output.WriteMessage(4, field_names[1], Lock);
      if (hasUnlock) output.WriteMessage(5, field_names[3], Unlock);
    }
    private ChangeNodeRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ChangeNodeRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<ChangeNodeRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(ChangeNodeRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private ChangeNodeRequest result;
      private ChangeNodeRequest PrepareBuilder() {
        if (resultIsReadOnly) { ChangeNodeRequest original = result; result = new ChangeNodeRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override ChangeNodeRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override ChangeNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override ChangeNodeRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(ChangeNodeRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasCopy) Copy = other.Copy;
        if (other.hasMove) Move = other.Move;
        if (other.hasUpdate) Update = other.Update;
        if (other.hasLock) Lock = other.Lock;
        if (other.hasUnlock) Unlock = other.Unlock;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_changeNodeRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _changeNodeRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: {
              CopyNodeRequest.Builder subBuilder = CopyNodeRequest.CreateBuilder();
              if (result.hasCopy) subBuilder.MergeFrom(Copy);
              input.ReadMessage(subBuilder);
              Copy = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              MoveNodeRequest.Builder subBuilder = MoveNodeRequest.CreateBuilder();
              if (result.hasMove) subBuilder.MergeFrom(Move);
              input.ReadMessage(subBuilder);
              Move = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              UpdateNodeRequest.Builder subBuilder = UpdateNodeRequest.CreateBuilder();
              if (result.hasUpdate) subBuilder.MergeFrom(Update);
              input.ReadMessage(subBuilder);
              Update = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              LockNodeRequest.Builder subBuilder = LockNodeRequest.CreateBuilder();
              if (result.hasLock) subBuilder.MergeFrom(Lock);
              input.ReadMessage(subBuilder);
              Lock = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              UnlockNodeRequest.Builder subBuilder = UnlockNodeRequest.CreateBuilder();
              if (result.hasUnlock) subBuilder.MergeFrom(Unlock);
              input.ReadMessage(subBuilder);
              Unlock = subBuilder.BuildPartial();
              break;
            }
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public CopyNodeRequest Copy {
        get { return result.Copy; }
        set { PrepareBuilder(); result.hasCopy = value != null; result.copy_ = value; }
      }
      public MoveNodeRequest Move {
        get { return result.Move; }
        set { PrepareBuilder(); result.hasMove = value != null; result.move_ = value; }
      }
      public UpdateNodeRequest Update {
        get { return result.Update; }
        set { PrepareBuilder(); result.hasUpdate = value != null; result.update_ = value; }
      }
      public LockNodeRequest Lock {
        get { return result.Lock; }
        set { PrepareBuilder(); result.hasLock = value != null; result.lock_ = value; }
      }
      public UnlockNodeRequest Unlock {
        get { return result.Unlock; }
        set { PrepareBuilder(); result.hasUnlock = value != null; result.unlock_ = value; }
      }
    }
  }

  public sealed partial class CopyNodeRequest : pb::GeneratedMessage<CopyNodeRequest, CopyNodeRequest.Builder> {
    private static readonly CopyNodeRequest defaultInstance = new CopyNodeRequest().MakeReadOnly();
    private static readonly string[] _copyNodeRequestFieldNames = new string[] { "application_mapping", "dst_uri", "replace" };
    private static readonly uint[] _copyNodeRequestFieldTags = new uint[] { 18, 10, 24 };
    public static CopyNodeRequest DefaultInstance { get { return defaultInstance; } }
    public override CopyNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override CopyNodeRequest ThisMessage { get { return this; } }

    public const int DstUriFieldNumber = 1;
    private bool hasDstUri;
    private string dstUri_ = "";
    public bool HasDstUri { get { return hasDstUri; } }
    public string DstUri { get { return dstUri_; } }

    public const int ApplicationMappingFieldNumber = 2;
    private pbc::PopsicleList<ApplicationMapping> applicationMapping_ = new pbc::PopsicleList<ApplicationMapping>();
    public scg::IList<ApplicationMapping> ApplicationMappingList { get { return applicationMapping_; } }
    public int ApplicationMappingCount { get { return applicationMapping_.Count; } }
    public ApplicationMapping GetApplicationMapping(int index) { return applicationMapping_[index]; }

    public const int ReplaceFieldNumber = 3;
    private bool hasReplace;
    private ReplaceOptions replace_ = ReplaceOptions.Fail;
    public bool HasReplace { get { return hasReplace; } }
    public ReplaceOptions Replace { get { return replace_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _copyNodeRequestFieldNames;
      if (hasDstUri) output.WriteString(1, field_names[1], DstUri);
      if (applicationMapping_.Count > 0) output.WriteMessageArray(2, field_names[0], applicationMapping_);
      if (hasReplace) output.WriteEnum(3, field_names[2], (int) Replace, Replace);
    }
    private CopyNodeRequest MakeReadOnly() { applicationMapping_.MakeReadOnly(); return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CopyNodeRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<CopyNodeRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(CopyNodeRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private CopyNodeRequest result;
      private CopyNodeRequest PrepareBuilder() {
        if (resultIsReadOnly) { CopyNodeRequest original = result; result = new CopyNodeRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override CopyNodeRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override CopyNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override CopyNodeRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(CopyNodeRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasDstUri) DstUri = other.DstUri;
        if (other.applicationMapping_.Count != 0) result.applicationMapping_.Add(other.applicationMapping_);
        if (other.hasReplace) Replace = other.Replace;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_copyNodeRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _copyNodeRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasDstUri = input.ReadString(ref result.dstUri_); break;
            case 18: input.ReadMessageArray(tag, field_name, result.applicationMapping_, ApplicationMapping.DefaultInstance); break;
            case 24: result.hasReplace = input.ReadEnum(ref result.replace_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string DstUri {
        get { return result.DstUri; }
        set { PrepareBuilder(); result.hasDstUri = value != null; result.dstUri_ = value ?? ""; }
      }
      public scg::IList<ApplicationMapping> ApplicationMappingList { get { return PrepareBuilder().applicationMapping_; } }
      public Builder AddApplicationMapping(ApplicationMapping value) { PrepareBuilder(); result.applicationMapping_.Add(value); return this; }
      public ReplaceOptions Replace {
        get { return result.Replace; }
        set { PrepareBuilder(); result.hasReplace = true; result.replace_ = value; }
      }
    }
  }

  public sealed partial class MoveNodeRequest : pb::GeneratedMessage<MoveNodeRequest, MoveNodeRequest.Builder> {
    private static readonly MoveNodeRequest defaultInstance = new MoveNodeRequest().MakeReadOnly();
    private static readonly string[] _moveNodeRequestFieldNames = new string[] { "application_mapping", "dst_uri", "replace" };
    private static readonly uint[] _moveNodeRequestFieldTags = new uint[] { 18, 10, 24 };
    public static MoveNodeRequest DefaultInstance { get { return defaultInstance; } }
    public override MoveNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override MoveNodeRequest ThisMessage { get { return this; } }

    public const int DstUriFieldNumber = 1;
    private bool hasDstUri;
    private string dstUri_ = "";
    public bool HasDstUri { get { return hasDstUri; } }
    public string DstUri { get { return dstUri_; } }

    public const int ApplicationMappingFieldNumber = 2;
    private pbc::PopsicleList<ApplicationMapping> applicationMapping_ = new pbc::PopsicleList<ApplicationMapping>();
    public scg::IList<ApplicationMapping> ApplicationMappingList { get { return applicationMapping_; } }
    public int ApplicationMappingCount { get { return applicationMapping_.Count; } }
    public ApplicationMapping GetApplicationMapping(int index) { return applicationMapping_[index]; }

    public const int ReplaceFieldNumber = 3;
    private bool hasReplace;
    private ReplaceOptions replace_ = ReplaceOptions.Fail;
    public bool HasReplace { get { return hasReplace; } }
    public ReplaceOptions Replace { get { return replace_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _moveNodeRequestFieldNames;
      if (hasDstUri) output.WriteString(1, field_names[1], DstUri);
      if (applicationMapping_.Count > 0) output.WriteMessageArray(2, field_names[0], applicationMapping_);
      if (hasReplace) output.WriteEnum(3, field_names[2], (int) Replace, Replace);
    }
    private MoveNodeRequest MakeReadOnly() { applicationMapping_.MakeReadOnly(); return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MoveNodeRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<MoveNodeRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(MoveNodeRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private MoveNodeRequest result;
      private MoveNodeRequest PrepareBuilder() {
        if (resultIsReadOnly) { MoveNodeRequest original = result; result = new MoveNodeRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override MoveNodeRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override MoveNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override MoveNodeRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(MoveNodeRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasDstUri) DstUri = other.DstUri;
        if (other.applicationMapping_.Count != 0) result.applicationMapping_.Add(other.applicationMapping_);
        if (other.hasReplace) Replace = other.Replace;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_moveNodeRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _moveNodeRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasDstUri = input.ReadString(ref result.dstUri_); break;
            case 18: input.ReadMessageArray(tag, field_name, result.applicationMapping_, ApplicationMapping.DefaultInstance); break;
            case 24: result.hasReplace = input.ReadEnum(ref result.replace_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string DstUri {
        get { return result.DstUri; }
        set { PrepareBuilder(); result.hasDstUri = value != null; result.dstUri_ = value ?? ""; }
      }
      public scg::IList<ApplicationMapping> ApplicationMappingList { get { return PrepareBuilder().applicationMapping_; } }
      public Builder AddApplicationMapping(ApplicationMapping value) { PrepareBuilder(); result.applicationMapping_.Add(value); return this; }
      public ReplaceOptions Replace {
        get { return result.Replace; }
        set { PrepareBuilder(); result.hasReplace = true; result.replace_ = value; }
      }
    }
  }

  public sealed partial class UpdateNodeRequest : pb::GeneratedMessage<UpdateNodeRequest, UpdateNodeRequest.Builder> {
    private static readonly UpdateNodeRequest defaultInstance = new UpdateNodeRequest().MakeReadOnly();
    private static readonly string[] _updateNodeRequestFieldNames = new string[] { "acl", "description", "name", "update_acl", "update_description", "update_name" };
    private static readonly uint[] _updateNodeRequestFieldTags = new uint[] { 18, 50, 34, 8, 40, 24 };
    public static UpdateNodeRequest DefaultInstance { get { return defaultInstance; } }
    public override UpdateNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override UpdateNodeRequest ThisMessage { get { return this; } }

    public const int UpdateAclFieldNumber = 1;
    private bool hasUpdateAcl;
    private bool updateAcl_;
    public bool HasUpdateAcl { get { return hasUpdateAcl; } }
    public bool UpdateAcl { get { return updateAcl_; } }

    public const int AclFieldNumber = 2;
    private bool hasAcl;
    private UpdateACL acl_;
    public bool HasAcl { get { return hasAcl; } }
    public UpdateACL Acl { get { return acl_ ?? UpdateACL.DefaultInstance; } }

    public const int UpdateNameFieldNumber = 3;
    private bool hasUpdateName;
    private bool updateName_;
    public bool HasUpdateName { get { return hasUpdateName; } }
    public bool UpdateName { get { return updateName_; } }

    public const int NameFieldNumber = 4;
    private bool hasName;
    private string name_ = "";
    public bool HasName { get { return hasName; } }
    public string Name { get { return name_; } }

    public const int UpdateDescriptionFieldNumber = 5;
    private bool hasUpdateDescription;
    private bool updateDescription_;
    public bool HasUpdateDescription { get { return hasUpdateDescription; } }
    public bool UpdateDescription { get { return updateDescription_; } }

    public const int DescriptionFieldNumber = 6;
    private bool hasDescription;
    private string description_ = "";
    public bool HasDescription { get { return hasDescription; } }
    public string Description { get { return description_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _updateNodeRequestFieldNames;
      if (hasUpdateAcl) output.WriteBool(1, field_names[3], UpdateAcl);
      if (hasAcl) output.WriteMessage(2, field_names[0], Acl);
      if (hasUpdateName) output.WriteBool(3, field_names[5], UpdateName);
      if (hasName) output.WriteString(4, field_names[2], Name);
      if (hasUpdateDescription) output.WriteBool(5, field_names[4], UpdateDescription);
      if (hasDescription) output.WriteString(6, field_names[1], Description);
    }
    private UpdateNodeRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdateNodeRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<UpdateNodeRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(UpdateNodeRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private UpdateNodeRequest result;
      private UpdateNodeRequest PrepareBuilder() {
        if (resultIsReadOnly) { UpdateNodeRequest original = result; result = new UpdateNodeRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override UpdateNodeRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override UpdateNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override UpdateNodeRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(UpdateNodeRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasUpdateAcl) UpdateAcl = other.UpdateAcl;
        if (other.hasAcl) Acl = other.Acl;
        if (other.hasUpdateName) UpdateName = other.UpdateName;
        if (other.hasName) Name = other.Name;
        if (other.hasUpdateDescription) UpdateDescription = other.UpdateDescription;
        if (other.hasDescription) Description = other.Description;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_updateNodeRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _updateNodeRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 8: result.hasUpdateAcl = input.ReadBool(ref result.updateAcl_); break;
            case 18: {
              UpdateACL.Builder subBuilder = UpdateACL.CreateBuilder();
              if (result.hasAcl) subBuilder.MergeFrom(Acl);
              input.ReadMessage(subBuilder);
              Acl = subBuilder.BuildPartial();
              break;
            }
            case 24: result.hasUpdateName = input.ReadBool(ref result.updateName_); break;
            case 34: result.hasName = input.ReadString(ref result.name_); break;
            case 40: result.hasUpdateDescription = input.ReadBool(ref result.updateDescription_); break;
            case 50: result.hasDescription = input.ReadString(ref result.description_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public bool UpdateAcl {
        get { return result.UpdateAcl; }
        set { PrepareBuilder(); result.hasUpdateAcl = true; result.updateAcl_ = value; }
      }
      public UpdateACL Acl {
        get { return result.Acl; }
        set { PrepareBuilder(); result.hasAcl = value != null; result.acl_ = value; }
      }
      public bool UpdateName {
        get { return result.UpdateName; }
        set { PrepareBuilder(); result.hasUpdateName = true; result.updateName_ = value; }
      }
      public string Name {
        get { return result.Name; }
        set { PrepareBuilder(); result.hasName = value != null; result.name_ = value ?? ""; }
      }
      public bool UpdateDescription {
        get { return result.UpdateDescription; }
        set { PrepareBuilder(); result.hasUpdateDescription = true; result.updateDescription_ = value; }
      }
      public string Description {
        get { return result.Description; }
        set { PrepareBuilder(); result.hasDescription = value != null; result.description_ = value ?? ""; }
      }
    }
  }

  public sealed partial class LockNodeRequest : pb::GeneratedMessage<LockNodeRequest, LockNodeRequest.Builder> {
    private static readonly LockNodeRequest defaultInstance = new LockNodeRequest().MakeReadOnly();
    public static LockNodeRequest DefaultInstance { get { return defaultInstance; } }
    public override LockNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override LockNodeRequest ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private LockNodeRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LockNodeRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<LockNodeRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(LockNodeRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private LockNodeRequest result;
      private LockNodeRequest PrepareBuilder() {
        if (resultIsReadOnly) { LockNodeRequest original = result; result = new LockNodeRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override LockNodeRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override LockNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override LockNodeRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(LockNodeRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) input.SkipField();
        return this;
      }
    }
  }

  public sealed partial class UnlockNodeRequest : pb::GeneratedMessage<UnlockNodeRequest, UnlockNodeRequest.Builder> {
    private static readonly UnlockNodeRequest defaultInstance = new UnlockNodeRequest().MakeReadOnly();
    public static UnlockNodeRequest DefaultInstance { get { return defaultInstance; } }
    public override UnlockNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override UnlockNodeRequest ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private UnlockNodeRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UnlockNodeRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<UnlockNodeRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(UnlockNodeRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private UnlockNodeRequest result;
      private UnlockNodeRequest PrepareBuilder() {
        if (resultIsReadOnly) { UnlockNodeRequest original = result; result = new UnlockNodeRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override UnlockNodeRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override UnlockNodeRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override UnlockNodeRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(UnlockNodeRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) input.SkipField();
        return this;
      }
    }
  }

  public sealed partial class UpdateACL : pb::GeneratedMessage<UpdateACL, UpdateACL.Builder> {
    private static readonly UpdateACL defaultInstance = new UpdateACL().MakeReadOnly();
    private static readonly string[] _updateACLFieldNames = new string[] { "aces" };
    private static readonly uint[] _updateACLFieldTags = new uint[] { 10 };
    public static UpdateACL DefaultInstance { get { return defaultInstance; } }
    public override UpdateACL DefaultInstanceForType { get { return DefaultInstance; } }
    protected override UpdateACL ThisMessage { get { return this; } }

    public const int AcesFieldNumber = 1;
    private pbc::PopsicleList<UpdateACE> aces_ = new pbc::PopsicleList<UpdateACE>();
    public scg::IList<UpdateACE> AcesList { get { return aces_; } }
    public int AcesCount { get { return aces_.Count; } }
    public UpdateACE GetAces(int index) { return aces_[index]; }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _updateACLFieldNames;
      if (aces_.Count > 0) output.WriteMessageArray(1, field_names[0], aces_);
    }
    private UpdateACL MakeReadOnly() { aces_.MakeReadOnly(); return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdateACL prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<UpdateACL, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(UpdateACL cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private UpdateACL result;
      private UpdateACL PrepareBuilder() {
        if (resultIsReadOnly) { UpdateACL original = result; result = new UpdateACL(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override UpdateACL MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override UpdateACL DefaultInstanceForType { get { return DefaultInstance; } }
      public override UpdateACL BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(UpdateACL other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.aces_.Count != 0) result.aces_.Add(other.aces_);
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_updateACLFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _updateACLFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: input.ReadMessageArray(tag, field_name, result.aces_, UpdateACE.DefaultInstance); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public scg::IList<UpdateACE> AcesList { get { return PrepareBuilder().aces_; } }
      public Builder AddAces(UpdateACE value) { PrepareBuilder(); result.aces_.Add(value); return this; }
    }
  }

  public sealed partial class UpdateACE : pb::GeneratedMessage<UpdateACE, UpdateACE.Builder> {
    private static readonly UpdateACE defaultInstance = new UpdateACE().MakeReadOnly();
    private static readonly string[] _updateACEFieldNames = new string[] { "permissions", "principal" };
    private static readonly uint[] _updateACEFieldTags = new uint[] { 16, 10 };
    public static UpdateACE DefaultInstance { get { return defaultInstance; } }
    public override UpdateACE DefaultInstanceForType { get { return DefaultInstance; } }
    protected override UpdateACE ThisMessage { get { return this; } }

    public const int PrincipalFieldNumber = 1;
    private bool hasPrincipal;
    private string principal_ = "";
    public bool HasPrincipal { get { return hasPrincipal; } }
    public string Principal { get { return principal_; } }

    public const int PermissionsFieldNumber = 2;
    private bool hasPermissions;
    private int permissions_;
    public bool HasPermissions { get { return hasPermissions; } }
    public int Permissions { get { return permissions_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _updateACEFieldNames;
      if (hasPrincipal) output.WriteString(1, field_names[1], Principal);
      if (hasPermissions) output.WriteInt32(2, field_names[0], Permissions);
    }
    private UpdateACE MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdateACE prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<UpdateACE, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(UpdateACE cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private UpdateACE result;
      private UpdateACE PrepareBuilder() {
        if (resultIsReadOnly) { UpdateACE original = result; result = new UpdateACE(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override UpdateACE MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override UpdateACE DefaultInstanceForType { get { return DefaultInstance; } }
      public override UpdateACE BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(UpdateACE other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasPrincipal) Principal = other.Principal;
        if (other.hasPermissions) Permissions = other.Permissions;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_updateACEFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _updateACEFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasPrincipal = input.ReadString(ref result.principal_); break;
            case 16: result.hasPermissions = input.ReadInt32(ref result.permissions_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Principal {
        get { return result.Principal; }
        set { PrepareBuilder(); result.hasPrincipal = value != null; result.principal_ = value ?? ""; }
      }
      public int Permissions {
        get { return result.Permissions; }
        set { PrepareBuilder(); result.hasPermissions = true; result.permissions_ = value; }
      }
    }
  }

  public sealed partial class ApplicationMapping : pb::GeneratedMessage<ApplicationMapping, ApplicationMapping.Builder> {
    private static readonly ApplicationMapping defaultInstance = new ApplicationMapping().MakeReadOnly();
    private static readonly string[] _applicationMappingFieldNames = new string[] { "record_id", "record_type" };
    private static readonly uint[] _applicationMappingFieldTags = new uint[] { 18, 10 };
    public static ApplicationMapping DefaultInstance { get { return defaultInstance; } }
    public override ApplicationMapping DefaultInstanceForType { get { return DefaultInstance; } }
    protected override ApplicationMapping ThisMessage { get { return this; } }

    public const int RecordTypeFieldNumber = 1;
    private bool hasRecordType;
    private string recordType_ = "";
    public bool HasRecordType { get { return hasRecordType; } }
    public string RecordType { get { return recordType_; } }

    public const int RecordIdFieldNumber = 2;
    private bool hasRecordId;
    private string recordId_ = "";
    public bool HasRecordId { get { return hasRecordId; } }
    public string RecordId { get { return recordId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _applicationMappingFieldNames;
      if (hasRecordType) output.WriteString(1, field_names[1], RecordType);
      if (hasRecordId) output.WriteString(2, field_names[0], RecordId);
    }
    private ApplicationMapping MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ApplicationMapping prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<ApplicationMapping, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(ApplicationMapping cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private ApplicationMapping result;
      private ApplicationMapping PrepareBuilder() {
        if (resultIsReadOnly) { ApplicationMapping original = result; result = new ApplicationMapping(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override ApplicationMapping MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override ApplicationMapping DefaultInstanceForType { get { return DefaultInstance; } }
      public override ApplicationMapping BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(ApplicationMapping other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasRecordType) RecordType = other.RecordType;
        if (other.hasRecordId) RecordId = other.RecordId;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_applicationMappingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _applicationMappingFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasRecordType = input.ReadString(ref result.recordType_); break;
            case 18: result.hasRecordId = input.ReadString(ref result.recordId_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string RecordType {
        get { return result.RecordType; }
        set { PrepareBuilder(); result.hasRecordType = value != null; result.recordType_ = value ?? ""; }
      }
      public string RecordId {
        get { return result.RecordId; }
        set { PrepareBuilder(); result.hasRecordId = value != null; result.recordId_ = value ?? ""; }
      }
    }
  }

  public sealed partial class CreateFolderRequest : pb::GeneratedMessage<CreateFolderRequest, CreateFolderRequest.Builder> {
    private static readonly CreateFolderRequest defaultInstance = new CreateFolderRequest().MakeReadOnly();
    public static CreateFolderRequest DefaultInstance { get { return defaultInstance; } }
    public override CreateFolderRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override CreateFolderRequest ThisMessage { get { return this; } }

    public override void WriteTo(pb::ICodedOutputStream output) { }
    private CreateFolderRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CreateFolderRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<CreateFolderRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(CreateFolderRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private CreateFolderRequest result;
      private CreateFolderRequest PrepareBuilder() {
        if (resultIsReadOnly) { CreateFolderRequest original = result; result = new CreateFolderRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override CreateFolderRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override CreateFolderRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override CreateFolderRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(CreateFolderRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) input.SkipField();
        return this;
      }
    }
  }

  public sealed partial class CreateAppContextRequest : pb::GeneratedMessage<CreateAppContextRequest, CreateAppContextRequest.Builder> {
    private static readonly CreateAppContextRequest defaultInstance = new CreateAppContextRequest().MakeReadOnly();
    private static readonly string[] _createAppContextRequestFieldNames = new string[] { "name", "provision_at" };
    private static readonly uint[] _createAppContextRequestFieldTags = new uint[] { 10, 18 };
    public static CreateAppContextRequest DefaultInstance { get { return defaultInstance; } }
    public override CreateAppContextRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override CreateAppContextRequest ThisMessage { get { return this; } }

    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    public bool HasName { get { return hasName; } }
    public string Name { get { return name_; } }

    public const int ProvisionAtFieldNumber = 2;
    private bool hasProvisionAt;
    private string provisionAt_ = "";
    public bool HasProvisionAt { get { return hasProvisionAt; } }
    public string ProvisionAt { get { return provisionAt_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _createAppContextRequestFieldNames;
      if (hasName) output.WriteString(1, field_names[0], Name);
      if (hasProvisionAt) output.WriteString(2, field_names[1], ProvisionAt);
    }
    private CreateAppContextRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CreateAppContextRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<CreateAppContextRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(CreateAppContextRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private CreateAppContextRequest result;
      private CreateAppContextRequest PrepareBuilder() {
        if (resultIsReadOnly) { CreateAppContextRequest original = result; result = new CreateAppContextRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override CreateAppContextRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override CreateAppContextRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override CreateAppContextRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(CreateAppContextRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasName) Name = other.Name;
        if (other.hasProvisionAt) ProvisionAt = other.ProvisionAt;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_createAppContextRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _createAppContextRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasName = input.ReadString(ref result.name_); break;
            case 18: result.hasProvisionAt = input.ReadString(ref result.provisionAt_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Name {
        get { return result.Name; }
        set { PrepareBuilder(); result.hasName = value != null; result.name_ = value ?? ""; }
      }
      public string ProvisionAt {
        get { return result.ProvisionAt; }
        set { PrepareBuilder(); result.hasProvisionAt = value != null; result.provisionAt_ = value ?? ""; }
      }
    }
  }

  public sealed partial class UploadFileRequest : pb::GeneratedMessage<UploadFileRequest, UploadFileRequest.Builder> {
    private static readonly UploadFileRequest defaultInstance = new UploadFileRequest().MakeReadOnly();
    private static readonly string[] _uploadFileRequestFieldNames = new string[] { "description", "name", "record_id", "record_type", "replace" };
    private static readonly uint[] _uploadFileRequestFieldTags = new uint[] { 18, 10, 34, 26, 40 };
    public static UploadFileRequest DefaultInstance { get { return defaultInstance; } }
    public override UploadFileRequest DefaultInstanceForType { get { return DefaultInstance; } }
    protected override UploadFileRequest ThisMessage { get { return this; } }

    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    public bool HasName { get { return hasName; } }
    public string Name { get { return name_; } }

    public const int DescriptionFieldNumber = 2;
    private bool hasDescription;
    private string description_ = "";
    public bool HasDescription { get { return hasDescription; } }
    public string Description { get { return description_; } }

    public const int RecordTypeFieldNumber = 3;
    private bool hasRecordType;
    private string recordType_ = "";
    public bool HasRecordType { get { return hasRecordType; } }
    public string RecordType { get { return recordType_; } }

    public const int RecordIdFieldNumber = 4;
    private bool hasRecordId;
    private string recordId_ = "";
    public bool HasRecordId { get { return hasRecordId; } }
    public string RecordId { get { return recordId_; } }

    public const int ReplaceFieldNumber = 5;
    private bool hasReplace;
    private ReplaceOptions replace_ = ReplaceOptions.Fail;
    public bool HasReplace { get { return hasReplace; } }
    public ReplaceOptions Replace { get { return replace_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      string[] field_names = _uploadFileRequestFieldNames;
      if (hasName) output.WriteString(1, field_names[1], Name);
      if (hasDescription) output.WriteString(2, field_names[0], Description);
      if (hasRecordType) output.WriteString(3, field_names[3], RecordType);
      if (hasRecordId) output.WriteString(4, field_names[2], RecordId);
      if (hasReplace) output.WriteEnum(5, field_names[4], (int) Replace, Replace);
    }
    private UploadFileRequest MakeReadOnly() { return this; }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UploadFileRequest prototype) { return new Builder(prototype); }

    public sealed partial class Builder : pb::GeneratedBuilder<UploadFileRequest, Builder> {
      protected override Builder ThisBuilder { get { return this; } }
      public Builder() { result = DefaultInstance; resultIsReadOnly = true; }
      internal Builder(UploadFileRequest cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }
      private bool resultIsReadOnly;
      private UploadFileRequest result;
      private UploadFileRequest PrepareBuilder() {
        if (resultIsReadOnly) { UploadFileRequest original = result; result = new UploadFileRequest(); resultIsReadOnly = false; MergeFrom(original); }
        return result;
      }
      protected override UploadFileRequest MessageBeingBuilt { get { return PrepareBuilder(); } }
      public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }
      public override UploadFileRequest DefaultInstanceForType { get { return DefaultInstance; } }
      public override UploadFileRequest BuildPartial() {
        if (resultIsReadOnly) return result;
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(UploadFileRequest other) {
        if (other == DefaultInstance) return this;
        PrepareBuilder();
        if (other.hasName) Name = other.Name;
        if (other.hasDescription) Description = other.Description;
        if (other.hasRecordType) RecordType = other.RecordType;
        if (other.hasRecordId) RecordId = other.RecordId;
        if (other.hasReplace) Replace = other.Replace;
        return this;
      }
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_uploadFileRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal < 0) { input.SkipField(); continue; }
            tag = _uploadFileRequestFieldTags[field_ordinal];
          }
          switch (tag) {
            case 10: result.hasName = input.ReadString(ref result.name_); break;
            case 18: result.hasDescription = input.ReadString(ref result.description_); break;
            case 26: result.hasRecordType = input.ReadString(ref result.recordType_); break;
            case 34: result.hasRecordId = input.ReadString(ref result.recordId_); break;
            case 40: result.hasReplace = input.ReadEnum(ref result.replace_); break;
            default: input.SkipField(); break;
          }
        }
        return this;
      }
      public string Name {
        get { return result.Name; }
        set { PrepareBuilder(); result.hasName = value != null; result.name_ = value ?? ""; }
      }
      public string Description {
        get { return result.Description; }
        set { PrepareBuilder(); result.hasDescription = value != null; result.description_ = value ?? ""; }
      }
      public string RecordType {
        get { return result.RecordType; }
        set { PrepareBuilder(); result.hasRecordType = value != null; result.recordType_ = value ?? ""; }
      }
      public string RecordId {
        get { return result.RecordId; }
        set { PrepareBuilder(); result.hasRecordId = value != null; result.recordId_ = value ?? ""; }
      }
      public ReplaceOptions Replace {
        get { return result.Replace; }
        set { PrepareBuilder(); result.hasReplace = true; result.replace_ = value; }
      }
    }
  }
}
