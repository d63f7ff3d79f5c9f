/*
 * Defines six protocol-buffer message types that are read from and written to the wire with
 * Google.Protobuf. Each type follows the same cycle. Its static Parser builds an empty instance
 * and MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits only fields that differ from
 * their zero default, in field-number order, and CalculateSize counts exactly those same bytes.
 * Messages nest: DungeonReconnectData holds one optional LightMapData, LightBoxData holds a list
 * of DistortedLightData, and RoleBattleBriefInfo holds a list of PVPCounter. Descriptors for
 * reflection and JSON output are fetched by index from PbcGamelibReflection.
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
  /// Carries a role's id, name, profession, sex and level plus a list of PVPCounter records. Every
  /// scalar has a zero default that is never sent, so a missing field and a field set to its
  /// default read back identically.
  /// </summary>
  public sealed class RoleBattleBriefInfo : pb::IMessage<RoleBattleBriefInfo> {
    /// <summary>
    /// ParseFrom calls this factory for a blank instance and then merges the input into it, so a
    /// parsed message starts with every field at its default and the list empty.
    /// </summary>
    private static readonly pb::MessageParser<RoleBattleBriefInfo> _parser = new pb::MessageParser<RoleBattleBriefInfo>(() => new RoleBattleBriefInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RoleBattleBriefInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position in the descriptor's MessageTypes list. If the schema
      // order and this index ever disagree, reflection and ToString would describe another
      // message's fields.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[108]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleBattleBriefInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleBattleBriefInfo(RoleBattleBriefInfo other) : this() {
      roleId_ = other.roleId_;
      name_ = other.name_;
      profession_ = other.profession_;
      sex_ = other.sex_;
      level_ = other.level_;
      pvpCounters_ = other.pvpCounters_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleBattleBriefInfo Clone() {
      return new RoleBattleBriefInfo(this);
    }

    /// <summary>
    /// Wire tags below derive from these numbers as (field number &lt;&lt; 3) | wire type. For
    /// example, RoleId is 1 &lt;&lt; 3 | 0 = 8 and Name is 2 &lt;&lt; 3 | 2 = 18.
    /// </summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, so the Name.Length checks in hashing, writing
    /// and merging cannot hit a null. The setter throws ArgumentNullException on null instead of
    /// storing it.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ProfessionFieldNumber = 3;
    /// <summary>
    /// RoleNone is the zero value, so a role with that profession sends no field 3, and a reader
    /// that sees no field 3 reports RoleNone.
    /// </summary>
    private global::TALNEVEX.RoleType profession_ = global::TALNEVEX.RoleType.RoleNone;
    /// <summary>
    /// 职业
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.RoleType Profession {
      get { return profession_; }
      set {
        profession_ = value;
      }
    }

    public const int SexFieldNumber = 4;
    /// <summary>
    /// SexMale is the zero default, so a male role writes no sex bytes at all. On the receiving
    /// side an unset sex and male cannot be told apart.
    /// </summary>
    private global::TALNEVEX.SexType sex_ = global::TALNEVEX.SexType.SexMale;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.SexType Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    public const int LevelFieldNumber = 5;
    /// <summary>
    /// Encoded as a signed int32 varint. A negative level therefore always takes ten bytes on the
    /// wire, while levels 1 through 127 take one.
    /// </summary>
    private int level_;
    /// <summary>
    /// 等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    public const int PvpCountersFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2). Each list element is written as its
    /// own tag, length prefix and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PVPCounter> _repeated_pvpCounters_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PVPCounter.Parser);
    /// <summary>
    /// The list is readonly and exposed without a setter, so callers edit its contents in place.
    /// Clone, Equals and both MergeFrom overloads all rely on this one instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PVPCounter> pvpCounters_ = new pbc::RepeatedField<global::TALNEVEX.PVPCounter>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PVPCounter> PvpCounters {
      get { return pvpCounters_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RoleBattleBriefInfo);
    }

    /// <summary>
    /// Compares all six fields. The lists are compared element by element in order, so the same
    /// counters in a different order make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RoleBattleBriefInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (Name != other.Name) return false;
      if (Profession != other.Profession) return false;
      if (Sex != other.Sex) return false;
      if (Level != other.Level) return false;
      if(!pvpCounters_.Equals(other.pvpCounters_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so equal messages always hash equally. For
      // example, a message that is all defaults except Level 5 hashes to 1 ^ 5 = 4, plus whatever
      // the list contributes.
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Profession != global::TALNEVEX.RoleType.RoleNone) hash ^= Profession.GetHashCode();
      if (Sex != global::TALNEVEX.SexType.SexMale) hash ^= Sex.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      hash ^= pvpCounters_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number and skipped when at their default. For
      // example, RoleId 300 becomes tag byte 8 followed by the varint bytes 0xAC 0x02.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Profession != global::TALNEVEX.RoleType.RoleNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Profession);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Sex);
      }
      if (Level != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      // An empty list writes nothing. Otherwise every counter is written with tag 50 and a length
      // prefix.
      pvpCounters_.WriteTo(output, _repeated_pvpCounters_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Mirrors WriteTo exactly: one byte per single-byte tag plus the value's size. For example,
      // RoleId 300 adds 1 + 2 = 3 and Level -1 adds 1 + 10 = 11. If the two methods drift apart,
      // length prefixes of enclosing messages become wrong.
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Profession != global::TALNEVEX.RoleType.RoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Profession);
      }
      if (Sex != global::TALNEVEX.SexType.SexMale) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sex);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      size += pvpCounters_.CalculateSize(_repeated_pvpCounters_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RoleBattleBriefInfo other) {
      // Merging null does nothing. Scalars are copied only when the source holds a non-default
      // value, so a merge can never reset a field back to 0, "", RoleNone or SexMale.
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Profession != global::TALNEVEX.RoleType.RoleNone) {
        Profession = other.Profession;
      }
      if (other.Sex != global::TALNEVEX.SexType.SexMale) {
        Sex = other.Sex;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Appends rather than replaces, so merging the same source twice leaves each of its counters
      // in the list twice.
      pvpCounters_.Add(other.pvpCounters_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current length-limited
      // sub-message, which is what stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so input carrying extra fields still parses. The
            // skipped values are not kept and are lost on re-serialisation.
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            // The raw number is cast without a range check, so values not declared in RoleType are
            // stored and written back unchanged instead of being rejected.
            profession_ = (global::TALNEVEX.RoleType) input.ReadEnum();
            break;
          }
          case 32: {
            sex_ = (global::TALNEVEX.SexType) input.ReadEnum();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 50: {
            // Each occurrence of tag 50 adds one more counter, so counters spread across the input
            // accumulate in arrival order.
            pvpCounters_.AddEntriesFrom(input, _repeated_pvpCounters_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ----------光效-----------
  /// </summary>
  public sealed class LightMapData : pb::IMessage<LightMapData> {
    /// <summary>
    /// Holds two plain integers describing a map's lighting. Both default to 0, and a message with
    /// both at 0 serialises to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<LightMapData> _parser = new pb::MessageParser<LightMapData>(() => new LightMapData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LightMapData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[109]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightMapData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightMapData(LightMapData other) : this() {
      // Both fields are value types, so the copy is fully independent of the original.
      periodType_ = other.periodType_;
      weatherType_ = other.weatherType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightMapData Clone() {
      return new LightMapData(this);
    }

    public const int PeriodTypeFieldNumber = 1;
    /// <summary>
    /// No range is enforced, and 0 doubles as both "unset" and a real value, since it is never
    /// written.
    /// </summary>
    private int periodType_;
    /// <summary>
    /// 地图光效的性质
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PeriodType {
      get { return periodType_; }
      set {
        periodType_ = value;
      }
    }

    public const int WeatherTypeFieldNumber = 2;
    private int weatherType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WeatherType {
      get { return weatherType_; }
      set {
        weatherType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LightMapData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LightMapData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PeriodType != other.PeriodType) return false;
      if (WeatherType != other.WeatherType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XOR ignores order, so swapped values collide. For example, PeriodType 2 with WeatherType 3
      // gives 1 ^ 2 ^ 3 = 0, and PeriodType 3 with WeatherType 2 gives the same 0.
      if (PeriodType != 0) hash ^= PeriodType.GetHashCode();
      if (WeatherType != 0) hash ^= WeatherType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint and tag 16 is field 2 (2 << 3 | 0). Negative values take ten
      // bytes each.
      if (PeriodType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PeriodType);
      }
      if (WeatherType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WeatherType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (PeriodType != 0) {
        // For example, PeriodType 1 with WeatherType 0 totals 1 + 1 = 2 bytes. That matches the
        // two bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PeriodType);
      }
      if (WeatherType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeatherType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LightMapData other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites a non-zero value already held here.
      if (other.PeriodType != 0) {
        PeriodType = other.PeriodType;
      }
      if (other.WeatherType != 0) {
        WeatherType = other.WeatherType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag simply overwrites the earlier value, so the last occurrence in the
            // input wins.
            PeriodType = input.ReadInt32();
            break;
          }
          case 16: {
            WeatherType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// -----断线重连大结构体-----
  /// </summary>
  public sealed class DungeonReconnectData : pb::IMessage<DungeonReconnectData> {
    /// <summary>
    /// The single nested LightMapData starts as null, so a freshly parsed instance with no field 1
    /// keeps it null.
    /// </summary>
    private static readonly pb::MessageParser<DungeonReconnectData> _parser = new pb::MessageParser<DungeonReconnectData>(() => new DungeonReconnectData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DungeonReconnectData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[110]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DungeonReconnectData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DungeonReconnectData(DungeonReconnectData other) : this() {
      // Deep-clones the nested message when present, so changes to the copy's LightMapData do not
      // reach the original. A null stays null.
      lightMapData_ = other.lightMapData_ != null ? other.LightMapData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DungeonReconnectData Clone() {
      return new DungeonReconnectData(this);
    }

    public const int LightMapDataFieldNumber = 1;
    /// <summary>
    /// Null means "absent" and differs on the wire from an empty LightMapData. The empty one still
    /// emits tag 10 and a zero length (2 bytes), whereas null emits nothing.
    /// </summary>
    private global::TALNEVEX.LightMapData lightMapData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LightMapData LightMapData {
      get { return lightMapData_; }
      set {
        // Accepts null, which removes the field from subsequent output.
        lightMapData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DungeonReconnectData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DungeonReconnectData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // LightMapData's field-by-field Equals.
      if (!object.Equals(LightMapData, other.LightMapData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The nested hash is mixed in only when present, so null leaves the hash at its seed of 1.
      if (lightMapData_ != null) hash ^= LightMapData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (lightMapData_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage emits the nested size as a varint and
        // then the nested fields.
        output.WriteRawTag(10);
        output.WriteMessage(LightMapData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (lightMapData_ != null) {
        // For example, a LightMapData with only PeriodType 1 has a 2-byte body. ComputeMessageSize
        // adds a 1-byte length, giving 3, and the tag brings the total to 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LightMapData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DungeonReconnectData other) {
      if (other == null) {
        return;
      }
      // Creates an empty target if none exists and then merges recursively. Only non-zero nested
      // fields from the source replace values already held.
      if (other.lightMapData_ != null) {
        if (lightMapData_ == null) {
          lightMapData_ = new global::TALNEVEX.LightMapData();
        }
        LightMapData.MergeFrom(other.LightMapData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing instance rather than replacing it, so a second field 1 in the
            // input merges into the first instead of discarding it.
            if (lightMapData_ == null) {
              lightMapData_ = new global::TALNEVEX.LightMapData();
            }
            input.ReadMessage(lightMapData_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// -----扭曲光效-----
  /// </summary>
  public sealed class DistortedLightData : pb::IMessage<DistortedLightData> {
    /// <summary>
    /// Holds one entry of the box list carried by LightBoxData: a rotation count, a box id and an
    /// active flag, all defaulting to zero or false.
    /// </summary>
    private static readonly pb::MessageParser<DistortedLightData> _parser = new pb::MessageParser<DistortedLightData>(() => new DistortedLightData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DistortedLightData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[111]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DistortedLightData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DistortedLightData(DistortedLightData other) : this() {
      // All three fields are value types, so the copy shares nothing with the source.
      rotateCount_ = other.rotateCount_;
      connectToBoxId_ = other.connectToBoxId_;
      isActive_ = other.isActive_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DistortedLightData Clone() {
      return new DistortedLightData(this);
    }

    public const int RotateCountFieldNumber = 1;
    /// <summary>
    /// No bounds are applied, so negative counts are stored and sent as ten-byte varints.
    /// </summary>
    private int rotateCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RotateCount {
      get { return rotateCount_; }
      set {
        rotateCount_ = value;
      }
    }

    public const int ConnectToBoxIdFieldNumber = 2;
    /// <summary>
    /// A plain integer with no check that it matches any box. Zero is indistinguishable from unset.
    /// </summary>
    private int connectToBoxId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ConnectToBoxId {
      get { return connectToBoxId_; }
      set {
        connectToBoxId_ = value;
      }
    }

    public const int IsActiveFieldNumber = 3;
    /// <summary>
    /// False is the default and is never written, so only true travels on the wire.
    /// </summary>
    private bool isActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsActive {
      get { return isActive_; }
      set {
        isActive_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DistortedLightData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DistortedLightData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RotateCount != other.RotateCount) return false;
      if (ConnectToBoxId != other.ConnectToBoxId) return false;
      if (IsActive != other.IsActive) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RotateCount != 0) hash ^= RotateCount.GetHashCode();
      if (ConnectToBoxId != 0) hash ^= ConnectToBoxId.GetHashCode();
      // true.GetHashCode() is 1. For example, a message that is all defaults except IsActive true
      // hashes to 1 ^ 1 = 0.
      if (IsActive != false) hash ^= IsActive.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RotateCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RotateCount);
      }
      if (ConnectToBoxId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConnectToBoxId);
      }
      if (IsActive != false) {
        output.WriteRawTag(24);
        // Tag 24 is field 3 as a varint (3 << 3 | 0), followed by the single byte 1.
        output.WriteBool(IsActive);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RotateCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RotateCount);
      }
      if (ConnectToBoxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConnectToBoxId);
      }
      if (IsActive != false) {
        // A bool always encodes as the one-byte value 1 here, hence one tag byte plus one value
        // byte, with no size lookup needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DistortedLightData other) {
      if (other == null) {
        return;
      }
      if (other.RotateCount != 0) {
        RotateCount = other.RotateCount;
      }
      if (other.ConnectToBoxId != 0) {
        ConnectToBoxId = other.ConnectToBoxId;
      }
      // Because false is skipped, merging can switch IsActive on but never back off.
      if (other.IsActive != false) {
        IsActive = other.IsActive;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RotateCount = input.ReadInt32();
            break;
          }
          case 16: {
            ConnectToBoxId = input.ReadInt32();
            break;
          }
          case 24: {
            // Any non-zero varint reads as true.
            IsActive = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed class LightBoxData : pb::IMessage<LightBoxData> {
    /// <summary>
    /// Wraps a single repeated field of DistortedLightData. An empty message therefore has no bytes
    /// at all.
    /// </summary>
    private static readonly pb::MessageParser<LightBoxData> _parser = new pb::MessageParser<LightBoxData>(() => new LightBoxData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LightBoxData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[112]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightBoxData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightBoxData(LightBoxData other) : this() {
      // Clones the list, so adding or removing boxes on the copy does not alter the original list.
      boxData_ = other.boxData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightBoxData Clone() {
      return new LightBoxData(this);
    }

    public const int BoxDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each box is written as its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.DistortedLightData> _repeated_boxData_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.DistortedLightData.Parser);
    /// <summary>
    /// Exposed without a setter, so callers fill it with Add rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.DistortedLightData> boxData_ = new pbc::RepeatedField<global::TALNEVEX.DistortedLightData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.DistortedLightData> BoxData {
      get { return boxData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LightBoxData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LightBoxData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive element-wise comparison, so the same boxes listed in another order are
      // unequal.
      if(!boxData_.Equals(other.boxData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= boxData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Boxes are written in list order. An empty list produces no output.
      boxData_.WriteTo(output, _repeated_boxData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each box, one tag byte plus its length prefix and body, matching what WriteTo
      // emits.
      size += boxData_.CalculateSize(_repeated_boxData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LightBoxData other) {
      if (other == null) {
        return;
      }
      // Appends the source's boxes after the existing ones. It never replaces or deduplicates
      // them.
      boxData_.Add(other.boxData_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one box, so the list's order follows the order of entries in the
            // input.
            boxData_.AddEntriesFrom(input, _repeated_boxData_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class AutoFishSyncInfo : pb::IMessage<AutoFishSyncInfo> {
    /// <summary>
    /// Carries two 64-bit values. Each is omitted when zero, so an instance with both at zero
    /// serialises to nothing.
    /// </summary>
    private static readonly pb::MessageParser<AutoFishSyncInfo> _parser = new pb::MessageParser<AutoFishSyncInfo>(() => new AutoFishSyncInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AutoFishSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[113]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AutoFishSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AutoFishSyncInfo(AutoFishSyncInfo other) : this() {
      // Both fields are value types, so the copy is independent.
      endTime_ = other.endTime_;
      entityUuid_ = other.entityUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AutoFishSyncInfo Clone() {
      return new AutoFishSyncInfo(this);
    }

    public const int EndTimeFieldNumber = 1;
    /// <summary>
    /// Signed 64-bit and encoded as a plain varint. Negative values therefore cost ten bytes, and 0
    /// is never sent.
    /// </summary>
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    public const int EntityUuidFieldNumber = 2;
    /// <summary>
    /// Zero doubles as "unset" because it is never written. A receiver cannot tell a real id of 0
    /// from a missing one.
    /// </summary>
    private ulong entityUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong EntityUuid {
      get { return entityUuid_; }
      set {
        entityUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AutoFishSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AutoFishSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EndTime != other.EndTime) return false;
      if (EntityUuid != other.EntityUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // long.GetHashCode folds the high and low 32 bits together. For example, EndTime 5 alone
      // gives 1 ^ 5 = 4.
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (EntityUuid != 0UL) hash ^= EntityUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EndTime != 0L) {
        output.WriteRawTag(8);
        // Tag 8 carries EndTime and tag 16 carries EntityUuid, both as varints in ascending field
        // order.
        output.WriteInt64(EndTime);
      }
      if (EntityUuid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(EntityUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (EndTime != 0L) {
        // For example, EndTime 300 adds 1 + 2 = 3 bytes, the same count WriteTo emits for it.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (EntityUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AutoFishSyncInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero source values overwrite. Zero ones leave the current values untouched.
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.EntityUuid != 0UL) {
        EntityUuid = other.EntityUuid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag overwrites, so the last value in the input for each field wins.
            EndTime = input.ReadInt64();
            break;
          }
          case 16: {
            EntityUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
