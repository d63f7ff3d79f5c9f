/*
 * Defines three protocol-buffer message classes, ReportDataRecord, Attribute and
 * FirstPassStageInfo, that keep their fields in private backing members behind properties and
 * convert them to and from the binary wire format. Writing goes through WriteTo, which emits every
 * scalar that is not zero or false and every list element, in ascending field-number order, while
 * CalculateSize predicts the exact byte count of that output and must agree with it. Reading goes
 * through the static Parser, which builds a fresh instance and feeds it to
 * MergeFrom(CodedInputStream), a loop that dispatches on each tag until the input ends. Equality,
 * hashing, copying and MergeFrom(other) each walk the same field list, so a field added to one of
 * them has to be added to all.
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
/// Holds ten uint32 scalars at field numbers 1 to 8, 10 and 11, plus a list of WeekReportData
/// messages at field 9; every scalar travels as a varint on the wire.
/// </summary>
public sealed class ReportDataRecord : pb::IMessage<ReportDataRecord> {
  /// <summary>
  /// The factory creates an empty record on each call, so each parse returns a new object filled by
  /// MergeFrom(CodedInputStream) rather than reusing an earlier one.
  /// </summary>
  private static readonly pb::MessageParser<ReportDataRecord> _parser = new pb::MessageParser<ReportDataRecord>(() => new ReportDataRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReportDataRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 215 must match this message's position in the shared descriptor's MessageTypes list; a
    // wrong index would make reflection and JSON output describe a different message.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[215]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member, so code holding only an IMessage reaches the same static
    // descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReportDataRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReportDataRecord(ReportDataRecord other) : this() {
    // Scalars are value types and are copied directly; only the list needs a Clone call to be
    // separate from the source.
    weeklogindays_ = other.weeklogindays_;
    within20Minsdays_ = other.within20Minsdays_;
    lastdayonlinetime_ = other.lastdayonlinetime_;
    lastdayupdate_ = other.lastdayupdate_;
    lastweekupdate_ = other.lastweekupdate_;
    weeknestfasttime_ = other.weeknestfasttime_;
    weekactivedays_ = other.weekactivedays_;
    weeknestdaytimes_ = other.weeknestdaytimes_;
    // Reassigning the readonly field is allowed inside a constructor; the empty list from the
    // field initializer is replaced, so adding to or removing from the copy's list leaves the
    // source's list unchanged.
    wxdata_ = other.wxdata_.Clone();
    lastrecommondtime_ = other.lastrecommondtime_;
    abyssdaycount_ = other.abyssdaycount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReportDataRecord Clone() {
    return new ReportDataRecord(this);
  }

  /// <summary>Field number for the "weeklogindays" field.</summary>
  public const int WeeklogindaysFieldNumber = 1;
  /// <summary>
  /// A zero in any of these uint fields counts as unset: WriteTo skips it, MergeFrom(other) ignores
  /// it and GetHashCode leaves it out.
  /// </summary>
  private uint weeklogindays_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Weeklogindays {
    get { return weeklogindays_; }
    set {
      weeklogindays_ = value;
    }
  }

  /// <summary>Field number for the "within20minsdays" field.</summary>
  public const int Within20MinsdaysFieldNumber = 2;
  private uint within20Minsdays_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Within20Minsdays {
    get { return within20Minsdays_; }
    set {
      within20Minsdays_ = value;
    }
  }

  /// <summary>Field number for the "lastdayonlinetime" field.</summary>
  public const int LastdayonlinetimeFieldNumber = 3;
  private uint lastdayonlinetime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Lastdayonlinetime {
    get { return lastdayonlinetime_; }
    set {
      lastdayonlinetime_ = value;
    }
  }

  /// <summary>Field number for the "lastdayupdate" field.</summary>
  public const int LastdayupdateFieldNumber = 4;
  private uint lastdayupdate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Lastdayupdate {
    get { return lastdayupdate_; }
    set {
      lastdayupdate_ = value;
    }
  }

  /// <summary>Field number for the "lastweekupdate" field.</summary>
  public const int LastweekupdateFieldNumber = 5;
  private uint lastweekupdate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Lastweekupdate {
    get { return lastweekupdate_; }
    set {
      lastweekupdate_ = value;
    }
  }

  /// <summary>Field number for the "weeknestfasttime" field.</summary>
  public const int WeeknestfasttimeFieldNumber = 6;
  private uint weeknestfasttime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Weeknestfasttime {
    get { return weeknestfasttime_; }
    set {
      weeknestfasttime_ = value;
    }
  }

  /// <summary>Field number for the "weekactivedays" field.</summary>
  public const int WeekactivedaysFieldNumber = 7;
  private uint weekactivedays_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Weekactivedays {
    get { return weekactivedays_; }
    set {
      weekactivedays_ = value;
    }
  }

  /// <summary>Field number for the "weeknestdaytimes" field.</summary>
  public const int WeeknestdaytimesFieldNumber = 8;
  private uint weeknestdaytimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Weeknestdaytimes {
    get { return weeknestdaytimes_; }
    set {
      weeknestdaytimes_ = value;
    }
  }

  /// <summary>Field number for the "wxdata" field.</summary>
  public const int WxdataFieldNumber = 9;
  /// <summary>
  /// Tag 74 is (9 &lt;&lt; 3) | 2, field 9 with wire type 2; each WeekReportData is written as its
  /// own tag, length prefix and body, because message lists are never packed.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.WeekReportData> _repeated_wxdata_codec
      = pb::FieldCodec.ForMessage(74, global::TALNEVEX.WeekReportData.Parser);
  /// <summary>
  /// The list has no setter and is edited in place through Wxdata; RepeatedField refuses null
  /// elements on Add by throwing.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.WeekReportData> wxdata_ = new pbc::RepeatedField<global::TALNEVEX.WeekReportData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.WeekReportData> Wxdata {
    get { return wxdata_; }
  }

  /// <summary>Field number for the "lastrecommondtime" field.</summary>
  public const int LastrecommondtimeFieldNumber = 10;
  private uint lastrecommondtime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Lastrecommondtime {
    get { return lastrecommondtime_; }
    set {
      lastrecommondtime_ = value;
    }
  }

  /// <summary>Field number for the "abyssdaycount" field.</summary>
  public const int AbyssdaycountFieldNumber = 11;
  private uint abyssdaycount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Abyssdaycount {
    get { return abyssdaycount_; }
    set {
      abyssdaycount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // "as" yields null for any other type, and the typed overload returns false for null.
    return Equals(other as ReportDataRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReportDataRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing a record with itself returns true without walking the fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Weeklogindays != other.Weeklogindays) return false;
    if (Within20Minsdays != other.Within20Minsdays) return false;
    if (Lastdayonlinetime != other.Lastdayonlinetime) return false;
    if (Lastdayupdate != other.Lastdayupdate) return false;
    if (Lastweekupdate != other.Lastweekupdate) return false;
    if (Weeknestfasttime != other.Weeknestfasttime) return false;
    if (Weekactivedays != other.Weekactivedays) return false;
    if (Weeknestdaytimes != other.Weeknestdaytimes) return false;
    // List equality needs the same count and equal elements position by position, so the same
    // items in another order make the records unequal.
    if(!wxdata_.Equals(other.wxdata_)) return false;
    if (Lastrecommondtime != other.Lastrecommondtime) return false;
    if (Abyssdaycount != other.Abyssdaycount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-zero scalars, so records that Equals calls equal always
    // hash alike. XOR lets equal values cancel: Weeklogindays = 5 and Weekactivedays = 5 with all
    // else default give 1 ^ 5 ^ 5 ^ listHash, the same as an all-zero record.
    int hash = 1;
    if (Weeklogindays != 0) hash ^= Weeklogindays.GetHashCode();
    if (Within20Minsdays != 0) hash ^= Within20Minsdays.GetHashCode();
    if (Lastdayonlinetime != 0) hash ^= Lastdayonlinetime.GetHashCode();
    if (Lastdayupdate != 0) hash ^= Lastdayupdate.GetHashCode();
    if (Lastweekupdate != 0) hash ^= Lastweekupdate.GetHashCode();
    if (Weeknestfasttime != 0) hash ^= Weeknestfasttime.GetHashCode();
    if (Weekactivedays != 0) hash ^= Weekactivedays.GetHashCode();
    if (Weeknestdaytimes != 0) hash ^= Weeknestdaytimes.GetHashCode();
    // The list's hash is mixed in on every call, empty or not.
    hash ^= wxdata_.GetHashCode();
    if (Lastrecommondtime != 0) hash ^= Lastrecommondtime.GetHashCode();
    if (Abyssdaycount != 0) hash ^= Abyssdaycount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text for logs and debugging, not the binary format that WriteTo writes.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Zero is skipped because a reader that finds no tag leaves the field at zero, so the round
    // trip still gives an equal record.
    if (Weeklogindays != 0) {
      // Tag 8 is (1 << 3) | 0, field 1 with wire type 0 (varint); each later scalar field steps
      // the tag by 8, up to 64 for field 8.
      output.WriteRawTag(8);
      output.WriteUInt32(Weeklogindays);
    }
    if (Within20Minsdays != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Within20Minsdays);
    }
    if (Lastdayonlinetime != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Lastdayonlinetime);
    }
    if (Lastdayupdate != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(Lastdayupdate);
    }
    if (Lastweekupdate != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(Lastweekupdate);
    }
    if (Weeknestfasttime != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(Weeknestfasttime);
    }
    if (Weekactivedays != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(Weekactivedays);
    }
    if (Weeknestdaytimes != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(Weeknestdaytimes);
    }
    // The list goes between fields 8 and 10 to keep ascending field order; an empty list writes no
    // bytes.
    wxdata_.WriteTo(output, _repeated_wxdata_codec);
    if (Lastrecommondtime != 0) {
      // Tag 80 is (10 << 3) | 0 and tag 88 below is (11 << 3) | 0.
      output.WriteRawTag(80);
      output.WriteUInt32(Lastrecommondtime);
    }
    if (Abyssdaycount != 0) {
      output.WriteRawTag(88);
      output.WriteUInt32(Abyssdaycount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Weeklogindays != 0) {
      // One byte covers the tag because field numbers up to 15 fit in a single tag byte. For
      // example Weeklogindays = 100 adds 1 + 1 = 2, while 300 encodes as two varint bytes and adds
      // 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weeklogindays);
    }
    if (Within20Minsdays != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Within20Minsdays);
    }
    if (Lastdayonlinetime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastdayonlinetime);
    }
    if (Lastdayupdate != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastdayupdate);
    }
    if (Lastweekupdate != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastweekupdate);
    }
    if (Weeknestfasttime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weeknestfasttime);
    }
    if (Weekactivedays != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weekactivedays);
    }
    if (Weeknestdaytimes != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weeknestdaytimes);
    }
    // The list's share includes each element's tag, length prefix and body.
    size += wxdata_.CalculateSize(_repeated_wxdata_codec);
    if (Lastrecommondtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastrecommondtime);
    }
    if (Abyssdaycount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Abyssdaycount);
    }
    // Must equal the bytes WriteTo emits: the library uses this value for buffer sizes and for the
    // length prefix when the record is nested, so a mismatch corrupts the output.
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReportDataRecord other) {
    // Merging from null leaves the record as it is.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so a merge can never reset a field to zero: with
    // Weeklogindays = 4 here, a source holding 0 leaves 4, while a source holding 7 gives 7.
    if (other.Weeklogindays != 0) {
      Weeklogindays = other.Weeklogindays;
    }
    if (other.Within20Minsdays != 0) {
      Within20Minsdays = other.Within20Minsdays;
    }
    if (other.Lastdayonlinetime != 0) {
      Lastdayonlinetime = other.Lastdayonlinetime;
    }
    if (other.Lastdayupdate != 0) {
      Lastdayupdate = other.Lastdayupdate;
    }
    if (other.Lastweekupdate != 0) {
      Lastweekupdate = other.Lastweekupdate;
    }
    if (other.Weeknestfasttime != 0) {
      Weeknestfasttime = other.Weeknestfasttime;
    }
    if (other.Weekactivedays != 0) {
      Weekactivedays = other.Weekactivedays;
    }
    if (other.Weeknestdaytimes != 0) {
      Weeknestdaytimes = other.Weeknestdaytimes;
    }
    // Appends the source's elements after the existing ones, without any check for duplicates.
    wxdata_.Add(other.wxdata_);
    if (other.Lastrecommondtime != 0) {
      Lastrecommondtime = other.Lastrecommondtime;
    }
    if (other.Abyssdaycount != 0) {
      Abyssdaycount = other.Abyssdaycount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input ends, which ends the loop; fields may come in any order or
    // more than once, and a later scalar value replaces an earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and dropped, since this class keeps no store of unknown
          // fields, so writing the record again leaves them out.
          input.SkipLastField();
          break;
        case 8: {
          Weeklogindays = input.ReadUInt32();
          break;
        }
        case 16: {
          Within20Minsdays = input.ReadUInt32();
          break;
        }
        case 24: {
          Lastdayonlinetime = input.ReadUInt32();
          break;
        }
        case 32: {
          Lastdayupdate = input.ReadUInt32();
          break;
        }
        case 40: {
          Lastweekupdate = input.ReadUInt32();
          break;
        }
        case 48: {
          Weeknestfasttime = input.ReadUInt32();
          break;
        }
        case 56: {
          Weekactivedays = input.ReadUInt32();
          break;
        }
        case 64: {
          Weeknestdaytimes = input.ReadUInt32();
          break;
        }
        case 74: {
          // Reads one length-delimited WeekReportData and appends it; each further tag 74 adds one
          // more element.
          wxdata_.AddEntriesFrom(input, _repeated_wxdata_codec);
          break;
        }
        case 80: {
          Lastrecommondtime = input.ReadUInt32();
          break;
        }
        case 88: {
          Abyssdaycount = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds only three lists, doubles at fields 1 and 2 and uint32 values at field 3, so equality,
/// hashing, merging and serialization all pass straight to the lists.
/// </summary>
public sealed class Attribute : pb::IMessage<Attribute> {
  private static readonly pb::MessageParser<Attribute> _parser = new pb::MessageParser<Attribute>(() => new Attribute());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Attribute> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[216]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Attribute() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Attribute(Attribute other) : this() {
    // Each list is cloned so that the copy and the source never share a list.
    basicAttribute_ = other.basicAttribute_.Clone();
    percentAttribute_ = other.percentAttribute_.Clone();
    attrID_ = other.attrID_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Attribute Clone() {
    return new Attribute(this);
  }

  /// <summary>Field number for the "basicAttribute" field.</summary>
  public const int BasicAttributeFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2, the packed form: one tag, a length, then 8 bytes per double.
  /// Three values take 1 + 1 + 24 = 26 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<double> _repeated_basicAttribute_codec
      = pb::FieldCodec.ForDouble(10);
  private readonly pbc::RepeatedField<double> basicAttribute_ = new pbc::RepeatedField<double>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<double> BasicAttribute {
    get { return basicAttribute_; }
  }

  /// <summary>Field number for the "percentAttribute" field.</summary>
  public const int PercentAttributeFieldNumber = 2;
  /// <summary>
  /// Tag 18 is (2 &lt;&lt; 3) | 2, the packed form for field 2, laid out the same way as field 1.
  /// </summary>
  private static readonly pb::FieldCodec<double> _repeated_percentAttribute_codec
      = pb::FieldCodec.ForDouble(18);
  private readonly pbc::RepeatedField<double> percentAttribute_ = new pbc::RepeatedField<double>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<double> PercentAttribute {
    get { return percentAttribute_; }
  }

  /// <summary>Field number for the "attrID" field.</summary>
  public const int AttrIDFieldNumber = 3;
  /// <summary>
  /// Tag 26 is (3 &lt;&lt; 3) | 2: the values are packed as varints, so [1, 300] gives a payload of
  /// 1 + 2 = 3 bytes and 5 bytes in total.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_attrID_codec
      = pb::FieldCodec.ForUInt32(26);
  private readonly pbc::RepeatedField<uint> attrID_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> AttrID {
    get { return attrID_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Attribute);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Attribute other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Doubles are compared position by position, so two lists with the same values in different
    // orders are unequal.
    if(!basicAttribute_.Equals(other.basicAttribute_)) return false;
    if(!percentAttribute_.Equals(other.percentAttribute_)) return false;
    if(!attrID_.Equals(other.attrID_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // With no scalars, the hash depends only on the three lists, each mixed in even when empty.
    hash ^= basicAttribute_.GetHashCode();
    hash ^= percentAttribute_.GetHashCode();
    hash ^= attrID_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Lists go out in field order 1, 2, 3; an empty list writes nothing, so a record with three
    // empty lists has size 0.
    basicAttribute_.WriteTo(output, _repeated_basicAttribute_codec);
    percentAttribute_.WriteTo(output, _repeated_percentAttribute_codec);
    attrID_.WriteTo(output, _repeated_attrID_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += basicAttribute_.CalculateSize(_repeated_basicAttribute_codec);
    size += percentAttribute_.CalculateSize(_repeated_percentAttribute_codec);
    size += attrID_.CalculateSize(_repeated_attrID_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Attribute other) {
    if (other == null) {
      return;
    }
    // Concatenates the lists, so merging into a record that already has values makes each list
    // longer rather than replacing it.
    basicAttribute_.Add(other.basicAttribute_);
    percentAttribute_.Add(other.percentAttribute_);
    attrID_.Add(other.attrID_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Accepts both encodings: 10 is the packed run, and 9 is (1 << 3) | 1, a single unpacked
        // 64-bit double, so either form fills the same list.
        case 10:
        case 9: {
          basicAttribute_.AddEntriesFrom(input, _repeated_basicAttribute_codec);
          break;
        }
        // Tag 18 is the packed run and 17, (2 << 3) | 1, is a single unpacked double.
        case 18:
        case 17: {
          percentAttribute_.AddEntriesFrom(input, _repeated_percentAttribute_codec);
          break;
        }
        // Tag 26 is the packed run and 24, (3 << 3) | 0, is a single unpacked varint.
        case 26:
        case 24: {
          attrID_.AddEntriesFrom(input, _repeated_attrID_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds signed int32 values at fields 1, 3 and 5, bools at fields 2 and 4, and a packed uint32
/// list at field 6.
/// </summary>
public sealed class FirstPassStageInfo : pb::IMessage<FirstPassStageInfo> {
  private static readonly pb::MessageParser<FirstPassStageInfo> _parser = new pb::MessageParser<FirstPassStageInfo>(() => new FirstPassStageInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<FirstPassStageInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[217]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FirstPassStageInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FirstPassStageInfo(FirstPassStageInfo other) : this() {
    firstPassID_ = other.firstPassID_;
    isGetReward_ = other.isGetReward_;
    rank_ = other.rank_;
    hasCommended_ = other.hasCommended_;
    totalRank_ = other.totalRank_;
    // Only the list needs cloning; the ints and bools are copied by value.
    commendedStarLevels_ = other.commendedStarLevels_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FirstPassStageInfo Clone() {
    return new FirstPassStageInfo(this);
  }

  /// <summary>Field number for the "FirstPassID" field.</summary>
  public const int FirstPassIDFieldNumber = 1;
  private int firstPassID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int FirstPassID {
    get { return firstPassID_; }
    set {
      firstPassID_ = value;
    }
  }

  /// <summary>Field number for the "IsGetReward" field.</summary>
  public const int IsGetRewardFieldNumber = 2;
  /// <summary>
  /// False is the unset value for the bools, just as 0 is for the ints.
  /// </summary>
  private bool isGetReward_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsGetReward {
    get { return isGetReward_; }
    set {
      isGetReward_ = value;
    }
  }

  /// <summary>Field number for the "Rank" field.</summary>
  public const int RankFieldNumber = 3;
  private int rank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  /// <summary>Field number for the "HasCommended" field.</summary>
  public const int HasCommendedFieldNumber = 4;
  private bool hasCommended_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasCommended {
    get { return hasCommended_; }
    set {
      hasCommended_ = value;
    }
  }

  /// <summary>Field number for the "TotalRank" field.</summary>
  public const int TotalRankFieldNumber = 5;
  private int totalRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalRank {
    get { return totalRank_; }
    set {
      totalRank_ = value;
    }
  }

  /// <summary>Field number for the "CommendedStarLevels" field.</summary>
  public const int CommendedStarLevelsFieldNumber = 6;
  /// <summary>
  /// Tag 50 is (6 &lt;&lt; 3) | 2, a packed run of varints.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_commendedStarLevels_codec
      = pb::FieldCodec.ForUInt32(50);
  private readonly pbc::RepeatedField<uint> commendedStarLevels_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> CommendedStarLevels {
    get { return commendedStarLevels_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as FirstPassStageInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(FirstPassStageInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (FirstPassID != other.FirstPassID) return false;
    if (IsGetReward != other.IsGetReward) return false;
    if (Rank != other.Rank) return false;
    if (HasCommended != other.HasCommended) return false;
    if (TotalRank != other.TotalRank) return false;
    if(!commendedStarLevels_.Equals(other.commendedStarLevels_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (FirstPassID != 0) hash ^= FirstPassID.GetHashCode();
    // False bools are left out of the hash so that an unset flag matches the default.
    if (IsGetReward != false) hash ^= IsGetReward.GetHashCode();
    if (Rank != 0) hash ^= Rank.GetHashCode();
    if (HasCommended != false) hash ^= HasCommended.GetHashCode();
    if (TotalRank != 0) hash ^= TotalRank.GetHashCode();
    hash ^= commendedStarLevels_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (FirstPassID != 0) {
      output.WriteRawTag(8);
      // Int32 goes out as a varint; a negative value is sign-extended and always takes 10 bytes.
      output.WriteInt32(FirstPassID);
    }
    if (IsGetReward != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsGetReward);
    }
    if (Rank != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Rank);
    }
    if (HasCommended != false) {
      output.WriteRawTag(32);
      output.WriteBool(HasCommended);
    }
    if (TotalRank != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(TotalRank);
    }
    commendedStarLevels_.WriteTo(output, _repeated_commendedStarLevels_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (FirstPassID != 0) {
      // Rank = 5 adds 1 + 1 = 2 bytes, while Rank = -1 adds 1 + 10 = 11 because negatives are
      // sign-extended.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstPassID);
    }
    if (IsGetReward != false) {
      // A bool always encodes as one value byte after its one-byte tag.
      size += 1 + 1;
    }
    if (Rank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
    }
    if (HasCommended != false) {
      size += 1 + 1;
    }
    if (TotalRank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalRank);
    }
    size += commendedStarLevels_.CalculateSize(_repeated_commendedStarLevels_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(FirstPassStageInfo other) {
    if (other == null) {
      return;
    }
    if (other.FirstPassID != 0) {
      FirstPassID = other.FirstPassID;
    }
    // A merge cannot clear a flag: once true, merging from a record holding false leaves it true.
    if (other.IsGetReward != false) {
      IsGetReward = other.IsGetReward;
    }
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    if (other.HasCommended != false) {
      HasCommended = other.HasCommended;
    }
    if (other.TotalRank != 0) {
      TotalRank = other.TotalRank;
    }
    // Appends the source's star levels after the existing ones, keeping any repeats.
    commendedStarLevels_.Add(other.commendedStarLevels_);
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
          // Reads a varint and keeps its low 32 bits, so a negative written as 10 bytes reads back
          // as the same int.
          FirstPassID = input.ReadInt32();
          break;
        }
        case 16: {
          IsGetReward = input.ReadBool();
          break;
        }
        case 24: {
          Rank = input.ReadInt32();
          break;
        }
        case 32: {
          HasCommended = input.ReadBool();
          break;
        }
        case 40: {
          TotalRank = input.ReadInt32();
          break;
        }
        // Tag 50 is the packed run and 48, (6 << 3) | 0, is a single unpacked varint; either form
        // adds to the same list.
        case 50:
        case 48: {
          commendedStarLevels_.AddEntriesFrom(input, _repeated_commendedStarLevels_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
