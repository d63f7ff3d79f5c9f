/*
 * Defines three protocol-buffer message types (StuntAttr, MoveDataInfo and BlessingInfo) that turn
 * game state into the binary wire format and back. Each type follows the same cycle. CalculateSize
 * predicts the encoded length, WriteTo emits only fields that differ from their default,
 * MergeFrom(CodedInputStream) reads tags until the stream ends, and MergeFrom(other) overlays one
 * instance onto another. Equals and GetHashCode compare field by field, so a decoded copy equals
 * the value that was written. Each type reaches its schema metadata through a fixed index into the
 * shared PbcGamelibReflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Holds a single repeated list of AttrBlock messages and nothing else, so an empty instance
  /// encodes to zero bytes.
  /// </summary>
  public sealed class StuntAttr : pb::IMessage<StuntAttr> {
    /// <summary>
    /// A shared parser whose factory builds a fresh empty StuntAttr for each parse, so parsing
    /// never reuses or mutates an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<StuntAttr> _parser = new pb::MessageParser<StuntAttr>(() => new StuntAttr());
    /// <summary>
    /// Tag 10 is field 1 shifted left by three, OR wire type 2 (length-delimited): (1 &lt;&lt; 3) |
    /// 2 = 10. WriteTo, CalculateSize and MergeFrom all share this codec, so the tag used for
    /// reading and writing stays in step.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AttrBlock> _repeated_attrBlock_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AttrBlock.Parser);
    /// <summary>
    /// Readonly and created eagerly, so the list is never null. Callers change its contents in
    /// place and cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.AttrBlock> attrBlock_ = new pbc::RepeatedField<global::TALNEVEX.AttrBlock>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StuntAttr> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the descriptor's MessageTypes list. If the
      // index and that list drift apart, reflection and JSON formatting would describe the wrong
      // message.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StuntAttr() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StuntAttr(StuntAttr other) : this() {
      // RepeatedField.Clone copies each element message as well, so changes made to the clone's
      // AttrBlock entries do not reach the source.
      attrBlock_ = other.attrBlock_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StuntAttr Clone() {
      return new StuntAttr(this);
    }

    public const int AttrBlockFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AttrBlock> AttrBlock {
      // Exposed without a setter. To replace the contents, call Clear and then Add on the returned
      // list.
      get { return attrBlock_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, and the typed overload returns false for
      // null.
      return Equals(other as StuntAttr);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StuntAttr other) {
      // Null is never equal. A reference to the same instance is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares length and then each element in order, so the same blocks
      // in a different order are unequal.
      if(!attrBlock_.Equals(other.attrBlock_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list's hash, so two lists that are equal element by element
      // give equal hashes, as Equals requires.
      int hash = 1;
      hash ^= attrBlock_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the protobuf formatter. This is for logs and
      // debugging, not for a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element as tag 10, then a length prefix, then its bytes. An empty list writes
      // nothing at all.
      attrBlock_.WriteTo(output, _repeated_attrBlock_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up the tag, length prefix and body of every element, giving the exact number of bytes
      // WriteTo will produce.
      size += attrBlock_.CalculateSize(_repeated_attrBlock_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StuntAttr other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Appends the other message's elements after the existing ones. A repeated field is never
      // replaced or cleared by a merge.
      attrBlock_.Add(other.attrBlock_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with numbers this type does not know are read past and dropped. They are not
            // kept, so re-encoding a decoded message loses them.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry is parsed as one AttrBlock and appended. Repeated occurrences
            // build up in the order they appear on the wire.
            attrBlock_.AddEntriesFrom(input, _repeated_attrBlock_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single 64-bit LastMoveTime. An instance whose value is 0 encodes to zero bytes.
  /// </summary>
  public sealed class MoveDataInfo : pb::IMessage<MoveDataInfo> {
    private static readonly pb::MessageParser<MoveDataInfo> _parser = new pb::MessageParser<MoveDataInfo>(() => new MoveDataInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MoveDataInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoveDataInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoveDataInfo(MoveDataInfo other) : this() {
      // Only one value field exists, so copying it makes a complete, independent clone.
      lastMoveTime_ = other.lastMoveTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoveDataInfo Clone() {
      return new MoveDataInfo(this);
    }

    /// <summary>Field number for the "LastMoveTime" field.</summary>
    public const int LastMoveTimeFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which also means "not set": 0 is never written, and a merge never copies it.
    /// </summary>
    private long lastMoveTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastMoveTime {
      get { return lastMoveTime_; }
      set {
        lastMoveTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MoveDataInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MoveDataInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is decided entirely by LastMoveTime once the null and same-reference checks have
      // passed.
      if (LastMoveTime != other.LastMoveTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero value is left out of the hash, matching the way zero is left out of the encoding.
      if (LastMoveTime != 0L) hash ^= LastMoveTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, field 1 as a varint. A negative value is still written, because
      // only exactly 0 is skipped.
      if (LastMoveTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(LastMoveTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastMoveTime != 0L) {
        // One tag byte plus the varint length. For example, 300 takes 2 varint bytes, for 3 in
        // total, while any negative value takes 10 varint bytes, for 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastMoveTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MoveDataInfo other) {
      if (other == null) {
        return;
      }
      // A merge cannot reset LastMoveTime to 0, because a zero in the source counts as absent and
      // leaves the target unchanged.
      if (other.LastMoveTime != 0L) {
        LastMoveTime = other.LastMoveTime;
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
            // A later tag 8 in the same stream overwrites an earlier one, so the last value wins.
            LastMoveTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds fifteen scalar fields and one repeated list. Every scalar field follows the same rule:
  /// the default (0 or false) is neither encoded nor merged. The fields are kept in field-number
  /// order throughout.
  /// </summary>
  public sealed class BlessingInfo : pb::IMessage<BlessingInfo> {
    private static readonly pb::MessageParser<BlessingInfo> _parser = new pb::MessageParser<BlessingInfo>(() => new BlessingInfo());
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, field 4 as length-delimited messages, one BlessingMonsterList
    /// per occurrence.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.BlessingMonsterList> _repeated_blessingMonsterList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.BlessingMonsterList.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.BlessingMonsterList> blessingMonsterList_ = new pbc::RepeatedField<global::TALNEVEX.BlessingMonsterList>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlessingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlessingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlessingInfo(BlessingInfo other) : this() {
      // Scalars are copied by value, and only the repeated list needs Clone to get its own element
      // copies.
      blessingTime_ = other.blessingTime_;
      killedExpMonsterCount_ = other.killedExpMonsterCount_;
      killedJewelryMonsterCount_ = other.killedJewelryMonsterCount_;
      blessingMonsterList_ = other.blessingMonsterList_.Clone();
      currentKilledMonsterCount_ = other.currentKilledMonsterCount_;
      totalKilledMonsterCount_ = other.totalKilledMonsterCount_;
      lastFightingTime_ = other.lastFightingTime_;
      currentMonsterCountCd_ = other.currentMonsterCountCd_;
      lastKilledMonsterId_ = other.lastKilledMonsterId_;
      lastKilledMonsterLevel_ = other.lastKilledMonsterLevel_;
      isInMonsterCountCd_ = other.isInMonsterCountCd_;
      isRecordingTime_ = other.isRecordingTime_;
      rushMonsterLeftTime_ = other.rushMonsterLeftTime_;
      extraFightTime_ = other.extraFightTime_;
      lastRefreshTime_ = other.lastRefreshTime_;
      // The @ prefix is a C# verbatim identifier. It refers to the same usedBlessingTime_ field
      // declared below.
      @usedBlessingTime_ = other.@usedBlessingTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlessingInfo Clone() {
      return new BlessingInfo(this);
    }

    /// <summary>Field number for the "BlessingTime" field.</summary>
    public const int BlessingTimeFieldNumber = 1;
    private int blessingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlessingTime {
      get { return blessingTime_; }
      set {
        blessingTime_ = value;
      }
    }

    /// <summary>Field number for the "KilledExpMonsterCount" field.</summary>
    public const int KilledExpMonsterCountFieldNumber = 2;
    private int killedExpMonsterCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KilledExpMonsterCount {
      get { return killedExpMonsterCount_; }
      set {
        killedExpMonsterCount_ = value;
      }
    }

    /// <summary>Field number for the "KilledJewelryMonsterCount" field.</summary>
    public const int KilledJewelryMonsterCountFieldNumber = 3;
    private int killedJewelryMonsterCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KilledJewelryMonsterCount {
      get { return killedJewelryMonsterCount_; }
      set {
        killedJewelryMonsterCount_ = value;
      }
    }

    /// <summary>Field number for the "BlessingMonsterList" field.</summary>
    public const int BlessingMonsterListFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.BlessingMonsterList> BlessingMonsterList {
      get { return blessingMonsterList_; }
    }

    /// <summary>Field number for the "CurrentKilledMonsterCount" field.</summary>
    public const int CurrentKilledMonsterCountFieldNumber = 5;
    private int currentKilledMonsterCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentKilledMonsterCount {
      get { return currentKilledMonsterCount_; }
      set {
        currentKilledMonsterCount_ = value;
      }
    }

    /// <summary>Field number for the "TotalKilledMonsterCount" field.</summary>
    public const int TotalKilledMonsterCountFieldNumber = 6;
    private int totalKilledMonsterCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalKilledMonsterCount {
      get { return totalKilledMonsterCount_; }
      set {
        totalKilledMonsterCount_ = value;
      }
    }

    /// <summary>Field number for the "LastFightingTime" field.</summary>
    public const int LastFightingTimeFieldNumber = 7;
    /// <summary>
    /// The only unsigned field. WriteTo, CalculateSize and MergeFrom use the UInt64 methods for it,
    /// and its default check compares against 0UL.
    /// </summary>
    private ulong lastFightingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastFightingTime {
      get { return lastFightingTime_; }
      set {
        lastFightingTime_ = value;
      }
    }

    /// <summary>Field number for the "CurrentMonsterCountCd" field.</summary>
    public const int CurrentMonsterCountCdFieldNumber = 8;
    /// <summary>
    /// A signed 64-bit value that is encoded as a plain varint, so a negative value takes 10 bytes
    /// on the wire.
    /// </summary>
    private long currentMonsterCountCd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CurrentMonsterCountCd {
      get { return currentMonsterCountCd_; }
      set {
        currentMonsterCountCd_ = value;
      }
    }

    /// <summary>Field number for the "LastKilledMonsterId" field.</summary>
    public const int LastKilledMonsterIdFieldNumber = 9;
    private int lastKilledMonsterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastKilledMonsterId {
      get { return lastKilledMonsterId_; }
      set {
        lastKilledMonsterId_ = value;
      }
    }

    /// <summary>Field number for the "LastKilledMonsterLevel" field.</summary>
    public const int LastKilledMonsterLevelFieldNumber = 10;
    private int lastKilledMonsterLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastKilledMonsterLevel {
      get { return lastKilledMonsterLevel_; }
      set {
        lastKilledMonsterLevel_ = value;
      }
    }

    /// <summary>Field number for the "IsInMonsterCountCd" field.</summary>
    public const int IsInMonsterCountCdFieldNumber = 11;
    /// <summary>
    /// When false, this flag is treated as absent, in the same way as numeric zeros. A merge can
    /// therefore set it to true but never back to false.
    /// </summary>
    private bool isInMonsterCountCd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInMonsterCountCd {
      get { return isInMonsterCountCd_; }
      set {
        isInMonsterCountCd_ = value;
      }
    }

    /// <summary>Field number for the "IsRecordingTime" field.</summary>
    public const int IsRecordingTimeFieldNumber = 12;
    private bool isRecordingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRecordingTime {
      get { return isRecordingTime_; }
      set {
        isRecordingTime_ = value;
      }
    }

    /// <summary>Field number for the "RushMonsterLeftTime" field.</summary>
    public const int RushMonsterLeftTimeFieldNumber = 13;
    private int rushMonsterLeftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RushMonsterLeftTime {
      get { return rushMonsterLeftTime_; }
      set {
        rushMonsterLeftTime_ = value;
      }
    }

    /// <summary>Field number for the "ExtraFightTime" field.</summary>
    public const int ExtraFightTimeFieldNumber = 14;
    private int extraFightTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExtraFightTime {
      get { return extraFightTime_; }
      set {
        extraFightTime_ = value;
      }
    }

    /// <summary>Field number for the "LastRefreshTime" field.</summary>
    public const int LastRefreshTimeFieldNumber = 15;
    private long lastRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "UsedBlessingTime" field.</summary>
    public const int UsedBlessingTimeFieldNumber = 16;
    private int usedBlessingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedBlessingTime {
      get { return usedBlessingTime_; }
      set {
        usedBlessingTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BlessingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlessingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false. The
      // repeated list sits between fields 3 and 5, in its field-number place.
      if (BlessingTime != other.BlessingTime) return false;
      if (KilledExpMonsterCount != other.KilledExpMonsterCount) return false;
      if (KilledJewelryMonsterCount != other.KilledJewelryMonsterCount) return false;
      if(!blessingMonsterList_.Equals(other.blessingMonsterList_)) return false;
      if (CurrentKilledMonsterCount != other.CurrentKilledMonsterCount) return false;
      if (TotalKilledMonsterCount != other.TotalKilledMonsterCount) return false;
      if (LastFightingTime != other.LastFightingTime) return false;
      if (CurrentMonsterCountCd != other.CurrentMonsterCountCd) return false;
      if (LastKilledMonsterId != other.LastKilledMonsterId) return false;
      if (LastKilledMonsterLevel != other.LastKilledMonsterLevel) return false;
      if (IsInMonsterCountCd != other.IsInMonsterCountCd) return false;
      if (IsRecordingTime != other.IsRecordingTime) return false;
      if (RushMonsterLeftTime != other.RushMonsterLeftTime) return false;
      if (ExtraFightTime != other.ExtraFightTime) return false;
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if (UsedBlessingTime != other.UsedBlessingTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field XORs its own hash in, and defaults add nothing. Because XOR does
      // not depend on order, only the set of non-default values affects the result.
      if (BlessingTime != 0) hash ^= BlessingTime.GetHashCode();
      if (KilledExpMonsterCount != 0) hash ^= KilledExpMonsterCount.GetHashCode();
      if (KilledJewelryMonsterCount != 0) hash ^= KilledJewelryMonsterCount.GetHashCode();
      hash ^= blessingMonsterList_.GetHashCode();
      if (CurrentKilledMonsterCount != 0) hash ^= CurrentKilledMonsterCount.GetHashCode();
      if (TotalKilledMonsterCount != 0) hash ^= TotalKilledMonsterCount.GetHashCode();
      if (LastFightingTime != 0UL) hash ^= LastFightingTime.GetHashCode();
      if (CurrentMonsterCountCd != 0L) hash ^= CurrentMonsterCountCd.GetHashCode();
      if (LastKilledMonsterId != 0) hash ^= LastKilledMonsterId.GetHashCode();
      if (LastKilledMonsterLevel != 0) hash ^= LastKilledMonsterLevel.GetHashCode();
      if (IsInMonsterCountCd != false) hash ^= IsInMonsterCountCd.GetHashCode();
      if (IsRecordingTime != false) hash ^= IsRecordingTime.GetHashCode();
      if (RushMonsterLeftTime != 0) hash ^= RushMonsterLeftTime.GetHashCode();
      if (ExtraFightTime != 0) hash ^= ExtraFightTime.GetHashCode();
      if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
      if (UsedBlessingTime != 0) hash ^= UsedBlessingTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, starting with tag 8 ((1 << 3) | 0) for
      // BlessingTime. The code never writes a default value.
      if (BlessingTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BlessingTime);
      }
      if (KilledExpMonsterCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(KilledExpMonsterCount);
      }
      if (KilledJewelryMonsterCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(KilledJewelryMonsterCount);
      }
      // The list is written in its field-number slot between fields 3 and 5. An empty list adds no
      // bytes.
      blessingMonsterList_.WriteTo(output, _repeated_blessingMonsterList_codec);
      if (CurrentKilledMonsterCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CurrentKilledMonsterCount);
      }
      if (TotalKilledMonsterCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TotalKilledMonsterCount);
      }
      // Tag 56 is (7 << 3) | 0. WriteUInt64 is used so that values above long.MaxValue keep their
      // full range.
      if (LastFightingTime != 0UL) {
        output.WriteRawTag(56);
        output.WriteUInt64(LastFightingTime);
      }
      if (CurrentMonsterCountCd != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(CurrentMonsterCountCd);
      }
      if (LastKilledMonsterId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(LastKilledMonsterId);
      }
      if (LastKilledMonsterLevel != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(LastKilledMonsterLevel);
      }
      // Tag 88 is (11 << 3) | 0. A bool is written as a one-byte varint, and only true reaches
      // this call.
      if (IsInMonsterCountCd != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsInMonsterCountCd);
      }
      if (IsRecordingTime != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsRecordingTime);
      }
      if (RushMonsterLeftTime != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(RushMonsterLeftTime);
      }
      if (ExtraFightTime != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ExtraFightTime);
      }
      if (LastRefreshTime != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(LastRefreshTime);
      }
      if (UsedBlessingTime != 0) {
        // Field 16 gives a raw tag of 16 << 3 = 128. That no longer fits in one varint byte, so it
        // is encoded as the two bytes 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(UsedBlessingTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each one-byte tag counts as 1 plus the varint length. For example, BlessingTime = 5 adds
      // 2, and BlessingTime = -1 adds 11.
      if (BlessingTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlessingTime);
      }
      if (KilledExpMonsterCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KilledExpMonsterCount);
      }
      if (KilledJewelryMonsterCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KilledJewelryMonsterCount);
      }
      size += blessingMonsterList_.CalculateSize(_repeated_blessingMonsterList_codec);
      if (CurrentKilledMonsterCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentKilledMonsterCount);
      }
      if (TotalKilledMonsterCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalKilledMonsterCount);
      }
      if (LastFightingTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastFightingTime);
      }
      if (CurrentMonsterCountCd != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentMonsterCountCd);
      }
      if (LastKilledMonsterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastKilledMonsterId);
      }
      if (LastKilledMonsterLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastKilledMonsterLevel);
      }
      if (IsInMonsterCountCd != false) {
        // One tag byte plus one byte for the encoded true value.
        size += 1 + 1;
      }
      if (IsRecordingTime != false) {
        size += 1 + 1;
      }
      if (RushMonsterLeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RushMonsterLeftTime);
      }
      if (ExtraFightTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraFightTime);
      }
      if (LastRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
      }
      if (UsedBlessingTime != 0) {
        // Tag 128 takes two varint bytes, so this field costs 2 plus its value. For example,
        // UsedBlessingTime = 1 adds 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UsedBlessingTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlessingInfo other) {
      if (other == null) {
        return;
      }
      // Merge copies only non-default values from the source, so zeros and false in the other
      // message leave this instance unchanged.
      if (other.BlessingTime != 0) {
        BlessingTime = other.BlessingTime;
      }
      if (other.KilledExpMonsterCount != 0) {
        KilledExpMonsterCount = other.KilledExpMonsterCount;
      }
      if (other.KilledJewelryMonsterCount != 0) {
        KilledJewelryMonsterCount = other.KilledJewelryMonsterCount;
      }
      // The other message's monster-list entries are appended after this one's. Merging the same
      // source twice doubles them.
      blessingMonsterList_.Add(other.blessingMonsterList_);
      if (other.CurrentKilledMonsterCount != 0) {
        CurrentKilledMonsterCount = other.CurrentKilledMonsterCount;
      }
      if (other.TotalKilledMonsterCount != 0) {
        TotalKilledMonsterCount = other.TotalKilledMonsterCount;
      }
      if (other.LastFightingTime != 0UL) {
        LastFightingTime = other.LastFightingTime;
      }
      if (other.CurrentMonsterCountCd != 0L) {
        CurrentMonsterCountCd = other.CurrentMonsterCountCd;
      }
      if (other.LastKilledMonsterId != 0) {
        LastKilledMonsterId = other.LastKilledMonsterId;
      }
      if (other.LastKilledMonsterLevel != 0) {
        LastKilledMonsterLevel = other.LastKilledMonsterLevel;
      }
      if (other.IsInMonsterCountCd != false) {
        IsInMonsterCountCd = other.IsInMonsterCountCd;
      }
      if (other.IsRecordingTime != false) {
        IsRecordingTime = other.IsRecordingTime;
      }
      if (other.RushMonsterLeftTime != 0) {
        RushMonsterLeftTime = other.RushMonsterLeftTime;
      }
      if (other.ExtraFightTime != 0) {
        ExtraFightTime = other.ExtraFightTime;
      }
      if (other.LastRefreshTime != 0L) {
        LastRefreshTime = other.LastRefreshTime;
      }
      if (other.UsedBlessingTime != 0) {
        UsedBlessingTime = other.UsedBlessingTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Tags may arrive in any order, and for a scalar a repeated
      // tag replaces the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and discarded, so data for field numbers this type lacks
            // is not carried forward when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            BlessingTime = input.ReadInt32();
            break;
          }
          case 16: {
            KilledExpMonsterCount = input.ReadInt32();
            break;
          }
          case 24: {
            KilledJewelryMonsterCount = input.ReadInt32();
            break;
          }
          case 34: {
            // Each tag-34 occurrence appends one BlessingMonsterList. Entries spread across the
            // stream are all collected.
            blessingMonsterList_.AddEntriesFrom(input, _repeated_blessingMonsterList_codec);
            break;
          }
          case 40: {
            CurrentKilledMonsterCount = input.ReadInt32();
            break;
          }
          case 48: {
            TotalKilledMonsterCount = input.ReadInt32();
            break;
          }
          case 56: {
            // Tag 56 is field 7 as a varint, read as unsigned so that values above long.MaxValue
            // are kept exactly.
            LastFightingTime = input.ReadUInt64();
            break;
          }
          case 64: {
            CurrentMonsterCountCd = input.ReadInt64();
            break;
          }
          case 72: {
            LastKilledMonsterId = input.ReadInt32();
            break;
          }
          case 80: {
            LastKilledMonsterLevel = input.ReadInt32();
            break;
          }
          case 88: {
            // Tag 88 is field 11. ReadBool treats any nonzero varint as true.
            IsInMonsterCountCd = input.ReadBool();
            break;
          }
          case 96: {
            IsRecordingTime = input.ReadBool();
            break;
          }
          case 104: {
            RushMonsterLeftTime = input.ReadInt32();
            break;
          }
          case 112: {
            ExtraFightTime = input.ReadInt32();
            break;
          }
          case 120: {
            LastRefreshTime = input.ReadInt64();
            break;
          }
          // ReadTag returns the decoded value, so the two wire bytes 128 and 1 arrive here as the
          // single tag 128 for field 16.
          case 128: {
            UsedBlessingTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
