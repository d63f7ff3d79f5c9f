/*
 * Defines three protocol buffer messages: a challenge rank record with win, loss and draw counts
 * and a floor number; a role's auto-battle settings; and a wrapper that holds one set of those
 * settings. Each class writes its fields with WriteTo, predicts that byte count with
 * CalculateSize, reads the bytes back with MergeFrom(CodedInputStream), and merges another
 * instance with MergeFrom(other). The wrapper passes writing, sizing, merging and cloning down to
 * its nested RoleAutoBattleInfo. Each class finds its descriptor in a shared reflection list, at
 * index 603, 604 or 605.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// 挑战段位关联记录
  /// </summary>
  public sealed class PlatformRecord : pb::IMessage<PlatformRecord> {
    /// <summary>
    /// The factory builds an empty instance that the parser then fills through
    /// MergeFrom(CodedInputStream). Every parse therefore starts from default values: zero for each
    /// count.
    /// </summary>
    private static readonly pb::MessageParser<PlatformRecord> _parser = new pb::MessageParser<PlatformRecord>(() => new PlatformRecord());
    public static pb::MessageParser<PlatformRecord> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 603 must match this message's position in the shared reflection descriptor list. The
      // next two classes use 604 and 605, so reordering that list would pair these classes with
      // the wrong descriptors.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[603]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlatformRecord() {
    }

    /// <summary>
    /// All four fields are ints, so assigning them gives a fully independent copy. Clone relies on
    /// this constructor.
    /// </summary>
    public PlatformRecord(PlatformRecord other) : this() {
      winTimes_ = other.winTimes_;
      loseTimes_ = other.loseTimes_;
      drawTimes_ = other.drawTimes_;
      curFloor_ = other.curFloor_;
    }

    public PlatformRecord Clone() {
      return new PlatformRecord(this);
    }

    /// <summary>Field number for the "winTimes" field.</summary>
    public const int WinTimesFieldNumber = 1;
    private int winTimes_;
    /// <summary>
    /// 胜利次数
    /// </summary>
    public int WinTimes {
      get { return winTimes_; }
      set {
        winTimes_ = value;
      }
    }

    /// <summary>Field number for the "loseTimes" field.</summary>
    public const int LoseTimesFieldNumber = 2;
    private int loseTimes_;
    /// <summary>
    /// 失败次数
    /// </summary>
    public int LoseTimes {
      get { return loseTimes_; }
      set {
        loseTimes_ = value;
      }
    }

    /// <summary>Field number for the "drawTimes" field.</summary>
    public const int DrawTimesFieldNumber = 3;
    private int drawTimes_;
    /// <summary>
    /// 平局次数
    /// </summary>
    public int DrawTimes {
      get { return drawTimes_; }
      set {
        drawTimes_ = value;
      }
    }

    /// <summary>Field number for the "curFloor" field.</summary>
    public const int CurFloorFieldNumber = 4;
    private int curFloor_;
    /// <summary>
    /// 当前段位层数
    /// </summary>
    public int CurFloor {
      get { return curFloor_; }
      set {
        curFloor_ = value;
      }
    }

    /// <summary>
    /// The `as` cast yields null for any object that is not a PlatformRecord. The typed overload
    /// then returns false for it.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as PlatformRecord);
    }

    public bool Equals(PlatformRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WinTimes != other.WinTimes) return false;
      if (LoseTimes != other.LoseTimes) return false;
      if (DrawTimes != other.DrawTimes) return false;
      if (CurFloor != other.CurFloor) return false;
      return true;
    }

    /// <summary>
    /// XOR folds together the hashes of the non-zero fields, starting from 1. A zero field is
    /// skipped in both Equals-equal instances alike, so equal records always get equal hashes. For
    /// example, an all-zero record hashes to 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (WinTimes != 0) hash ^= WinTimes.GetHashCode();
      if (LoseTimes != 0) hash ^= LoseTimes.GetHashCode();
      if (DrawTimes != 0) hash ^= DrawTimes.GetHashCode();
      if (CurFloor != 0) hash ^= CurFloor.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with wire type 0 (varint): field 1
    /// gives 8 and field 4 gives 32. Zero-valued fields are omitted, so an all-zero record writes
    /// no bytes at all.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (WinTimes != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WinTimes);
      }
      if (LoseTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LoseTimes);
      }
      if (DrawTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DrawTimes);
      }
      if (CurFloor != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurFloor);
      }
    }

    /// <summary>
    /// Must add up to exactly what WriteTo writes: one tag byte plus the varint length of each
    /// non-zero field. For example, WinTimes = 300 is a two-byte varint, giving 3. A negative int32
    /// takes ten varint bytes, giving 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (WinTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinTimes);
      }
      if (LoseTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoseTimes);
      }
      if (DrawTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DrawTimes);
      }
      if (CurFloor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurFloor);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero fields of `other` overwrite this instance. A zero in `other` therefore can
    /// never reset a value that is already set here. A null `other` leaves this instance unchanged.
    /// </summary>
    public void MergeFrom(PlatformRecord other) {
      if (other == null) {
        return;
      }
      if (other.WinTimes != 0) {
        WinTimes = other.WinTimes;
      }
      if (other.LoseTimes != 0) {
        LoseTimes = other.LoseTimes;
      }
      if (other.DrawTimes != 0) {
        DrawTimes = other.DrawTimes;
      }
      if (other.CurFloor != 0) {
        CurFloor = other.CurFloor;
      }
    }

    /// <summary>
    /// ReadTag returns 0 at the end of the input, which ends the loop. Any unrecognised tag is
    /// skipped with SkipLastField, so fields outside this message's four are dropped rather than
    /// raising an error.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A later occurrence of the same tag overwrites an earlier one, so the last value in the
          // stream wins.
          case 8: {
            WinTimes = input.ReadInt32();
            break;
          }
          case 16: {
            LoseTimes = input.ReadInt32();
            break;
          }
          case 24: {
            DrawTimes = input.ReadInt32();
            break;
          }
          case 32: {
            CurFloor = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 角色自动战斗信息
  /// </summary>
  public sealed class RoleAutoBattleInfo : pb::IMessage<RoleAutoBattleInfo> {
    private static readonly pb::MessageParser<RoleAutoBattleInfo> _parser = new pb::MessageParser<RoleAutoBattleInfo>(() => new RoleAutoBattleInfo());
    public static pb::MessageParser<RoleAutoBattleInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[604]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleAutoBattleInfo() {
    }

    /// <summary>
    /// Scalar fields are copied by value. The two repeated lists are cloned, so adding to or
    /// removing from the copy's lists leaves the source's lists untouched.
    /// </summary>
    public RoleAutoBattleInfo(RoleAutoBattleInfo other) : this() {
      hpProgress_ = other.hpProgress_;
      spProgress_ = other.spProgress_;
      isOpenHp_ = other.isOpenHp_;
      isOpenSp_ = other.isOpenSp_;
      hpItemList_ = other.hpItemList_.Clone();
      spItemList_ = other.spItemList_.Clone();
      pickUpProgress_ = other.pickUpProgress_;
      isOpenPickUp_ = other.isOpenPickUp_;
      autoBattleState_ = other.autoBattleState_;
      autoBattleRange_ = other.autoBattleRange_;
      autoBattleRangeNum_ = other.autoBattleRangeNum_;
    }

    public RoleAutoBattleInfo Clone() {
      return new RoleAutoBattleInfo(this);
    }

    /// <summary>Field number for the "hpProgress" field.</summary>
    public const int HpProgressFieldNumber = 1;
    private int hpProgress_;
    /// <summary>
    /// 补血进度
    /// </summary>
    public int HpProgress {
      get { return hpProgress_; }
      set {
        hpProgress_ = value;
      }
    }

    /// <summary>Field number for the "spProgress" field.</summary>
    public const int SpProgressFieldNumber = 2;
    private int spProgress_;
    /// <summary>
    /// 补蓝进度
    /// </summary>
    public int SpProgress {
      get { return spProgress_; }
      set {
        spProgress_ = value;
      }
    }

    /// <summary>Field number for the "isOpenhp" field.</summary>
    public const int IsOpenHpFieldNumber = 3;
    private bool isOpenHp_;
    /// <summary>
    /// 是否自动补血
    /// </summary>
    public bool IsOpenHp {
      get { return isOpenHp_; }
      set {
        isOpenHp_ = value;
      }
    }

    /// <summary>Field number for the "isOpensp" field.</summary>
    public const int IsOpenSpFieldNumber = 4;
    private bool isOpenSp_;
    /// <summary>
    /// 是否自动补蓝
    /// </summary>
    public bool IsOpenSp {
      get { return isOpenSp_; }
      set {
        isOpenSp_ = value;
      }
    }

    /// <summary>Field number for the "hpItemList" field.</summary>
    public const int HpItemListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (length-delimited), which is how each PBint32 element is
    /// framed. The same codec is used for writing, sizing and reading, keeping all three in
    /// agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_hpItemList_codec
        = pb::FieldCodec.ForMessage(42, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// The list is readonly and created with the instance, so it is never null. Its property has no
    /// setter, which means callers must change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> hpItemList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    /// <summary>
    /// 加血道具列表
    /// </summary>
    public pbc::RepeatedField<global::TALNEVEX.PBint32> HpItemList {
      get { return hpItemList_; }
    }

    /// <summary>Field number for the "spItemList" field.</summary>
    public const int SpItemListFieldNumber = 6;
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_spItemList_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> spItemList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    /// <summary>
    /// 加蓝道具列表
    /// </summary>
    public pbc::RepeatedField<global::TALNEVEX.PBint32> SpItemList {
      get { return spItemList_; }
    }

    /// <summary>Field number for the "pickUpProgress" field.</summary>
    public const int PickUpProgressFieldNumber = 7;
    private int pickUpProgress_;
    public int PickUpProgress {
      get { return pickUpProgress_; }
      set {
        pickUpProgress_ = value;
      }
    }

    /// <summary>Field number for the "isOpenPickUp" field.</summary>
    public const int IsOpenPickUpFieldNumber = 8;
    private bool isOpenPickUp_;
    public bool IsOpenPickUp {
      get { return isOpenPickUp_; }
      set {
        isOpenPickUp_ = value;
      }
    }

    /// <summary>Field number for the "autoBattleState" field.</summary>
    public const int AutoBattleStateFieldNumber = 9;
    private int autoBattleState_;
    public int AutoBattleState {
      get { return autoBattleState_; }
      set {
        autoBattleState_ = value;
      }
    }

    /// <summary>Field number for the "autoBattleRange" field.</summary>
    public const int AutoBattleRangeFieldNumber = 10;
    private int autoBattleRange_;
    public int AutoBattleRange {
      get { return autoBattleRange_; }
      set {
        autoBattleRange_ = value;
      }
    }

    /// <summary>Field number for the "autoBattleRangeNum" field.</summary>
    public const int AutoBattleRangeNumFieldNumber = 11;
    private int autoBattleRangeNum_;
    public int AutoBattleRangeNum {
      get { return autoBattleRangeNum_; }
      set {
        autoBattleRangeNum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoleAutoBattleInfo);
    }

    public bool Equals(RoleAutoBattleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HpProgress != other.HpProgress) return false;
      if (SpProgress != other.SpProgress) return false;
      if (IsOpenHp != other.IsOpenHp) return false;
      if (IsOpenSp != other.IsOpenSp) return false;
      // RepeatedField equality compares the elements pairwise in order. The same items in a
      // different order make the two infos unequal.
      if(!hpItemList_.Equals(other.hpItemList_)) return false;
      if(!spItemList_.Equals(other.spItemList_)) return false;
      if (PickUpProgress != other.PickUpProgress) return false;
      if (IsOpenPickUp != other.IsOpenPickUp) return false;
      if (AutoBattleState != other.AutoBattleState) return false;
      if (AutoBattleRange != other.AutoBattleRange) return false;
      if (AutoBattleRangeNum != other.AutoBattleRangeNum) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (HpProgress != 0) hash ^= HpProgress.GetHashCode();
      if (SpProgress != 0) hash ^= SpProgress.GetHashCode();
      if (IsOpenHp != false) hash ^= IsOpenHp.GetHashCode();
      if (IsOpenSp != false) hash ^= IsOpenSp.GetHashCode();
      // Both lists are hashed unconditionally, unlike the scalars, which are skipped when they
      // hold their default. An empty list still contributes its own hash.
      hash ^= hpItemList_.GetHashCode();
      hash ^= spItemList_.GetHashCode();
      if (PickUpProgress != 0) hash ^= PickUpProgress.GetHashCode();
      if (IsOpenPickUp != false) hash ^= IsOpenPickUp.GetHashCode();
      if (AutoBattleState != 0) hash ^= AutoBattleState.GetHashCode();
      if (AutoBattleRange != 0) hash ^= AutoBattleRange.GetHashCode();
      if (AutoBattleRangeNum != 0) hash ^= AutoBattleRangeNum.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (HpProgress != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HpProgress);
      }
      if (SpProgress != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SpProgress);
      }
      // Only true is written; false is the default and is left out. The tag 24 is field 3, varint.
      if (IsOpenHp != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsOpenHp);
      }
      if (IsOpenSp != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsOpenSp);
      }
      // Each element is written as tag 42 followed by a length prefix and the element's bytes, in
      // list order. An empty list writes nothing. These lists sit between fields 4 and 7, so the
      // output stays in field-number order.
      hpItemList_.WriteTo(output, _repeated_hpItemList_codec);
      spItemList_.WriteTo(output, _repeated_spItemList_codec);
      if (PickUpProgress != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PickUpProgress);
      }
      if (IsOpenPickUp != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsOpenPickUp);
      }
      if (AutoBattleState != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(AutoBattleState);
      }
      if (AutoBattleRange != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AutoBattleRange);
      }
      if (AutoBattleRangeNum != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(AutoBattleRangeNum);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HpProgress != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HpProgress);
      }
      if (SpProgress != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpProgress);
      }
      if (IsOpenHp != false) {
        // One tag byte plus one byte for a varint-encoded true.
        size += 1 + 1;
      }
      if (IsOpenSp != false) {
        size += 1 + 1;
      }
      // Adds, for each element, the tag byte, its length prefix and its encoded size. This is the
      // same framing that WriteTo emits through the shared codec.
      size += hpItemList_.CalculateSize(_repeated_hpItemList_codec);
      size += spItemList_.CalculateSize(_repeated_spItemList_codec);
      if (PickUpProgress != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PickUpProgress);
      }
      if (IsOpenPickUp != false) {
        size += 1 + 1;
      }
      if (AutoBattleState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AutoBattleState);
      }
      if (AutoBattleRange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AutoBattleRange);
      }
      if (AutoBattleRangeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AutoBattleRangeNum);
      }
      return size;
    }

    public void MergeFrom(RoleAutoBattleInfo other) {
      if (other == null) {
        return;
      }
      if (other.HpProgress != 0) {
        HpProgress = other.HpProgress;
      }
      if (other.SpProgress != 0) {
        SpProgress = other.SpProgress;
      }
      if (other.IsOpenHp != false) {
        IsOpenHp = other.IsOpenHp;
      }
      if (other.IsOpenSp != false) {
        IsOpenSp = other.IsOpenSp;
      }
      // Elements of the other lists are appended, not substituted. Merging the same source twice
      // therefore duplicates every item.
      hpItemList_.Add(other.hpItemList_);
      spItemList_.Add(other.spItemList_);
      if (other.PickUpProgress != 0) {
        PickUpProgress = other.PickUpProgress;
      }
      if (other.IsOpenPickUp != false) {
        IsOpenPickUp = other.IsOpenPickUp;
      }
      if (other.AutoBattleState != 0) {
        AutoBattleState = other.AutoBattleState;
      }
      if (other.AutoBattleRange != 0) {
        AutoBattleRange = other.AutoBattleRange;
      }
      if (other.AutoBattleRangeNum != 0) {
        AutoBattleRangeNum = other.AutoBattleRangeNum;
      }
    }

    /// <summary>
    /// Follows the same tag loop as PlatformRecord's parser. The two list tags append to the lists,
    /// so repeated occurrences accumulate rather than replace.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HpProgress = input.ReadInt32();
            break;
          }
          case 16: {
            SpProgress = input.ReadInt32();
            break;
          }
          case 24: {
            IsOpenHp = input.ReadBool();
            break;
          }
          case 32: {
            IsOpenSp = input.ReadBool();
            break;
          }
          // Each tag 42 carries one length-delimited PBint32, which is parsed through
          // PBint32.Parser and appended to the HP item list.
          case 42: {
            hpItemList_.AddEntriesFrom(input, _repeated_hpItemList_codec);
            break;
          }
          case 50: {
            spItemList_.AddEntriesFrom(input, _repeated_spItemList_codec);
            break;
          }
          case 56: {
            PickUpProgress = input.ReadInt32();
            break;
          }
          case 64: {
            IsOpenPickUp = input.ReadBool();
            break;
          }
          case 72: {
            AutoBattleState = input.ReadInt32();
            break;
          }
          case 80: {
            AutoBattleRange = input.ReadInt32();
            break;
          }
          case 88: {
            AutoBattleRangeNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed class SaveAutoBattleData : pb::IMessage<SaveAutoBattleData> {
    private static readonly pb::MessageParser<SaveAutoBattleData> _parser = new pb::MessageParser<SaveAutoBattleData>(() => new SaveAutoBattleData());
    public static pb::MessageParser<SaveAutoBattleData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[605]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SaveAutoBattleData() {
    }

    public SaveAutoBattleData(SaveAutoBattleData other) : this() {
      // When the nested info is present it is deep-cloned, so the copy and the source never share
      // a RoleAutoBattleInfo. A null info stays null.
      AutoBattle = other.autoBattle_ != null ? other.AutoBattle.Clone() : null;
    }

    public SaveAutoBattleData Clone() {
      return new SaveAutoBattleData(this);
    }

    /// <summary>Field number for the "autoBattle" field.</summary>
    public const int AutoBattleFieldNumber = 1;
    private global::TALNEVEX.RoleAutoBattleInfo autoBattle_;
    public global::TALNEVEX.RoleAutoBattleInfo AutoBattle {
      get { return autoBattle_; }
      set {
        autoBattle_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SaveAutoBattleData);
    }

    public bool Equals(SaveAutoBattleData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls
      // RoleAutoBattleInfo.Equals for a field-by-field comparison.
      if (!object.Equals(AutoBattle, other.AutoBattle)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A missing nested info leaves the hash at 1. An empty but present info contributes that
      // info's own hash, so the two cases can differ.
      if (autoBattle_ != null) hash ^= AutoBattle.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2. WriteMessage puts the nested message's byte length
    /// before its bytes. An empty but non-null info is still written, as a tag plus a zero length.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (autoBattle_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(AutoBattle);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (autoBattle_ != null) {
        // ComputeMessageSize counts the length prefix together with the nested message's own
        // CalculateSize. The extra 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AutoBattle);
      }
      return size;
    }

    public void MergeFrom(SaveAutoBattleData other) {
      if (other == null) {
        return;
      }
      // A missing target is first created empty, then merged. The nested rules then apply:
      // non-zero scalars overwrite and lists are appended.
      if (other.autoBattle_ != null) {
        if (autoBattle_ == null) {
          autoBattle_ = new global::TALNEVEX.RoleAutoBattleInfo();
        }
        AutoBattle.MergeFrom(other.AutoBattle);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // ReadMessage merges into the existing instance instead of replacing it. Several tag-10
          // entries in one stream therefore combine into a single RoleAutoBattleInfo.
          case 10: {
            if (autoBattle_ == null) {
              autoBattle_ = new global::TALNEVEX.RoleAutoBattleInfo();
            }
            input.ReadMessage(autoBattle_);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
