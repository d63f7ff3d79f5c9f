/*
 * Defines five protocol buffer message classes on top of Google.Protobuf: LeagueBattleInfo,
 * CustomBattleParam, SceneOwnerInfo, HeroBattleInfo and InvFightBattleInfo. Each class looks up
 * its descriptor by position in PbcUnclassifiedReflection and exposes a static parser that builds
 * an empty instance and fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize
 * walk the fields in the same order and skip every field still at its default value, so the size
 * they report matches the bytes written. Clone uses a copy constructor that copies nested messages
 * and lists, while MergeFrom(other) combines two instances field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
    public sealed class LeagueBattleInfo : pb::IMessage<LeagueBattleInfo> {
    public static pb::MessageParser<LeagueBattleInfo> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 301 must match this message's position in the descriptor's MessageTypes list, and
      // the next classes use 302 to 305. If a message is inserted earlier in that list, these
      // lookups resolve to the wrong type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[301]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  
    public LeagueBattleInfo() {
    }
    
    public LeagueBattleInfo(LeagueBattleInfo other) {
      // Nested team data is cloned rather than shared, so later edits to the copy leave the source
      // unchanged. A null team stays null instead of becoming an empty message.
      Team1 = other.team1_ != null ? other.Team1.Clone() : null;
      Team2 = other.team2_ != null ? other.Team2.Clone() : null;
      type_ = other.type_;
      uid_ = other.uid_;
    }
    
    public LeagueBattleInfo Clone() {
      return new LeagueBattleInfo(this);
    }
    
    public const int Team1FieldNumber = 1;
    private global::TALNEVEX.LeagueBattleTeamData team1_;
    
    public LeagueBattleTeamData Team1 {
      get { return team1_; }
      set {
        team1_ = value;
      }
    }
    
    public const int Team2FieldNumber = 2;
    private global::TALNEVEX.LeagueBattleTeamData team2_;
    
    public LeagueBattleTeamData Team2 {
      get { return team2_; }
      set {
        team2_ = value;
      }
    }
    
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// RacePoint is the value treated as unset. Equals still compares it, but GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom all skip it.
    /// </summary>
    private global::TALNEVEX.LeagueBattleType type_ = global::TALNEVEX.LeagueBattleType.RacePoint;
    
    public LeagueBattleType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }
    
    public const int UidFieldNumber = 4;
    private uint uid_;
    
    public uint Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LeagueBattleInfo);
    }
    
    public bool Equals(LeagueBattleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one side is null.
      // Otherwise it defers to the nested message's own Equals, so team data is compared by
      // content.
      if (!object.Equals(Team1, other.Team1)) return false;
      if (!object.Equals(Team2, other.Team2)) return false;
      if (Type != other.Type) return false;
      if (Uid != other.Uid) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only fields that differ from their defaults. A message
      // with every field unset therefore hashes to 1, consistent with Equals treating two such
      // messages as equal.
      if (team1_ != null) hash ^= Team1.GetHashCode();
      if (team2_ != null) hash ^= Team2.GetHashCode();
      if (Type != global::TALNEVEX.LeagueBattleType.RacePoint) hash ^= Type.GetHashCode();
      if (Uid != 0) hash ^= Uid.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (team1_ != null) {
        // Tag 10 is field 1 shifted left three bits, plus wire type 2 for length-delimited data:
        // 1<<3 = 8, and 8 + 2 = 10. Team2 uses 2<<3 + 2 = 18.
        output.WriteRawTag(10);
        output.WriteMessage(Team1);
      }
      if (team2_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Team2);
      }
      if (Type != global::TALNEVEX.LeagueBattleType.RacePoint) {
        // Tag 24 is 3<<3 with wire type 0 (varint), and Uid below uses 4<<3 = 32. The enum is
        // written as its integer value.
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      if (Uid != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Uid);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (team1_ != null) {
        // Every tag here fits in one byte because the field numbers are below 16.
        // ComputeMessageSize covers the length prefix plus the nested body, which must agree with
        // what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Team1);
      }
      if (team2_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Team2);
      }
      if (Type != global::TALNEVEX.LeagueBattleType.RacePoint) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Uid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
      }
      return size;
    }
    
    /// <summary>
    /// Nested teams are merged recursively rather than replaced. Scalars are overwritten only when
    /// the other side holds a non-default value, so a merge can never reset Type back to RacePoint
    /// or Uid back to 0.
    /// </summary>
    public void MergeFrom(LeagueBattleInfo other) {
      if (other == null) {
        return;
      }
      if (other.team1_ != null) {
        if (team1_ == null) {
          team1_ = new global::TALNEVEX.LeagueBattleTeamData();
        }
        Team1.MergeFrom(other.Team1);
      }
      if (other.team2_ != null) {
        if (team2_ == null) {
          team2_ = new global::TALNEVEX.LeagueBattleTeamData();
        }
        Team2.MergeFrom(other.Team2);
      }
      if (other.Type != global::TALNEVEX.LeagueBattleType.RacePoint) {
        Type = other.Type;
      }
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message's
      // length, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not recognise are skipped and dropped, so they are lost on a
            // later WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            if (team1_ == null) {
              team1_ = new global::TALNEVEX.LeagueBattleTeamData();
            }
            // ReadMessage fills the existing instance, so if field 1 appears twice in the input,
            // the second occurrence merges into the first instead of replacing it.
            input.ReadMessage(team1_);
            break;
          }
          case 18: {
            if (team2_ == null) {
              team2_ = new global::TALNEVEX.LeagueBattleTeamData();
            }
            input.ReadMessage(team2_);
            break;
          }
          case 24: {
            // The integer is cast straight to the enum, so a number with no named member is kept
            // as that raw value.
            type_ = (global::TALNEVEX.LeagueBattleType) input.ReadEnum();
            break;
          }
          case 32: {
            Uid = input.ReadUInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Each parse starts from a fresh empty instance and then runs MergeFrom on the input.
    /// </summary>
    private static readonly pb::MessageParser<LeagueBattleInfo> _parser = new pb::MessageParser<LeagueBattleInfo>(() => new LeagueBattleInfo());
    }
    /// <summary>
    /// Holds two optional nested messages of the same type under field numbers 1 and 2.
    /// </summary>
    public sealed class CustomBattleParam : pb::IMessage<CustomBattleParam> {
    public static pb::MessageParser<CustomBattleParam> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[302]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  
    public CustomBattleParam() {
    }
    
    public CustomBattleParam(CustomBattleParam other) {
      // Each side is cloned independently, and a null side stays null.
      Infoa = other.infoa_ != null ? other.Infoa.Clone() : null;
      Infob = other.infob_ != null ? other.Infob.Clone() : null;
    }
    
    public CustomBattleParam Clone() {
      return new CustomBattleParam(this);
    }
    
    public const int InfoaFieldNumber = 1;
    private global::TALNEVEX.CustomBattleMatchInfo infoa_;
    
    public CustomBattleMatchInfo Infoa {
      get { return infoa_; }
      set {
        infoa_ = value;
      }
    }
    
    public const int InfobFieldNumber = 2;
    private global::TALNEVEX.CustomBattleMatchInfo infob_;
    
    public CustomBattleMatchInfo Infob {
      get { return infob_; }
      set {
        infob_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CustomBattleParam);
    }
    
    public bool Equals(CustomBattleParam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Infoa and Infob are compared separately, so swapping the two values makes the messages
      // unequal.
      if (!object.Equals(Infoa, other.Infoa)) return false;
      if (!object.Equals(Infob, other.Infob)) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (infoa_ != null) hash ^= Infoa.GetHashCode();
      if (infob_ != null) hash ^= Infob.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (infoa_ != null) {
        // Fields 1 and 2 are both length-delimited, giving tags 10 and 18. A null side writes
        // nothing at all.
        output.WriteRawTag(10);
        output.WriteMessage(Infoa);
      }
      if (infob_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Infob);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (infoa_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Infoa);
      }
      if (infob_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Infob);
      }
      return size;
    }
    
    public void MergeFrom(CustomBattleParam other) {
      if (other == null) {
        return;
      }
      // A missing local side is created empty before merging, so after the merge it holds a copy
      // of the other side's data, not a shared reference.
      if (other.infoa_ != null) {
        if (infoa_ == null) {
          infoa_ = new global::TALNEVEX.CustomBattleMatchInfo();
        }
        Infoa.MergeFrom(other.Infoa);
      }
      if (other.infob_ != null) {
        if (infob_ == null) {
          infob_ = new global::TALNEVEX.CustomBattleMatchInfo();
        }
        Infob.MergeFrom(other.Infob);
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of the same tag merge into one instance, as in
            // LeagueBattleInfo.
            if (infoa_ == null) {
              infoa_ = new global::TALNEVEX.CustomBattleMatchInfo();
            }
            input.ReadMessage(infoa_);
            break;
          }
          case 18: {
            if (infob_ == null) {
              infob_ = new global::TALNEVEX.CustomBattleMatchInfo();
            }
            input.ReadMessage(infob_);
            break;
          }
        }
      }
    }
    
    private static readonly pb::MessageParser<CustomBattleParam> _parser = new pb::MessageParser<CustomBattleParam>(() => new CustomBattleParam());
    }
    /// <summary>
    /// Carries a single 64-bit owner id, while LeagueBattleInfo uses a 32-bit id.
    /// </summary>
    public sealed class SceneOwnerInfo : pb::IMessage<SceneOwnerInfo> {
    public static pb::MessageParser<SceneOwnerInfo> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[303]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  
    public SceneOwnerInfo() {
    }
    
    public SceneOwnerInfo(SceneOwnerInfo other) {
      uid_ = other.uid_;
    }
    
    public SceneOwnerInfo Clone() {
      return new SceneOwnerInfo(this);
    }
    
    public const int UidFieldNumber = 1;
    private ulong uid_;
    
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SceneOwnerInfo);
    }
    
    public bool Equals(SceneOwnerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // The literal 0UL matches the ulong type. A zero id adds nothing to the hash and is not
      // written.
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        // Tag 8 is 1<<3 with wire type 0. The id is written as a varint, so small ids take fewer
        // bytes.
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        // For example, Uid 300 needs a two-byte varint, so the field costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      return size;
    }
    
    public void MergeFrom(SceneOwnerInfo other) {
      if (other == null) {
        return;
      }
      // An incoming zero id counts as unset and leaves the current id in place.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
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
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }
    
    private static readonly pb::MessageParser<SceneOwnerInfo> _parser = new pb::MessageParser<SceneOwnerInfo>(() => new SceneOwnerInfo());
    }
    /// <summary>
    /// Combines a 32-bit id, a list of PvpRoleInfo entries, and two double-precision values.
    /// </summary>
    public sealed class HeroBattleInfo : pb::IMessage<HeroBattleInfo> {
    public static pb::MessageParser<HeroBattleInfo> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[304]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  
    public HeroBattleInfo() {
    }
    
    public HeroBattleInfo(HeroBattleInfo other) {
      uid_ = other.uid_;
      // The list is cloned into a new RepeatedField, so adding to or removing from the copy's list
      // does not change the source's list.
      roleinfo_ = other.roleinfo_.Clone();
      elopoint1_ = other.elopoint1_;
      elopoint2_ = other.elopoint2_;
    }
    
    public HeroBattleInfo Clone() {
      return new HeroBattleInfo(this);
    }
    
    public const int UidFieldNumber = 1;
    private uint uid_;
    
    public uint Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }
    
    public const int RoleinfoFieldNumber = 2;
    /// <summary>
    /// The field is readonly and has no setter, so callers change the contents through the list
    /// itself, for example with Add or Clear, rather than by assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PvpRoleInfo> roleinfo_ = new pbc::RepeatedField<global::TALNEVEX.PvpRoleInfo>();
    
    public pbc::RepeatedField<PvpRoleInfo> Roleinfo {
      get { return roleinfo_; }
    }
    
    public const int Elopoint1FieldNumber = 3;
    private double elopoint1_;
    
    public double Elopoint1 {
      get { return elopoint1_; }
      set {
        elopoint1_ = value;
      }
    }
    
    public const int Elopoint2FieldNumber = 4;
    private double elopoint2_;
    
    public double Elopoint2 {
      get { return elopoint2_; }
      set {
        elopoint2_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as HeroBattleInfo);
    }
    
    public bool Equals(HeroBattleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // List equality compares element by element in order, so the same roles in a different order
      // are unequal.
      if(!roleinfo_.Equals(other.roleinfo_)) return false;
      if (Elopoint1 != other.Elopoint1) return false;
      if (Elopoint2 != other.Elopoint2) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0) hash ^= Uid.GetHashCode();
      // The list hash is mixed in even when the list is empty, unlike the scalar fields, which are
      // skipped at their defaults.
      hash ^= roleinfo_.GetHashCode();
      // Comparing against 0D treats both 0.0 and -0.0 as unset, so a negative zero is neither
      // hashed nor written and reads back as 0.
      if (Elopoint1 != 0D) hash ^= Elopoint1.GetHashCode();
      if (Elopoint2 != 0D) hash ^= Elopoint2.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Uid);
      }
      // The codec writes each element under its own tag 18 in list order, and an empty list writes
      // nothing.
      roleinfo_.WriteTo(output, _repeated_roleinfo_codec);
      if (Elopoint1 != 0D) {
        // Tag 25 is 3<<3 with wire type 1 (fixed 64-bit), and Elopoint2 uses 4<<3 + 1 = 33.
        output.WriteRawTag(25);
        output.WriteDouble(Elopoint1);
      }
      if (Elopoint2 != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Elopoint2);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uid);
      }
      size += roleinfo_.CalculateSize(_repeated_roleinfo_codec);
      if (Elopoint1 != 0D) {
        // A double always takes a fixed 8 bytes, so each non-zero value costs 1 tag byte plus 8,
        // with no varint computation.
        size += 1 + 8;
      }
      if (Elopoint2 != 0D) {
        size += 1 + 8;
      }
      return size;
    }
    
    public void MergeFrom(HeroBattleInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
      // The other message's roles are appended after the existing entries. The list is never
      // replaced or de-duplicated, so merging the same source twice doubles the entries.
      roleinfo_.Add(other.roleinfo_);
      if (other.Elopoint1 != 0D) {
        Elopoint1 = other.Elopoint1;
      }
      if (other.Elopoint2 != 0D) {
        Elopoint2 = other.Elopoint2;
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
            Uid = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one role, so the entries accumulate across the
            // whole input in the order they appear.
            roleinfo_.AddEntriesFrom(input, _repeated_roleinfo_codec);
            break;
          }
          case 25: {
            Elopoint1 = input.ReadDouble();
            break;
          }
          case 33: {
            Elopoint2 = input.ReadDouble();
            break;
          }
        }
      }
    }
    
    private static readonly pb::MessageParser<HeroBattleInfo> _parser = new pb::MessageParser<HeroBattleInfo>(() => new HeroBattleInfo());
    /// <summary>
    /// The codec's tag 18 must match both case 18 in MergeFrom and field number 2, or list entries
    /// would be written under a tag that reading does not recognise.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PvpRoleInfo> _repeated_roleinfo_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PvpRoleInfo.Parser);
    }
    /// <summary>
    /// Pairs a list of InvFightUnit entries with a 64-bit id exposed as UID.
    /// </summary>
    public sealed class InvFightBattleInfo : pb::IMessage<InvFightBattleInfo> {
    public static pb::MessageParser<InvFightBattleInfo> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[305]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  
    public InvFightBattleInfo() {
    }
    
    public InvFightBattleInfo(InvFightBattleInfo other) {
      // The unit list is cloned and the id is copied by value.
      inunit_ = other.inunit_.Clone();
      uID_ = other.uID_;
    }
    
    public InvFightBattleInfo Clone() {
      return new InvFightBattleInfo(this);
    }
    
    public const int InunitFieldNumber = 1;
    private readonly pbc::RepeatedField<global::TALNEVEX.InvFightUnit> inunit_ = new pbc::RepeatedField<global::TALNEVEX.InvFightUnit>();
    
    public pbc::RepeatedField<InvFightUnit> Inunit {
      get { return inunit_; }
    }
    
    public const int UIDFieldNumber = 2;
    private ulong uID_;
    
    public ulong UID {
      get { return uID_; }
      set {
        uID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as InvFightBattleInfo);
    }
    
    public bool Equals(InvFightBattleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!inunit_.Equals(other.inunit_)) return false;
      if (UID != other.UID) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always included, even when the list is empty.
      hash ^= inunit_.GetHashCode();
      if (UID != 0UL) hash ^= UID.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      // The unit list is written first because it is field 1. UID follows under tag 16, which is
      // 2<<3 with wire type 0.
      inunit_.WriteTo(output, _repeated_inunit_codec);
      if (UID != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(UID);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      size += inunit_.CalculateSize(_repeated_inunit_codec);
      if (UID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UID);
      }
      return size;
    }
    
    public void MergeFrom(InvFightBattleInfo other) {
      if (other == null) {
        return;
      }
      // Units from the other message are appended, and UID is overwritten only when the other
      // side's UID is non-zero.
      inunit_.Add(other.inunit_);
      if (other.UID != 0UL) {
        UID = other.UID;
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 adds one unit per occurrence and uses the same codec as WriteTo.
            inunit_.AddEntriesFrom(input, _repeated_inunit_codec);
            break;
          }
          case 16: {
            UID = input.ReadUInt64();
            break;
          }
        }
      }
    }
    
    private static readonly pb::MessageParser<InvFightBattleInfo> _parser = new pb::MessageParser<InvFightBattleInfo>(() => new InvFightBattleInfo());
    /// <summary>
    /// The codec's tag 10 must stay aligned with case 10 and InunitFieldNumber.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.InvFightUnit> _repeated_inunit_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.InvFightUnit.Parser);
    }
#endregion
}

#endregion Designer generated code
