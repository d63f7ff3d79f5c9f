/*
 * Holds a record of per-stage numbers, lists and two nested messages as a Protocol Buffers
 * message, and converts it to and from the binary wire format. WriteTo and CalculateSize walk the
 * fields in the same field-number order with the same skip rules, so the size computed beforehand
 * matches the bytes written. MergeFrom(CodedInputStream) reads the format back by switching on
 * each tag. Repeated values are appended and scalars are overwritten. MergeFrom(StageInfo)
 * combines two in-memory instances under the same rules. The copy constructor, Equals and
 * GetHashCode each visit all twenty-six fields, so a new field has to be added to every one of
 * these methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// The IMessage&lt;StageInfo&gt; interface supplies the merge, write, size and clone methods the
  /// protobuf runtime calls, while the static Parser and Descriptor members connect the type to
  /// that runtime.
  /// </summary>
  public sealed class StageInfo : pb::IMessage<StageInfo> {
    /// <summary>
    /// One shared parser for the type. Its factory makes a fresh empty instance that MergeFrom then
    /// fills, so each parse returns a new object.
    /// </summary>
    private static readonly pb::MessageParser<StageInfo> _parser = new pb::MessageParser<StageInfo>(() => new StageInfo());
    /// <summary>
    /// Each codec number is the full tag for its field: the field number shifted left three bits,
    /// ORed with wire type 2 (length-delimited). For example, 10 = (1 &lt;&lt; 3) | 2, so sceneID
    /// values are written packed into one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_sceneID_codec = pb::FieldCodec.ForInt32(10);
    private static readonly pb::FieldCodec<int> _repeated_rank_codec = pb::FieldCodec.ForInt32(18);
    private static readonly pb::FieldCodec<int> _repeated_countscenegroupid_codec = pb::FieldCodec.ForInt32(26);
    private static readonly pb::FieldCodec<int> _repeated_count_codec = pb::FieldCodec.ForInt32(34);
    private static readonly pb::FieldCodec<int> _repeated_buycount_codec = pb::FieldCodec.ForInt32(50);
    private static readonly pb::FieldCodec<int> _repeated_cdscenegroupid_codec = pb::FieldCodec.ForInt32(58);
    private static readonly pb::FieldCodec<int> _repeated_cooldown_codec = pb::FieldCodec.ForInt32(66);
    /// <summary>
    /// Same scheme with unsigned varints: 74 = (9 &lt;&lt; 3) | 2 and 82 = (10 &lt;&lt; 3) | 2,
    /// both packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_chapterchest_codec = pb::FieldCodec.ForUInt32(74);
    private static readonly pb::FieldCodec<uint> _repeated_chestOpenedScene_codec = pb::FieldCodec.ForUInt32(82);
    /// <summary>
    /// Message codecs also use wire type 2, but each element becomes its own tagged,
    /// length-prefixed entry rather than part of a packed block: 154 = (19 &lt;&lt; 3) | 2 and 162
    /// = (20 &lt;&lt; 3) | 2. The element type's Parser builds each entry during reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.DEStageProgress> _repeated_stageprogress_codec = pb::FieldCodec.ForMessage(154, global::TALNEVEX.DEStageProgress.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.StageAssistOne> _repeated_stageassist_codec = pb::FieldCodec.ForMessage(162, global::TALNEVEX.StageAssistOne.Parser);
    /// <summary>
    /// Repeated fields are created once and exposed only through getters with no setter, so callers
    /// change their contents but cannot swap the list. Being readonly still lets the copy
    /// constructor assign clones.
    /// </summary>
    private readonly pbc::RepeatedField<int> sceneID_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> rank_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> countscenegroupid_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> count_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> buycount_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> cdscenegroupid_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> cooldown_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<uint> chapterchest_ = new pbc::RepeatedField<uint>();
    private readonly pbc::RepeatedField<uint> chestOpenedScene_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// Lists of nested messages. The fields of each element are handled by that element type's own
    /// methods.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.DEStageProgress> stageprogress_ = new pbc::RepeatedField<global::TALNEVEX.DEStageProgress>();
    private readonly pbc::RepeatedField<global::TALNEVEX.StageAssistOne> stageassist_ = new pbc::RepeatedField<global::TALNEVEX.StageAssistOne>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StageInfo() {
    }

    /// <summary>
    /// Deep copy: the result shares no list and no nested message object with other, so later
    /// changes to either instance stay separate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StageInfo(StageInfo other) : this() {
      sceneID_ = other.sceneID_.Clone();
      rank_ = other.rank_.Clone();
      countscenegroupid_ = other.countscenegroupid_.Clone();
      count_ = other.count_.Clone();
      // Scalar fields are value types and are copied directly.
      day_ = other.day_;
      buycount_ = other.buycount_.Clone();
      cdscenegroupid_ = other.cdscenegroupid_.Clone();
      cooldown_ = other.cooldown_.Clone();
      chapterchest_ = other.chapterchest_.Clone();
      chestOpenedScene_ = other.chestOpenedScene_.Clone();
      helperwincount_ = other.helperwincount_;
      helperweekwincount_ = other.helperweekwincount_;
      lastweekuptime_ = other.lastweekuptime_;
      bossrushmax_ = other.bossrushmax_;
      brupday_ = other.brupday_;
      bRjoincounttoday_ = other.bRjoincounttoday_;
      bRrefreshcounttoday_ = other.bRrefreshcounttoday_;
      // Nested messages are cloned when present and left null when absent, so whether the field is
      // set carries over to the copy unchanged.
      brrankstate_ = other.brrankstate_ != null ? other.brrankstate_.Clone() : null;
      stageprogress_ = other.stageprogress_.Clone();
      stageassist_ = other.stageassist_.Clone();
      holidayid_ = other.holidayid_;
      holidaytimes_ = other.holidaytimes_;
      absparty_ = other.absparty_ != null ? other.absparty_.Clone() : null;
      kidhelpercount_ = other.kidhelpercount_;
      tarjatime_ = other.tarjatime_;
      tarjaaward_ = other.tarjaaward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StageInfo Clone() {
      // Delegates to the copy constructor, so Clone() and new StageInfo(x) give the same result.
      return new StageInfo(this);
    }

    /// <summary>
    /// Field-number constants match the numbers packed into the tags used by the codecs, WriteTo
    /// and MergeFrom below.
    /// </summary>
    public const int SceneIDFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SceneID {
      get { return sceneID_; }
    }

    public const int RankFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Rank {
      get { return rank_; }
    }

    public const int CountscenegroupidFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Countscenegroupid {
      get { return countscenegroupid_; }
    }

    public const int CountFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Count {
      get { return count_; }
    }

    public const int DayFieldNumber = 5;
    /// <summary>
    /// Scalar backing field. A value of 0 doubles as "not set": WriteTo skips it, and
    /// MergeFrom(StageInfo) does not copy it.
    /// </summary>
    private int day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    public const int BuycountFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Buycount {
      get { return buycount_; }
    }

    public const int CdscenegroupidFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Cdscenegroupid {
      get { return cdscenegroupid_; }
    }

    public const int CooldownFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Cooldown {
      get { return cooldown_; }
    }

    public const int ChapterchestFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Chapterchest {
      get { return chapterchest_; }
    }

    public const int ChestOpenedSceneFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> ChestOpenedScene {
      get { return chestOpenedScene_; }
    }

    public const int HelperwincountFieldNumber = 11;
    private int helperwincount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Helperwincount {
      get { return helperwincount_; }
      set {
        helperwincount_ = value;
      }
    }

    public const int HelperweekwincountFieldNumber = 12;
    private int helperweekwincount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Helperweekwincount {
      get { return helperweekwincount_; }
      set {
        helperweekwincount_ = value;
      }
    }

    public const int LastweekuptimeFieldNumber = 13;
    private uint lastweekuptime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Lastweekuptime {
      get { return lastweekuptime_; }
      set {
        lastweekuptime_ = value;
      }
    }

    public const int BossrushmaxFieldNumber = 14;
    private uint bossrushmax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Bossrushmax {
      get { return bossrushmax_; }
      set {
        bossrushmax_ = value;
      }
    }

    public const int BrupdayFieldNumber = 15;
    private int brupday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Brupday {
      get { return brupday_; }
      set {
        brupday_ = value;
      }
    }

    /// <summary>
    /// Field numbers 16 and up need two tag bytes on the wire. That is why WriteTo and
    /// CalculateSize use two-byte tags for this field and every later one.
    /// </summary>
    public const int BRjoincounttodayFieldNumber = 16;
    private int bRjoincounttoday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BRjoincounttoday {
      get { return bRjoincounttoday_; }
      set {
        bRjoincounttoday_ = value;
      }
    }

    public const int BRrefreshcounttodayFieldNumber = 17;
    private int bRrefreshcounttoday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BRrefreshcounttoday {
      get { return bRrefreshcounttoday_; }
      set {
        bRrefreshcounttoday_ = value;
      }
    }

    public const int BrrankstateFieldNumber = 18;
    /// <summary>
    /// A nested message field may be null, and null is the only state in which WriteTo and
    /// CalculateSize leave it out. The setter stores the reference given, including null, without
    /// copying it.
    /// </summary>
    private global::TALNEVEX.BRRankState brrankstate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BRRankState Brrankstate {
      get { return brrankstate_; }
      set {
        brrankstate_ = value;
      }
    }

    public const int StageprogressFieldNumber = 19;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.DEStageProgress> Stageprogress {
      get { return stageprogress_; }
    }

    public const int StageassistFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.StageAssistOne> Stageassist {
      get { return stageassist_; }
    }

    public const int HolidayidFieldNumber = 21;
    private uint holidayid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Holidayid {
      get { return holidayid_; }
      set {
        holidayid_ = value;
      }
    }

    public const int HolidaytimesFieldNumber = 22;
    private uint holidaytimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Holidaytimes {
      get { return holidaytimes_; }
      set {
        holidaytimes_ = value;
      }
    }

    public const int AbspartyFieldNumber = 23;
    private global::TALNEVEX.AbsPartyInfo absparty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.AbsPartyInfo Absparty {
      get { return absparty_; }
      set {
        absparty_ = value;
      }
    }

    public const int KidhelpercountFieldNumber = 24;
    private uint kidhelpercount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Kidhelpercount {
      get { return kidhelpercount_; }
      set {
        kidhelpercount_ = value;
      }
    }

    public const int TarjatimeFieldNumber = 25;
    private uint tarjatime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Tarjatime {
      get { return tarjatime_; }
      set {
        tarjatime_ = value;
      }
    }

    public const int TarjaawardFieldNumber = 26;
    private uint tarjaaward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Tarjaaward {
      get { return tarjaaward_; }
      set {
        tarjaaward_ = value;
      }
    }

    /// <summary>
    /// Routes through the typed overload. A non-StageInfo argument becomes null and so compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StageInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StageInfo other) {
      // Null compares unequal, and the same reference compares equal without walking the fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false. Repeated
      // fields compare by content and order, so lists holding the same values in a different order
      // are unequal.
      if(!sceneID_.Equals(other.sceneID_)) return false;
      if(!rank_.Equals(other.rank_)) return false;
      if(!countscenegroupid_.Equals(other.countscenegroupid_)) return false;
      if(!count_.Equals(other.count_)) return false;
      if (Day != other.Day) return false;
      if(!buycount_.Equals(other.buycount_)) return false;
      if(!cdscenegroupid_.Equals(other.cdscenegroupid_)) return false;
      if(!cooldown_.Equals(other.cooldown_)) return false;
      if(!chapterchest_.Equals(other.chapterchest_)) return false;
      if(!chestOpenedScene_.Equals(other.chestOpenedScene_)) return false;
      if (Helperwincount != other.Helperwincount) return false;
      if (Helperweekwincount != other.Helperweekwincount) return false;
      if (Lastweekuptime != other.Lastweekuptime) return false;
      if (Bossrushmax != other.Bossrushmax) return false;
      if (Brupday != other.Brupday) return false;
      if (BRjoincounttoday != other.BRjoincounttoday) return false;
      if (BRrefreshcounttoday != other.BRrefreshcounttoday) return false;
      // object.Equals treats two nulls as equal and null versus a set message as unequal;
      // otherwise it defers to the nested type's Equals.
      if (!object.Equals(Brrankstate, other.Brrankstate)) return false;
      if(!stageprogress_.Equals(other.stageprogress_)) return false;
      if(!stageassist_.Equals(other.stageassist_)) return false;
      if (Holidayid != other.Holidayid) return false;
      if (Holidaytimes != other.Holidaytimes) return false;
      if (!object.Equals(Absparty, other.Absparty)) return false;
      if (Kidhelpercount != other.Kidhelpercount) return false;
      if (Tarjatime != other.Tarjatime) return false;
      if (Tarjaaward != other.Tarjaaward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Zero scalars and null messages are skipped, so
      // an unset field and one that was never assigned hash alike, in line with Equals. Because
      // XOR ignores order, Helperwincount = 3 with Brupday = 5 hashes the same as the swapped
      // values. That is allowed, since only equal instances need equal hashes.
      int hash = 1;
      hash ^= sceneID_.GetHashCode();
      hash ^= rank_.GetHashCode();
      hash ^= countscenegroupid_.GetHashCode();
      hash ^= count_.GetHashCode();
      if (Day != 0) hash ^= Day.GetHashCode();
      hash ^= buycount_.GetHashCode();
      hash ^= cdscenegroupid_.GetHashCode();
      hash ^= cooldown_.GetHashCode();
      hash ^= chapterchest_.GetHashCode();
      hash ^= chestOpenedScene_.GetHashCode();
      if (Helperwincount != 0) hash ^= Helperwincount.GetHashCode();
      if (Helperweekwincount != 0) hash ^= Helperweekwincount.GetHashCode();
      if (Lastweekuptime != 0) hash ^= Lastweekuptime.GetHashCode();
      if (Bossrushmax != 0) hash ^= Bossrushmax.GetHashCode();
      if (Brupday != 0) hash ^= Brupday.GetHashCode();
      if (BRjoincounttoday != 0) hash ^= BRjoincounttoday.GetHashCode();
      if (BRrefreshcounttoday != 0) hash ^= BRrefreshcounttoday.GetHashCode();
      // A nested message adds its own hash only when present, the same presence test WriteTo uses.
      if (brrankstate_ != null) hash ^= Brrankstate.GetHashCode();
      hash ^= stageprogress_.GetHashCode();
      hash ^= stageassist_.GetHashCode();
      if (Holidayid != 0) hash ^= Holidayid.GetHashCode();
      if (Holidaytimes != 0) hash ^= Holidaytimes.GetHashCode();
      if (absparty_ != null) hash ^= Absparty.GetHashCode();
      if (Kidhelpercount != 0) hash ^= Kidhelpercount.GetHashCode();
      if (Tarjatime != 0) hash ^= Tarjatime.GetHashCode();
      if (Tarjaaward != 0) hash ^= Tarjaaward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text from the field values through the library's diagnostic formatter, so
      // printing an instance shows its contents.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order. An empty repeated field writes
      // nothing. Otherwise the packed codec emits one tag, a byte length, and then the varints.
      sceneID_.WriteTo(output, _repeated_sceneID_codec);
      rank_.WriteTo(output, _repeated_rank_codec);
      countscenegroupid_.WriteTo(output, _repeated_countscenegroupid_codec);
      count_.WriteTo(output, _repeated_count_codec);
      // Tag 40 = (5 << 3) | 0 is a single varint tag byte followed by the value. Day = 0 is left
      // out, and reading leaves an absent field at its default of 0, so the round trip still
      // holds.
      if (Day != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Day);
      }
      buycount_.WriteTo(output, _repeated_buycount_codec);
      cdscenegroupid_.WriteTo(output, _repeated_cdscenegroupid_codec);
      cooldown_.WriteTo(output, _repeated_cooldown_codec);
      chapterchest_.WriteTo(output, _repeated_chapterchest_codec);
      chestOpenedScene_.WriteTo(output, _repeated_chestOpenedScene_codec);
      if (Helperwincount != 0) {
        // Tag 88 = (11 << 3) | 0. Fields 11 to 15 still fit their tag in one byte.
        output.WriteRawTag(88);
        output.WriteInt32(Helperwincount);
      }
      if (Helperweekwincount != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Helperweekwincount);
      }
      if (Lastweekuptime != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(Lastweekuptime);
      }
      if (Bossrushmax != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(Bossrushmax);
      }
      if (Brupday != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Brupday);
      }
      if (BRjoincounttoday != 0) {
        // 128 = (16 << 3) | 0 does not fit in seven bits, so its varint takes two bytes, 0x80 then
        // 0x01. WriteRawTag receives them already split.
        output.WriteRawTag(128, 1);
        output.WriteInt32(BRjoincounttoday);
      }
      if (BRrefreshcounttoday != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(BRrefreshcounttoday);
      }
      if (brrankstate_ != null) {
        // 146 = (18 << 3) | 2 encodes as the bytes 146 and 1. WriteMessage writes the nested
        // message's length and then its bytes, so the reader knows where the nested message ends.
        output.WriteRawTag(146, 1);
        output.WriteMessage(Brrankstate);
      }
      // Each element is written with its own tag (154 or 162) and its own length prefix. Empty
      // lists write nothing.
      stageprogress_.WriteTo(output, _repeated_stageprogress_codec);
      stageassist_.WriteTo(output, _repeated_stageassist_codec);
      if (Holidayid != 0) {
        // 168 = (21 << 3) | 0, sent as the two bytes 168 and 1. The same split holds for tags 176,
        // 192, 200 and 208 below.
        output.WriteRawTag(168, 1);
        output.WriteUInt32(Holidayid);
      }
      if (Holidaytimes != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(Holidaytimes);
      }
      if (absparty_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(Absparty);
      }
      if (Kidhelpercount != 0) {
        output.WriteRawTag(192, 1);
        output.WriteUInt32(Kidhelpercount);
      }
      if (Tarjatime != 0) {
        output.WriteRawTag(200, 1);
        output.WriteUInt32(Tarjatime);
      }
      if (Tarjaaward != 0) {
        output.WriteRawTag(208, 1);
        output.WriteUInt32(Tarjaaward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits, field by field; a mismatch would leave a buffer
      // sized from this result too small or partly unused. Each scalar contributes its tag bytes
      // plus its varint length.
      int size = 0;
      size += sceneID_.CalculateSize(_repeated_sceneID_codec);
      size += rank_.CalculateSize(_repeated_rank_codec);
      size += countscenegroupid_.CalculateSize(_repeated_countscenegroupid_codec);
      size += count_.CalculateSize(_repeated_count_codec);
      if (Day != 0) {
        // One tag byte is enough for fields 1 to 15. For Day = 300, ComputeInt32Size gives 2 (300
        // needs nine bits, so two seven-bit groups), and the field adds 3 bytes. A negative int32
        // is sign-extended to a 10-byte varint, so Day = -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      size += buycount_.CalculateSize(_repeated_buycount_codec);
      size += cdscenegroupid_.CalculateSize(_repeated_cdscenegroupid_codec);
      size += cooldown_.CalculateSize(_repeated_cooldown_codec);
      size += chapterchest_.CalculateSize(_repeated_chapterchest_codec);
      size += chestOpenedScene_.CalculateSize(_repeated_chestOpenedScene_codec);
      if (Helperwincount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Helperwincount);
      }
      if (Helperweekwincount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Helperweekwincount);
      }
      if (Lastweekuptime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastweekuptime);
      }
      if (Bossrushmax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Bossrushmax);
      }
      if (Brupday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Brupday);
      }
      if (BRjoincounttoday != 0) {
        // Two tag bytes from field 16 on, matching the two-byte WriteRawTag calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BRjoincounttoday);
      }
      if (BRrefreshcounttoday != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BRrefreshcounttoday);
      }
      if (brrankstate_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own size, so the
        // two tag bytes are the only extra.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Brrankstate);
      }
      size += stageprogress_.CalculateSize(_repeated_stageprogress_codec);
      size += stageassist_.CalculateSize(_repeated_stageassist_codec);
      if (Holidayid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Holidayid);
      }
      if (Holidaytimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Holidaytimes);
      }
      if (absparty_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Absparty);
      }
      if (Kidhelpercount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Kidhelpercount);
      }
      if (Tarjatime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Tarjatime);
      }
      if (Tarjaaward != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Tarjaaward);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StageInfo other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Repeated fields append other's elements after the existing ones, so merging the same
      // source twice duplicates elements rather than replacing them.
      sceneID_.Add(other.sceneID_);
      rank_.Add(other.rank_);
      countscenegroupid_.Add(other.countscenegroupid_);
      count_.Add(other.count_);
      // Scalars are copied only when other's value is nonzero, so a zero in other never clears a
      // value already set here. To reset a field to 0, assign it directly.
      if (other.Day != 0) {
        Day = other.Day;
      }
      buycount_.Add(other.buycount_);
      cdscenegroupid_.Add(other.cdscenegroupid_);
      cooldown_.Add(other.cooldown_);
      chapterchest_.Add(other.chapterchest_);
      chestOpenedScene_.Add(other.chestOpenedScene_);
      if (other.Helperwincount != 0) {
        Helperwincount = other.Helperwincount;
      }
      if (other.Helperweekwincount != 0) {
        Helperweekwincount = other.Helperweekwincount;
      }
      if (other.Lastweekuptime != 0) {
        Lastweekuptime = other.Lastweekuptime;
      }
      if (other.Bossrushmax != 0) {
        Bossrushmax = other.Bossrushmax;
      }
      if (other.Brupday != 0) {
        Brupday = other.Brupday;
      }
      if (other.BRjoincounttoday != 0) {
        BRjoincounttoday = other.BRjoincounttoday;
      }
      if (other.BRrefreshcounttoday != 0) {
        BRrefreshcounttoday = other.BRrefreshcounttoday;
      }
      // A set nested message is merged field by field into this one, after creating an empty
      // instance if needed, rather than having the reference replaced. A null in other leaves this
      // side as it is.
      if (other.brrankstate_ != null) {
        if (brrankstate_ == null) {
          brrankstate_ = new global::TALNEVEX.BRRankState();
        }
        Brrankstate.MergeFrom(other.Brrankstate);
      }
      stageprogress_.Add(other.stageprogress_);
      stageassist_.Add(other.stageassist_);
      if (other.Holidayid != 0) {
        Holidayid = other.Holidayid;
      }
      if (other.Holidaytimes != 0) {
        Holidaytimes = other.Holidaytimes;
      }
      if (other.absparty_ != null) {
        if (absparty_ == null) {
          absparty_ = new global::TALNEVEX.AbsPartyInfo();
        }
        Absparty.MergeFrom(other.Absparty);
      }
      if (other.Kidhelpercount != 0) {
        Kidhelpercount = other.Kidhelpercount;
      }
      if (other.Tarjatime != 0) {
        Tarjatime = other.Tarjatime;
      }
      if (other.Tarjaaward != 0) {
        Tarjaaward = other.Tarjaaward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each pass reads one tag
      // and the value that follows it.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags not listed here are skipped according to their wire type and are not stored, so
          // writing the instance back out does not include them.
          default:
            input.SkipLastField();
            break;
          // Both encodings of a repeated scalar are accepted: 10 is field 1 packed (wire type 2)
          // and 8 is field 1 as a single unpacked varint (wire type 0). AddEntriesFrom reads
          // either form and appends to the list.
          case 10:
          case 8: {
            sceneID_.AddEntriesFrom(input, _repeated_sceneID_codec);
            break;
          }
          case 18:
          case 16: {
            rank_.AddEntriesFrom(input, _repeated_rank_codec);
            break;
          }
          case 26:
          case 24: {
            countscenegroupid_.AddEntriesFrom(input, _repeated_countscenegroupid_codec);
            break;
          }
          case 34:
          case 32: {
            count_.AddEntriesFrom(input, _repeated_count_codec);
            break;
          }
          // Scalars overwrite: if field 5 appears twice in the input, the later value wins.
          case 40: {
            Day = input.ReadInt32();
            break;
          }
          case 50:
          case 48: {
            buycount_.AddEntriesFrom(input, _repeated_buycount_codec);
            break;
          }
          case 58:
          case 56: {
            cdscenegroupid_.AddEntriesFrom(input, _repeated_cdscenegroupid_codec);
            break;
          }
          case 66:
          case 64: {
            cooldown_.AddEntriesFrom(input, _repeated_cooldown_codec);
            break;
          }
          case 74:
          case 72: {
            chapterchest_.AddEntriesFrom(input, _repeated_chapterchest_codec);
            break;
          }
          case 82:
          case 80: {
            chestOpenedScene_.AddEntriesFrom(input, _repeated_chestOpenedScene_codec);
            break;
          }
          case 88: {
            Helperwincount = input.ReadInt32();
            break;
          }
          case 96: {
            Helperweekwincount = input.ReadInt32();
            break;
          }
          case 104: {
            Lastweekuptime = input.ReadUInt32();
            break;
          }
          case 112: {
            Bossrushmax = input.ReadUInt32();
            break;
          }
          case 120: {
            Brupday = input.ReadInt32();
            break;
          }
          // ReadTag decodes the two bytes written as 128, 1 back into the value 128, so a single
          // case label covers the two-byte tag.
          case 128: {
            BRjoincounttoday = input.ReadInt32();
            break;
          }
          case 136: {
            BRrefreshcounttoday = input.ReadInt32();
            break;
          }
          // Repeated occurrences of tag 146 merge into the same nested instance rather than
          // replacing it. A null field gets a fresh instance first.
          case 146: {
            if (brrankstate_ == null) {
              brrankstate_ = new global::TALNEVEX.BRRankState();
            }
            input.ReadMessage(brrankstate_);
            break;
          }
          // Each occurrence of tag 154 carries one element, which is parsed and appended to the
          // list.
          case 154: {
            stageprogress_.AddEntriesFrom(input, _repeated_stageprogress_codec);
            break;
          }
          case 162: {
            stageassist_.AddEntriesFrom(input, _repeated_stageassist_codec);
            break;
          }
          case 168: {
            Holidayid = input.ReadUInt32();
            break;
          }
          case 176: {
            Holidaytimes = input.ReadUInt32();
            break;
          }
          case 186: {
            if (absparty_ == null) {
              absparty_ = new global::TALNEVEX.AbsPartyInfo();
            }
            input.ReadMessage(absparty_);
            break;
          }
          case 192: {
            Kidhelpercount = input.ReadUInt32();
            break;
          }
          case 200: {
            Tarjatime = input.ReadUInt32();
            break;
          }
          case 208: {
            // Last field, tag 208 = (26 << 3) | 0, read as an unsigned varint. Any higher tag
            // falls to the default branch.
            Tarjaaward = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Static entry point for parsing; it hands out the single parser built when the class loads.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StageInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's schema at position 143 in the message list of the shared file
      // descriptor. That position has to follow the order of message types in that descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[143]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}

#endregion Designer generated code
