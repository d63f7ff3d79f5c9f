/*
 * Holds one record of uint counters, five repeated uint or message lists and three optional nested
 * messages, and converts it to and from the Protocol Buffers binary wire format through the
 * Google.Protobuf runtime. The static Parser creates fresh instances and fills them through
 * MergeFrom(CodedInputStream), which reads tags until the input ends. WriteTo emits the fields in
 * field-number order, and CalculateSize must agree byte for byte with what WriteTo produces,
 * because the runtime relies on it when this message is nested with a length prefix. Zero scalars
 * and null nested messages count as absent: they are not written, not counted in size or hash, and
 * never overwrite anything on merge.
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
/// Sealed message type; every field starts as zero, an empty list or null, and those defaults are
/// exactly what the serialiser treats as not present.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class PkRecord : pb::IMessage<PkRecord> {
  /// <summary>
  /// One shared parser whose factory hands each parse a new empty PkRecord, so parsed results never
  /// share state with each other.
  /// </summary>
  private static readonly pb::MessageParser<PkRecord> _parser = new pb::MessageParser<PkRecord>(() => new PkRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PkRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type's descriptor by position in the file descriptor held by
    // PbcUnclassifiedReflection; the index must match that descriptor's ordering of message types,
    // or reflection and JSON output would describe the wrong message.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[233]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PkRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PkRecord(PkRecord other) : this() {
    // Copy constructor behind Clone: uint fields are value copies, so later changes to either
    // object leave the other untouched.
    point_ = other.point_;
    week_ = other.week_;
    unusedWin_ = other.unusedWin_;
    unusedLose_ = other.unusedLose_;
    unusedContinuewin_ = other.unusedContinuewin_;
    honorpoint_ = other.honorpoint_;
    // Lists are cloned rather than shared, so adding to Boxtaken on the copy leaves the source's
    // list unchanged.
    boxtaken_ = other.boxtaken_.Clone();
    records_ = other.records_.Clone();
    unusedContinuelose_ = other.unusedContinuelose_;
    prowin_ = other.prowin_.Clone();
    prolose_ = other.prolose_.Clone();
    unusedLastwin_ = other.unusedLastwin_;
    unusedLastlose_ = other.unusedLastlose_;
    prodraw_ = other.prodraw_.Clone();
    unusedDraw_ = other.unusedDraw_;
    pointlastlose_ = other.pointlastlose_;
    day_ = other.day_;
    rewardcounttoday_ = other.rewardcounttoday_;
    todayplaytime_ = other.todayplaytime_;
    // Nested messages are cloned through their own Clone, and a null source stays null, keeping
    // "absent" distinct from "present but empty".
    Histweek = other.histweek_ != null ? other.Histweek.Clone() : null;
    Histall = other.histall_ != null ? other.Histall.Clone() : null;
    pkdaytimes_ = other.pkdaytimes_;
    weektimes_ = other.weektimes_;
    last7Daystime_ = other.last7Daystime_;
    Info2V2 = other.info2V2_ != null ? other.Info2V2.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PkRecord Clone() {
    return new PkRecord(this);
  }

  /// <summary>Field number for the "point" field.</summary>
  public const int PointFieldNumber = 1;
  /// <summary>
  /// Backing field for Point; the setter accepts any uint, including zero, which then drops the
  /// field from the encoded output.
  /// </summary>
  private uint point_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Point {
    get { return point_; }
    set {
      point_ = value;
    }
  }

  /// <summary>Field number for the "week" field.</summary>
  public const int WeekFieldNumber = 2;
  private uint week_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Week {
    get { return week_; }
    set {
      week_ = value;
    }
  }

  /// <summary>Field number for the "unusedWin" field.</summary>
  public const int UnusedWinFieldNumber = 3;
  private uint unusedWin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint UnusedWin {
    get { return unusedWin_; }
    set {
      unusedWin_ = value;
    }
  }

  /// <summary>Field number for the "unusedLose" field.</summary>
  public const int UnusedLoseFieldNumber = 4;
  private uint unusedLose_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint UnusedLose {
    get { return unusedLose_; }
    set {
      unusedLose_ = value;
    }
  }

  /// <summary>Field number for the "unusedContinuewin" field.</summary>
  public const int UnusedContinuewinFieldNumber = 5;
  private uint unusedContinuewin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint UnusedContinuewin {
    get { return unusedContinuewin_; }
    set {
      unusedContinuewin_ = value;
    }
  }

  /// <summary>Field number for the "honorpoint" field.</summary>
  public const int HonorpointFieldNumber = 6;
  private uint honorpoint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Honorpoint {
    get { return honorpoint_; }
    set {
      honorpoint_ = value;
    }
  }

  /// <summary>Field number for the "boxtaken" field.</summary>
  public const int BoxtakenFieldNumber = 7;
  /// <summary>
  /// Codec for Boxtaken built with tag 58, which is field 7 with wire type 2 (7 &lt;&lt; 3 | 2), so
  /// the list is written packed: one length-prefixed block of varints instead of one tag per value.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_boxtaken_codec
      = pb::FieldCodec.ForUInt32(58);
  /// <summary>
  /// Readonly and exposed without a setter, so callers fill or clear this list in place; it is
  /// never null.
  /// </summary>
  private readonly pbc::RepeatedField<uint> boxtaken_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> Boxtaken {
    get { return boxtaken_; }
  }

  /// <summary>Field number for the "records" field.</summary>
  public const int RecordsFieldNumber = 8;
  /// <summary>
  /// Element codec for Records: tag 66 is field 8 with wire type 2, and each PkOneRecord is written
  /// as its own length-prefixed entry and read back through PkOneRecord.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PkOneRecord> _repeated_records_codec
      = pb::FieldCodec.ForMessage(66, global::TALNEVEX.PkOneRecord.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.PkOneRecord> records_ = new pbc::RepeatedField<global::TALNEVEX.PkOneRecord>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.PkOneRecord> Records {
    get { return records_; }
  }

  /// <summary>Field number for the "unusedContinuelose" field.</summary>
  public const int UnusedContinueloseFieldNumber = 9;
  private uint unusedContinuelose_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint UnusedContinuelose {
    get { return unusedContinuelose_; }
    set {
      unusedContinuelose_ = value;
    }
  }

  /// <summary>Field number for the "prowin" field.</summary>
  public const int ProwinFieldNumber = 10;
  /// <summary>
  /// Packed codec for Prowin, tag 82 = 10 &lt;&lt; 3 | 2; Prolose and Prodraw below follow the same
  /// pattern with tags 90 and 114.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_prowin_codec
      = pb::FieldCodec.ForUInt32(82);
  private readonly pbc::RepeatedField<uint> prowin_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> Prowin {
    get { return prowin_; }
  }

  /// <summary>Field number for the "prolose" field.</summary>
  public const int ProloseFieldNumber = 11;
  private static readonly pb::FieldCodec<uint> _repeated_prolose_codec
      = pb::FieldCodec.ForUInt32(90);
  private readonly pbc::RepeatedField<uint> prolose_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> Prolose {
    get { return prolose_; }
  }

  /// <summary>Field number for the "unusedLastwin" field.</summary>
  public const int UnusedLastwinFieldNumber = 12;
  private uint unusedLastwin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint UnusedLastwin {
    get { return unusedLastwin_; }
    set {
      unusedLastwin_ = value;
    }
  }

  /// <summary>Field number for the "unusedLastlose" field.</summary>
  public const int UnusedLastloseFieldNumber = 13;
  private uint unusedLastlose_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint UnusedLastlose {
    get { return unusedLastlose_; }
    set {
      unusedLastlose_ = value;
    }
  }

  /// <summary>Field number for the "prodraw" field.</summary>
  public const int ProdrawFieldNumber = 14;
  private static readonly pb::FieldCodec<uint> _repeated_prodraw_codec
      = pb::FieldCodec.ForUInt32(114);
  private readonly pbc::RepeatedField<uint> prodraw_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<uint> Prodraw {
    get { return prodraw_; }
  }

  /// <summary>Field number for the "unusedDraw" field.</summary>
  public const int UnusedDrawFieldNumber = 15;
  private uint unusedDraw_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint UnusedDraw {
    get { return unusedDraw_; }
    set {
      unusedDraw_ = value;
    }
  }

  /// <summary>Field number for the "pointlastlose" field.</summary>
  public const int PointlastloseFieldNumber = 16;
  private uint pointlastlose_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Pointlastlose {
    get { return pointlastlose_; }
    set {
      pointlastlose_ = value;
    }
  }

  /// <summary>Field number for the "day" field.</summary>
  public const int DayFieldNumber = 17;
  private uint day_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Day {
    get { return day_; }
    set {
      day_ = value;
    }
  }

  /// <summary>Field number for the "rewardcounttoday" field.</summary>
  public const int RewardcounttodayFieldNumber = 18;
  private uint rewardcounttoday_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Rewardcounttoday {
    get { return rewardcounttoday_; }
    set {
      rewardcounttoday_ = value;
    }
  }

  /// <summary>Field number for the "todayplaytime" field.</summary>
  public const int TodayplaytimeFieldNumber = 19;
  private uint todayplaytime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Todayplaytime {
    get { return todayplaytime_; }
    set {
      todayplaytime_ = value;
    }
  }

  /// <summary>Field number for the "histweek" field.</summary>
  public const int HistweekFieldNumber = 20;
  /// <summary>
  /// Null means field 20 is absent; a non-null but empty PkBaseHist is still written, as two tag
  /// bytes plus a zero length byte.
  /// </summary>
  private global::TALNEVEX.PkBaseHist histweek_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PkBaseHist Histweek {
    get { return histweek_; }
    set {
      histweek_ = value;
    }
  }

  /// <summary>Field number for the "histall" field.</summary>
  public const int HistallFieldNumber = 21;
  private global::TALNEVEX.PkBaseHist histall_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PkBaseHist Histall {
    get { return histall_; }
    set {
      histall_ = value;
    }
  }

  /// <summary>Field number for the "pkdaytimes" field.</summary>
  public const int PkdaytimesFieldNumber = 22;
  private uint pkdaytimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Pkdaytimes {
    get { return pkdaytimes_; }
    set {
      pkdaytimes_ = value;
    }
  }

  /// <summary>Field number for the "weektimes" field.</summary>
  public const int WeektimesFieldNumber = 23;
  private uint weektimes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Weektimes {
    get { return weektimes_; }
    set {
      weektimes_ = value;
    }
  }

  /// <summary>Field number for the "last7Daystime" field.</summary>
  public const int Last7DaystimeFieldNumber = 24;
  private uint last7Daystime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Last7Daystime {
    get { return last7Daystime_; }
    set {
      last7Daystime_ = value;
    }
  }

  /// <summary>Field number for the "info2V2" field.</summary>
  public const int Info2V2FieldNumber = 25;
  /// <summary>
  /// Null until set or read from input; both merge paths create it on demand and merge into it
  /// rather than replacing it.
  /// </summary>
  private global::TALNEVEX.PkRecordSubInfo info2V2_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PkRecordSubInfo Info2V2 {
    get { return info2V2_; }
    set {
      info2V2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as cast turns any argument that is not a PkRecord into null, which the typed overload
    // reports as unequal.
    return Equals(other as PkRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PkRecord other) {
    // Null is never equal, and the same instance is equal without checking any field.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared one by one in field order, returning on the first difference.
    if (Point != other.Point) return false;
    if (Week != other.Week) return false;
    if (UnusedWin != other.UnusedWin) return false;
    if (UnusedLose != other.UnusedLose) return false;
    if (UnusedContinuewin != other.UnusedContinuewin) return false;
    if (Honorpoint != other.Honorpoint) return false;
    // RepeatedField.Equals compares length and elements in order, so the same values in a
    // different order make two records unequal.
    if(!boxtaken_.Equals(other.boxtaken_)) return false;
    if(!records_.Equals(other.records_)) return false;
    if (UnusedContinuelose != other.UnusedContinuelose) return false;
    if(!prowin_.Equals(other.prowin_)) return false;
    if(!prolose_.Equals(other.prolose_)) return false;
    if (UnusedLastwin != other.UnusedLastwin) return false;
    if (UnusedLastlose != other.UnusedLastlose) return false;
    if(!prodraw_.Equals(other.prodraw_)) return false;
    if (UnusedDraw != other.UnusedDraw) return false;
    if (Pointlastlose != other.Pointlastlose) return false;
    if (Day != other.Day) return false;
    if (Rewardcounttoday != other.Rewardcounttoday) return false;
    if (Todayplaytime != other.Todayplaytime) return false;
    // object.Equals treats two nulls as equal and null against non-null as unequal, otherwise
    // deferring to PkBaseHist's own Equals.
    if (!object.Equals(Histweek, other.Histweek)) return false;
    if (!object.Equals(Histall, other.Histall)) return false;
    if (Pkdaytimes != other.Pkdaytimes) return false;
    if (Weektimes != other.Weektimes) return false;
    if (Last7Daystime != other.Last7Daystime) return false;
    if (!object.Equals(Info2V2, other.Info2V2)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in each non-default field; zero scalars are skipped, so equal
    // records, which must hold the same values, always produce the same hash.
    int hash = 1;
    if (Point != 0) hash ^= Point.GetHashCode();
    if (Week != 0) hash ^= Week.GetHashCode();
    if (UnusedWin != 0) hash ^= UnusedWin.GetHashCode();
    if (UnusedLose != 0) hash ^= UnusedLose.GetHashCode();
    if (UnusedContinuewin != 0) hash ^= UnusedContinuewin.GetHashCode();
    if (Honorpoint != 0) hash ^= Honorpoint.GetHashCode();
    // List hashes are mixed in whatever the list length, since equal lists yield equal hashes.
    hash ^= boxtaken_.GetHashCode();
    hash ^= records_.GetHashCode();
    if (UnusedContinuelose != 0) hash ^= UnusedContinuelose.GetHashCode();
    hash ^= prowin_.GetHashCode();
    hash ^= prolose_.GetHashCode();
    if (UnusedLastwin != 0) hash ^= UnusedLastwin.GetHashCode();
    if (UnusedLastlose != 0) hash ^= UnusedLastlose.GetHashCode();
    hash ^= prodraw_.GetHashCode();
    if (UnusedDraw != 0) hash ^= UnusedDraw.GetHashCode();
    if (Pointlastlose != 0) hash ^= Pointlastlose.GetHashCode();
    if (Day != 0) hash ^= Day.GetHashCode();
    if (Rewardcounttoday != 0) hash ^= Rewardcounttoday.GetHashCode();
    if (Todayplaytime != 0) hash ^= Todayplaytime.GetHashCode();
    // Tests the backing field for null before calling GetHashCode through the property, so an
    // absent message is never dereferenced.
    if (histweek_ != null) hash ^= Histweek.GetHashCode();
    if (histall_ != null) hash ^= Histall.GetHashCode();
    if (Pkdaytimes != 0) hash ^= Pkdaytimes.GetHashCode();
    if (Weektimes != 0) hash ^= Weektimes.GetHashCode();
    if (Last7Daystime != 0) hash ^= Last7Daystime.GetHashCode();
    if (info2V2_ != null) hash ^= Info2V2.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as diagnostic JSON through the runtime's formatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each scalar is written only when non-zero: tag 8 is field 1 with wire type 0 (1 << 3 | 0),
    // followed by the value as a varint.
    if (Point != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Point);
    }
    if (Week != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Week);
    }
    if (UnusedWin != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(UnusedWin);
    }
    if (UnusedLose != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(UnusedLose);
    }
    if (UnusedContinuewin != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(UnusedContinuewin);
    }
    if (Honorpoint != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(Honorpoint);
    }
    // Repeated fields write themselves through their codec; an empty list writes nothing, and with
    // the packed tag a non-empty list becomes a single length-delimited block.
    boxtaken_.WriteTo(output, _repeated_boxtaken_codec);
    records_.WriteTo(output, _repeated_records_codec);
    if (UnusedContinuelose != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(UnusedContinuelose);
    }
    prowin_.WriteTo(output, _repeated_prowin_codec);
    prolose_.WriteTo(output, _repeated_prolose_codec);
    if (UnusedLastwin != 0) {
      output.WriteRawTag(96);
      output.WriteUInt32(UnusedLastwin);
    }
    if (UnusedLastlose != 0) {
      output.WriteRawTag(104);
      output.WriteUInt32(UnusedLastlose);
    }
    prodraw_.WriteTo(output, _repeated_prodraw_codec);
    if (UnusedDraw != 0) {
      output.WriteRawTag(120);
      output.WriteUInt32(UnusedDraw);
    }
    if (Pointlastlose != 0) {
      // Field 16 and above no longer fit a one-byte tag: 16 << 3 = 128, whose varint encoding is
      // the two bytes 128 and 1, matching the 2 added in CalculateSize.
      output.WriteRawTag(128, 1);
      output.WriteUInt32(Pointlastlose);
    }
    if (Day != 0) {
      output.WriteRawTag(136, 1);
      output.WriteUInt32(Day);
    }
    if (Rewardcounttoday != 0) {
      output.WriteRawTag(144, 1);
      output.WriteUInt32(Rewardcounttoday);
    }
    if (Todayplaytime != 0) {
      output.WriteRawTag(152, 1);
      output.WriteUInt32(Todayplaytime);
    }
    if (histweek_ != null) {
      // Tag 162 is field 20 with wire type 2; as a varint its low seven bits (34) plus the
      // continuation bit give 162 and the remaining bit gives 1, and WriteMessage puts the nested
      // length before the body.
      output.WriteRawTag(162, 1);
      output.WriteMessage(Histweek);
    }
    if (histall_ != null) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(Histall);
    }
    if (Pkdaytimes != 0) {
      output.WriteRawTag(176, 1);
      output.WriteUInt32(Pkdaytimes);
    }
    if (Weektimes != 0) {
      output.WriteRawTag(184, 1);
      output.WriteUInt32(Weektimes);
    }
    if (Last7Daystime != 0) {
      output.WriteRawTag(192, 1);
      output.WriteUInt32(Last7Daystime);
    }
    if (info2V2_ != null) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(Info2V2);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Mirrors WriteTo branch for branch: one tag byte for fields 1 to 15 plus the varint length of
    // the value, so Point = 300 needs two varint bytes and adds 3.
    if (Point != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Point);
    }
    if (Week != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Week);
    }
    if (UnusedWin != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedWin);
    }
    if (UnusedLose != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedLose);
    }
    if (UnusedContinuewin != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedContinuewin);
    }
    if (Honorpoint != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Honorpoint);
    }
    // The codec computes the packed block's tag, length prefix and payload; an empty list adds 0.
    size += boxtaken_.CalculateSize(_repeated_boxtaken_codec);
    size += records_.CalculateSize(_repeated_records_codec);
    if (UnusedContinuelose != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedContinuelose);
    }
    size += prowin_.CalculateSize(_repeated_prowin_codec);
    size += prolose_.CalculateSize(_repeated_prolose_codec);
    if (UnusedLastwin != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedLastwin);
    }
    if (UnusedLastlose != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedLastlose);
    }
    size += prodraw_.CalculateSize(_repeated_prodraw_codec);
    if (UnusedDraw != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnusedDraw);
    }
    if (Pointlastlose != 0) {
      // Two tag bytes for field numbers 16 to 25, matching the two-byte raw tags in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Pointlastlose);
    }
    if (Day != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Day);
    }
    if (Rewardcounttoday != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Rewardcounttoday);
    }
    if (Todayplaytime != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Todayplaytime);
    }
    if (histweek_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body, so this
      // is the full cost of field 20.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Histweek);
    }
    if (histall_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Histall);
    }
    if (Pkdaytimes != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Pkdaytimes);
    }
    if (Weektimes != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Weektimes);
    }
    if (Last7Daystime != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Last7Daystime);
    }
    if (info2V2_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Info2V2);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PkRecord other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Scalars from other overwrite this record only when non-zero, so a zero in other can never
    // reset a value here.
    if (other.Point != 0) {
      Point = other.Point;
    }
    if (other.Week != 0) {
      Week = other.Week;
    }
    if (other.UnusedWin != 0) {
      UnusedWin = other.UnusedWin;
    }
    if (other.UnusedLose != 0) {
      UnusedLose = other.UnusedLose;
    }
    if (other.UnusedContinuewin != 0) {
      UnusedContinuewin = other.UnusedContinuewin;
    }
    if (other.Honorpoint != 0) {
      Honorpoint = other.Honorpoint;
    }
    // Lists are appended, not replaced: merging Boxtaken [1, 2] into a record holding [3] leaves
    // [3, 1, 2].
    boxtaken_.Add(other.boxtaken_);
    records_.Add(other.records_);
    if (other.UnusedContinuelose != 0) {
      UnusedContinuelose = other.UnusedContinuelose;
    }
    prowin_.Add(other.prowin_);
    prolose_.Add(other.prolose_);
    if (other.UnusedLastwin != 0) {
      UnusedLastwin = other.UnusedLastwin;
    }
    if (other.UnusedLastlose != 0) {
      UnusedLastlose = other.UnusedLastlose;
    }
    prodraw_.Add(other.prodraw_);
    if (other.UnusedDraw != 0) {
      UnusedDraw = other.UnusedDraw;
    }
    if (other.Pointlastlose != 0) {
      Pointlastlose = other.Pointlastlose;
    }
    if (other.Day != 0) {
      Day = other.Day;
    }
    if (other.Rewardcounttoday != 0) {
      Rewardcounttoday = other.Rewardcounttoday;
    }
    if (other.Todayplaytime != 0) {
      Todayplaytime = other.Todayplaytime;
    }
    if (other.histweek_ != null) {
      // A missing nested message is created empty and then merged into, so fields already in
      // histweek_ survive unless other sets them.
      if (histweek_ == null) {
        histweek_ = new global::TALNEVEX.PkBaseHist();
      }
      Histweek.MergeFrom(other.Histweek);
    }
    if (other.histall_ != null) {
      if (histall_ == null) {
        histall_ = new global::TALNEVEX.PkBaseHist();
      }
      Histall.MergeFrom(other.Histall);
    }
    if (other.Pkdaytimes != 0) {
      Pkdaytimes = other.Pkdaytimes;
    }
    if (other.Weektimes != 0) {
      Weektimes = other.Weektimes;
    }
    if (other.Last7Daystime != 0) {
      Last7Daystime = other.Last7Daystime;
    }
    if (other.info2V2_ != null) {
      if (info2V2_ == null) {
        info2V2_ = new global::TALNEVEX.PkRecordSubInfo();
      }
      Info2V2.MergeFrom(other.Info2V2);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at end of input; each case consumes exactly one field's
    // payload so the stream stays aligned on the next tag.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this type does not handle are skipped and not stored, so re-serialising a parsed
          // record drops them.
          input.SkipLastField();
          break;
        // A scalar that appears more than once in the input keeps the last value read.
        case 8: {
          Point = input.ReadUInt32();
          break;
        }
        case 16: {
          Week = input.ReadUInt32();
          break;
        }
        case 24: {
          UnusedWin = input.ReadUInt32();
          break;
        }
        case 32: {
          UnusedLose = input.ReadUInt32();
          break;
        }
        case 40: {
          UnusedContinuewin = input.ReadUInt32();
          break;
        }
        case 48: {
          Honorpoint = input.ReadUInt32();
          break;
        }
        // Both wire forms are accepted for Boxtaken: 58 is the packed block and 56 (7 << 3 | 0) is
        // one unpacked varint; AddEntriesFrom appends either way.
        case 58:
        case 56: {
          boxtaken_.AddEntriesFrom(input, _repeated_boxtaken_codec);
          break;
        }
        // Each occurrence of tag 66 parses one PkOneRecord and appends it to Records.
        case 66: {
          records_.AddEntriesFrom(input, _repeated_records_codec);
          break;
        }
        case 72: {
          UnusedContinuelose = input.ReadUInt32();
          break;
        }
        case 82:
        case 80: {
          prowin_.AddEntriesFrom(input, _repeated_prowin_codec);
          break;
        }
        case 90:
        case 88: {
          prolose_.AddEntriesFrom(input, _repeated_prolose_codec);
          break;
        }
        case 96: {
          UnusedLastwin = input.ReadUInt32();
          break;
        }
        case 104: {
          UnusedLastlose = input.ReadUInt32();
          break;
        }
        case 114:
        case 112: {
          prodraw_.AddEntriesFrom(input, _repeated_prodraw_codec);
          break;
        }
        case 120: {
          UnusedDraw = input.ReadUInt32();
          break;
        }
        // ReadTag returns the decoded tag, so the two bytes written as 128, 1 arrive here as the
        // single value 128 for Pointlastlose.
        case 128: {
          Pointlastlose = input.ReadUInt32();
          break;
        }
        case 136: {
          Day = input.ReadUInt32();
          break;
        }
        case 144: {
          Rewardcounttoday = input.ReadUInt32();
          break;
        }
        case 152: {
          Todayplaytime = input.ReadUInt32();
          break;
        }
        // Repeated occurrences of field 20 merge into the same PkBaseHist instead of replacing it,
        // because the instance is only created while null.
        case 162: {
          if (histweek_ == null) {
            histweek_ = new global::TALNEVEX.PkBaseHist();
          }
          input.ReadMessage(histweek_);
          break;
        }
        case 170: {
          if (histall_ == null) {
            histall_ = new global::TALNEVEX.PkBaseHist();
          }
          input.ReadMessage(histall_);
          break;
        }
        case 176: {
          Pkdaytimes = input.ReadUInt32();
          break;
        }
        case 184: {
          Weektimes = input.ReadUInt32();
          break;
        }
        case 192: {
          Last7Daystime = input.ReadUInt32();
          break;
        }
        case 202: {
          if (info2V2_ == null) {
            info2V2_ = new global::TALNEVEX.PkRecordSubInfo();
          }
          input.ReadMessage(info2V2_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
