/*
 * Four Google.Protobuf message classes that hold, copy, compare, hash, serialize and parse their
 * fields. The first is a reply with an error code and five optional nested messages, one of them
 * the second class here. The other two are a request carrying one unsigned 64-bit id and a reply
 * with an error code and a signed 32-bit value. In every class, WriteTo and CalculateSize skip the
 * same default-valued fields, so the computed size matches the bytes written. The two MergeFrom
 * overloads fold values in from another instance or from a wire stream. Each class shares one
 * static parser and resolves its schema through a fixed index into
 * PbcUnclassifiedReflection.Descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Reply message with an ErrorCode and up to five nested messages, each of which may stay null. A
  /// null nested field means absent: it is not written, not hashed, and compares equal only to
  /// another null.
  /// </summary>
  public sealed class ChatSyncDataRes : pb::IMessage<ChatSyncDataRes> {
    /// <summary>
    /// Field numbers set the wire tags: tag = (number &lt;&lt; 3) | wire type. Nested messages use
    /// wire type 2, so field 2 becomes tag 18. Renumbering a field breaks compatibility with peers
    /// that read the old number.
    /// </summary>
    public const int AchievementFieldNumber = 2;
    private global::TALNEVEX.Achievement achievement_;
    public global::TALNEVEX.Achievement Achievement {
      get { return achievement_; }
      set {
        achievement_ = value;
      }
    }

    public const int QualityPointPageInfoFieldNumber = 3;
    private global::TALNEVEX.QualityPointPageInfo qualityPointPageInfo_;
    public global::TALNEVEX.QualityPointPageInfo QualityPointPageInfo {
      get { return qualityPointPageInfo_; }
      set {
        qualityPointPageInfo_ = value;
      }
    }

    public const int SkillPlanShareFieldNumber = 4;
    private global::TALNEVEX.SkillPlanShare skillPlanShare_;
    /// <summary>
    /// 技能方案分享
    /// </summary>
    public global::TALNEVEX.SkillPlanShare SkillPlanShare {
      get { return skillPlanShare_; }
      set {
        skillPlanShare_ = value;
      }
    }

    public const int WardrobeShareFieldNumber = 5;
    private global::TALNEVEX.WardrobeShare wardrobeShare_;
    /// <summary>
    /// 时装分享
    /// </summary>
    public global::TALNEVEX.WardrobeShare WardrobeShare {
      get { return wardrobeShare_; }
      set {
        wardrobeShare_ = value;
      }
    }

    public const int FashionPhotoFieldNumber = 6;
    private global::TALNEVEX.FashionPhotoShareData fashionPhoto_;
    /// <summary>
    /// 时装照片分享
    /// </summary>
    public global::TALNEVEX.FashionPhotoShareData FashionPhoto {
      get { return fashionPhoto_; }
      set {
        fashionPhoto_ = value;
      }
    }

    /// <summary>
    /// This is field number 1 even though it is declared last, so WriteTo emits it first, ahead of
    /// field 2.
    /// </summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default value, so a successful reply sends no bytes for this field, and a
    /// reader that sees no tag 8 gets ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>
    /// The parser's factory builds an empty instance and then fills it through
    /// MergeFrom(CodedInputStream). This one instance is shared by all callers.
    /// </summary>
    private static readonly pb::MessageParser<ChatSyncDataRes> _parser = new pb::MessageParser<ChatSyncDataRes>(() => new ChatSyncDataRes());
    public static pb::MessageParser<ChatSyncDataRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 674 selects this message's schema from the file descriptor's list of message types.
      // It must match this class's position in that list, or reflection and JSON output will
      // describe the wrong message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[674]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChatSyncDataRes() {
    }

    /// <summary>
    /// Deep copy: each nested message is cloned, so later changes to the copy never reach the
    /// source. A null nested field stays null.
    /// </summary>
    public ChatSyncDataRes(ChatSyncDataRes other) : this() {
      errorCode_ = other.errorCode_;
      Achievement = other.achievement_ != null ? other.Achievement.Clone() : null;
      QualityPointPageInfo = other.qualityPointPageInfo_ != null ? other.QualityPointPageInfo.Clone() : null;
      SkillPlanShare = other.skillPlanShare_ != null ? other.SkillPlanShare.Clone() : null;
      WardrobeShare = other.wardrobeShare_ != null ? other.WardrobeShare.Clone() : null;
      FashionPhoto = other.fashionPhoto_ != null ? other.FashionPhoto.Clone() : null;
    }

    public ChatSyncDataRes Clone() {
      return new ChatSyncDataRes(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ChatSyncDataRes);
    }

    /// <summary>
    /// Compares field by field. object.Equals treats two null nested messages as equal and a null
    /// against a non-null as unequal, and it defers to each nested type's own Equals.
    /// </summary>
    public bool Equals(ChatSyncDataRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      if (!object.Equals(Achievement, other.Achievement)) return false;
      if (!object.Equals(QualityPointPageInfo, other.QualityPointPageInfo)) return false;
      if (!object.Equals(SkillPlanShare, other.SkillPlanShare)) return false;
      if (!object.Equals(WardrobeShare, other.WardrobeShare)) return false;
      if (!object.Equals(FashionPhoto, other.FashionPhoto)) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of non-default fields into a seed of 1. Defaults are skipped exactly as in
    /// Equals-relevant state, so equal messages always hash alike. An all-default message hashes to
    /// 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= ErrorCode.GetHashCode();
      if (achievement_ != null) hash ^= Achievement.GetHashCode();
      if (qualityPointPageInfo_ != null) hash ^= QualityPointPageInfo.GetHashCode();
      if (skillPlanShare_ != null) hash ^= SkillPlanShare.GetHashCode();
      if (wardrobeShare_ != null) hash ^= WardrobeShare.GetHashCode();
      if (fashionPhoto_ != null) hash ^= FashionPhoto.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces the JSON form via JsonFormatter, which is meant for logs and debugging and is not a
    /// wire format.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Each field is a one-byte tag followed by its
    /// value, and any field at its default is omitted.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ErrorCode);
      }
      if (achievement_ != null) {
        // Tag 18 is field 2 with length-delimited type. WriteMessage writes the nested size as a
        // varint before the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Achievement);
      }
      if (qualityPointPageInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(QualityPointPageInfo);
      }
      if (skillPlanShare_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SkillPlanShare);
      }
      if (wardrobeShare_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(WardrobeShare);
      }
      if (fashionPhoto_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(FashionPhoto);
      }
    }

    /// <summary>
    /// Mirrors WriteTo exactly: every field number is below 16, so each tag costs 1 byte. Example:
    /// ErrorCode with a small enum value plus an Achievement whose body is 3 bytes gives (1+1) +
    /// (1+1+3) = 7. ComputeMessageSize includes the length prefix.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (achievement_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Achievement);
      }
      if (qualityPointPageInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(QualityPointPageInfo);
      }
      if (skillPlanShare_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillPlanShare);
      }
      if (wardrobeShare_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WardrobeShare);
      }
      if (fashionPhoto_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FashionPhoto);
      }
      return size;
    }

    /// <summary>
    /// A null argument is a no-op. Scalars are copied only when non-default, so a merge can never
    /// reset a field back to ErrSuccess or zero.
    /// </summary>
    public void MergeFrom(ChatSyncDataRes other) {
      if (other == null) {
        return;
      }
      if (other.ErrorCode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        ErrorCode = other.ErrorCode;
      }
      if (other.achievement_ != null) {
        // A missing nested message is created empty before merging. This gives the same result as
        // copying it, but still lets an existing one absorb only the fields the source has set.
        if (achievement_ == null) {
          achievement_ = new global::TALNEVEX.Achievement();
        }
        Achievement.MergeFrom(other.Achievement);
      }
      if (other.qualityPointPageInfo_ != null) {
        if (qualityPointPageInfo_ == null) {
          qualityPointPageInfo_ = new global::TALNEVEX.QualityPointPageInfo();
        }
        QualityPointPageInfo.MergeFrom(other.QualityPointPageInfo);
      }
      if (other.skillPlanShare_ != null) {
        if (skillPlanShare_ == null) {
          skillPlanShare_ = new global::TALNEVEX.SkillPlanShare();
        }
        SkillPlanShare.MergeFrom(other.SkillPlanShare);
      }
      if (other.wardrobeShare_ != null) {
        if (wardrobeShare_ == null) {
          wardrobeShare_ = new global::TALNEVEX.WardrobeShare();
        }
        WardrobeShare.MergeFrom(other.WardrobeShare);
      }
      if (other.fashionPhoto_ != null) {
        if (fashionPhoto_ == null) {
          fashionPhoto_ = new global::TALNEVEX.FashionPhotoShareData();
        }
        FashionPhoto.MergeFrom(other.FashionPhoto);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which means the end of the input or of the current
    /// length limit. A repeated scalar tag overwrites the earlier value, while a repeated message
    /// tag merges into the existing object.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including known field numbers arriving with an unexpected wire type,
            // are skipped and dropped, so they will not be re-emitted by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // The integer read from the wire is cast without checking, so an enum number this code
            // does not declare is kept as a raw value.
            ErrorCode = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            if (achievement_ == null) {
              achievement_ = new global::TALNEVEX.Achievement();
            }
            // ReadMessage reads the length prefix and merges only that many bytes into the
            // existing or freshly created instance.
            input.ReadMessage(achievement_);
            break;
          }
          case 26: {
            if (qualityPointPageInfo_ == null) {
              qualityPointPageInfo_ = new global::TALNEVEX.QualityPointPageInfo();
            }
            input.ReadMessage(qualityPointPageInfo_);
            break;
          }
          case 34: {
            if (skillPlanShare_ == null) {
              skillPlanShare_ = new global::TALNEVEX.SkillPlanShare();
            }
            input.ReadMessage(skillPlanShare_);
            break;
          }
          case 42: {
            if (wardrobeShare_ == null) {
              wardrobeShare_ = new global::TALNEVEX.WardrobeShare();
            }
            input.ReadMessage(wardrobeShare_);
            break;
          }
          case 50: {
            if (fashionPhoto_ == null) {
              fashionPhoto_ = new global::TALNEVEX.FashionPhotoShareData();
            }
            input.ReadMessage(fashionPhoto_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 技能方案分享
  /// </summary>
  public sealed class SkillPlanShare : pb::IMessage<SkillPlanShare> {
    /// <summary>
    /// Field 1, a signed 32-bit value written as a varint under tag 8. A negative PlanId takes 10
    /// bytes on the wire.
    /// </summary>
    public const int PlanIdFieldNumber = 1;
    private int planId_;
    public int PlanId {
      get { return planId_; }
      set {
        planId_ = value;
      }
    }

    public const int SkillPlanFieldNumber = 2;
    private global::TALNEVEX.SkillPlan skillPlan_;
    /// <summary>
    /// 技能方案
    /// </summary>
    public global::TALNEVEX.SkillPlan SkillPlan {
      get { return skillPlan_; }
      set {
        skillPlan_ = value;
      }
    }

    public const int RoleNameFieldNumber = 3;
    /// <summary>
    /// An empty string is the default and the "absent" state. It is never null because the setter
    /// rejects null.
    /// </summary>
    private string roleName_ = "";
    /// <summary>
    /// 角色信息
    /// </summary>
    public string RoleName {
      get { return roleName_; }
      set {
        // Throws ArgumentNullException when given null, which keeps the Length checks in
        // GetHashCode, WriteTo and CalculateSize free of null handling.
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RoleTypeFieldNumber = 4;
    /// <summary>
    /// RoleNone is the default and is omitted when writing, the same way ErrSuccess is in the reply
    /// classes.
    /// </summary>
    private global::TALNEVEX.RoleType roleType_ = global::TALNEVEX.RoleType.RoleNone;
    public global::TALNEVEX.RoleType RoleType {
      get { return roleType_; }
      set {
        roleType_ = value;
      }
    }

    public const int UsedPointFieldNumber = 5;
    /// <summary>
    /// Unsigned field, written as a plain varint. Values below 128 take one byte, for example 100
    /// gives a field size of 2 counting the tag.
    /// </summary>
    private uint usedPoint_;
    /// <summary>
    /// 已加点数
    /// </summary>
    public uint UsedPoint {
      get { return usedPoint_; }
      set {
        usedPoint_ = value;
      }
    }

    public const int UnusedPointFieldNumber = 6;
    private uint unusedPoint_;
    /// <summary>
    /// 未加点数
    /// </summary>
    public uint UnusedPoint {
      get { return unusedPoint_; }
      set {
        unusedPoint_ = value;
      }
    }

    private static readonly pb::MessageParser<SkillPlanShare> _parser = new pb::MessageParser<SkillPlanShare>(() => new SkillPlanShare());
    public static pb::MessageParser<SkillPlanShare> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[675]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SkillPlanShare() {
    }

    /// <summary>
    /// Only the nested SkillPlan is cloned. The string is shared, which is harmless because strings
    /// are immutable.
    /// </summary>
    public SkillPlanShare(SkillPlanShare other) : this() {
      planId_ = other.planId_;
      SkillPlan = other.skillPlan_ != null ? other.SkillPlan.Clone() : null;
      roleName_ = other.roleName_;
      roleType_ = other.roleType_;
      usedPoint_ = other.usedPoint_;
      unusedPoint_ = other.unusedPoint_;
    }

    public SkillPlanShare Clone() {
      return new SkillPlanShare(this);
    }

    public override bool Equals(object other) {
      return Equals(other as SkillPlanShare);
    }

    public bool Equals(SkillPlanShare other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlanId != other.PlanId) return false;
      if (!object.Equals(SkillPlan, other.SkillPlan)) return false;
      // This is an ordinal string comparison, so names differing only in case or in Unicode
      // normalization count as different.
      if (RoleName != other.RoleName) return false;
      if (RoleType != other.RoleType) return false;
      if (UsedPoint != other.UsedPoint) return false;
      if (UnusedPoint != other.UnusedPoint) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed in. Two fields holding the same non-zero value cancel each
      // other's contribution, which is allowed, since hashes need not be unique.
      if (PlanId != 0) hash ^= PlanId.GetHashCode();
      if (skillPlan_ != null) hash ^= SkillPlan.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) hash ^= RoleType.GetHashCode();
      if (UsedPoint != 0) hash ^= UsedPoint.GetHashCode();
      if (UnusedPoint != 0) hash ^= UnusedPoint.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (PlanId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlanId);
      }
      if (skillPlan_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SkillPlan);
      }
      // RoleName is written as UTF-8 under tag 26 (field 3, length-delimited), with its byte
      // length as a varint prefix.
      if (RoleName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(RoleName);
      }
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        // Tag 32 is field 4 with varint type. Tags 40 and 48 below follow the same rule for fields
        // 5 and 6.
        output.WriteRawTag(32);
        output.WriteEnum((int) RoleType);
      }
      if (UsedPoint != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(UsedPoint);
      }
      if (UnusedPoint != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(UnusedPoint);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (PlanId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlanId);
      }
      if (skillPlan_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillPlan);
      }
      if (RoleName.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus the length prefix, so a non-ASCII name is
        // larger than its character count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (RoleType != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RoleType);
      }
      if (UsedPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UsedPoint);
      }
      if (UnusedPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedPoint);
      }
      return size;
    }

    /// <summary>
    /// Like the reply's merge: a source value of 0, "" or RoleNone never overwrites a set target
    /// field, while the nested SkillPlan is merged recursively.
    /// </summary>
    public void MergeFrom(SkillPlanShare other) {
      if (other == null) {
        return;
      }
      if (other.PlanId != 0) {
        PlanId = other.PlanId;
      }
      if (other.skillPlan_ != null) {
        if (skillPlan_ == null) {
          skillPlan_ = new global::TALNEVEX.SkillPlan();
        }
        SkillPlan.MergeFrom(other.SkillPlan);
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.RoleType != global::TALNEVEX.RoleType.RoleNone) {
        RoleType = other.RoleType;
      }
      if (other.UsedPoint != 0) {
        UsedPoint = other.UsedPoint;
      }
      if (other.UnusedPoint != 0) {
        UnusedPoint = other.UnusedPoint;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlanId = input.ReadInt32();
            break;
          }
          case 18: {
            if (skillPlan_ == null) {
              skillPlan_ = new global::TALNEVEX.SkillPlan();
            }
            input.ReadMessage(skillPlan_);
            break;
          }
          case 26: {
            // Passes through the property setter. ReadString never returns null, so the null check
            // cannot fire here.
            RoleName = input.ReadString();
            break;
          }
          case 32: {
            // Assigns the backing field directly rather than going through RoleType. The result is
            // the same because that setter only stores the value.
            roleType_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 40: {
            UsedPoint = input.ReadUInt32();
            break;
          }
          case 48: {
            UnusedPoint = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Request message with a single unsigned 64-bit id under field 1. An id of 0 is
  /// indistinguishable from "not sent", because it is never written.
  /// </summary>
  public sealed class EquipRefineAttachLuckyArg : pb::IMessage<EquipRefineAttachLuckyArg> {
    public const int ItemUidFieldNumber = 1;
    /// <summary>
    /// A ulong varint takes 1 to 10 bytes. For example, 300 takes 2 bytes, giving a total field
    /// size of 3 with the tag.
    /// </summary>
    private ulong itemUid_;
    public ulong ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    private static readonly pb::MessageParser<EquipRefineAttachLuckyArg> _parser = new pb::MessageParser<EquipRefineAttachLuckyArg>(() => new EquipRefineAttachLuckyArg());
    public static pb::MessageParser<EquipRefineAttachLuckyArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[676]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EquipRefineAttachLuckyArg() {
    }

    public EquipRefineAttachLuckyArg(EquipRefineAttachLuckyArg other) : this() {
      itemUid_ = other.itemUid_;
    }

    public EquipRefineAttachLuckyArg Clone() {
      return new EquipRefineAttachLuckyArg(this);
    }

    public override bool Equals(object other) {
      return Equals(other as EquipRefineAttachLuckyArg);
    }

    public bool Equals(EquipRefineAttachLuckyArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemUid != other.ItemUid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hashes only a non-zero id, so a default instance hashes to the seed 1.
      if (ItemUid != 0UL) hash ^= ItemUid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint type. When ItemUid is 0 the message serializes to zero bytes.
      if (ItemUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ItemUid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ItemUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ItemUid);
      }
      return size;
    }

    public void MergeFrom(EquipRefineAttachLuckyArg other) {
      if (other == null) {
        return;
      }
      // A zero source id leaves the target's id unchanged, so merging an empty request changes
      // nothing.
      if (other.ItemUid != 0UL) {
        ItemUid = other.ItemUid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once in the input, the last value read wins.
            ItemUid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Reply carrying an ErrorCode under field 1 and a signed 32-bit value under field 2. A
  /// successful reply with value 0 serializes to nothing.
  /// </summary>
  public sealed class EquipRefineAttachLuckyRes : pb::IMessage<EquipRefineAttachLuckyRes> {
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The field is named Result here, but it has the same ErrorCode type and ErrSuccess default as
    /// the first reply's ErrorCode field.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int AttachLuckyFieldNumber = 2;
    /// <summary>
    /// A signed int32 sent as a plain varint, not zigzag-encoded, so negative values are
    /// sign-extended on the wire.
    /// </summary>
    private int attachLucky_;
    public int AttachLucky {
      get { return attachLucky_; }
      set {
        attachLucky_ = value;
      }
    }

    private static readonly pb::MessageParser<EquipRefineAttachLuckyRes> _parser = new pb::MessageParser<EquipRefineAttachLuckyRes>(() => new EquipRefineAttachLuckyRes());
    public static pb::MessageParser<EquipRefineAttachLuckyRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[677]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EquipRefineAttachLuckyRes() {
    }

    public EquipRefineAttachLuckyRes(EquipRefineAttachLuckyRes other) : this() {
      result_ = other.result_;
      attachLucky_ = other.attachLucky_;
    }

    public EquipRefineAttachLuckyRes Clone() {
      return new EquipRefineAttachLuckyRes(this);
    }

    public override bool Equals(object other) {
      return Equals(other as EquipRefineAttachLuckyRes);
    }

    public bool Equals(EquipRefineAttachLuckyRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (AttachLucky != other.AttachLucky) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (AttachLucky != 0) hash ^= AttachLucky.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (AttachLucky != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 with varint type. WriteInt32 writes a negative value as 10 bytes.
        output.WriteInt32(AttachLucky);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (AttachLucky != 0) {
        // Worked sizes: AttachLucky = 5 gives 1 + 1 = 2 bytes, and AttachLucky = -1 gives 1 + 10 =
        // 11 bytes. Either way it matches WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttachLucky);
      }
      return size;
    }

    public void MergeFrom(EquipRefineAttachLuckyRes other) {
      if (other == null) {
        return;
      }
      // An error code in the source replaces the target's, but a source of ErrSuccess cannot clear
      // an error already stored in the target.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.AttachLucky != 0) {
        AttachLucky = other.AttachLucky;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Writes the backing field directly, bypassing Result's setter. The effect is the
            // same, and any unknown enum number is kept as its raw value.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            // A wire value outside the int32 range is truncated by ReadInt32 to its low 32 bits
            // rather than rejected.
            AttachLucky = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion
}
