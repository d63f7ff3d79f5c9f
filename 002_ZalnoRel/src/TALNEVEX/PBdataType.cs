/*
 * Five message types are defined here, each converting between a plain object and the protobuf
 * binary wire format. The flow is the same for each type: the static Parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream), and WriteTo produces the bytes whose
 * length CalculateSize predicts. Scalar fields equal to zero count as unset, so they are skipped
 * when writing, sizing, hashing and merging. Repeated fields go through one static FieldCodec per
 * field, so reading, writing and sizing agree on the tag and the element parser. Descriptor
 * resolves each type to its schema by position in PbcGamelibReflection's message list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>
  /// Message with an int at field 1 and a ulong at field 2; either one left at zero is absent from
  /// the encoded bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class TeamMercenaryBriefInfo : pb::IMessage<TeamMercenaryBriefInfo> {
    /// <summary>
    /// One parser is shared by every caller. Its factory lambda creates a fresh empty instance for
    /// each parse, so parses never share state.
    /// </summary>
    private static readonly pb::MessageParser<TeamMercenaryBriefInfo> _parser = new pb::MessageParser<TeamMercenaryBriefInfo>(() => new TeamMercenaryBriefInfo());
    public const int IdFieldNumber = 1;
    private int id_;
    public const int OwnerIdFieldNumber = 2;
    private ulong ownerId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TeamMercenaryBriefInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is found by index into PbcGamelibReflection's message list, so this number must
      // match that list's order. An index that is off by one would give this class another
      // message's descriptor and break reflection and JSON formatting.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[201]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TeamMercenaryBriefInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TeamMercenaryBriefInfo(TeamMercenaryBriefInfo other) : this() {
      // Both fields are value types, so after this copy the new instance and the source change
      // independently.
      id_ = other.id_;
      ownerId_ = other.ownerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TeamMercenaryBriefInfo Clone() {
      return new TeamMercenaryBriefInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong OwnerId {
      get { return ownerId_; }
      set {
        ownerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for null or for any other type, and the typed overload then
      // returns false.
      return Equals(other as TeamMercenaryBriefInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TeamMercenaryBriefInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares field values only, so two separate instances holding the same Id and
      // OwnerId are equal.
      if (Id != other.Id) return false;
      if (OwnerId != other.OwnerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-zero fields. Equal messages therefore hash
      // alike, and an all-zero message hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (OwnerId != 0UL) hash ^= OwnerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with wire type 0 (varint):
      // (1<<3)|0 = 8 and (2<<3)|0 = 16. An all-zero message writes no bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (OwnerId != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(OwnerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 is the tag byte, which stays one byte for field numbers below 16. For example, Id
        // = 300 takes a two-byte varint, so 3 bytes in total. A negative Id is sign-extended and
        // takes ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (OwnerId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(OwnerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TeamMercenaryBriefInfo other) {
      // Merging null does nothing. Because only non-zero values are copied, a merge can never
      // reset a field here back to zero.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.OwnerId != 0UL) {
        OwnerId = other.OwnerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know are skipped rather than rejected, so input carrying
            // extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            OwnerId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with three repeated EnchantEntryBlock lists (fields 1–3) and three int fields (4–6).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class RebornInfo : pb::IMessage<RebornInfo> {
    private static readonly pb::MessageParser<RebornInfo> _parser = new pb::MessageParser<RebornInfo>(() => new RebornInfo());
    public const int EntrysFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1&lt;&lt;3)|2, the length-delimited wire type used for embedded messages. The
    /// codecs below use 18 and 26 for fields 2 and 3 by the same rule.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.EnchantEntryBlock> _repeated_entrys_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.EnchantEntryBlock.Parser);
    /// <summary>
    /// The list fields are readonly and exposed only through getters. Callers change their contents
    /// in place, for example with Clear and Add, and cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> entrys_ = new pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock>();
    public const int CacheEntrysFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TALNEVEX.EnchantEntryBlock> _repeated_cacheEntrys_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.EnchantEntryBlock.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> cacheEntrys_ = new pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock>();
    public const int CacheEntrysHighFieldNumber = 3;
    private static readonly pb::FieldCodec<global::TALNEVEX.EnchantEntryBlock> _repeated_cacheEntrysHigh_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.EnchantEntryBlock.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> cacheEntrysHigh_ = new pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock>();
    /// <summary>Field number for the "equipPos" field.</summary>
    public const int EquipPosFieldNumber = 4;
    private int equipPos_;
    public const int LevelLimitFieldNumber = 5;
    private int levelLimit_;
    public const int EnchantLevelFieldNumber = 6;
    private int enchantLevel_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RebornInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[202]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RebornInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RebornInfo(RebornInfo other) : this() {
      // The lists are taken through Clone() instead of by assignment. Adding to or removing from
      // the copy's lists is therefore not seen in the source.
      entrys_ = other.entrys_.Clone();
      cacheEntrys_ = other.cacheEntrys_.Clone();
      cacheEntrysHigh_ = other.cacheEntrysHigh_.Clone();
      equipPos_ = other.equipPos_;
      levelLimit_ = other.levelLimit_;
      enchantLevel_ = other.enchantLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RebornInfo Clone() {
      return new RebornInfo(this);
    }

    /// <summary>
    /// There is no setter. To replace the contents, clear this collection and add the new entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> Entrys {
      get { return entrys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> CacheEntrys {
      get { return cacheEntrys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.EnchantEntryBlock> CacheEntrysHigh {
      get { return cacheEntrysHigh_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EquipPos {
      get { return equipPos_; }
      set {
        equipPos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LevelLimit {
      get { return levelLimit_; }
      set {
        levelLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EnchantLevel {
      get { return enchantLevel_; }
      set {
        enchantLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RebornInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RebornInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares elements pairwise in order. The same entries in a different order
      // make the messages unequal.
      if(!entrys_.Equals(other.entrys_)) return false;
      if(!cacheEntrys_.Equals(other.cacheEntrys_)) return false;
      if(!cacheEntrysHigh_.Equals(other.cacheEntrysHigh_)) return false;
      if (EquipPos != other.EquipPos) return false;
      if (LevelLimit != other.LevelLimit) return false;
      if (EnchantLevel != other.EnchantLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hashes are always folded in, while the scalars are added only when non-zero,
      // matching how Equals treats each kind.
      hash ^= entrys_.GetHashCode();
      hash ^= cacheEntrys_.GetHashCode();
      hash ^= cacheEntrysHigh_.GetHashCode();
      if (EquipPos != 0) hash ^= EquipPos.GetHashCode();
      if (LevelLimit != 0) hash ^= LevelLimit.GetHashCode();
      if (EnchantLevel != 0) hash ^= EnchantLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The lists are written first, in field order, one tagged and length-prefixed element at a
      // time. An empty list writes nothing.
      entrys_.WriteTo(output, _repeated_entrys_codec);
      cacheEntrys_.WriteTo(output, _repeated_cacheEntrys_codec);
      cacheEntrysHigh_.WriteTo(output, _repeated_cacheEntrysHigh_codec);
      // Tags 32, 40 and 48 are fields 4, 5 and 6 shifted left three bits with the varint wire
      // type.
      if (EquipPos != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EquipPos);
      }
      if (LevelLimit != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LevelLimit);
      }
      if (EnchantLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EnchantLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // This must add up exactly as WriteTo writes. Each list's size counts the tag, the length
      // prefix and the body of every element.
      size += entrys_.CalculateSize(_repeated_entrys_codec);
      size += cacheEntrys_.CalculateSize(_repeated_cacheEntrys_codec);
      size += cacheEntrysHigh_.CalculateSize(_repeated_cacheEntrysHigh_codec);
      if (EquipPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipPos);
      }
      if (LevelLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelLimit);
      }
      if (EnchantLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchantLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RebornInfo other) {
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced. Merging a message with 3 Entrys into one with 2 leaves
      // 5, in that order.
      entrys_.Add(other.entrys_);
      cacheEntrys_.Add(other.cacheEntrys_);
      cacheEntrysHigh_.Add(other.cacheEntrysHigh_);
      // The scalars follow the same rule as elsewhere: only a non-zero incoming value overwrites.
      if (other.EquipPos != 0) {
        EquipPos = other.EquipPos;
      }
      if (other.LevelLimit != 0) {
        LevelLimit = other.LevelLimit;
      }
      if (other.EnchantLevel != 0) {
        EnchantLevel = other.EnchantLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each element of a list arrives under its own tag, so entries for the three lists may
      // interleave on the wire.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom parses the element at the current tag and appends it. Repeated
            // occurrences of the tag accumulate in arrival order.
            entrys_.AddEntriesFrom(input, _repeated_entrys_codec);
            break;
          }
          case 18: {
            cacheEntrys_.AddEntriesFrom(input, _repeated_cacheEntrys_codec);
            break;
          }
          case 26: {
            cacheEntrysHigh_.AddEntriesFrom(input, _repeated_cacheEntrysHigh_codec);
            break;
          }
          case 32: {
            // A plain int32 field keeps only the last value seen if its tag occurs more than once.
            EquipPos = input.ReadInt32();
            break;
          }
          case 40: {
            LevelLimit = input.ReadInt32();
            break;
          }
          case 48: {
            EnchantLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding two int counters at fields 1 and 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class GuildHuntCountInfo : pb::IMessage<GuildHuntCountInfo> {
    private static readonly pb::MessageParser<GuildHuntCountInfo> _parser = new pb::MessageParser<GuildHuntCountInfo>(() => new GuildHuntCountInfo());
    public const int SimpleFinishTimesFieldNumber = 1;
    private int simpleFinishTimes_;
    public const int SealPieceUsedTimesFieldNumber = 2;
    private int sealPieceUsedTimes_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildHuntCountInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[203]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntCountInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntCountInfo(GuildHuntCountInfo other) : this() {
      // Both counters are plain ints, so this copy is fully independent of the source.
      simpleFinishTimes_ = other.simpleFinishTimes_;
      sealPieceUsedTimes_ = other.sealPieceUsedTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntCountInfo Clone() {
      return new GuildHuntCountInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SimpleFinishTimes {
      get { return simpleFinishTimes_; }
      set {
        simpleFinishTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SealPieceUsedTimes {
      get { return sealPieceUsedTimes_; }
      set {
        sealPieceUsedTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntCountInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildHuntCountInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both counters must match for the messages to be equal.
      if (SimpleFinishTimes != other.SimpleFinishTimes) return false;
      if (SealPieceUsedTimes != other.SealPieceUsedTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A counter at zero contributes nothing to the hash, just as it adds nothing to the encoded
      // output.
      if (SimpleFinishTimes != 0) hash ^= SimpleFinishTimes.GetHashCode();
      if (SealPieceUsedTimes != 0) hash ^= SealPieceUsedTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. Counters left at zero are
      // omitted.
      if (SimpleFinishTimes != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SimpleFinishTimes);
      }
      if (SealPieceUsedTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SealPieceUsedTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each non-zero counter costs one tag byte plus its varint length. A counter of 5 takes 2
      // bytes, and one of 200 takes 3.
      if (SimpleFinishTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SimpleFinishTimes);
      }
      if (SealPieceUsedTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SealPieceUsedTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildHuntCountInfo other) {
      // Only counters that are non-zero in other are copied. Zero in other leaves the current
      // value as it is.
      if (other == null) {
        return;
      }
      if (other.SimpleFinishTimes != 0) {
        SimpleFinishTimes = other.SimpleFinishTimes;
      }
      if (other.SealPieceUsedTimes != 0) {
        SealPieceUsedTimes = other.SealPieceUsedTimes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped, and a repeated tag keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SimpleFinishTimes = input.ReadInt32();
            break;
          }
          case 16: {
            SealPieceUsedTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with one int field, number 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class ExtraData : pb::IMessage<ExtraData> {
    private static readonly pb::MessageParser<ExtraData> _parser = new pb::MessageParser<ExtraData>(() => new ExtraData());
    public const int Value32FieldNumber = 1;
    private int value32_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ExtraData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[204]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraData(ExtraData other) : this() {
      // The single int is copied by value.
      value32_ = other.value32_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExtraData Clone() {
      return new ExtraData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Value32 {
      get { return value32_; }
      set {
        value32_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ExtraData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ExtraData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on the one field.
      if (Value32 != other.Value32) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Value32 leaves the hash at 1, as for a fresh instance.
      if (Value32 != 0) hash ^= Value32.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero value writes nothing, so the encoded message is empty.
      if (Value32 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Value32);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, Value32 = 1 gives 2 bytes, one for the tag and one for the varint. Value32 =
      // -1 gives 11, since a negative int32 takes ten varint bytes.
      if (Value32 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value32);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ExtraData other) {
      // Merging a null or zero-valued message leaves this one unchanged.
      if (other == null) {
        return;
      }
      if (other.Value32 != 0) {
        Value32 = other.Value32;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Only tag 8 is read. Any other field in the input is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Value32 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message pairing an int Level (field 1) with a repeated ItemCostInfo list (field 2).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class MapInt32ListMap32 : pb::IMessage<MapInt32ListMap32> {
    private static readonly pb::MessageParser<MapInt32ListMap32> _parser = new pb::MessageParser<MapInt32ListMap32>(() => new MapInt32ListMap32());
    public const int LevelFieldNumber = 1;
    private int level_;
    public const int ItemCostFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2&lt;&lt;3)|2: field 2, length-delimited, as embedded messages require.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemCostInfo> _repeated_itemCost_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ItemCostInfo.Parser);
    /// <summary>
    /// The list is readonly and reached through the ItemCost getter, so it is filled in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemCostInfo> itemCost_ = new pbc::RepeatedField<global::TALNEVEX.ItemCostInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MapInt32ListMap32> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[205]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MapInt32ListMap32() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MapInt32ListMap32(MapInt32ListMap32 other) : this() {
      level_ = other.level_;
      // The list is taken through Clone(), so changing the copy's list does not affect the source.
      itemCost_ = other.itemCost_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MapInt32ListMap32 Clone() {
      return new MapInt32ListMap32(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>
    /// There is no setter. Clear this collection and add to it to replace the costs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ItemCostInfo> ItemCost {
      get { return itemCost_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MapInt32ListMap32);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MapInt32ListMap32 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The cheap Level comparison runs before the pairwise, order-sensitive list comparison.
      if (Level != other.Level) return false;
      if(!itemCost_.Equals(other.itemCost_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Level joins the hash only when non-zero, while the list hash is always included.
      if (Level != 0) hash ^= Level.GetHashCode();
      hash ^= itemCost_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Level goes out before the list, in field-number order, and only when non-zero.
      if (Level != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Level);
      }
      itemCost_.WriteTo(output, _repeated_itemCost_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      // The list's share covers the tag, the length prefix and the body of every ItemCostInfo. An
      // empty list adds 0.
      size += itemCost_.CalculateSize(_repeated_itemCost_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MapInt32ListMap32 other) {
      if (other == null) {
        return;
      }
      // A non-zero Level in other overwrites this one's Level.
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Costs are appended after the existing ones instead of replacing them, so merging twice
      // duplicates the entries.
      itemCost_.Add(other.itemCost_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Level takes the last value if tag 8 occurs more than once.
          case 8: {
            Level = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one parsed ItemCostInfo to the end of the list.
            itemCost_.AddEntriesFrom(input, _repeated_itemCost_codec);
            break;
          }
        }
      }
    }

  }

}
