/*
 * Holds two protobuf message types and their binary wire encoding. ChatShareData bundles a share
 * type, a plan id, two 64-bit ids and up to five optional nested share messages. ChatSyncDataArg
 * carries only flat numeric fields plus the same share type and plan id. Each type serializes with
 * WriteTo, whose byte count must equal what CalculateSize predicts, and deserializes with
 * MergeFrom over a CodedInputStream, normally reached through the static Parser. Scalar fields
 * holding zero count as unset, so they are not written, hashed or copied by a merge, while nested
 * messages are deep-cloned and merged field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///数据共享到了这里
  /// </summary>
  public sealed class ChatShareData : pb::IMessage<ChatShareData> {
    /// <summary>
    /// Shared, stateless parser whose factory creates a fresh empty ChatShareData for every parse,
    /// so parsed messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ChatShareData> _parser = new pb::MessageParser<ChatShareData>(() => new ChatShareData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatShareData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message's entry in the reflection descriptor's message list; it has
      // to keep matching that list's order, or reflection and the JSON text from ToString would
      // describe the wrong message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[672]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareData(ChatShareData other) : this() {
      shareType_ = other.shareType_;
      planId_ = other.planId_;
      roleId_ = other.roleId_;
      uid_ = other.uid_;
      // Each nested message is cloned rather than shared, so editing the copy's Achievement or
      // other nested parts leaves the source untouched; a null nested field stays null in the
      // copy.
      Achievement = other.achievement_ != null ? other.Achievement.Clone() : null;
      QualityPointPageInfo = other.qualityPointPageInfo_ != null ? other.QualityPointPageInfo.Clone() : null;
      SkillPlanShare = other.skillPlanShare_ != null ? other.SkillPlanShare.Clone() : null;
      WardrobeShare = other.wardrobeShare_ != null ? other.WardrobeShare.Clone() : null;
      FashionPhoto = other.fashionPhoto_ != null ? other.FashionPhoto.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatShareData Clone() {
      return new ChatShareData(this);
    }

    /// <summary>Field number for the "ShareType" field.</summary>
    public const int ShareTypeFieldNumber = 1;
    /// <summary>
    /// Starts at ChatShareNone; WriteTo, CalculateSize and GetHashCode skip the field whenever its
    /// numeric value is zero.
    /// </summary>
    private global::TALNEVEX.ShareType shareType_ = global::TALNEVEX.ShareType.ChatShareNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ShareType ShareType {
      get { return shareType_; }
      set {
        shareType_ = value;
      }
    }

    /// <summary>Field number for the "PlanId" field.</summary>
    public const int PlanIdFieldNumber = 2;
    private int planId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlanId {
      get { return planId_; }
      set {
        planId_ = value;
      }
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 3;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "Uid" field.</summary>
    public const int UidFieldNumber = 4;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "Achievement" field.</summary>
    public const int AchievementFieldNumber = 5;
    /// <summary>
    /// Nested message fields have no default instance: null means absent, and WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom test the backing field for null before touching it.
    /// </summary>
    private global::TALNEVEX.Achievement achievement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Achievement Achievement {
      get { return achievement_; }
      set {
        achievement_ = value;
      }
    }

    /// <summary>Field number for the "qualityPointPageInfo" field.</summary>
    public const int QualityPointPageInfoFieldNumber = 6;
    private global::TALNEVEX.QualityPointPageInfo qualityPointPageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.QualityPointPageInfo QualityPointPageInfo {
      get { return qualityPointPageInfo_; }
      set {
        qualityPointPageInfo_ = value;
      }
    }

    /// <summary>Field number for the "skillPlanShare" field.</summary>
    public const int SkillPlanShareFieldNumber = 7;
    private global::TALNEVEX.SkillPlanShare skillPlanShare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SkillPlanShare SkillPlanShare {
      get { return skillPlanShare_; }
      set {
        skillPlanShare_ = value;
      }
    }

    /// <summary>Field number for the "wardrobeShare" field.</summary>
    public const int WardrobeShareFieldNumber = 8;
    private global::TALNEVEX.WardrobeShare wardrobeShare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.WardrobeShare WardrobeShare {
      get { return wardrobeShare_; }
      set {
        wardrobeShare_ = value;
      }
    }

    /// <summary>Field number for the "FashionPhoto" field.</summary>
    public const int FashionPhotoFieldNumber = 9;
    private global::TALNEVEX.FashionPhotoShareData fashionPhoto_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FashionPhotoShareData FashionPhoto {
      get { return fashionPhoto_; }
      set {
        fashionPhoto_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Casting with as turns an argument of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as ChatShareData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatShareData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are checked before nested messages, so any scalar mismatch returns without
      // visiting the nested ones.
      if (ShareType != other.ShareType) return false;
      if (PlanId != other.PlanId) return false;
      if (RoleId != other.RoleId) return false;
      if (Uid != other.Uid) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, and
      // otherwise defers to the nested type's own Equals.
      if (!object.Equals(Achievement, other.Achievement)) return false;
      if (!object.Equals(QualityPointPageInfo, other.QualityPointPageInfo)) return false;
      if (!object.Equals(SkillPlanShare, other.SkillPlanShare)) return false;
      if (!object.Equals(WardrobeShare, other.WardrobeShare)) return false;
      if (!object.Equals(FashionPhoto, other.FashionPhoto)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field; skipping zero and null
      // fields keeps an unset field from changing the result, so messages that Equals accepts hash
      // alike. Example: with only PlanId set to 5, the hash is 1 ^ 5 = 4.
      int hash = 1;
      if (ShareType != 0) hash ^= ShareType.GetHashCode();
      if (PlanId != 0) hash ^= PlanId.GetHashCode();
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (achievement_ != null) hash ^= Achievement.GetHashCode();
      if (qualityPointPageInfo_ != null) hash ^= QualityPointPageInfo.GetHashCode();
      if (skillPlanShare_ != null) hash ^= SkillPlanShare.GetHashCode();
      if (wardrobeShare_ != null) hash ^= WardrobeShare.GetHashCode();
      if (fashionPhoto_ != null) hash ^= FashionPhoto.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logging and debugging through the protobuf library's diagnostic
      // formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order, each preceded by a tag byte equal to the
      // field number shifted left three bits ORed with the wire type: 8 is field 1 as a varint,
      // and 42 is field 5 as length-delimited (5 << 3 | 2).
      if (ShareType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ShareType);
      }
      if (PlanId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlanId);
      }
      if (RoleId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(RoleId);
      }
      if (Uid != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Uid);
      }
      if (achievement_ != null) {
        // WriteMessage writes the nested message's length prefix and then its bytes, so the nested
        // type's CalculateSize must agree with what its WriteTo emits.
        output.WriteRawTag(42);
        output.WriteMessage(Achievement);
      }
      if (qualityPointPageInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(QualityPointPageInfo);
      }
      if (skillPlanShare_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SkillPlanShare);
      }
      if (wardrobeShare_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(WardrobeShare);
      }
      if (fashionPhoto_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(FashionPhoto);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo condition for condition; each present field costs one tag byte, since
      // field numbers up to 15 fit in one, plus its encoded value. Example: PlanId 300 is a
      // two-byte varint and adds 3, while a negative PlanId takes ten varint bytes and adds 11.
      int size = 0;
      if (ShareType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShareType);
      }
      if (PlanId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlanId);
      }
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (achievement_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body,
        // matching what WriteMessage emits.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatShareData other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero source scalars overwrite this message's values, so a merge can never reset a
      // field back to zero.
      if (other.ShareType != 0) {
        ShareType = other.ShareType;
      }
      if (other.PlanId != 0) {
        PlanId = other.PlanId;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      // A present nested message is merged into the existing one, which is first allocated empty
      // if missing, instead of replacing it, so nested fields set only on this side survive.
      if (other.achievement_ != null) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know, including a known field number sent with a different
            // wire type, are skipped and stored nowhere, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast straight to ShareType and stored, so a value the enum does
            // not define is kept as is; when a scalar field repeats, the last value read wins.
            shareType_ = (global::TALNEVEX.ShareType) input.ReadEnum();
            break;
          }
          case 16: {
            PlanId = input.ReadInt32();
            break;
          }
          case 24: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 32: {
            Uid = input.ReadUInt64();
            break;
          }
          case 42: {
            // A repeated occurrence of a nested field merges into the instance already read rather
            // than starting fresh.
            if (achievement_ == null) {
              achievement_ = new global::TALNEVEX.Achievement();
            }
            // ReadMessage reads the length prefix and parses only that many bytes into the nested
            // message.
            input.ReadMessage(achievement_);
            break;
          }
          case 50: {
            if (qualityPointPageInfo_ == null) {
              qualityPointPageInfo_ = new global::TALNEVEX.QualityPointPageInfo();
            }
            input.ReadMessage(qualityPointPageInfo_);
            break;
          }
          case 58: {
            if (skillPlanShare_ == null) {
              skillPlanShare_ = new global::TALNEVEX.SkillPlanShare();
            }
            input.ReadMessage(skillPlanShare_);
            break;
          }
          case 66: {
            if (wardrobeShare_ == null) {
              wardrobeShare_ = new global::TALNEVEX.WardrobeShare();
            }
            input.ReadMessage(wardrobeShare_);
            break;
          }
          case 74: {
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
  ///同步
  /// </summary>
  public sealed class ChatSyncDataArg : pb::IMessage<ChatSyncDataArg> {
    /// <summary>
    /// Same stateless parser pattern as ChatShareData, producing a fresh ChatSyncDataArg per parse.
    /// </summary>
    private static readonly pb::MessageParser<ChatSyncDataArg> _parser = new pb::MessageParser<ChatSyncDataArg>(() => new ChatSyncDataArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatSyncDataArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This entry sits right after ChatShareData's in the same descriptor list, and the index has
      // to keep matching that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[673]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatSyncDataArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatSyncDataArg(ChatSyncDataArg other) : this() {
      // Every field is a scalar or enum, so plain assignment makes a complete, independent copy
      // with no nested cloning.
      delayRpc_ = other.delayRpc_;
      roleUid_ = other.roleUid_;
      itemId_ = other.itemId_;
      itemCount_ = other.itemCount_;
      shareType_ = other.shareType_;
      planId_ = other.planId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatSyncDataArg Clone() {
      return new ChatSyncDataArg(this);
    }

    /// <summary>Field number for the "DelayRpc" field.</summary>
    public const int DelayRpcFieldNumber = 1;
    private uint delayRpc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DelayRpc {
      get { return delayRpc_; }
      set {
        delayRpc_ = value;
      }
    }

    /// <summary>Field number for the "RoleUid" field.</summary>
    public const int RoleUidFieldNumber = 2;
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 3;
    private uint itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "ItemCount" field.</summary>
    public const int ItemCountFieldNumber = 4;
    private uint itemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    /// <summary>Field number for the "ShareType" field.</summary>
    public const int ShareTypeFieldNumber = 5;
    /// <summary>
    /// Like ChatShareData's ShareType, it starts at ChatShareNone and is left out on write while
    /// its numeric value is zero.
    /// </summary>
    private global::TALNEVEX.ShareType shareType_ = global::TALNEVEX.ShareType.ChatShareNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ShareType ShareType {
      get { return shareType_; }
      set {
        shareType_ = value;
      }
    }

    /// <summary>Field number for the "PlanId" field.</summary>
    public const int PlanIdFieldNumber = 6;
    private int planId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlanId {
      get { return planId_; }
      set {
        planId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatSyncDataArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatSyncDataArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all six fields by value in declaration order, returning at the first difference.
      if (DelayRpc != other.DelayRpc) return false;
      if (RoleUid != other.RoleUid) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemCount != other.ItemCount) return false;
      if (ShareType != other.ShareType) return false;
      if (PlanId != other.PlanId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same seed-and-XOR scheme as ChatShareData; for example, ItemId 3 alone gives 1 ^ 3 = 2,
      // since a uint hashes to its own bit pattern.
      int hash = 1;
      if (DelayRpc != 0) hash ^= DelayRpc.GetHashCode();
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemCount != 0) hash ^= ItemCount.GetHashCode();
      if (ShareType != 0) hash ^= ShareType.GetHashCode();
      if (PlanId != 0) hash ^= PlanId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags here run 8, 16, 24, 32, 40, 48, which are fields 1 to 6, all varints with wire
      // type 0. ChatShareData numbers its fields differently, with ShareType as field 1 and PlanId
      // as field 2, so bytes written by one type do not decode as the other.
      if (DelayRpc != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(DelayRpc);
      }
      if (RoleUid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RoleUid);
      }
      if (ItemId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ItemId);
      }
      if (ItemCount != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ItemCount);
      }
      if (ShareType != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) ShareType);
      }
      if (PlanId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(PlanId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DelayRpc != 0) {
        // A uint32 varint takes 1 to 5 bytes; DelayRpc 200, for example, needs two, so with its
        // tag the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DelayRpc);
      }
      if (RoleUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (ItemCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemCount);
      }
      if (ShareType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShareType);
      }
      if (PlanId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlanId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatSyncDataArg other) {
      if (other == null) {
        return;
      }
      // Same zero-skipping rule as ChatShareData: a source field of zero never clears a value
      // already set here.
      if (other.DelayRpc != 0) {
        DelayRpc = other.DelayRpc;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemCount != 0) {
        ItemCount = other.ItemCount;
      }
      if (other.ShareType != 0) {
        ShareType = other.ShareType;
      }
      if (other.PlanId != 0) {
        PlanId = other.PlanId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Known tags assign directly, so the last occurrence of a field wins; anything else goes to
      // SkipLastField and is lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DelayRpc = input.ReadUInt32();
            break;
          }
          case 16: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 24: {
            ItemId = input.ReadUInt32();
            break;
          }
          case 32: {
            ItemCount = input.ReadUInt32();
            break;
          }
          case 40: {
            // The enum is read as in ChatShareData and cast without checking that ShareType
            // defines the value.
            shareType_ = (global::TALNEVEX.ShareType) input.ReadEnum();
            break;
          }
          case 48: {
            PlanId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
