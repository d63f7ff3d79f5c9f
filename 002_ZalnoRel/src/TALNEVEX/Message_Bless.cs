/*
 * Defines protobuf wire messages for a blessing feature and two daily-activity status records.
 * Each class implements Google.Protobuf's IMessage by hand: values live in private backing fields,
 * WriteTo serializes them, CalculateSize measures them and MergeFrom reads them back from a
 * CodedInputStream. GetBlessInfoRes nests a repeated list of BlessMonsterData, which it encodes
 * and decodes through one shared static codec bound to tag 34. Every scalar follows proto3 rules:
 * a field at its default value (zero, false or ErrSuccess) is never written, never hashed and
 * never copied by a merge. Type metadata comes from PbcActivityReflection's file descriptor,
 * looked up by position.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages

  /// <summary>
  /// S C 获取祝福相关数据
  /// </summary>
  public sealed class GetBlessInfoRes : pb::IMessage<GetBlessInfoRes> {
    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, which WriteTo treats as the default and omits, so a success result
    /// costs no bytes on the wire.
    /// </summary>
    private ErrorCode result_ = ErrorCode.ErrSuccess;

    /// <summary>Field number for the "remainTime" field.</summary>
    public const int RemainTimeFieldNumber = 2;
    private int remainTime_;

    /// <summary>Field number for the "isBlessing" field.</summary>
    public const int IsBlessingFieldNumber = 3;
    private bool isBlessing_;

    /// <summary>Field number for the "monsters" field.</summary>
    public const int MonstersFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so each monster is written as a
    /// length-prefixed embedded message and read back with BlessMonsterData.Parser. The same codec
    /// is used for writing, sizing and reading, which keeps all three in step.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.BlessMonsterData> _repeated_monsters_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.BlessMonsterData.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so the list is never null and callers fill or clear
    /// it in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.BlessMonsterData> monsters_ = new pbc::RepeatedField<global::TALNEVEX.BlessMonsterData>();

    /// <summary>Field number for the "extraFightTime" field.</summary>
    public const int ExtraFightTimeFieldNumber = 5;
    private int extraFightTime_;

    /// <summary>Field number for the "usedBlessingTime" field.</summary>
    public const int UsedBlessingTimeFieldNumber = 6;
    private int usedBlessingTime_;

    /// <summary>Field number for the "openTimestamp" field.</summary>
    public const int OpenTimestampFieldNumber = 7;
    /// <summary>
    /// The only 64-bit field in the message; it is written as an unsigned varint, so the full ulong
    /// range round-trips.
    /// </summary>
    private ulong openTimestamp_;

    /// <summary>
    /// Shared parser built from the factory in _parser; its parse methods create a fresh instance
    /// and fill it through MergeFrom.
    /// </summary>
    public static pb::MessageParser<GetBlessInfoRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 11 must match this message's position among the message types in
      // PbcActivityReflection's file descriptor; the later classes in this file use 12 through 16
      // in order.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetBlessInfoRes() {
    }

    /// <summary>
    /// Copies every scalar and clones the monster list instead of sharing it, so adding to or
    /// removing from the copy's Monsters leaves the source list as it was.
    /// </summary>
    public GetBlessInfoRes(GetBlessInfoRes other) : this() {
      result_ = other.result_;
      remainTime_ = other.remainTime_;
      isBlessing_ = other.isBlessing_;
      monsters_ = other.monsters_.Clone();
      extraFightTime_ = other.extraFightTime_;
      usedBlessingTime_ = other.usedBlessingTime_;
      openTimestamp_ = other.openTimestamp_;
    }

    public GetBlessInfoRes Clone() {
      return new GetBlessInfoRes(this);
    }

    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public int RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    public bool IsBlessing {
      get { return isBlessing_; }
      set {
        isBlessing_ = value;
      }
    }

    public pbc::RepeatedField<global::TALNEVEX.BlessMonsterData> Monsters {
      get { return monsters_; }
    }

    public int ExtraFightTime {
      get { return extraFightTime_; }
      set {
        extraFightTime_ = value;
      }
    }

    public int UsedBlessingTime {
      get { return usedBlessingTime_; }
      set {
        usedBlessingTime_ = value;
      }
    }

    public ulong OpenTimestamp {
      get { return openTimestamp_; }
      set {
        openTimestamp_ = value;
      }
    }

    /// <summary>
    /// A null or differently typed argument becomes null through the as-cast and so compares
    /// unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as GetBlessInfoRes);
    }

    public bool Equals(GetBlessInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Identity shortcut that skips the field-by-field comparison, including the walk over the
      // monster list.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (RemainTime != other.RemainTime) return false;
      if (IsBlessing != other.IsBlessing) return false;
      // The monster lists are compared element by element in order, so the same entries in a
      // different order make the messages unequal.
      if(!monsters_.Equals(other.monsters_)) return false;
      if (ExtraFightTime != other.ExtraFightTime) return false;
      if (UsedBlessingTime != other.UsedBlessingTime) return false;
      if (OpenTimestamp != other.OpenTimestamp) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in only fields that differ from their defaults, so fields left unset
    /// do not change the hash and equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (RemainTime != 0) hash ^= RemainTime.GetHashCode();
      if (IsBlessing != false) hash ^= IsBlessing.GetHashCode();
      hash ^= monsters_.GetHashCode();
      if (ExtraFightTime != 0) hash ^= ExtraFightTime.GetHashCode();
      if (UsedBlessingTime != 0) hash ^= UsedBlessingTime.GetHashCode();
      if (OpenTimestamp != 0UL) hash ^= OpenTimestamp.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through the library's diagnostic formatter, meant for logs and
    /// debugging output.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields in field-number order, each preceded by its precomputed tag (field number
    /// shifted left by three, OR wire type): 8, 16, 24, 40, 48 and 56 are varint tags for fields 1,
    /// 2, 3, 5, 6 and 7. Defaults are skipped, so an all-default message with no monsters writes
    /// nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (RemainTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RemainTime);
      }
      if (IsBlessing != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsBlessing);
      }
      // Writes one tag-34 record per monster; an empty list writes nothing.
      monsters_.WriteTo(output, _repeated_monsters_codec);
      if (ExtraFightTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ExtraFightTime);
      }
      if (UsedBlessingTime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(UsedBlessingTime);
      }
      if (OpenTimestamp != 0UL) {
        output.WriteRawTag(56);
        output.WriteUInt64(OpenTimestamp);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo, because callers rely on it to size buffers and length
    /// prefixes. Each present scalar adds one tag byte plus its varint length: RemainTime 300 needs
    /// two varint bytes (above 127, below 16384), giving 3, while a negative int32 is sign-extended
    /// to ten varint bytes, giving 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (RemainTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainTime);
      }
      if (IsBlessing != false) {
        // One tag byte plus one value byte; this is only reached when the flag is true.
        size += 1 + 1;
      }
      size += monsters_.CalculateSize(_repeated_monsters_codec);
      if (ExtraFightTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraFightTime);
      }
      if (UsedBlessingTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedBlessingTime);
      }
      if (OpenTimestamp != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OpenTimestamp);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a scalar only when the other message's value is non-default, so a merge can never
    /// reset a field to zero. For example, with RemainTime 5 here and 0 in other, the result keeps
    /// 5. A null argument leaves this message unchanged.
    /// </summary>
    public void MergeFrom(GetBlessInfoRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.RemainTime != 0) {
        RemainTime = other.RemainTime;
      }
      if (other.IsBlessing != false) {
        IsBlessing = other.IsBlessing;
      }
      // Appends rather than replaces: merging a message that has two monsters into one that
      // already has two leaves four entries here.
      monsters_.Add(other.monsters_);
      if (other.ExtraFightTime != 0) {
        ExtraFightTime = other.ExtraFightTime;
      }
      if (other.UsedBlessingTime != 0) {
        UsedBlessingTime = other.UsedBlessingTime;
      }
      if (other.OpenTimestamp != 0UL) {
        OpenTimestamp = other.OpenTimestamp;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input and dispatches on the full tag
    /// value. A known field number that arrives with an unexpected wire type therefore falls to the
    /// default branch and is skipped, as are unknown fields, which are not kept. A repeated scalar
    /// tag overwrites, so the last value seen wins, while monster entries accumulate.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Casts the raw number straight to ErrorCode, so a number with no named enum member is
            // stored as it is.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            RemainTime = input.ReadInt32();
            break;
          }
          case 24: {
            IsBlessing = input.ReadBool();
            break;
          }
          case 34: {
            // Parses one length-delimited BlessMonsterData for each occurrence of the tag and adds
            // it after any entries already in the list.
            monsters_.AddEntriesFrom(input, _repeated_monsters_codec);
            break;
          }
          case 40: {
            ExtraFightTime = input.ReadInt32();
            break;
          }
          case 48: {
            UsedBlessingTime = input.ReadInt32();
            break;
          }
          case 56: {
            OpenTimestamp = input.ReadUInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory used by Parser; each parse starts from a new default instance.
    /// </summary>
    private static readonly pb::MessageParser<GetBlessInfoRes> _parser = new pb::MessageParser<GetBlessInfoRes>(() => new GetBlessInfoRes());
  }

  /// <summary>
  /// Pairs a monster id with a kill count as one entry of GetBlessInfoRes.Monsters, encoded as two
  /// varint fields under tags 8 and 16 that are dropped when zero.
  /// </summary>
  public sealed class BlessMonsterData : pb::IMessage<BlessMonsterData> {
    /// <summary>Field number for the "monsterID" field.</summary>
    public const int MonsterIdFieldNumber = 1;
    private int monsterId_;

    /// <summary>Field number for the "killNum" field.</summary>
    public const int KillNumFieldNumber = 2;
    private int killNum_;

    public static pb::MessageParser<BlessMonsterData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BlessMonsterData() {
    }

    /// <summary>
    /// Both fields are value types, so the copy is fully independent of the source.
    /// </summary>
    public BlessMonsterData(BlessMonsterData other) : this() {
      monsterId_ = other.monsterId_;
      killNum_ = other.killNum_;
    }

    public BlessMonsterData Clone() {
      return new BlessMonsterData(this);
    }

    public int MonsterId {
      get { return monsterId_; }
      set {
        monsterId_ = value;
      }
    }

    public int KillNum {
      get { return killNum_; }
      set {
        killNum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BlessMonsterData);
    }

    public bool Equals(BlessMonsterData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MonsterId != other.MonsterId) return false;
      if (KillNum != other.KillNum) return false;
      return true;
    }

    /// <summary>
    /// XORs each non-zero field into a seed of 1. Because XOR ignores order, an entry with
    /// MonsterId 3 and KillNum 5 hashes the same as one with the values swapped, while Equals still
    /// tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MonsterId != 0) hash ^= MonsterId.GetHashCode();
      if (KillNum != 0) hash ^= KillNum.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MonsterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MonsterId);
      }
      if (KillNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(KillNum);
      }
    }

    /// <summary>
    /// For example, MonsterId 1001 and KillNum 3 give (1 + 2) + (1 + 1) = 5 bytes. An entry with
    /// both fields zero has size 0, yet inside GetBlessInfoRes it still takes a tag-34 byte and a
    /// zero length byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MonsterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterId);
      }
      if (KillNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillNum);
      }
      return size;
    }

    /// <summary>
    /// A zero in other never overwrites a value here, so merging cannot clear a monster id or kill
    /// count.
    /// </summary>
    public void MergeFrom(BlessMonsterData other) {
      if (other == null) {
        return;
      }
      if (other.MonsterId != 0) {
        MonsterId = other.MonsterId;
      }
      if (other.KillNum != 0) {
        KillNum = other.KillNum;
      }
    }

    /// <summary>
    /// Tag 8 reads MonsterId and tag 16 reads KillNum; any other tag is skipped, and a repeated tag
    /// keeps the last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MonsterId = input.ReadInt32();
            break;
          }
          case 16: {
            KillNum = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<BlessMonsterData> _parser = new pb::MessageParser<BlessMonsterData>(() => new BlessMonsterData());
  }

  /// <summary>
  ///C S 开启／关闭祝福副本
  /// </summary>
  public sealed class BlessOperationArg : pb::IMessage<BlessOperationArg> {
    /// <summary>Field number for the "isOpen" field.</summary>
    public const int IsOpenFieldNumber = 1;
    private bool isOpen_;

    public static pb::MessageParser<BlessOperationArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BlessOperationArg() {
    }

    public BlessOperationArg(BlessOperationArg other) : this() {
      isOpen_ = other.isOpen_;
    }

    public BlessOperationArg Clone() {
      return new BlessOperationArg(this);
    }

    public bool IsOpen {
      get { return isOpen_; }
      set {
        isOpen_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BlessOperationArg);
    }

    public bool Equals(BlessOperationArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsOpen != other.IsOpen) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (IsOpen != false) hash ^= IsOpen.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and one byte only when IsOpen is true.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsOpen != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsOpen);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (IsOpen != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A false IsOpen in other cannot be told apart from an unset one, so this merge can turn the
    /// flag on but never off.
    /// </summary>
    public void MergeFrom(BlessOperationArg other) {
      if (other == null) {
        return;
      }
      if (other.IsOpen != false) {
        IsOpen = other.IsOpen;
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
            IsOpen = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<BlessOperationArg> _parser = new pb::MessageParser<BlessOperationArg>(() => new BlessOperationArg());
  }

  /// <summary>
  /// S C 开启／关闭祝福回复
  /// </summary>
  public sealed class BlessOperationRes : pb::IMessage<BlessOperationRes> {
    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private ErrorCode result_ = ErrorCode.ErrSuccess;

    /// <summary>Field number for the "isBlessing" field.</summary>
    public const int IsBlessingFieldNumber = 2;
    private bool isBlessing_;

    public static pb::MessageParser<BlessOperationRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BlessOperationRes() {
    }

    public BlessOperationRes(BlessOperationRes other) : this() {
      result_ = other.result_;
      isBlessing_ = other.isBlessing_;
    }

    public BlessOperationRes Clone() {
      return new BlessOperationRes(this);
    }

    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public bool IsBlessing {
      get { return isBlessing_; }
      set {
        isBlessing_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BlessOperationRes);
    }

    public bool Equals(BlessOperationRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (IsBlessing != other.IsBlessing) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (IsBlessing != false) hash ^= IsBlessing.GetHashCode();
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
      if (IsBlessing != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsBlessing);
      }
    }

    /// <summary>
    /// Result adds one tag byte plus the enum's varint size, and IsBlessing adds two bytes when
    /// true; a failure code below 128 with the flag set totals 4.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (IsBlessing != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Non-default values in other win and defaults are ignored, so an ErrSuccess result in other
    /// cannot replace an error code already stored here.
    /// </summary>
    public void MergeFrom(BlessOperationRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.IsBlessing != false) {
        IsBlessing = other.IsBlessing;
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
            // Same direct enum cast as in GetBlessInfoRes: unnamed numbers are kept as they are.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            IsBlessing = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<BlessOperationRes> _parser = new pb::MessageParser<BlessOperationRes>(() => new BlessOperationRes());
  }

  /// <summary>
  /// Holds a round number and a remaining-time counter as unsigned 32-bit varints under tags 8 and
  /// 16; the unsigned encoding keeps each value at five bytes or fewer.
  /// </summary>
  public sealed class PlatformDailyInfo : pb::IMessage<PlatformDailyInfo> {
    /// <summary>Field number for the "round_id" field.</summary>
    public const int RoundIdFieldNumber = 1;
    private uint roundId_;

    /// <summary>Field number for the "next_round_left_time" field.</summary>
    public const int NextRoundLeftTimeFieldNumber = 2;
    private uint nextRoundLeftTime_;

    public static pb::MessageParser<PlatformDailyInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlatformDailyInfo() {
    }

    public PlatformDailyInfo(PlatformDailyInfo other) : this() {
      roundId_ = other.roundId_;
      nextRoundLeftTime_ = other.nextRoundLeftTime_;
    }

    public PlatformDailyInfo Clone() {
      return new PlatformDailyInfo(this);
    }

    public uint RoundId {
      get { return roundId_; }
      set {
        roundId_ = value;
      }
    }

    public uint NextRoundLeftTime {
      get { return nextRoundLeftTime_; }
      set {
        nextRoundLeftTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlatformDailyInfo);
    }

    public bool Equals(PlatformDailyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoundId != other.RoundId) return false;
      if (NextRoundLeftTime != other.NextRoundLeftTime) return false;
      return true;
    }

    /// <summary>
    /// The values are converted to hash codes and XORed into a seed of 1, skipping zero fields so
    /// that unset values leave the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (RoundId != 0) hash ^= RoundId.GetHashCode();
      if (NextRoundLeftTime != 0) hash ^= NextRoundLeftTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RoundId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RoundId);
      }
      if (NextRoundLeftTime != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(NextRoundLeftTime);
      }
    }

    /// <summary>
    /// For example, RoundId 7 and NextRoundLeftTime 3600 give (1 + 1) + (1 + 2) = 5 bytes, since
    /// 3600 needs two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RoundId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoundId);
      }
      if (NextRoundLeftTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NextRoundLeftTime);
      }
      return size;
    }

    /// <summary>
    /// Zero in other means unset and is never copied, so a merge cannot bring a round counter back
    /// to zero.
    /// </summary>
    public void MergeFrom(PlatformDailyInfo other) {
      if (other == null) {
        return;
      }
      if (other.RoundId != 0) {
        RoundId = other.RoundId;
      }
      if (other.NextRoundLeftTime != 0) {
        NextRoundLeftTime = other.NextRoundLeftTime;
      }
    }

    /// <summary>
    /// Tag 8 reads RoundId and tag 16 reads NextRoundLeftTime; any other tag, including one of
    /// these field numbers sent with a different wire type, is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoundId = input.ReadUInt32();
            break;
          }
          case 16: {
            NextRoundLeftTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<PlatformDailyInfo> _parser = new pb::MessageParser<PlatformDailyInfo>(() => new PlatformDailyInfo());
  }

  /// <summary>
  /// Single-flag record whose InMatchDeque is written under tag 8 only when true, so an instance
  /// with the flag false has size 0.
  /// </summary>
  public sealed class BattlefieldDailyInfo : pb::IMessage<BattlefieldDailyInfo> {
    /// <summary>Field number for the "inMatchDeque" field.</summary>
    public const int InMatchDequeFieldNumber = 1;
    private bool inMatchDeque_;

    public static pb::MessageParser<BattlefieldDailyInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BattlefieldDailyInfo() {
    }

    public BattlefieldDailyInfo(BattlefieldDailyInfo other) : this() {
      inMatchDeque_ = other.inMatchDeque_;
    }

    public BattlefieldDailyInfo Clone() {
      return new BattlefieldDailyInfo(this);
    }

    public bool InMatchDeque {
      get { return inMatchDeque_; }
      set {
        inMatchDeque_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BattlefieldDailyInfo);
    }

    public bool Equals(BattlefieldDailyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InMatchDeque != other.InMatchDeque) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (InMatchDeque != false) hash ^= InMatchDeque.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (InMatchDeque != false) {
        output.WriteRawTag(8);
        output.WriteBool(InMatchDeque);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (InMatchDeque != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A false flag in other is treated as unset, so this merge can only set InMatchDeque, never
    /// clear it.
    /// </summary>
    public void MergeFrom(BattlefieldDailyInfo other) {
      if (other == null) {
        return;
      }
      if (other.InMatchDeque != false) {
        InMatchDeque = other.InMatchDeque;
      }
    }

    /// <summary>
    /// Reads the flag from tag 8 and skips everything else; if the tag appears more than once, the
    /// last value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            InMatchDeque = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<BattlefieldDailyInfo> _parser = new pb::MessageParser<BattlefieldDailyInfo>(() => new BattlefieldDailyInfo());
  }

  #endregion

}
