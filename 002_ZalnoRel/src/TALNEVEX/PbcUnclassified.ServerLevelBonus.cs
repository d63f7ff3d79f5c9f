/*
 * Defines four protobuf messages that convert small records to and from the binary wire format: a
 * value keyed by two 64-bit numbers, an empty request, a reply with level, bonus, refresh-time,
 * error-code and open-day values, and a three-number registration record. Each type follows the
 * same path: CalculateSize predicts the byte count, WriteTo emits only fields that differ from
 * their default, and MergeFrom(CodedInputStream) reads tags until the input ends and skips unknown
 * ones. Zero, and ErrSuccess for the error code, mean "unset": they are never written, hashed or
 * copied by MergeFrom.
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
  /// Holds an int Value keyed by two ulong numbers, First and Second, as protobuf fields 1, 2 and
  /// 3, all encoded as varints.
  /// </summary>
  public sealed class MapPairKeyIntValue : pb::IMessage<MapPairKeyIntValue> {
    /// <summary>
    /// One shared parser builds a fresh instance through the lambda for each parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<MapPairKeyIntValue> _parser = new pb::MessageParser<MapPairKeyIntValue>(() => new MapPairKeyIntValue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MapPairKeyIntValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by position 556 in the shared PbcUnclassifiedReflection descriptor, so
      // this index must match that descriptor's message order; the next three types use 557, 558
      // and 559.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[556]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapPairKeyIntValue() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapPairKeyIntValue(MapPairKeyIntValue other) : this() {
      // All three fields are value types, so copying them gives Clone a fully independent
      // instance.
      first_ = other.first_;
      second_ = other.second_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapPairKeyIntValue Clone() {
      return new MapPairKeyIntValue(this);
    }

    /// <summary>
    /// These field numbers set the wire tags: tag = field number × 8 + wire type, and varints use
    /// wire type 0, so field 1 → 8, field 2 → 16, field 3 → 24.
    /// </summary>
    public const int FirstFieldNumber = 1;
    private ulong first_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong First {
      get { return first_; }
      set {
        first_ = value;
      }
    }

    public const int SecondFieldNumber = 2;
    private ulong second_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Second {
      get { return second_; }
      set {
        second_ = value;
      }
    }

    public const int ValueFieldNumber = 3;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MapPairKeyIntValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MapPairKeyIntValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value; two separately parsed messages with the same numbers are
      // equal even though they are different objects.
      if (First != other.First) return false;
      if (Second != other.Second) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so an all-zero message hashes to 1. Equal
      // First and Second values cancel under XOR: First = Second = 5 also gives 1. Equals stays
      // exact, so such collisions only affect hash-bucket spread.
      int hash = 1;
      if (First != 0UL) hash ^= First.GetHashCode();
      if (Second != 0UL) hash ^= Second.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field is skipped, so a reader gets the default 0 for it. The raw tag 8 is field 1
      // with varint wire type.
      if (First != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(First);
      }
      if (Second != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Second);
      }
      if (Value != 0) {
        output.WriteRawTag(24);
        // WriteInt32 sign-extends a negative Value, so for example -1 takes ten varint bytes on
        // the wire.
        output.WriteInt32(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo writes. Each tag costs 1 byte because field numbers below
      // 16 fit in a one-byte tag. For example, First = 300 needs a 2-byte varint, so it adds 3;
      // Value = -1 adds 1 + 10 = 11.
      int size = 0;
      if (First != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(First);
      }
      if (Second != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Second);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MapPairKeyIntValue other) {
      // A null source changes nothing. Zero source fields are treated as unset and leave the
      // current values alone, so a merge can never reset a field to 0.
      if (other == null) {
        return;
      }
      if (other.First != 0UL) {
        First = other.First;
      }
      if (other.Second != 0UL) {
        Second = other.Second;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. Fields read later in the
      // stream overwrite earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped rather than failing the parse, so fields this
            // type does not declare are lost if the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            First = input.ReadUInt64();
            break;
          }
          case 16: {
            Second = input.ReadUInt64();
            break;
          }
          case 24: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message with no fields: it always encodes to zero bytes, and any bytes it receives are
  /// skipped.
  /// </summary>
  public sealed class GetServerLevelBonusInfoArg : pb::IMessage<GetServerLevelBonusInfoArg> {
    private static readonly pb::MessageParser<GetServerLevelBonusInfoArg> _parser = new pb::MessageParser<GetServerLevelBonusInfoArg>(() => new GetServerLevelBonusInfoArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetServerLevelBonusInfoArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[557]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServerLevelBonusInfoArg() {
    }
    /// <summary>
    /// The copy constructor has nothing to copy, so Clone only yields a new empty object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServerLevelBonusInfoArg(GetServerLevelBonusInfoArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServerLevelBonusInfoArg Clone() {
      return new GetServerLevelBonusInfoArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetServerLevelBonusInfoArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetServerLevelBonusInfoArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is always 1, which matches Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The size is always 0, matching the empty WriteTo above.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetServerLevelBonusInfoArg other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag goes to the default branch, so input is consumed and ignored until ReadTag
      // returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Reply message with seven fields: level, two int bonuses, a ulong refresh time, an ErrorCode, a
  /// hidden level and an open-day count. The Errcode default is ErrSuccess, not 0.
  /// </summary>
  public sealed class GetServerLevelBonusInfoRes : pb::IMessage<GetServerLevelBonusInfoRes> {
    private static readonly pb::MessageParser<GetServerLevelBonusInfoRes> _parser = new pb::MessageParser<GetServerLevelBonusInfoRes>(() => new GetServerLevelBonusInfoRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetServerLevelBonusInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[558]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServerLevelBonusInfoRes() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServerLevelBonusInfoRes(GetServerLevelBonusInfoRes other) : this() {
      // Every field is a value type or enum, so the copy shares no state with other.
      serverlevel_ = other.serverlevel_;
      basebonus_ = other.basebonus_;
      jobbonus_ = other.jobbonus_;
      nextrefreshtime_ = other.nextrefreshtime_;
      errcode_ = other.errcode_;
      hiddenBaseLevel_ = other.hiddenBaseLevel_;
      serverOpenDays_ = other.serverOpenDays_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetServerLevelBonusInfoRes Clone() {
      return new GetServerLevelBonusInfoRes(this);
    }

    public const int ServerlevelFieldNumber = 1;
    private uint serverlevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverlevel {
      get { return serverlevel_; }
      set {
        serverlevel_ = value;
      }
    }

    public const int BasebonusFieldNumber = 2;
    private int basebonus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Basebonus {
      get { return basebonus_; }
      set {
        basebonus_ = value;
      }
    }

    public const int JobbonusFieldNumber = 3;
    private int jobbonus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Jobbonus {
      get { return jobbonus_; }
      set {
        jobbonus_ = value;
      }
    }

    public const int NextrefreshtimeFieldNumber = 4;
    private ulong nextrefreshtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Nextrefreshtime {
      get { return nextrefreshtime_; }
      set {
        nextrefreshtime_ = value;
      }
    }

    public const int ErrcodeFieldNumber = 5;
    /// <summary>
    /// Starts as ErrSuccess; that value is treated as unset in hashing, writing, sizing and
    /// merging, in the same way 0 is for the numeric fields.
    /// </summary>
    private global::TALNEVEX.ErrorCode errcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Errcode {
      get { return errcode_; }
      set {
        errcode_ = value;
      }
    }

    public const int HiddenBaseLevelFieldNumber = 6;
    /// <summary>
    /// A signed int32, unlike the uint level fields, so a negative HiddenBaseLevel encodes as a
    /// ten-byte varint.
    /// </summary>
    private int hiddenBaseLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HiddenBaseLevel {
      get { return hiddenBaseLevel_; }
      set {
        hiddenBaseLevel_ = value;
      }
    }

    public const int ServerOpenDaysFieldNumber = 7;
    private uint serverOpenDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerOpenDays {
      get { return serverOpenDays_; }
      set {
        serverOpenDays_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetServerLevelBonusInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetServerLevelBonusInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serverlevel != other.Serverlevel) return false;
      if (Basebonus != other.Basebonus) return false;
      if (Jobbonus != other.Jobbonus) return false;
      if (Nextrefreshtime != other.Nextrefreshtime) return false;
      if (Errcode != other.Errcode) return false;
      if (HiddenBaseLevel != other.HiddenBaseLevel) return false;
      if (ServerOpenDays != other.ServerOpenDays) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs only non-default fields into a start value of 1; a reply left entirely at defaults
      // hashes to 1.
      if (Serverlevel != 0) hash ^= Serverlevel.GetHashCode();
      if (Basebonus != 0) hash ^= Basebonus.GetHashCode();
      if (Jobbonus != 0) hash ^= Jobbonus.GetHashCode();
      if (Nextrefreshtime != 0UL) hash ^= Nextrefreshtime.GetHashCode();
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
      if (HiddenBaseLevel != 0) hash ^= HiddenBaseLevel.GetHashCode();
      if (ServerOpenDays != 0) hash ^= ServerOpenDays.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 to 56 follow field number × 8 with varint wire type: field 4 → 32, field 5 → 40,
      // field 7 → 56.
      if (Serverlevel != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Serverlevel);
      }
      if (Basebonus != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Basebonus);
      }
      if (Jobbonus != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Jobbonus);
      }
      if (Nextrefreshtime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Nextrefreshtime);
      }
      // An ErrSuccess Errcode is not written, so a reader falls back to ErrSuccess by default.
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(40);
        // The enum goes on the wire as its int value, encoded like an int32.
        output.WriteEnum((int) Errcode);
      }
      if (HiddenBaseLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HiddenBaseLevel);
      }
      if (ServerOpenDays != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(ServerOpenDays);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo field by field. For example, Serverlevel = 128 needs a 2-byte varint plus
      // a 1-byte tag, adding 3.
      if (Serverlevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverlevel);
      }
      if (Basebonus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Basebonus);
      }
      if (Jobbonus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Jobbonus);
      }
      if (Nextrefreshtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Nextrefreshtime);
      }
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Sized from the same int cast that WriteTo uses, so the two stay in agreement.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
      }
      if (HiddenBaseLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HiddenBaseLevel);
      }
      if (ServerOpenDays != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerOpenDays);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetServerLevelBonusInfoRes other) {
      // A null source is ignored. Default-valued source fields, including an ErrSuccess Errcode,
      // never overwrite existing values, so merging cannot clear a field back to its default.
      if (other == null) {
        return;
      }
      if (other.Serverlevel != 0) {
        Serverlevel = other.Serverlevel;
      }
      if (other.Basebonus != 0) {
        Basebonus = other.Basebonus;
      }
      if (other.Jobbonus != 0) {
        Jobbonus = other.Jobbonus;
      }
      if (other.Nextrefreshtime != 0UL) {
        Nextrefreshtime = other.Nextrefreshtime;
      }
      if (other.Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Errcode = other.Errcode;
      }
      if (other.HiddenBaseLevel != 0) {
        HiddenBaseLevel = other.HiddenBaseLevel;
      }
      if (other.ServerOpenDays != 0) {
        ServerOpenDays = other.ServerOpenDays;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; a repeated tag lets the last value win.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Serverlevel = input.ReadUInt32();
            break;
          }
          case 16: {
            Basebonus = input.ReadInt32();
            break;
          }
          case 24: {
            Jobbonus = input.ReadInt32();
            break;
          }
          case 32: {
            Nextrefreshtime = input.ReadUInt64();
            break;
          }
          case 40: {
            // Assigns the backing field directly rather than through the setter, which has the
            // same effect here because the setter only stores the value. Numbers with no named
            // ErrorCode member are still kept as that numeric value.
            errcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 48: {
            HiddenBaseLevel = input.ReadInt32();
            break;
          }
          case 56: {
            ServerOpenDays = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Registration record carrying three uint values, Servertype, Serverid and Line, as fields 1 to
  /// 3.
  /// </summary>
  public sealed class AnyRegister2ProxyArg : pb::IMessage<AnyRegister2ProxyArg> {
    private static readonly pb::MessageParser<AnyRegister2ProxyArg> _parser = new pb::MessageParser<AnyRegister2ProxyArg>(() => new AnyRegister2ProxyArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AnyRegister2ProxyArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[559]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnyRegister2ProxyArg() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnyRegister2ProxyArg(AnyRegister2ProxyArg other) : this() {
      // Copies the three uint fields, so a clone shares nothing with the source.
      servertype_ = other.servertype_;
      serverid_ = other.serverid_;
      line_ = other.line_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnyRegister2ProxyArg Clone() {
      return new AnyRegister2ProxyArg(this);
    }

    public const int ServertypeFieldNumber = 1;
    private uint servertype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Servertype {
      get { return servertype_; }
      set {
        servertype_ = value;
      }
    }

    public const int ServeridFieldNumber = 2;
    private uint serverid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Serverid {
      get { return serverid_; }
      set {
        serverid_ = value;
      }
    }

    public const int LineFieldNumber = 3;
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AnyRegister2ProxyArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AnyRegister2ProxyArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all three numbers, so two records with the same type, id and line are equal.
      if (Servertype != other.Servertype) return false;
      if (Serverid != other.Serverid) return false;
      if (Line != other.Line) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the non-zero fields into 1; for example, Servertype = 3 and Serverid = 3 cancel,
      // leaving the hash at 1 when Line is 0.
      if (Servertype != 0) hash ^= Servertype.GetHashCode();
      if (Serverid != 0) hash ^= Serverid.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-zero values are written, so a record with every field 0 encodes to zero bytes.
      if (Servertype != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Servertype);
      }
      if (Serverid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Serverid);
      }
      if (Line != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Line);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Servertype != 0) {
        // ComputeUInt32Size counts varint bytes: 127 fits in 1 byte, while 128 needs 2, so the
        // field adds 3 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Servertype);
      }
      if (Serverid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AnyRegister2ProxyArg other) {
      if (other == null) {
        return;
      }
      // Zero fields in the source are treated as unset and left alone, so merging fills or
      // replaces values but never clears them.
      if (other.Servertype != 0) {
        Servertype = other.Servertype;
      }
      if (other.Serverid != 0) {
        Serverid = other.Serverid;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the input ends; unknown tags are skipped through the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Servertype = input.ReadUInt32();
            break;
          }
          case 16: {
            Serverid = input.ReadUInt32();
            break;
          }
          case 24: {
            // Line is read as an unsigned varint; a value too large for 32 bits is cut down to its
            // low 32 bits by ReadUInt32.
            Line = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
