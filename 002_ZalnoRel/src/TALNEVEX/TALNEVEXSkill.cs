/*
 * Defines three protocol buffer message types: a record of three ids for a buff effect, a
 * reconnect snapshot for a guild match dungeon, and a statistics record holding counter lists and
 * guild briefs. Every class has the same shape: a static parser and a descriptor looked up in
 * PbcGamelibReflection, a copy constructor used by Clone, properties over private backing fields,
 * value equality and hashing, and binary encode and decode. Parsing creates an empty instance and
 * fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize must skip the same zero
 * or null fields, because the computed sizes become length prefixes when these messages are
 * nested.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {

  /// <summary>
  ///服务器到其他玩家的Buff生效消息包
  /// </summary>
  public sealed class BuffEffectTriggerSyncInfo : pb::IMessage<BuffEffectTriggerSyncInfo> {
    /// <summary>
    /// The factory returns a fresh empty instance, so every message that Parser reads starts from
    /// default values before MergeFrom(CodedInputStream) fills it.
    /// </summary>
    private static readonly pb::MessageParser<BuffEffectTriggerSyncInfo> _parser = new pb::MessageParser<BuffEffectTriggerSyncInfo>(() => new BuffEffectTriggerSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffEffectTriggerSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position 206 in the shared descriptor's message list, so this
      // index must match where this message sits in that list, or reflection and JSON output would
      // describe the wrong fields.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[206]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffEffectTriggerSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffEffectTriggerSyncInfo(BuffEffectTriggerSyncInfo other) : this() {
      // All three fields are value types, so copying the backing fields gives a copy that shares
      // no state with the source.
      buffUuid_ = other.buffUuid_;
      inEffectGroupId_ = other.inEffectGroupId_;
      entityUuid_ = other.entityUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffEffectTriggerSyncInfo Clone() {
      return new BuffEffectTriggerSyncInfo(this);
    }

    /// <summary>Field number for the "BuffUuid" field.</summary>
    public const int BuffUuidFieldNumber = 1;
    /// <summary>
    /// Zero counts as absent: WriteTo, CalculateSize, MergeFrom and GetHashCode all skip a zero
    /// value.
    /// </summary>
    private ulong buffUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong BuffUuid {
      get { return buffUuid_; }
      set {
        buffUuid_ = value;
      }
    }

    /// <summary>Field number for the "InEffectGroupId" field.</summary>
    public const int InEffectGroupIdFieldNumber = 2;
    /// <summary>
    /// A negative value is still sent as a plain varint, and ComputeInt32Size gives 10 bytes for
    /// it, so -1 costs 1 + 10 = 11 bytes where 1 costs 2.
    /// </summary>
    private int inEffectGroupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InEffectGroupId {
      get { return inEffectGroupId_; }
      set {
        inEffectGroupId_ = value;
      }
    }

    /// <summary>Field number for the "EntityUuid" field.</summary>
    public const int EntityUuidFieldNumber = 3;
    private ulong entityUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong EntityUuid {
      get { return entityUuid_; }
      set {
        entityUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for any other type, and the typed overload turns null into false.
      return Equals(other as BuffEffectTriggerSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffEffectTriggerSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false.
      if (BuffUuid != other.BuffUuid) return false;
      if (InEffectGroupId != other.InEffectGroupId) return false;
      if (EntityUuid != other.EntityUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so an all-default message hashes to 1. Equal
      // fields give equal hashes, and these cancel out: with BuffUuid and EntityUuid both 5 and
      // InEffectGroupId 0, the hash is again 1.
      int hash = 1;
      if (BuffUuid != 0UL) hash ^= BuffUuid.GetHashCode();
      if (InEffectGroupId != 0) hash ^= InEffectGroupId.GetHashCode();
      if (EntityUuid != 0UL) hash ^= EntityUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives JSON text for logs and debugging. The wire format comes only from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. Varint type 0 gives 8, 16 and 24 for fields 1
      // to 3. An all-default message writes no bytes.
      if (BuffUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(BuffUuid);
      }
      if (InEffectGroupId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(InEffectGroupId);
      }
      if (EntityUuid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(EntityUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo check for check. Each tag here is below 128 and so takes one byte, and
      // the varint adds the rest. Example: BuffUuid 300 takes 1 + 2 = 3 bytes.
      int size = 0;
      if (BuffUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BuffUuid);
      }
      if (InEffectGroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InEffectGroupId);
      }
      if (EntityUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffEffectTriggerSyncInfo other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to 0. To clear a field,
      // set its property directly.
      if (other.BuffUuid != 0UL) {
        BuffUuid = other.BuffUuid;
      }
      if (other.InEffectGroupId != 0) {
        InEffectGroupId = other.InEffectGroupId;
      }
      if (other.EntityUuid != 0UL) {
        EntityUuid = other.EntityUuid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the current length limit when this
      // message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed, including a known field number with an unexpected wire type, are
            // skipped and dropped, so writing the message again does not send them.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag appears more than once, each read overwrites the last, so the last
            // value wins.
            BuffUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            InEffectGroupId = input.ReadInt32();
            break;
          }
          case 24: {
            EntityUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///战场断线重连需要数据
  /// </summary>
  public sealed class GuildMatchDungeonsReconnect : pb::IMessage<GuildMatchDungeonsReconnect> {
    private static readonly pb::MessageParser<GuildMatchDungeonsReconnect> _parser = new pb::MessageParser<GuildMatchDungeonsReconnect>(() => new GuildMatchDungeonsReconnect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildMatchDungeonsReconnect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 207 in the same shared list; it must stay in line with the descriptor's message
      // order, as for the previous type.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[207]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildMatchDungeonsReconnect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildMatchDungeonsReconnect(GuildMatchDungeonsReconnect other) : this() {
      remainPoints_ = other.remainPoints_;
      camp1RemainPoints_ = other.camp1RemainPoints_;
      camp2RemainPoints_ = other.camp2RemainPoints_;
      // The copy gets its own list from Clone, so adding to or removing from the copy's list
      // leaves the source's list unchanged.
      leftLifeCounter_ = other.leftLifeCounter_.Clone();
      camp1FlowerNum_ = other.camp1FlowerNum_;
      camp2FlowerNum_ = other.camp2FlowerNum_;
      // The sub-message is cloned only when present; a null source field stays null in the copy.
      FightHistory = other.fightHistory_ != null ? other.FightHistory.Clone() : null;
      roundId_ = other.roundId_;
      endTime_ = other.endTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildMatchDungeonsReconnect Clone() {
      return new GuildMatchDungeonsReconnect(this);
    }

    /// <summary>Field number for the "remainPoints" field.</summary>
    public const int RemainPointsFieldNumber = 1;
    private int remainPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainPoints {
      get { return remainPoints_; }
      set {
        remainPoints_ = value;
      }
    }

    /// <summary>Field number for the "camp1RemainPoints" field.</summary>
    public const int Camp1RemainPointsFieldNumber = 2;
    private int camp1RemainPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp1RemainPoints {
      get { return camp1RemainPoints_; }
      set {
        camp1RemainPoints_ = value;
      }
    }

    /// <summary>Field number for the "camp2RemainPoints" field.</summary>
    public const int Camp2RemainPointsFieldNumber = 3;
    private int camp2RemainPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp2RemainPoints {
      get { return camp2RemainPoints_; }
      set {
        camp2RemainPoints_ = value;
      }
    }

    /// <summary>Field number for the "leftLifeCounter" field.</summary>
    public const int LeftLifeCounterFieldNumber = 4;
    /// <summary>
    /// The codec ties tag 34 (field 4, wire type 2, length-delimited) to the element parser.
    /// Writing, sizing and reading all use it, so they agree on how each element is framed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapUint64ToInt32> _repeated_leftLifeCounter_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.MapUint64ToInt32.Parser);
    /// <summary>
    /// Readonly with no setter: callers change the list in place and never replace it. It starts
    /// empty, not null, so code can iterate over it without a null check.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapUint64ToInt32> leftLifeCounter_ = new pbc::RepeatedField<global::TALNEVEX.MapUint64ToInt32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapUint64ToInt32> LeftLifeCounter {
      get { return leftLifeCounter_; }
    }

    /// <summary>Field number for the "camp1FlowerNum" field.</summary>
    public const int Camp1FlowerNumFieldNumber = 5;
    private int camp1FlowerNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp1FlowerNum {
      get { return camp1FlowerNum_; }
      set {
        camp1FlowerNum_ = value;
      }
    }

    /// <summary>Field number for the "camp2FlowerNum" field.</summary>
    public const int Camp2FlowerNumFieldNumber = 6;
    private int camp2FlowerNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp2FlowerNum {
      get { return camp2FlowerNum_; }
      set {
        camp2FlowerNum_ = value;
      }
    }

    /// <summary>Field number for the "fightHistory" field.</summary>
    public const int FightHistoryFieldNumber = 7;
    /// <summary>
    /// Unlike the scalar fields, this field marks absence with null rather than zero. A present but
    /// empty FightHistory is still written as a zero-length message.
    /// </summary>
    private global::TALNEVEX.FightHistory fightHistory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.FightHistory FightHistory {
      get { return fightHistory_; }
      set {
        fightHistory_ = value;
      }
    }

    /// <summary>Field number for the "roundId" field.</summary>
    public const int RoundIdFieldNumber = 8;
    private int roundId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundId {
      get { return roundId_; }
      set {
        roundId_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 9;
    /// <summary>
    /// A 64-bit value; WriteTo and CalculateSize use the Int64 varint methods for it, not the Int32
    /// ones.
    /// </summary>
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildMatchDungeonsReconnect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildMatchDungeonsReconnect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainPoints != other.RemainPoints) return false;
      if (Camp1RemainPoints != other.Camp1RemainPoints) return false;
      if (Camp2RemainPoints != other.Camp2RemainPoints) return false;
      // RepeatedField equality compares elements pairwise in order, so the same entries in a
      // different order are unequal.
      if(!leftLifeCounter_.Equals(other.leftLifeCounter_)) return false;
      if (Camp1FlowerNum != other.Camp1FlowerNum) return false;
      if (Camp2FlowerNum != other.Camp2FlowerNum) return false;
      // object.Equals handles null on either side: two nulls are equal, one null is unequal, and
      // otherwise FightHistory's own Equals decides.
      if (!object.Equals(FightHistory, other.FightHistory)) return false;
      if (RoundId != other.RoundId) return false;
      if (EndTime != other.EndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RemainPoints != 0) hash ^= RemainPoints.GetHashCode();
      if (Camp1RemainPoints != 0) hash ^= Camp1RemainPoints.GetHashCode();
      if (Camp2RemainPoints != 0) hash ^= Camp2RemainPoints.GetHashCode();
      // The list is never null, so its hash is always mixed in, even when it is empty.
      hash ^= leftLifeCounter_.GetHashCode();
      if (Camp1FlowerNum != 0) hash ^= Camp1FlowerNum.GetHashCode();
      if (Camp2FlowerNum != 0) hash ^= Camp2FlowerNum.GetHashCode();
      if (fightHistory_ != null) hash ^= FightHistory.GetHashCode();
      if (RoundId != 0) hash ^= RoundId.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainPoints != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RemainPoints);
      }
      if (Camp1RemainPoints != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Camp1RemainPoints);
      }
      if (Camp2RemainPoints != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Camp2RemainPoints);
      }
      // Writes each element with tag 34 and a length prefix, and nothing for an empty list. It
      // sits between fields 3 and 5 so the output stays in field-number order.
      leftLifeCounter_.WriteTo(output, _repeated_leftLifeCounter_codec);
      if (Camp1FlowerNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Camp1FlowerNum);
      }
      if (Camp2FlowerNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Camp2FlowerNum);
      }
      if (fightHistory_ != null) {
        // 58 is (7 << 3) | 2. WriteMessage writes the length of the sub-message and then its
        // bytes, so FightHistory's own CalculateSize must be right for the framing to hold.
        output.WriteRawTag(58);
        output.WriteMessage(FightHistory);
      }
      if (RoundId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RoundId);
      }
      if (EndTime != 0L) {
        // 72 is field 9 with varint type 0.
        output.WriteRawTag(72);
        output.WriteInt64(EndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RemainPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainPoints);
      }
      if (Camp1RemainPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp1RemainPoints);
      }
      if (Camp2RemainPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp2RemainPoints);
      }
      // The codec-based size counts the tag and length prefix of every element, matching what
      // WriteTo writes.
      size += leftLifeCounter_.CalculateSize(_repeated_leftLifeCounter_codec);
      if (Camp1FlowerNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp1FlowerNum);
      }
      if (Camp2FlowerNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp2FlowerNum);
      }
      if (fightHistory_ != null) {
        // ComputeMessageSize includes the length prefix as well as the body, and the 1 is the tag
        // byte 58.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FightHistory);
      }
      if (RoundId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundId);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildMatchDungeonsReconnect other) {
      if (other == null) {
        return;
      }
      if (other.RemainPoints != 0) {
        RemainPoints = other.RemainPoints;
      }
      if (other.Camp1RemainPoints != 0) {
        Camp1RemainPoints = other.Camp1RemainPoints;
      }
      if (other.Camp2RemainPoints != 0) {
        Camp2RemainPoints = other.Camp2RemainPoints;
      }
      // Appends the source's entries after the existing ones, with no matching by key, so merging
      // the same source twice doubles its entries.
      leftLifeCounter_.Add(other.leftLifeCounter_);
      if (other.Camp1FlowerNum != 0) {
        Camp1FlowerNum = other.Camp1FlowerNum;
      }
      if (other.Camp2FlowerNum != 0) {
        Camp2FlowerNum = other.Camp2FlowerNum;
      }
      if (other.fightHistory_ != null) {
        // The sub-message is created empty only when missing and then merged field by field, so
        // fields of an existing FightHistory that the source leaves at default survive.
        if (fightHistory_ == null) {
          fightHistory_ = new global::TALNEVEX.FightHistory();
        }
        FightHistory.MergeFrom(other.FightHistory);
      }
      if (other.RoundId != 0) {
        RoundId = other.RoundId;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RemainPoints = input.ReadInt32();
            break;
          }
          case 16: {
            Camp1RemainPoints = input.ReadInt32();
            break;
          }
          case 24: {
            Camp2RemainPoints = input.ReadInt32();
            break;
          }
          case 34: {
            // Adds elements without clearing first, so parsing into an instance that already has
            // entries appends to them.
            leftLifeCounter_.AddEntriesFrom(input, _repeated_leftLifeCounter_codec);
            break;
          }
          case 40: {
            Camp1FlowerNum = input.ReadInt32();
            break;
          }
          case 48: {
            Camp2FlowerNum = input.ReadInt32();
            break;
          }
          case 58: {
            // A second occurrence of field 7 is merged into the existing sub-message instead of
            // replacing it, which is the protobuf rule for repeated message fields.
            if (fightHistory_ == null) {
              fightHistory_ = new global::TALNEVEX.FightHistory();
            }
            input.ReadMessage(fightHistory_);
            break;
          }
          case 64: {
            RoundId = input.ReadInt32();
            break;
          }
          case 72: {
            EndTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a counter list, two per-camp point values and a list of guild briefs. The field numbers
  /// belong to this message only, so they overlap those of the reconnect message without any
  /// conflict.
  /// </summary>
  public sealed class GuildMatchStatistics : pb::IMessage<GuildMatchStatistics> {
    private static readonly pb::MessageParser<GuildMatchStatistics> _parser = new pb::MessageParser<GuildMatchStatistics>(() => new GuildMatchStatistics());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildMatchStatistics> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 208 in the shared descriptor's message list; it must match this message's place
      // there.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[208]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildMatchStatistics() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildMatchStatistics(GuildMatchStatistics other) : this() {
      // Both lists are copied with Clone, so the copy's lists are separate from the source's; the
      // two scalars are copied by value.
      roleLifeCounter_ = other.roleLifeCounter_.Clone();
      camp1RemainPoints_ = other.camp1RemainPoints_;
      camp2RemainPoints_ = other.camp2RemainPoints_;
      guildBrief_ = other.guildBrief_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildMatchStatistics Clone() {
      return new GuildMatchStatistics(this);
    }

    /// <summary>Field number for the "roleLifeCounter" field.</summary>
    public const int RoleLifeCounterFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each entry is a length-prefixed nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapUint64ToInt32> _repeated_roleLifeCounter_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MapUint64ToInt32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapUint64ToInt32> roleLifeCounter_ = new pbc::RepeatedField<global::TALNEVEX.MapUint64ToInt32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapUint64ToInt32> RoleLifeCounter {
      get { return roleLifeCounter_; }
    }

    /// <summary>Field number for the "camp1RemainPoints" field.</summary>
    public const int Camp1RemainPointsFieldNumber = 2;
    private int camp1RemainPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp1RemainPoints {
      get { return camp1RemainPoints_; }
      set {
        camp1RemainPoints_ = value;
      }
    }

    /// <summary>Field number for the "camp2RemainPoints" field.</summary>
    public const int Camp2RemainPointsFieldNumber = 3;
    private int camp2RemainPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp2RemainPoints {
      get { return camp2RemainPoints_; }
      set {
        camp2RemainPoints_ = value;
      }
    }

    /// <summary>Field number for the "guildBrief" field.</summary>
    public const int GuildBriefFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 of this message. Tags are only compared within one message, so the same
    /// number used by another type does not clash.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildBriefInfo> _repeated_guildBrief_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.GuildBriefInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildBriefInfo> guildBrief_ = new pbc::RepeatedField<global::TALNEVEX.GuildBriefInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildBriefInfo> GuildBrief {
      get { return guildBrief_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildMatchStatistics);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildMatchStatistics other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must hold equal elements in the same order; the scalars are compared as plain
      // values.
      if(!roleLifeCounter_.Equals(other.roleLifeCounter_)) return false;
      if (Camp1RemainPoints != other.Camp1RemainPoints) return false;
      if (Camp2RemainPoints != other.Camp2RemainPoints) return false;
      if(!guildBrief_.Equals(other.guildBrief_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both lists are always hashed, since neither is ever null; only the scalars are skipped
      // when they are zero.
      hash ^= roleLifeCounter_.GetHashCode();
      if (Camp1RemainPoints != 0) hash ^= Camp1RemainPoints.GetHashCode();
      if (Camp2RemainPoints != 0) hash ^= Camp2RemainPoints.GetHashCode();
      hash ^= guildBrief_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The first list goes first as field 1 and the guild brief list goes last as field 4,
      // keeping the output in field-number order.
      roleLifeCounter_.WriteTo(output, _repeated_roleLifeCounter_codec);
      if (Camp1RemainPoints != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Camp1RemainPoints);
      }
      if (Camp2RemainPoints != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Camp2RemainPoints);
      }
      guildBrief_.WriteTo(output, _repeated_guildBrief_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must add up the same parts that WriteTo writes, list sizes included, or the length prefix
      // of an enclosing message would be wrong.
      size += roleLifeCounter_.CalculateSize(_repeated_roleLifeCounter_codec);
      if (Camp1RemainPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp1RemainPoints);
      }
      if (Camp2RemainPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp2RemainPoints);
      }
      size += guildBrief_.CalculateSize(_repeated_guildBrief_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildMatchStatistics other) {
      if (other == null) {
        return;
      }
      // Both lists append the source's elements, while the scalars overwrite only when the source
      // value is non-zero.
      roleLifeCounter_.Add(other.roleLifeCounter_);
      if (other.Camp1RemainPoints != 0) {
        Camp1RemainPoints = other.Camp1RemainPoints;
      }
      if (other.Camp2RemainPoints != 0) {
        Camp2RemainPoints = other.Camp2RemainPoints;
      }
      guildBrief_.Add(other.guildBrief_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one element, so an entry that appears twice in the input appears
            // twice in the list.
            roleLifeCounter_.AddEntriesFrom(input, _repeated_roleLifeCounter_codec);
            break;
          }
          case 16: {
            Camp1RemainPoints = input.ReadInt32();
            break;
          }
          case 24: {
            Camp2RemainPoints = input.ReadInt32();
            break;
          }
          case 34: {
            // Guild briefs are appended in input order, and parsing never removes existing
            // entries.
            guildBrief_.AddEntriesFrom(input, _repeated_guildBrief_codec);
            break;
          }
        }
      }
    }
  }

}
#endregion Messages

#endregion Designer generated code
