/*
 * Defines four protobuf messages that implement Google.Protobuf's IMessage contract by hand: a
 * skill id and power pair, an item id and count pair, a dungeon reconnect snapshot, and a single
 * spawn time. Each type keeps its values in private backing fields. WriteTo emits them in
 * field-number order, CalculateSize predicts the same byte count, and MergeFrom(CodedInputStream)
 * reads them back; the static Parser calls that reader on a fresh instance. Scalars at their
 * default (zero or false) and null nested messages are left off the wire, so after a round trip a
 * default value cannot be told apart from an absent one. DungeonsReconnectInfo nests further
 * messages and a repeated list, and its copy, equality, hash, size, write and merge methods all
 * recurse into them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class SyncSkillInfo : pb::IMessage<SyncSkillInfo> {
    /// <summary>
    /// Shared by all instances; its factory builds an empty SyncSkillInfo, which ParseFrom then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SyncSkillInfo> _parser = new pb::MessageParser<SyncSkillInfo>(() => new SyncSkillInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncSkillInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 72 picks this type's entry from the message list of the descriptor that
      // PbcGamelibReflection exposes; reflection and ToString go through this descriptor, so the
      // index must point at the matching declaration.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncSkillInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncSkillInfo(SyncSkillInfo other) : this() {
      // Both fields are plain ints, so assigning them gives a copy that shares nothing with the
      // source.
      skillId_ = other.skillId_;
      attrPower_ = other.attrPower_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncSkillInfo Clone() {
      return new SyncSkillInfo(this);
    }

    /// <summary>Field number for the "skill_id" field.</summary>
    public const int SkillIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and also means unset: WriteTo omits it, and MergeFrom(SyncSkillInfo)
    /// will not copy it over an existing value.
    /// </summary>
    private int skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "attr_power" field.</summary>
    public const int AttrPowerFieldNumber = 2;
    /// <summary>
    /// Signed; a negative value is still written, but it takes a ten-byte varint because int32
    /// values are sign-extended to 64 bits on the wire.
    /// </summary>
    private int attrPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttrPower {
      get { return attrPower_; }
      set {
        attrPower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncSkillInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncSkillInfo other) {
      // A null argument, including a non-SyncSkillInfo passed through Equals(object), compares
      // unequal instead of throwing.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value, so two separate instances with the same SkillId and AttrPower are
      // equal.
      if (SkillId != other.SkillId) return false;
      if (AttrPower != other.AttrPower) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field; Int32.GetHashCode returns the value itself,
      // so SkillId 5 with AttrPower 5 gives 1 ^ 5 ^ 5 = 1, the same as an empty message, which is
      // allowed because equal hashes need not mean equal messages.
      int hash = 1;
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (AttrPower != 0) hash ^= AttrPower.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form for logs and debugging; it is not the wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skipping zero keeps defaults off the wire; a reader that never sees field 1 leaves SkillId
      // at 0, so the value still survives the round trip.
      if (SkillId != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(SkillId);
      }
      if (AttrPower != 0) {
        // Tag 16 is (2 << 3) | 0, meaning field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(AttrPower);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because a parent that writes this as a nested message
      // uses the result as its length prefix.
      int size = 0;
      if (SkillId != 0) {
        // One byte for the tag, since field numbers up to 15 fit in a single-byte tag, plus the
        // varint; for SkillId 300 that is 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillId);
      }
      if (AttrPower != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrPower);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncSkillInfo other) {
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge cannot reset a field to zero: merging {SkillId
      // 0, AttrPower 7} into {SkillId 3, AttrPower 1} gives {3, 7}.
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.AttrPower != 0) {
        AttrPower = other.AttrPower;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length limit when this
      // message is read as a nested one, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are consumed and dropped, including a known field number with an
            // unexpected wire type, such as tag 10 for field 1. They are not kept, so WriteTo
            // never re-emits them.
            input.SkipLastField();
            break;
          case 8: {
            // Unlike MergeFrom(SyncSkillInfo), an explicit zero on the wire is assigned; if field
            // 1 occurs twice, the last value wins.
            SkillId = input.ReadInt32();
            break;
          }
          case 16: {
            AttrPower = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed class ItemCostInfo : pb::IMessage<ItemCostInfo> {
    /// <summary>
    /// Shared, stateless parser whose factory supplies the empty ItemCostInfo that ParseFrom fills.
    /// </summary>
    private static readonly pb::MessageParser<ItemCostInfo> _parser = new pb::MessageParser<ItemCostInfo>(() => new ItemCostInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemCostInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 73 is this type's position in the reflection descriptor's message list and must keep
      // matching it.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCostInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCostInfo(ItemCostInfo other) : this() {
      // Both fields are value types, so the copy is fully independent of the source.
      itemId_ = other.itemId_;
      itemCount_ = other.itemCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCostInfo Clone() {
      return new ItemCostInfo(this);
    }

    /// <summary>Field number for the "item_id" field.</summary>
    public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// Unsigned and written with WriteUInt32, so it never takes the ten-byte negative encoding;
    /// values up to 127 need one byte after the tag.
    /// </summary>
    private uint itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "item_count" field.</summary>
    public const int ItemCountFieldNumber = 2;
    /// <summary>
    /// Signed count; a negative count is stored and sent as a ten-byte varint, and nothing here
    /// rejects it.
    /// </summary>
    private int itemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemCostInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemCostInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison over both fields; the id and the count must both match.
      if (ItemId != other.ItemId) return false;
      if (ItemCount != other.ItemCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Start at 1 and XOR in the non-zero fields: ItemId 2 with ItemCount 3 gives 1 ^ 2 ^ 3 = 0.
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemCount != 0) hash ^= ItemCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemId != 0) {
        // Tag 8, field 1 as a varint; MergeFrom reads it back with ReadUInt32 under the same tag.
        output.WriteRawTag(8);
        output.WriteUInt32(ItemId);
      }
      if (ItemCount != 0) {
        // Tag 16, field 2 as a varint, read back with ReadInt32.
        output.WriteRawTag(16);
        output.WriteInt32(ItemCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Kept in step with WriteTo so that a parent's length prefix matches the bytes actually
      // written.
      int size = 0;
      if (ItemId != 0) {
        // ItemId 200 needs a two-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (ItemCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemCostInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero values only: an ItemCount of 0 in the source leaves this instance's count
      // unchanged.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemCount != 0) {
        ItemCount = other.ItemCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields this reader does not know are skipped and lost, not preserved.
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 maps to ItemId; a repeated occurrence overwrites the earlier one.
            ItemId = input.ReadUInt32();
            break;
          }
          case 16: {
            ItemCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 副本重连数据发S2S放到一起
  /// </summary>
  public sealed class DungeonsReconnectInfo : pb::IMessage<DungeonsReconnectInfo> {
    /// <summary>
    /// Stateless and shared by all instances; the factory yields an empty message with a ready,
    /// empty affix list.
    /// </summary>
    private static readonly pb::MessageParser<DungeonsReconnectInfo> _parser = new pb::MessageParser<DungeonsReconnectInfo>(() => new DungeonsReconnectInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DungeonsReconnectInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 74 selects this message in the reflection descriptor; an offset index would give
      // reflection and diagnostics the wrong type.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsReconnectInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsReconnectInfo(DungeonsReconnectInfo other) : this() {
      // Scalars are copied by value; the nested messages and the list below are handled separately
      // so the copy does not share them.
      reviveNum_ = other.reviveNum_;
      lastDeadTime_ = other.lastDeadTime_;
      beginTime_ = other.beginTime_;
      // Nested messages are cloned, not shared, so later edits to the copy's Guide do not reach
      // the source; a null stays null.
      Guide = other.guide_ != null ? other.Guide.Clone() : null;
      kickLeftTime_ = other.kickLeftTime_;
      PlatformReconnect = other.platformReconnect_ != null ? other.PlatformReconnect.Clone() : null;
      LightMap = other.lightMap_ != null ? other.LightMap.Clone() : null;
      // The list is duplicated through its own Clone so the two instances do not hold the same
      // RepeatedField.
      affixids_ = other.affixids_.Clone();
      loseExtraTime_ = other.loseExtraTime_;
      isResulted_ = other.isResulted_;
      ArenaReconnect = other.arenaReconnect_ != null ? other.ArenaReconnect.Clone() : null;
      roomStartTime_ = other.roomStartTime_;
      GuildMatchReconnect = other.guildMatchReconnect_ != null ? other.GuildMatchReconnect.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DungeonsReconnectInfo Clone() {
      return new DungeonsReconnectInfo(this);
    }

    /// <summary>Field number for the "revive_num" field.</summary>
    public const int ReviveNumFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is omitted from the wire; MergeFrom(DungeonsReconnectInfo) will not
    /// copy a zero.
    /// </summary>
    private uint reviveNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ReviveNum {
      get { return reviveNum_; }
      set {
        reviveNum_ = value;
      }
    }

    /// <summary>Field number for the "last_dead_time" field.</summary>
    public const int LastDeadTimeFieldNumber = 2;
    /// <summary>
    /// Unsigned 64-bit varint; zero means unset and is not written.
    /// </summary>
    private ulong lastDeadTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastDeadTime {
      get { return lastDeadTime_; }
      set {
        lastDeadTime_ = value;
      }
    }

    /// <summary>Field number for the "begin_time" field.</summary>
    public const int BeginTimeFieldNumber = 3;
    private ulong beginTime_;
    /// <summary>
    /// 副本开始时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong BeginTime {
      get { return beginTime_; }
      set {
        beginTime_ = value;
      }
    }

    /// <summary>Field number for the "guide" field.</summary>
    public const int GuideFieldNumber = 4;
    /// <summary>
    /// Null means absent: WriteTo skips it, and both MergeFrom overloads create an empty Vec3
    /// before merging into it.
    /// </summary>
    private global::TALNEVEX.Vec3 guide_;
    /// <summary>
    /// 引导数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Guide {
      get { return guide_; }
      set {
        guide_ = value;
      }
    }

    /// <summary>Field number for the "kick_left_time" field.</summary>
    public const int KickLeftTimeFieldNumber = 5;
    /// <summary>
    /// Signed; a negative value is written as a ten-byte varint.
    /// </summary>
    private int kickLeftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KickLeftTime {
      get { return kickLeftTime_; }
      set {
        kickLeftTime_ = value;
      }
    }

    /// <summary>Field number for the "PlatformReconnect" field.</summary>
    public const int PlatformReconnectFieldNumber = 6;
    /// <summary>
    /// Null means absent; set it to a message to have field 6 written.
    /// </summary>
    private global::TALNEVEX.PlatformDuneonsReconnect platformReconnect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PlatformDuneonsReconnect PlatformReconnect {
      get { return platformReconnect_; }
      set {
        platformReconnect_ = value;
      }
    }

    /// <summary>Field number for the "LightMap" field.</summary>
    public const int LightMapFieldNumber = 7;
    private global::TALNEVEX.LightMapData lightMap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LightMapData LightMap {
      get { return lightMap_; }
      set {
        lightMap_ = value;
      }
    }

    /// <summary>Field number for the "affixids" field.</summary>
    public const int AffixidsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2, field 8 length-delimited: each PBint32 element goes out as its
    /// own tagged, length-prefixed message, and the same codec reads them back.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_affixids_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// Readonly and created with the instance, so Affixids is never null; callers change its
    /// contents rather than replace it, and an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> affixids_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    /// <summary>
    /// 词缀id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> Affixids {
      get { return affixids_; }
    }

    /// <summary>Field number for the "lose_extra_time" field.</summary>
    public const int LoseExtraTimeFieldNumber = 9;
    /// <summary>
    /// Default 0 is omitted on the wire; negative values encode as ten bytes.
    /// </summary>
    private int loseExtraTime_;
    /// <summary>
    /// 死亡惩罚多加的读条时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoseExtraTime {
      get { return loseExtraTime_; }
      set {
        loseExtraTime_ = value;
      }
    }

    /// <summary>Field number for the "is_resulted" field.</summary>
    public const int IsResultedFieldNumber = 10;
    /// <summary>
    /// False is the default and is omitted from the wire.
    /// </summary>
    private bool isResulted_;
    /// <summary>
    /// 是否已经发送结算信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsResulted {
      get { return isResulted_; }
      set {
        isResulted_ = value;
      }
    }

    /// <summary>Field number for the "arena_reconnect" field.</summary>
    public const int ArenaReconnectFieldNumber = 11;
    /// <summary>
    /// Null means absent; WriteTo writes it only when set.
    /// </summary>
    private global::TALNEVEX.ArenaDungeonsReconnect arenaReconnect_;
    /// <summary>
    /// Arena的扩展数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ArenaDungeonsReconnect ArenaReconnect {
      get { return arenaReconnect_; }
      set {
        arenaReconnect_ = value;
      }
    }

    /// <summary>Field number for the "roomStartTime" field.</summary>
    public const int RoomStartTimeFieldNumber = 12;
    /// <summary>
    /// Unsigned 64-bit varint under tag 96; zero is omitted.
    /// </summary>
    private ulong roomStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoomStartTime {
      get { return roomStartTime_; }
      set {
        roomStartTime_ = value;
      }
    }

    /// <summary>Field number for the "guildMatchReconnect" field.</summary>
    public const int GuildMatchReconnectFieldNumber = 13;
    /// <summary>
    /// Null means absent; both MergeFrom overloads create it on demand.
    /// </summary>
    private global::TALNEVEX.GuildMatchDungeonsReconnect guildMatchReconnect_;
    /// <summary>
    /// 公会系列赛断线重连时刷新buff
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.GuildMatchDungeonsReconnect GuildMatchReconnect {
      get { return guildMatchReconnect_; }
      set {
        guildMatchReconnect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DungeonsReconnectInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DungeonsReconnectInfo other) {
      // Null compares unequal; the same reference short-circuits to equal before any field is
      // checked.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ReviveNum != other.ReviveNum) return false;
      if (LastDeadTime != other.LastDeadTime) return false;
      if (BeginTime != other.BeginTime) return false;
      // object.Equals counts two nulls as equal and a null against a non-null as unequal;
      // otherwise it defers to the nested message's own Equals.
      if (!object.Equals(Guide, other.Guide)) return false;
      if (KickLeftTime != other.KickLeftTime) return false;
      if (!object.Equals(PlatformReconnect, other.PlatformReconnect)) return false;
      if (!object.Equals(LightMap, other.LightMap)) return false;
      // The list comparison checks the count and each element in order, so the same affix ids in a
      // different order make the messages unequal.
      if(!affixids_.Equals(other.affixids_)) return false;
      if (LoseExtraTime != other.LoseExtraTime) return false;
      if (IsResulted != other.IsResulted) return false;
      if (!object.Equals(ArenaReconnect, other.ArenaReconnect)) return false;
      if (RoomStartTime != other.RoomStartTime) return false;
      if (!object.Equals(GuildMatchReconnect, other.GuildMatchReconnect)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each set field is XORed in; nested messages contribute only when non-null.
      int hash = 1;
      if (ReviveNum != 0) hash ^= ReviveNum.GetHashCode();
      if (LastDeadTime != 0UL) hash ^= LastDeadTime.GetHashCode();
      if (BeginTime != 0UL) hash ^= BeginTime.GetHashCode();
      if (guide_ != null) hash ^= Guide.GetHashCode();
      if (KickLeftTime != 0) hash ^= KickLeftTime.GetHashCode();
      if (platformReconnect_ != null) hash ^= PlatformReconnect.GetHashCode();
      if (lightMap_ != null) hash ^= LightMap.GetHashCode();
      // The list hash is always mixed in, even when the list is empty, unlike the guarded fields
      // around it.
      hash ^= affixids_.GetHashCode();
      if (LoseExtraTime != 0) hash ^= LoseExtraTime.GetHashCode();
      if (IsResulted != false) hash ^= IsResulted.GetHashCode();
      if (arenaReconnect_ != null) hash ^= ArenaReconnect.GetHashCode();
      if (RoomStartTime != 0UL) hash ^= RoomStartTime.GetHashCode();
      if (guildMatchReconnect_ != null) hash ^= GuildMatchReconnect.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order, which keeps the output stable;
      // MergeFrom(CodedInputStream) accepts them in any order.
      if (ReviveNum != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ReviveNum);
      }
      if (LastDeadTime != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(LastDeadTime);
      }
      if (BeginTime != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(BeginTime);
      }
      if (guide_ != null) {
        // Tag 34 is (4 << 3) | 2: Guide is length-delimited, and WriteMessage writes its size
        // before its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Guide);
      }
      if (KickLeftTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(KickLeftTime);
      }
      if (platformReconnect_ != null) {
        // Tag 50 is (6 << 3) | 2, a length-delimited nested message.
        output.WriteRawTag(50);
        output.WriteMessage(PlatformReconnect);
      }
      if (lightMap_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LightMap);
      }
      // Writes one tag-66 entry per element; placing it between fields 7 and 9 keeps the
      // field-number order.
      affixids_.WriteTo(output, _repeated_affixids_codec);
      if (LoseExtraTime != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(LoseExtraTime);
      }
      if (IsResulted != false) {
        // Tag 80 is (10 << 3) | 0, a varint bool.
        output.WriteRawTag(80);
        output.WriteBool(IsResulted);
      }
      if (arenaReconnect_ != null) {
        // Tag 90 is (11 << 3) | 2.
        output.WriteRawTag(90);
        output.WriteMessage(ArenaReconnect);
      }
      if (RoomStartTime != 0UL) {
        // Tag 96 is (12 << 3) | 0.
        output.WriteRawTag(96);
        output.WriteUInt64(RoomStartTime);
      }
      if (guildMatchReconnect_ != null) {
        // Tag 106 is (13 << 3) | 2, still one byte because it is below 128.
        output.WriteRawTag(106);
        output.WriteMessage(GuildMatchReconnect);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field; a mismatch would corrupt the length prefix whenever this
      // message is nested in another.
      int size = 0;
      if (ReviveNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReviveNum);
      }
      if (LastDeadTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastDeadTime);
      }
      if (BeginTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BeginTime);
      }
      if (guide_ != null) {
        // ComputeMessageSize counts the nested length prefix as well as the body, so with one tag
        // byte this matches what WriteRawTag plus WriteMessage emit.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Guide);
      }
      if (KickLeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KickLeftTime);
      }
      if (platformReconnect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlatformReconnect);
      }
      if (lightMap_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LightMap);
      }
      // The codec counts a tag byte, a length prefix and a body for every element; an empty list
      // contributes 0.
      size += affixids_.CalculateSize(_repeated_affixids_codec);
      if (LoseExtraTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoseExtraTime);
      }
      if (IsResulted != false) {
        // A bool is one tag byte plus a one-byte varint, so no compute call is needed.
        size += 1 + 1;
      }
      if (arenaReconnect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArenaReconnect);
      }
      if (RoomStartTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoomStartTime);
      }
      if (guildMatchReconnect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildMatchReconnect);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DungeonsReconnectInfo other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      if (other.ReviveNum != 0) {
        ReviveNum = other.ReviveNum;
      }
      if (other.LastDeadTime != 0UL) {
        LastDeadTime = other.LastDeadTime;
      }
      if (other.BeginTime != 0UL) {
        BeginTime = other.BeginTime;
      }
      // Nested messages are merged, not replaced: the target is created empty if it is missing,
      // then only the source's set fields land on it, so fields set here but unset in the source
      // survive.
      if (other.guide_ != null) {
        if (guide_ == null) {
          guide_ = new global::TALNEVEX.Vec3();
        }
        Guide.MergeFrom(other.Guide);
      }
      if (other.KickLeftTime != 0) {
        KickLeftTime = other.KickLeftTime;
      }
      if (other.platformReconnect_ != null) {
        if (platformReconnect_ == null) {
          platformReconnect_ = new global::TALNEVEX.PlatformDuneonsReconnect();
        }
        PlatformReconnect.MergeFrom(other.PlatformReconnect);
      }
      if (other.lightMap_ != null) {
        if (lightMap_ == null) {
          lightMap_ = new global::TALNEVEX.LightMapData();
        }
        LightMap.MergeFrom(other.LightMap);
      }
      // Appends rather than replaces, so merging the same source twice duplicates its affix
      // entries.
      affixids_.Add(other.affixids_);
      if (other.LoseExtraTime != 0) {
        LoseExtraTime = other.LoseExtraTime;
      }
      // Only true is copied, so a merge can set IsResulted but never clear it.
      if (other.IsResulted != false) {
        IsResulted = other.IsResulted;
      }
      if (other.arenaReconnect_ != null) {
        if (arenaReconnect_ == null) {
          arenaReconnect_ = new global::TALNEVEX.ArenaDungeonsReconnect();
        }
        ArenaReconnect.MergeFrom(other.ArenaReconnect);
      }
      if (other.RoomStartTime != 0UL) {
        RoomStartTime = other.RoomStartTime;
      }
      if (other.guildMatchReconnect_ != null) {
        if (guildMatchReconnect_ == null) {
          guildMatchReconnect_ = new global::TALNEVEX.GuildMatchDungeonsReconnect();
        }
        GuildMatchReconnect.MergeFrom(other.GuildMatchReconnect);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Runs until ReadTag returns 0 at the end of the input or at the nested length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown or mistyped tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            ReviveNum = input.ReadUInt32();
            break;
          }
          case 16: {
            LastDeadTime = input.ReadUInt64();
            break;
          }
          case 24: {
            BeginTime = input.ReadUInt64();
            break;
          }
          case 34: {
            // Reading into an existing instance merges into it, so if tag 34 occurs more than once
            // the Guide parts combine instead of the last one replacing the first.
            if (guide_ == null) {
              guide_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(guide_);
            break;
          }
          case 40: {
            KickLeftTime = input.ReadInt32();
            break;
          }
          case 50: {
            if (platformReconnect_ == null) {
              platformReconnect_ = new global::TALNEVEX.PlatformDuneonsReconnect();
            }
            input.ReadMessage(platformReconnect_);
            break;
          }
          case 58: {
            if (lightMap_ == null) {
              lightMap_ = new global::TALNEVEX.LightMapData();
            }
            input.ReadMessage(lightMap_);
            break;
          }
          case 66: {
            // Each tag-66 occurrence adds one PBint32; a stream with three such entries appends
            // three elements after any already in the list.
            affixids_.AddEntriesFrom(input, _repeated_affixids_codec);
            break;
          }
          case 72: {
            LoseExtraTime = input.ReadInt32();
            break;
          }
          case 80: {
            // Any non-zero varint reads as true; an explicit false on the wire is assigned as
            // well.
            IsResulted = input.ReadBool();
            break;
          }
          case 90: {
            if (arenaReconnect_ == null) {
              arenaReconnect_ = new global::TALNEVEX.ArenaDungeonsReconnect();
            }
            input.ReadMessage(arenaReconnect_);
            break;
          }
          case 96: {
            // Last occurrence wins for repeated scalar tags.
            RoomStartTime = input.ReadUInt64();
            break;
          }
          case 106: {
            if (guildMatchReconnect_ == null) {
              guildMatchReconnect_ = new global::TALNEVEX.GuildMatchDungeonsReconnect();
            }
            input.ReadMessage(guildMatchReconnect_);
            break;
          }
        }
      }
    }
  }

  public sealed class BornSyncInfo : pb::IMessage<BornSyncInfo> {
    /// <summary>
    /// Shared parser; its factory builds the empty BornSyncInfo that ParseFrom fills.
    /// </summary>
    private static readonly pb::MessageParser<BornSyncInfo> _parser = new pb::MessageParser<BornSyncInfo>(() => new BornSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BornSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 75 is this message's slot in the reflection descriptor list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BornSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BornSyncInfo(BornSyncInfo other) : this() {
      // A single value field, so the copy is independent of the source.
      bornTime_ = other.bornTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BornSyncInfo Clone() {
      return new BornSyncInfo(this);
    }

    /// <summary>Field number for the "bornTime" field.</summary>
    public const int BornTimeFieldNumber = 1;
    /// <summary>
    /// Signed 64-bit, sent as an int64 varint; zero is omitted and negative values take ten bytes.
    /// </summary>
    private long bornTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BornTime {
      get { return bornTime_; }
      set {
        bornTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BornSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BornSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BornTime != other.BornTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int64.GetHashCode folds the high and low halves with XOR, so BornTime 1 hashes to 1 and
      // the result is 1 ^ 1 = 0.
      if (BornTime != 0L) hash ^= BornTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BornTime != 0L) {
        output.WriteRawTag(8);
        // Tag 8, field 1 as a varint, read back with ReadInt64.
        output.WriteInt64(BornTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BornTime != 0L) {
        // One tag byte plus the varint length; 1000 needs two bytes, so the size is 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BornTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BornSyncInfo other) {
      if (other == null) {
        return;
      }
      // Zero in the source leaves this BornTime unchanged.
      if (other.BornTime != 0L) {
        BornTime = other.BornTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until the input or the nested length limit is exhausted.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // An explicit zero on the wire is assigned here, unlike in MergeFrom(BornSyncInfo).
            BornTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
