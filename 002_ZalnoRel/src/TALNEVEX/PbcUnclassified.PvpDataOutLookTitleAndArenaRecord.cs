/*
 * Defines three protocol buffer message classes, PvpData, OutLookTitle and ArenaRecord, each
 * holding plain numeric or boolean fields and, for PvpData and ArenaRecord, repeated lists. All
 * three follow the same cycle: Parser creates an empty instance, and MergeFrom(CodedInputStream)
 * fills it tag by tag. CalculateSize and WriteTo walk the fields in the same order and skip any
 * field left at zero or false. MergeFrom(other) overwrites only the fields the other message sets
 * to non-default values and appends its repeated entries. Clone, Equals and GetHashCode each cover
 * the same fields, so a field added to one method must be added to all of them.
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
/// PvpData groups a list of PvpOneRec entries with int, uint and bool counters. All of its state
/// lives in the private fields below, which the copy constructor, equality, hashing and both
/// serialization paths share.
/// </summary>
public sealed class PvpData : pb::IMessage<PvpData> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PvpData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // 225 is this message's position in the MessageTypes list of the reflection descriptor. If
    // messages are reordered in that descriptor, this index must move with them, or reflection
    // will describe the wrong type.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[225]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Leaves every scalar at zero or false and the record list empty, which is the state Parser
  /// hands to MergeFrom before reading.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PvpData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PvpData(PvpData other) : this() {
    // The list is taken through Clone rather than by sharing other's reference, so later Add or
    // Clear calls on the copy's Pvprecs leave the source's list as it was. The remaining fields
    // are value types and copy by assignment.
    pvprecs_ = other.pvprecs_.Clone();
    wincountall_ = other.wincountall_;
    losecountall_ = other.losecountall_;
    drawcountall_ = other.drawcountall_;
    joincounttodayint_ = other.joincounttodayint_;
    wincountthisweek_ = other.wincountthisweek_;
    lastdayupt_ = other.lastdayupt_;
    lastweekupt_ = other.lastweekupt_;
    weekrewardhaveget_ = other.weekrewardhaveget_;
    todayplaytime_ = other.todayplaytime_;
    todayplaytimes_ = other.todayplaytimes_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PvpData Clone() {
    return new PvpData(this);
  }

  /// <summary>
  /// Each FieldNumber constant matches the tag used in WriteTo and MergeFrom. The tag is the field
  /// number shifted left three bits plus the wire type, so field 1, a length-delimited message,
  /// gives (1 &lt;&lt; 3) | 2 = 10.
  /// </summary>
  public const int PvprecsFieldNumber = 1;
  /// <summary>
  /// The list is readonly and created at construction, so Pvprecs is never null. Callers change its
  /// contents through the returned list, which is why the property has no setter.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.PvpOneRec> pvprecs_ = new pbc::RepeatedField<global::TALNEVEX.PvpOneRec>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.PvpOneRec> Pvprecs {
    get { return pvprecs_; }
  }

  /// <summary>
  /// Fields 2 to 6 are int32 varints with wire type 0, so each tag is the field number times 8. For
  /// example, field 2 gives 16 and field 6 gives 48.
  /// </summary>
  public const int WincountallFieldNumber = 2;
  private int wincountall_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Wincountall {
    get { return wincountall_; }
    set {
      wincountall_ = value;
    }
  }

  public const int LosecountallFieldNumber = 3;
  private int losecountall_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Losecountall {
    get { return losecountall_; }
    set {
      losecountall_ = value;
    }
  }

  public const int DrawcountallFieldNumber = 4;
  private int drawcountall_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Drawcountall {
    get { return drawcountall_; }
    set {
      drawcountall_ = value;
    }
  }

  public const int JoincounttodayintFieldNumber = 5;
  private int joincounttodayint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Joincounttodayint {
    get { return joincounttodayint_; }
    set {
      joincounttodayint_ = value;
    }
  }

  public const int WincountthisweekFieldNumber = 6;
  private int wincountthisweek_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Wincountthisweek {
    get { return wincountthisweek_; }
    set {
      wincountthisweek_ = value;
    }
  }

  /// <summary>
  /// Fields 7, 8, 10 and 11 are uint32 varints and field 9 is a bool. The same rule gives tags 56,
  /// 64, 80, 88 and 72.
  /// </summary>
  public const int LastdayuptFieldNumber = 7;
  private uint lastdayupt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Lastdayupt {
    get { return lastdayupt_; }
    set {
      lastdayupt_ = value;
    }
  }

  public const int LastweekuptFieldNumber = 8;
  private uint lastweekupt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Lastweekupt {
    get { return lastweekupt_; }
    set {
      lastweekupt_ = value;
    }
  }

  public const int WeekrewardhavegetFieldNumber = 9;
  private bool weekrewardhaveget_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Weekrewardhaveget {
    get { return weekrewardhaveget_; }
    set {
      weekrewardhaveget_ = value;
    }
  }

  public const int TodayplaytimeFieldNumber = 10;
  private uint todayplaytime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Todayplaytime {
    get { return todayplaytime_; }
    set {
      todayplaytime_ = value;
    }
  }

  public const int TodayplaytimesFieldNumber = 11;
  private uint todayplaytimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Todayplaytimes {
    get { return todayplaytimes_; }
    set {
      todayplaytimes_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast turns any object that is not a PvpData into null, which the typed overload then
    // reports as unequal.
    return Equals(other as PvpData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PvpData other) {
    // Null is never equal. The same reference returns true before any field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField.Equals compares count and elements in order, so two messages holding the same
    // records in a different order are not equal.
    if(!pvprecs_.Equals(other.pvprecs_)) return false;
    if (Wincountall != other.Wincountall) return false;
    if (Losecountall != other.Losecountall) return false;
    if (Drawcountall != other.Drawcountall) return false;
    if (Joincounttodayint != other.Joincounttodayint) return false;
    if (Wincountthisweek != other.Wincountthisweek) return false;
    if (Lastdayupt != other.Lastdayupt) return false;
    if (Lastweekupt != other.Lastweekupt) return false;
    if (Weekrewardhaveget != other.Weekrewardhaveget) return false;
    if (Todayplaytime != other.Todayplaytime) return false;
    if (Todayplaytimes != other.Todayplaytimes) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1, and only non-default fields are XORed in. A field left at zero or
    // false therefore adds nothing, matching its absence on the wire, and instances that are equal
    // by Equals hash the same.
    int hash = 1;
    // The list hash is always mixed in, even when the list is empty.
    hash ^= pvprecs_.GetHashCode();
    if (Wincountall != 0) hash ^= Wincountall.GetHashCode();
    if (Losecountall != 0) hash ^= Losecountall.GetHashCode();
    if (Drawcountall != 0) hash ^= Drawcountall.GetHashCode();
    if (Joincounttodayint != 0) hash ^= Joincounttodayint.GetHashCode();
    if (Wincountthisweek != 0) hash ^= Wincountthisweek.GetHashCode();
    if (Lastdayupt != 0) hash ^= Lastdayupt.GetHashCode();
    if (Lastweekupt != 0) hash ^= Lastweekupt.GetHashCode();
    if (Weekrewardhaveget != false) hash ^= Weekrewardhaveget.GetHashCode();
    if (Todayplaytime != 0) hash ^= Todayplaytime.GetHashCode();
    if (Todayplaytimes != 0) hash ^= Todayplaytimes.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces the JSON formatter's diagnostic form, meant for logging and inspection rather than
    // for parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Records come first. Each is written as tag 10, then the length, then the bytes of one
    // PvpOneRec, using the codec declared at the end of the class. An empty list writes nothing.
    pvprecs_.WriteTo(output, _repeated_pvprecs_codec);
    // Zero is the default, so it is skipped entirely. A reader that sees no tag 16 leaves
    // Wincountall at 0, which round-trips to the same value.
    if (Wincountall != 0) {
      output.WriteRawTag(16);
      // WriteInt32 sign-extends a negative value to a ten-byte varint, so a negative counter costs
      // far more space than a small positive one.
      output.WriteInt32(Wincountall);
    }
    if (Losecountall != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Losecountall);
    }
    if (Drawcountall != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Drawcountall);
    }
    if (Joincounttodayint != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Joincounttodayint);
    }
    if (Wincountthisweek != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Wincountthisweek);
    }
    if (Lastdayupt != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(Lastdayupt);
    }
    if (Lastweekupt != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(Lastweekupt);
    }
    // False is the default for a bool, so only true is written. It takes one tag byte (72) and one
    // value byte (1).
    if (Weekrewardhaveget != false) {
      output.WriteRawTag(72);
      output.WriteBool(Weekrewardhaveget);
    }
    if (Todayplaytime != 0) {
      output.WriteRawTag(80);
      output.WriteUInt32(Todayplaytime);
    }
    if (Todayplaytimes != 0) {
      output.WriteRawTag(88);
      output.WriteUInt32(Todayplaytimes);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // CalculateSize must mirror WriteTo step for step, because callers size buffers from it before
    // writing. Any field added to or dropped from one method needs the same change in the other.
    int size = 0;
    size += pvprecs_.CalculateSize(_repeated_pvprecs_codec);
    if (Wincountall != 0) {
      // The leading 1 is the tag byte. Every field number here is at most 15, so (number << 3) |
      // type stays below 128 and fits in one varint byte. For example, Wincountall = 300 needs two
      // varint bytes, giving 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Wincountall);
    }
    if (Losecountall != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Losecountall);
    }
    if (Drawcountall != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Drawcountall);
    }
    if (Joincounttodayint != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Joincounttodayint);
    }
    if (Wincountthisweek != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Wincountthisweek);
    }
    if (Lastdayupt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastdayupt);
    }
    if (Lastweekupt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastweekupt);
    }
    if (Weekrewardhaveget != false) {
      // One tag byte plus one byte for the bool value. No length computation is needed.
      size += 1 + 1;
    }
    if (Todayplaytime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Todayplaytime);
    }
    if (Todayplaytimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Todayplaytimes);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PvpData other) {
    // Merging from null returns without changing anything.
    if (other == null) {
      return;
    }
    // Records are appended, not replaced, so merging the same source twice doubles every entry.
    pvprecs_.Add(other.pvprecs_);
    // Only non-zero values overwrite, so a merge can never reset a field to zero or false. If this
    // instance has Wincountall 5 and other has 0, the result keeps 5.
    if (other.Wincountall != 0) {
      Wincountall = other.Wincountall;
    }
    if (other.Losecountall != 0) {
      Losecountall = other.Losecountall;
    }
    if (other.Drawcountall != 0) {
      Drawcountall = other.Drawcountall;
    }
    if (other.Joincounttodayint != 0) {
      Joincounttodayint = other.Joincounttodayint;
    }
    if (other.Wincountthisweek != 0) {
      Wincountthisweek = other.Wincountthisweek;
    }
    if (other.Lastdayupt != 0) {
      Lastdayupt = other.Lastdayupt;
    }
    if (other.Lastweekupt != 0) {
      Lastweekupt = other.Lastweekupt;
    }
    if (other.Weekrewardhaveget != false) {
      Weekrewardhaveget = other.Weekrewardhaveget;
    }
    if (other.Todayplaytime != 0) {
      Todayplaytime = other.Todayplaytime;
    }
    if (other.Todayplaytimes != 0) {
      Todayplaytimes = other.Todayplaytimes;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each tag is matched as the
    // combined field number and wire type.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Tags this class does not know are skipped and not stored anywhere, so writing the
        // message back out drops them.
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 occurrence appends one PvpOneRec. The scalar cases below overwrite
          // instead, so when a scalar tag repeats, the last value read wins.
          pvprecs_.AddEntriesFrom(input, _repeated_pvprecs_codec);
          break;
        }
        case 16: {
          Wincountall = input.ReadInt32();
          break;
        }
        case 24: {
          Losecountall = input.ReadInt32();
          break;
        }
        case 32: {
          Drawcountall = input.ReadInt32();
          break;
        }
        case 40: {
          Joincounttodayint = input.ReadInt32();
          break;
        }
        case 48: {
          Wincountthisweek = input.ReadInt32();
          break;
        }
        case 56: {
          Lastdayupt = input.ReadUInt32();
          break;
        }
        case 64: {
          Lastweekupt = input.ReadUInt32();
          break;
        }
        case 72: {
          Weekrewardhaveget = input.ReadBool();
          break;
        }
        case 80: {
          Todayplaytime = input.ReadUInt32();
          break;
        }
        case 88: {
          Todayplaytimes = input.ReadUInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Codec for the record list, built from tag 10 and PvpOneRec.Parser. WriteTo, CalculateSize and
  /// MergeFrom all use this one static instance.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PvpOneRec> _repeated_pvprecs_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PvpOneRec.Parser);
  /// <summary>
  /// The factory builds an empty PvpData for MergeFrom to fill. The parser is static and shared by
  /// every caller of Parser.
  /// </summary>
  private static readonly pb::MessageParser<PvpData> _parser = new pb::MessageParser<PvpData>(() => new PvpData());
}

/// <summary>
/// OutLookTitle carries one unsigned field, TitleID, as field 1. Its varint tag is (1 &lt;&lt; 3) |
/// 0 = 8.
/// </summary>
public sealed class OutLookTitle : pb::IMessage<OutLookTitle> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<OutLookTitle> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 226 is this message's place in the same MessageTypes list that PvpData indexes with
    // 225.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[226]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OutLookTitle() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OutLookTitle(OutLookTitle other) : this() {
    titleID_ = other.titleID_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OutLookTitle Clone() {
    return new OutLookTitle(this);
  }

  public const int TitleIDFieldNumber = 1;
  private uint titleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint TitleID {
    get { return titleID_; }
    set {
      titleID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as OutLookTitle);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(OutLookTitle other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TitleID != other.TitleID) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // With TitleID 0 the hash stays 1, the same as for a freshly constructed instance.
    if (TitleID != 0) hash ^= TitleID.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero TitleID writes nothing, so such an instance serializes to zero bytes and
    // CalculateSize returns 0 for it.
    if (TitleID != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(TitleID);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (TitleID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TitleID);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(OutLookTitle other) {
    if (other == null) {
      return;
    }
    // A source whose TitleID is 0 leaves this instance's TitleID unchanged.
    if (other.TitleID != 0) {
      TitleID = other.TitleID;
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
          // If tag 8 appears more than once, the last value read wins.
          TitleID = input.ReadUInt32();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<OutLookTitle> _parser = new pb::MessageParser<OutLookTitle>(() => new OutLookTitle());
}

/// <summary>
/// ArenaRecord holds three uint varints and two uint lists, Pointreward and Rankreward. It writes
/// both lists in packed form and reads either form.
/// </summary>
public sealed class ArenaRecord : pb::IMessage<ArenaRecord> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ArenaRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 227 is this message's place in the same descriptor list used by the two classes above.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[227]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ArenaRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ArenaRecord(ArenaRecord other) : this() {
    optimalRank_ = other.optimalRank_;
    point_ = other.point_;
    dayupdate_ = other.dayupdate_;
    // Both lists are cloned, so the copy owns list instances separate from the source's.
    pointreward_ = other.pointreward_.Clone();
    rankreward_ = other.rankreward_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ArenaRecord Clone() {
    return new ArenaRecord(this);
  }

  public const int OptimalRankFieldNumber = 1;
  private uint optimalRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint OptimalRank {
    get { return optimalRank_; }
    set {
      optimalRank_ = value;
    }
  }

  public const int PointFieldNumber = 2;
  private uint point_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Point {
    get { return point_; }
    set {
      point_ = value;
    }
  }

  public const int DayupdateFieldNumber = 3;
  private uint dayupdate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Dayupdate {
    get { return dayupdate_; }
    set {
      dayupdate_ = value;
    }
  }

  public const int PointrewardFieldNumber = 4;
  /// <summary>
  /// ForUInt32 with tag 34 (field 4, wire type 2) makes WriteTo emit the list as one packed block:
  /// tag, total byte length, then each value as a varint. For example, values 1 and 300 give 34,
  /// length 3, one byte for 1, then two bytes for 300.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_pointreward_codec
      = pb::FieldCodec.ForUInt32(34);
  private readonly pbc::RepeatedField<uint> pointreward_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> Pointreward {
    get { return pointreward_; }
  }

  public const int RankrewardFieldNumber = 5;
  private static readonly pb::FieldCodec<uint> _repeated_rankreward_codec
      = pb::FieldCodec.ForUInt32(42);
  private readonly pbc::RepeatedField<uint> rankreward_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> Rankreward {
    get { return rankreward_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ArenaRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ArenaRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (OptimalRank != other.OptimalRank) return false;
    if (Point != other.Point) return false;
    if (Dayupdate != other.Dayupdate) return false;
    // The lists are compared element by element in order, after the three scalars.
    if(!pointreward_.Equals(other.pointreward_)) return false;
    if(!rankreward_.Equals(other.rankreward_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (OptimalRank != 0) hash ^= OptimalRank.GetHashCode();
    if (Point != 0) hash ^= Point.GetHashCode();
    if (Dayupdate != 0) hash ^= Dayupdate.GetHashCode();
    // Both list hashes are always mixed in, even when the lists are empty.
    hash ^= pointreward_.GetHashCode();
    hash ^= rankreward_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (OptimalRank != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(OptimalRank);
    }
    if (Point != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Point);
    }
    if (Dayupdate != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Dayupdate);
    }
    // The lists follow the scalars, keeping field-number order. An empty list writes nothing, and
    // a non-empty one writes a single packed block.
    pointreward_.WriteTo(output, _repeated_pointreward_codec);
    rankreward_.WriteTo(output, _repeated_rankreward_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (OptimalRank != 0) {
      // The tag again fits in one byte, since field numbers 1 to 5 stay below 16.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OptimalRank);
    }
    if (Point != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Point);
    }
    if (Dayupdate != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Dayupdate);
    }
    // The list size covers the tag, the length prefix and the packed payload, which is 5 bytes for
    // the 1 and 300 example.
    size += pointreward_.CalculateSize(_repeated_pointreward_codec);
    size += rankreward_.CalculateSize(_repeated_rankreward_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ArenaRecord other) {
    if (other == null) {
      return;
    }
    if (other.OptimalRank != 0) {
      OptimalRank = other.OptimalRank;
    }
    if (other.Point != 0) {
      Point = other.Point;
    }
    if (other.Dayupdate != 0) {
      Dayupdate = other.Dayupdate;
    }
    // Entries from other are appended after the existing ones, so a merge adds to the reward lists
    // rather than replacing them.
    pointreward_.Add(other.pointreward_);
    rankreward_.Add(other.rankreward_);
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
          OptimalRank = input.ReadUInt32();
          break;
        }
        case 16: {
          Point = input.ReadUInt32();
          break;
        }
        case 24: {
          Dayupdate = input.ReadUInt32();
          break;
        }
        // Both encodings are read. Tag 34 is the packed block this class writes, and tag 32 is
        // field 4 as one unpacked varint. AddEntriesFrom handles either form and appends to the
        // list.
        case 34:
        case 32: {
          pointreward_.AddEntriesFrom(input, _repeated_pointreward_codec);
          break;
        }
        // Tag 42 is the packed form of field 5 and tag 40 the unpacked one. Both append to
        // Rankreward.
        case 42:
        case 40: {
          rankreward_.AddEntriesFrom(input, _repeated_rankreward_codec);
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory gives MergeFrom an empty ArenaRecord whose scalars are zero and whose lists are
  /// empty.
  /// </summary>
  private static readonly pb::MessageParser<ArenaRecord> _parser = new pb::MessageParser<ArenaRecord>(() => new ArenaRecord());
}


#endregion

}

#endregion Designer generated code
