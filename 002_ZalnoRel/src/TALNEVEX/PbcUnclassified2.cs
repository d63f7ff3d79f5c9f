/*
 * Defines four message types that the Google.Protobuf runtime reads and writes in the protocol
 * buffer wire format: an achievement id with a reward status, a single id, a list of stage
 * records, and one battle result with two team lists. Each type takes its schema from a shared
 * descriptor table at a fixed index and is built by a static parser. Scalar fields at their
 * default value are left out by CalculateSize and WriteTo. MergeFrom(CodedInputStream) dispatches
 * on the wire tag, and MergeFrom(message) copies only non-default scalars while appending list
 * entries.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TALNEVEX {

/// <summary>
/// Holds two unsigned values that both default to zero. Zero is never sent on the wire, so a
/// receiver cannot tell an explicit zero from an absent field.
/// </summary>
public sealed class StcAchieveInfo : pb::IMessage<StcAchieveInfo> {
  /// <summary>
  /// One parser instance is shared by every caller, and its factory creates a fresh empty message
  /// for each parse.
  /// </summary>
  private static readonly pb::MessageParser<StcAchieveInfo> _parser = new pb::MessageParser<StcAchieveInfo>(() => new StcAchieveInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<StcAchieveInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::Reflection.MessageDescriptor Descriptor {
    // Index 200 picks this type out of the shared descriptor's message list, so it must stay
    // aligned with the order of messages there; the types below use 201, 202 and 203.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[200]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StcAchieveInfo() {
  }

  /// <summary>
  /// Both fields are value types, so copying them gives an independent message; Clone relies on
  /// this constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StcAchieveInfo(StcAchieveInfo other) : this() {
    achieveID_ = other.achieveID_;
    rewardStatus_ = other.rewardStatus_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StcAchieveInfo Clone() {
    return new StcAchieveInfo(this);
  }

  /// <summary>Field number for the "achieveID" field.</summary>
  public const int AchieveIDFieldNumber = 1;
  private uint achieveID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AchieveID {
    get { return achieveID_; }
    set {
      achieveID_ = value;
    }
  }

  /// <summary>Field number for the "rewardStatus" field.</summary>
  public const int RewardStatusFieldNumber = 2;
  private uint rewardStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RewardStatus {
    get { return rewardStatus_; }
    set {
      rewardStatus_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as StcAchieveInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(StcAchieveInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields compare by value, so two distinct objects holding the same numbers are equal.
    if (AchieveID != other.AchieveID) return false;
    if (RewardStatus != other.RewardStatus) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and each non-zero field is XORed in, so an all-default message hashes
    // to 1. Because a uint hashes to its own bits, AchieveID 5 with RewardStatus 5 cancels out and
    // also gives 1; this still agrees with Equals, since equal messages hash alike.
    int hash = 1;
    if (AchieveID != 0) hash ^= AchieveID.GetHashCode();
    if (RewardStatus != 0) hash ^= RewardStatus.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (AchieveID != 0) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint), that is (1 << 3) | 0.
      // Tag 16 below is (2 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteUInt32(AchieveID);
    }
    if (RewardStatus != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(RewardStatus);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (AchieveID != 0) {
      // Each present field costs one tag byte, since field numbers under 16 fit a one-byte tag,
      // plus its varint length. For example, AchieveID 300 needs two varint bytes, so it adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AchieveID);
    }
    if (RewardStatus != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardStatus);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(StcAchieveInfo other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging can set a field but never reset it to zero.
    if (other.AchieveID != 0) {
      AchieveID = other.AchieveID;
    }
    if (other.RewardStatus != 0) {
      RewardStatus = other.RewardStatus;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
    // in the input overwrites the earlier value, so the last one wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and dropped, including a known field number sent with another
          // wire type, such as tag 9. Serializing this message again therefore loses them.
          input.SkipLastField();
          break;
        case 8: {
          AchieveID = input.ReadUInt32();
          break;
        }
        case 16: {
          RewardStatus = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Wraps a single unsigned id under field 1 with the same zero rules as StcAchieveInfo: zero is not
/// written, not merged over and not hashed.
/// </summary>
public sealed class OutLookDesignation : pb::IMessage<OutLookDesignation> {
  private static readonly pb::MessageParser<OutLookDesignation> _parser = new pb::MessageParser<OutLookDesignation>(() => new OutLookDesignation());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<OutLookDesignation> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::Reflection.MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[201]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OutLookDesignation() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OutLookDesignation(OutLookDesignation other) : this() {
    id_ = other.id_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OutLookDesignation Clone() {
    return new OutLookDesignation(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private uint id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as OutLookDesignation);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(OutLookDesignation other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // With no other field, an Id of 0 gives hash 1, and any other Id gives 1 XOR its value; for
    // example, Id 6 gives 7.
    if (Id != 0) hash ^= Id.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(OutLookDesignation other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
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
          Id = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries an ordered list of FirstPassStageInfo entries under field 1 and nothing else, so an
/// empty list serializes to zero bytes.
/// </summary>
public sealed class FirstPassRecord : pb::IMessage<FirstPassRecord> {
  private static readonly pb::MessageParser<FirstPassRecord> _parser = new pb::MessageParser<FirstPassRecord>(() => new FirstPassRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<FirstPassRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::Reflection.MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[202]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FirstPassRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FirstPassRecord(FirstPassRecord other) : this() {
    // RepeatedField.Clone copies the list and clones each message entry, so editing the copy's
    // stages leaves this record unchanged.
    infos_ = other.infos_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FirstPassRecord Clone() {
    return new FirstPassRecord(this);
  }

  /// <summary>Field number for the "infos" field.</summary>
  public const int InfosFieldNumber = 1;
  /// <summary>
  /// The codec pairs tag 10, which is (1 &lt;&lt; 3) | 2 for a length-delimited field, with the
  /// element parser. WriteTo, CalculateSize and AddEntriesFrom all use it, so its tag must match
  /// case 10 in MergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.FirstPassStageInfo> _repeated_infos_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.FirstPassStageInfo.Parser);
  /// <summary>
  /// The list is created once and is readonly. Callers change its contents through Infos but cannot
  /// replace it, and it is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.FirstPassStageInfo> infos_ = new pbc::RepeatedField<global::TALNEVEX.FirstPassStageInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.FirstPassStageInfo> Infos {
    get { return infos_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as FirstPassRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(FirstPassRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality checks the count and then each element in order, so the same stages in a
    // different order are unequal.
    if(!infos_.Equals(other.infos_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= infos_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    infos_.WriteTo(output, _repeated_infos_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += infos_.CalculateSize(_repeated_infos_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(FirstPassRecord other) {
    if (other == null) {
      return;
    }
    // Entries from the other record are appended after the existing ones instead of replacing
    // them, so merging the same record twice duplicates its stages.
    infos_.Add(other.infos_);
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
          // Each occurrence of tag 10 holds one length-prefixed entry, so the list grows by one
          // per tag, in stream order.
          infos_.AddEntriesFrom(input, _repeated_infos_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes one battle: two team lists of RoleSmallInfo under fields 1 and 2, an outcome enum, an
/// mvp id and an exploit value. The lists are always passed to the codec, while the three scalars
/// are written only when they differ from their defaults, which are Win for Over and zero for the
/// others.
/// </summary>
public sealed class HeroBattleOneGame : pb::IMessage<HeroBattleOneGame> {
  private static readonly pb::MessageParser<HeroBattleOneGame> _parser = new pb::MessageParser<HeroBattleOneGame>(() => new HeroBattleOneGame());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<HeroBattleOneGame> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::Reflection.MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[203]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HeroBattleOneGame() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HeroBattleOneGame(HeroBattleOneGame other) : this() {
    // The team lists are cloned while the enum and numbers are copied by value, so the new
    // instance shares no list with this one.
    team1_ = other.team1_.Clone();
    team2_ = other.team2_.Clone();
    over_ = other.over_;
    mvpid_ = other.mvpid_;
    exploit_ = other.exploit_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HeroBattleOneGame Clone() {
    return new HeroBattleOneGame(this);
  }

  /// <summary>Field number for the "team1" field.</summary>
  public const int Team1FieldNumber = 1;
  private static readonly pb::FieldCodec<global::TALNEVEX.RoleSmallInfo> _repeated_team1_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.RoleSmallInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.RoleSmallInfo> team1_ = new pbc::RepeatedField<global::TALNEVEX.RoleSmallInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.RoleSmallInfo> Team1 {
    get { return team1_; }
  }

  /// <summary>Field number for the "team2" field.</summary>
  public const int Team2FieldNumber = 2;
  /// <summary>
  /// Tag 18 is (2 &lt;&lt; 3) | 2, the length-delimited tag for field 2. It differs from team1's
  /// tag 10, so the two teams land in separate lists when parsed.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.RoleSmallInfo> _repeated_team2_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.RoleSmallInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.RoleSmallInfo> team2_ = new pbc::RepeatedField<global::TALNEVEX.RoleSmallInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.RoleSmallInfo> Team2 {
    get { return team2_; }
  }

  /// <summary>Field number for the "over" field.</summary>
  public const int OverFieldNumber = 3;
  /// <summary>
  /// Win is this field's default, so an outcome of Win is never written, and a message read without
  /// field 3 reports Win.
  /// </summary>
  private global::TALNEVEX.HeroBattleOver over_ = global::TALNEVEX.HeroBattleOver.Win;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.HeroBattleOver Over {
    get { return over_; }
    set {
      over_ = value;
    }
  }

  /// <summary>Field number for the "mvpid" field.</summary>
  public const int MvpidFieldNumber = 4;
  private ulong mvpid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Mvpid {
    get { return mvpid_; }
    set {
      mvpid_ = value;
    }
  }

  /// <summary>Field number for the "exploit" field.</summary>
  public const int ExploitFieldNumber = 5;
  private uint exploit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Exploit {
    get { return exploit_; }
    set {
      exploit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as HeroBattleOneGame);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(HeroBattleOneGame other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!team1_.Equals(other.team1_)) return false;
    if(!team2_.Equals(other.team2_)) return false;
    // The team lists are compared element by element, so swapping the teams or reordering players
    // makes two games unequal.
    if (Over != other.Over) return false;
    if (Mvpid != other.Mvpid) return false;
    if (Exploit != other.Exploit) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= team1_.GetHashCode();
    hash ^= team2_.GetHashCode();
    // Scalars join the hash only when non-default, matching WriteTo, so an unset field and one set
    // to its default hash alike.
    if (Over != global::TALNEVEX.HeroBattleOver.Win) hash ^= Over.GetHashCode();
    if (Mvpid != 0UL) hash ^= Mvpid.GetHashCode();
    if (Exploit != 0) hash ^= Exploit.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    team1_.WriteTo(output, _repeated_team1_codec);
    team2_.WriteTo(output, _repeated_team2_codec);
    // Tags 24, 32 and 40 are fields 3, 4 and 5 as varints. The enum is written as its int value,
    // and Mvpid as a 64-bit varint that can take up to ten bytes.
    if (Over != global::TALNEVEX.HeroBattleOver.Win) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Over);
    }
    if (Mvpid != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(Mvpid);
    }
    if (Exploit != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(Exploit);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += team1_.CalculateSize(_repeated_team1_codec);
    size += team2_.CalculateSize(_repeated_team2_codec);
    if (Over != global::TALNEVEX.HeroBattleOver.Win) {
      // Each present scalar adds one tag byte plus its varint size; for example, Mvpid 1000 takes
      // two varint bytes and adds 3.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Over);
    }
    if (Mvpid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Mvpid);
    }
    if (Exploit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Exploit);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(HeroBattleOneGame other) {
    if (other == null) {
      return;
    }
    // Team entries from the other game are appended after the existing ones. Scalars overwrite
    // only when the other value is non-default, so a Win in the source never replaces a different
    // outcome here.
    team1_.Add(other.team1_);
    team2_.Add(other.team2_);
    if (other.Over != global::TALNEVEX.HeroBattleOver.Win) {
      Over = other.Over;
    }
    if (other.Mvpid != 0UL) {
      Mvpid = other.Mvpid;
    }
    if (other.Exploit != 0) {
      Exploit = other.Exploit;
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
        case 10: {
          team1_.AddEntriesFrom(input, _repeated_team1_codec);
          break;
        }
        case 18: {
          team2_.AddEntriesFrom(input, _repeated_team2_codec);
          break;
        }
        case 24: {
          // ReadEnum yields an int that is cast without a range check, so a number with no
          // HeroBattleOver member is stored as is and later written back by WriteTo.
          over_ = (global::TALNEVEX.HeroBattleOver) input.ReadEnum();
          break;
        }
        case 32: {
          Mvpid = input.ReadUInt64();
          break;
        }
        case 40: {
          Exploit = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

}

#endregion Designer generated code
