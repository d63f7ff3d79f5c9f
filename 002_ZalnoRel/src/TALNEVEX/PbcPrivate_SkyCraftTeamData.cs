/*
 * Defines four protobuf message classes that carry team, fight-unit, matched-fight and fight-scene
 * data between the parts of the program. Each class keeps its values in private backing fields
 * behind properties and nests other message types: SkyCraftRoleBrief, RoleSmallInfo, KMatchRole,
 * KMatchUnit and BMRoleEnter. Serialization runs in two steps. CalculateSize predicts the byte
 * count, then WriteTo emits only non-default fields in field-number order. Parsing goes back
 * through MergeFrom(CodedInputStream), which loops over wire tags until the input ends. MergeFrom
 * of another instance overlays non-default scalars and appends repeated items, so merging never
 * clears a value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 跨服3v3队伍数据
  /// </summary>
  public sealed class SkyCraftTeamData : pb::IMessage<SkyCraftTeamData> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance; its parse methods fill that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SkyCraftTeamData> _parser = new pb::MessageParser<SkyCraftTeamData>(() => new SkyCraftTeamData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkyCraftTeamData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 316 picks this message's descriptor from the reflection class's MessageTypes list,
      // so it must stay in step with that descriptor's message order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[316]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkyCraftTeamData() {
    }

    /// <summary>
    /// Copy constructor used by Clone: scalars and the string are assigned, and the member list is
    /// cloned so the copy never shares a RepeatedField with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkyCraftTeamData(SkyCraftTeamData other) : this() {
      stid_ = other.stid_;
      name_ = other.name_;
      score_ = other.score_;
      rank_ = other.rank_;
      totalNum_ = other.totalNum_;
      winNum_ = other.winNum_;
      // members_ is readonly and initialised at declaration; the this() chain creates it, and this
      // assignment then replaces it with the clone.
      members_ = other.members_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkyCraftTeamData Clone() {
      return new SkyCraftTeamData(this);
    }

    /// <summary>Field number for the "stid" field.</summary>
    public const int StidFieldNumber = 1;
    private ulong stid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Stid {
      get { return stid_; }
      set {
        stid_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Name.Length checks in GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom never hit a null reference.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with an exception; an empty string is the only way to express "no
        // name", and it is then left off the wire.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 3;
    private uint score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 4;
    private uint rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "totalNum" field.</summary>
    public const int TotalNumFieldNumber = 5;
    private uint totalNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TotalNum {
      get { return totalNum_; }
      set {
        totalNum_ = value;
      }
    }

    /// <summary>Field number for the "winNum" field.</summary>
    public const int WinNumFieldNumber = 6;
    private uint winNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint WinNum {
      get { return winNum_; }
      set {
        winNum_ = value;
      }
    }

    /// <summary>Field number for the "members" field.</summary>
    public const int MembersFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, field 7 with the length-delimited wire type; each member is
    /// written as its own tag-prefixed, length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SkyCraftRoleBrief> _repeated_members_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.SkyCraftRoleBrief.Parser);
    /// <summary>
    /// Exposed only through a getter, so callers change members by adding to or clearing this list,
    /// never by swapping it out.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.SkyCraftRoleBrief> members_ = new pbc::RepeatedField<global::TALNEVEX.SkyCraftRoleBrief>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SkyCraftRoleBrief> Members {
      get { return members_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SkyCraftTeamData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkyCraftTeamData other) {
      // A null argument is unequal; the same reference short-circuits to true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Stid != other.Stid) return false;
      if (Name != other.Name) return false;
      if (Score != other.Score) return false;
      if (Rank != other.Rank) return false;
      if (TotalNum != other.TotalNum) return false;
      if (WinNum != other.WinNum) return false;
      // RepeatedField equality compares element by element in order, so the same members in a
      // different order make the messages unequal.
      if(!members_.Equals(other.members_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, matching Equals: fields left at zero or
      // empty add nothing, so equal messages hash equally.
      int hash = 1;
      if (Stid != 0UL) hash ^= Stid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (TotalNum != 0) hash ^= TotalNum.GetHashCode();
      if (WinNum != 0) hash ^= WinNum.GetHashCode();
      hash ^= members_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging rather than as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 rule: a field at its default value (0 here) is left out entirely, and a reader
      // treats the missing field as 0.
      if (Stid != 0UL) {
        // Tag byte 8 is (1 << 3) | 0, field 1 as a varint; fields 3 to 6 follow the same pattern
        // as 24, 32, 40 and 48.
        output.WriteRawTag(8);
        output.WriteUInt64(Stid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Score != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Score);
      }
      if (Rank != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Rank);
      }
      if (TotalNum != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(TotalNum);
      }
      if (WinNum != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(WinNum);
      }
      // Writes nothing for an empty list; otherwise writes one tag-58 entry per member after all
      // scalar fields.
      members_.WriteTo(output, _repeated_members_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, because an enclosing message writes this value as
      // the length prefix before the bytes.
      int size = 0;
      if (Stid != 0UL) {
        // Each tag fits in one byte because every field number here is at most 15; for example,
        // Stid = 300 needs a 2-byte varint, giving 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Stid);
      }
      if (Name.Length != 0) {
        // ComputeStringSize adds the length prefix to the UTF-8 byte count: Name "abc" gives 1 + 3
        // = 4, plus the tag, for 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Score);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rank);
      }
      if (TotalNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalNum);
      }
      if (WinNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WinNum);
      }
      size += members_.CalculateSize(_repeated_members_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkyCraftTeamData other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset an existing Stid back to 0; the
      // same holds for every scalar below.
      if (other.Stid != 0UL) {
        Stid = other.Stid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.TotalNum != 0) {
        TotalNum = other.TotalNum;
      }
      if (other.WinNum != 0) {
        WinNum = other.WinNum;
      }
      // Repeated members are appended, not replaced: merging a two-member team into a one-member
      // team leaves three entries.
      members_.Add(other.members_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input (or the current nested message's limit) is exhausted,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with unknown numbers or unexpected wire types have their payload skipped and
            // are not kept, so re-serializing drops them.
            input.SkipLastField();
            break;
          // A field seen more than once keeps the last value read, since each case simply assigns.
          case 8: {
            Stid = input.ReadUInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Score = input.ReadUInt32();
            break;
          }
          case 32: {
            Rank = input.ReadUInt32();
            break;
          }
          case 40: {
            TotalNum = input.ReadUInt32();
            break;
          }
          case 48: {
            WinNum = input.ReadUInt32();
            break;
          }
          case 58: {
            // Reads this length-delimited entry and any directly following ones with the same tag,
            // appending each parsed SkyCraftRoleBrief.
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a role identifier with an optional nested RoleSmallInfo, where null means the nested
  /// message is absent.
  /// </summary>
  public sealed class InvFightUnit : pb::IMessage<InvFightUnit> {
    private static readonly pb::MessageParser<InvFightUnit> _parser = new pb::MessageParser<InvFightUnit>(() => new InvFightUnit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InvFightUnit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[317]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvFightUnit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvFightUnit(InvFightUnit other) : this() {
      roleid_ = other.roleid_;
      // A present nested message is copied via its own Clone, so the new instance does not share
      // it with the source; a null stays null.
      Smallinfo = other.smallinfo_ != null ? other.Smallinfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvFightUnit Clone() {
      return new InvFightUnit(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "smallinfo" field.</summary>
    public const int SmallinfoFieldNumber = 2;
    /// <summary>
    /// Unlike the string fields, this reference may be null and the setter accepts null; every
    /// method below checks smallinfo_ before use.
    /// </summary>
    private global::TALNEVEX.RoleSmallInfo smallinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleSmallInfo Smallinfo {
      get { return smallinfo_; }
      set {
        smallinfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InvFightUnit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InvFightUnit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal before
      // calling RoleSmallInfo's own Equals.
      if (!object.Equals(Smallinfo, other.Smallinfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      // An absent nested message leaves the hash untouched, while a present but empty one still
      // XORs in its own hash.
      if (smallinfo_ != null) hash ^= Smallinfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      // Presence, not content, decides output: a non-null but empty RoleSmallInfo is still written
      // as tag 18 with a zero length.
      if (smallinfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Smallinfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (smallinfo_ != null) {
        // ComputeMessageSize covers the nested message's length prefix plus its body, which is the
        // value WriteMessage writes before the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Smallinfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InvFightUnit other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      // A nested message is merged field by field into the existing one instead of replacing it,
      // creating an empty target first when none exists.
      if (other.smallinfo_ != null) {
        if (smallinfo_ == null) {
          smallinfo_ = new global::TALNEVEX.RoleSmallInfo();
        }
        Smallinfo.MergeFrom(other.Smallinfo);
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
            Roleid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Reusing an existing instance means repeated occurrences of field 2 in the input are
            // merged together, as the protobuf wire rules require for singular messages.
            if (smallinfo_ == null) {
              smallinfo_ = new global::TALNEVEX.RoleSmallInfo();
            }
            input.ReadMessage(smallinfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 暗黑战场之类的副本战斗内容（包括战斗信息和玩家数据等）
  /// 这块逻辑的处理和原来的战斗完全不一样，原来的战斗都是前端自己生成的
  /// 这一块，所有玩家的信息和战斗信息都有服务器转发
  /// 所有这块的逻辑将是：战斗开始前，由SceneMgr向FightMgr请求战斗信息，然后由FightMgr从数据库或者下面的dungeonserver等地方拿到需要的数据
  /// 然后返回给fightmgr，SceneMgr在知道需要拉起类似暗黑战场这种副本的时候，会带着这个数据去拉起战斗，战斗内部也直接拿这个数据走
  /// 后续通过网关的所有请求都会直接带上战斗所在的Gamekey信息过来，战斗拿到请求后直接处理
  /// 暗黑刚开始就需要这么处理了，如果有一样的需求就开始着手处理这套逻辑
  /// </summary> 
  /// <summary>
  /// 类似暗黑战场的第三方战斗内容结构
  /// </summary> 
  public sealed class KMatchFightData : pb::IMessage<KMatchFightData> {
    private static readonly pb::MessageParser<KMatchFightData> _parser = new pb::MessageParser<KMatchFightData>(() => new KMatchFightData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KMatchFightData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[318]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KMatchFightData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KMatchFightData(KMatchFightData other) : this() {
      type_ = other.type_;
      roles_ = other.roles_.Clone();
      units_ = other.units_.Clone();
      uid_ = other.uid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KMatchFightData Clone() {
      return new KMatchFightData(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to KmtNone, the value treated as "unset" by the checks below and never written to
    /// the wire.
    /// </summary>
    private global::TALNEVEX.KMatchType type_ = KMatchType.KmtNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.KMatchType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "roles" field.</summary>
    public const int RolesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type; each KMatchRole entry is written as
    /// its own tag-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.KMatchRole> _repeated_roles_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.KMatchRole.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.KMatchRole> roles_ = new pbc::RepeatedField<global::TALNEVEX.KMatchRole>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.KMatchRole> Roles {
      get { return roles_; }
    }

    /// <summary>Field number for the "units" field.</summary>
    public const int UnitsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 length-delimited, used for each KMatchUnit entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.KMatchUnit> _repeated_units_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.KMatchUnit.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.KMatchUnit> units_ = new pbc::RepeatedField<global::TALNEVEX.KMatchUnit>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.KMatchUnit> Units {
      get { return units_; }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 4;
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KMatchFightData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KMatchFightData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if(!roles_.Equals(other.roles_)) return false;
      if(!units_.Equals(other.units_)) return false;
      if (Uid != other.Uid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The enum is compared against KmtNone rather than 0, so only a non-default Type affects the
      // hash.
      if (Type != global::TALNEVEX.KMatchType.KmtNone) hash ^= Type.GetHashCode();
      hash ^= roles_.GetHashCode();
      hash ^= units_.GetHashCode();
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::TALNEVEX.KMatchType.KmtNone) {
        output.WriteRawTag(8);
        // Enums travel as their integer value in a varint; a number not declared in KMatchType
        // still round-trips, because the cast on read keeps the raw value.
        output.WriteEnum((int) Type);
      }
      // Roles and units sit between Type and Uid so the output follows field-number order 1 to 4.
      roles_.WriteTo(output, _repeated_roles_codec);
      units_.WriteTo(output, _repeated_units_codec);
      if (Uid != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Uid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.KMatchType.KmtNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      size += roles_.CalculateSize(_repeated_roles_codec);
      size += units_.CalculateSize(_repeated_units_codec);
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KMatchFightData other) {
      if (other == null) {
        return;
      }
      // As with the other scalars, merging cannot set Type back to KmtNone.
      if (other.Type != global::TALNEVEX.KMatchType.KmtNone) {
        Type = other.Type;
      }
      // Both lists are appended in place, so merging the same source twice duplicates its roles
      // and units.
      roles_.Add(other.roles_);
      units_.Add(other.units_);
      if (other.Uid != 0UL) {
        Uid = other.Uid;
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
            // Writes the backing field directly; the effect matches the Type setter, which only
            // assigns.
            type_ = (global::TALNEVEX.KMatchType) input.ReadEnum();
            break;
          }
          case 18: {
            roles_.AddEntriesFrom(input, _repeated_roles_codec);
            break;
          }
          case 26: {
            units_.AddEntriesFrom(input, _repeated_units_codec);
            break;
          }
          case 32: {
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 类似巅峰之战的游戏场景内容
  /// </summary> 
  public sealed class BMFightSceneInfo : pb::IMessage<BMFightSceneInfo> {
    private static readonly pb::MessageParser<BMFightSceneInfo> _parser = new pb::MessageParser<BMFightSceneInfo>(() => new BMFightSceneInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BMFightSceneInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[319]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BMFightSceneInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BMFightSceneInfo(BMFightSceneInfo other) : this() {
      // The three uint fields are plain copies; only the roles list needs a Clone to stay
      // independent.
      games_ = other.games_;
      groupsvr_ = other.groupsvr_;
      battleid_ = other.battleid_;
      roles_ = other.roles_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BMFightSceneInfo Clone() {
      return new BMFightSceneInfo(this);
    }

    /// <summary>Field number for the "games" field.</summary>
    public const int GamesFieldNumber = 1;
    private uint games_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Games {
      get { return games_; }
      set {
        games_ = value;
      }
    }

    /// <summary>Field number for the "groupsvr" field.</summary>
    public const int GroupsvrFieldNumber = 2;
    private uint groupsvr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Groupsvr {
      get { return groupsvr_; }
      set {
        groupsvr_ = value;
      }
    }

    /// <summary>Field number for the "battleid" field.</summary>
    public const int BattleidFieldNumber = 3;
    private uint battleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Battleid {
      get { return battleid_; }
      set {
        battleid_ = value;
      }
    }

    /// <summary>Field number for the "roles" field.</summary>
    public const int RolesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, field 4 length-delimited, one tag per BMRoleEnter entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.BMRoleEnter> _repeated_roles_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.BMRoleEnter.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.BMRoleEnter> roles_ = new pbc::RepeatedField<global::TALNEVEX.BMRoleEnter>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.BMRoleEnter> Roles {
      get { return roles_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BMFightSceneInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BMFightSceneInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Games != other.Games) return false;
      if (Groupsvr != other.Groupsvr) return false;
      if (Battleid != other.Battleid) return false;
      if(!roles_.Equals(other.roles_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero-valued Games, Groupsvr or Battleid are skipped here, just as WriteTo skips them.
      if (Games != 0) hash ^= Games.GetHashCode();
      if (Groupsvr != 0) hash ^= Groupsvr.GetHashCode();
      if (Battleid != 0) hash ^= Battleid.GetHashCode();
      hash ^= roles_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Games != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Games);
      }
      if (Groupsvr != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 uses the varint wire type, so it is 16 rather than the
        // 18 used by length-delimited field 2 elsewhere.
        output.WriteRawTag(16);
        output.WriteUInt32(Groupsvr);
      }
      if (Battleid != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Battleid);
      }
      roles_.WriteTo(output, _repeated_roles_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Games != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Games);
      }
      if (Groupsvr != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Groupsvr);
      }
      if (Battleid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Battleid);
      }
      size += roles_.CalculateSize(_repeated_roles_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BMFightSceneInfo other) {
      if (other == null) {
        return;
      }
      if (other.Games != 0) {
        Games = other.Games;
      }
      if (other.Groupsvr != 0) {
        Groupsvr = other.Groupsvr;
      }
      if (other.Battleid != 0) {
        Battleid = other.Battleid;
      }
      roles_.Add(other.roles_);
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
            Games = input.ReadUInt32();
            break;
          }
          // Each assignment overwrites, so a repeated Groupsvr in the input keeps the final value.
          case 16: {
            Groupsvr = input.ReadUInt32();
            break;
          }
          case 24: {
            Battleid = input.ReadUInt32();
            break;
          }
          // Each BMRoleEnter entry found here is appended to roles_, after any entries already
          // present from earlier merges.
          case 34: {
            roles_.AddEntriesFrom(input, _repeated_roles_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
