/*
 * Defines a protobuf message of twenty-three flat fields (mostly uint, four bool, one string),
 * along with its parsing, serialization, merging, cloning and equality logic. Every field follows
 * proto3 default rules: a zero, false or empty value is never written, is skipped by
 * CalculateSize, and is not copied by MergeFrom(RoleMiscData). WriteTo and CalculateSize must list
 * the same fields with the same tag widths, because a size that disagrees with the written bytes
 * corrupts any enclosing length prefix. Adding a field means touching the copy constructor,
 * Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TALNEVEX {
  public sealed class RoleMiscData : pb::IMessage<RoleMiscData>
      , global::System.IEquatable<RoleMiscData>, pb::IDeepCloneable<RoleMiscData> {
    /// <summary>
    /// Shared parser whose factory returns a new empty RoleMiscData, so parsing always starts from
    /// all-default fields and fills them through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RoleMiscData> _parser = new pb::MessageParser<RoleMiscData>(() => new RoleMiscData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleMiscData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads entry 150 of the message list in PbcUnclassifiedReflection's descriptor, one before
      // EffectMultiParams; the index must match this message's position there, or reflection and
      // ToString would use the wrong field set.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[150]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleMiscData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleMiscData(RoleMiscData other) : this() {
      // Every field is a value type or an immutable string, so copying field by field yields a
      // fully independent copy; a field left out here would be silently reset to its default by
      // Clone.
      dummy_ = other.dummy_;
      lastpush_ = other.lastpush_;
      pushflag_ = other.pushflag_;
      laddertime_ = other.laddertime_;
      answersindex_ = other.answersindex_;
      answersversion_ = other.answersversion_;
      hintflag_ = other.hintflag_;
      lastchangeprotime_ = other.lastchangeprotime_;
      changeprocount_ = other.changeprocount_;
      dailyLbNum_ = other.dailyLbNum_;
      updatetime_ = other.updatetime_;
      declaration_ = other.declaration_;
      qqvipHint_ = other.qqvipHint_;
      qqvipHintReadTime_ = other.qqvipHintReadTime_;
      egameHint_ = other.egameHint_;
      egameHintReadtime_ = other.egameHintReadtime_;
      xinyueHint_ = other.xinyueHint_;
      xinyueReadtime_ = other.xinyueReadtime_;
      lastLevel_ = other.lastLevel_;
      loginacttime_ = other.loginacttime_;
      loginactstatus_ = other.loginactstatus_;
      daygiftitems_ = other.daygiftitems_;
      hardestNestExpID_ = other.hardestNestExpID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleMiscData Clone() {
      return new RoleMiscData(this);
    }

    /// <summary>Field number for the "Dummy" field.</summary>
    public const int DummyFieldNumber = 1;
    /// <summary>
    /// Like every scalar below, a value of 0 is not written, so a reader cannot tell an explicit 0
    /// from a field that was never set.
    /// </summary>
    private uint dummy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Dummy {
      get { return dummy_; }
      set {
        dummy_ = value;
      }
    }

    /// <summary>Field number for the "Lastpush" field.</summary>
    public const int LastpushFieldNumber = 2;
    private uint lastpush_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Lastpush {
      get { return lastpush_; }
      set {
        lastpush_ = value;
      }
    }

    /// <summary>Field number for the "Pushflag" field.</summary>
    public const int PushflagFieldNumber = 3;
    private uint pushflag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Pushflag {
      get { return pushflag_; }
      set {
        pushflag_ = value;
      }
    }

    /// <summary>Field number for the "Laddertime" field.</summary>
    public const int LaddertimeFieldNumber = 4;
    private uint laddertime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Laddertime {
      get { return laddertime_; }
      set {
        laddertime_ = value;
      }
    }

    /// <summary>Field number for the "Answersindex" field.</summary>
    public const int AnswersindexFieldNumber = 5;
    private uint answersindex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Answersindex {
      get { return answersindex_; }
      set {
        answersindex_ = value;
      }
    }

    /// <summary>Field number for the "Answersversion" field.</summary>
    public const int AnswersversionFieldNumber = 6;
    private uint answersversion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Answersversion {
      get { return answersversion_; }
      set {
        answersversion_ = value;
      }
    }

    /// <summary>Field number for the "Hintflag" field.</summary>
    public const int HintflagFieldNumber = 7;
    private uint hintflag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Hintflag {
      get { return hintflag_; }
      set {
        hintflag_ = value;
      }
    }

    /// <summary>Field number for the "Lastchangeprotime" field.</summary>
    public const int LastchangeprotimeFieldNumber = 8;
    private uint lastchangeprotime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Lastchangeprotime {
      get { return lastchangeprotime_; }
      set {
        lastchangeprotime_ = value;
      }
    }

    /// <summary>Field number for the "Changeprocount" field.</summary>
    public const int ChangeprocountFieldNumber = 9;
    private uint changeprocount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Changeprocount {
      get { return changeprocount_; }
      set {
        changeprocount_ = value;
      }
    }

    /// <summary>Field number for the "DailyLbNum" field.</summary>
    public const int DailyLbNumFieldNumber = 10;
    private uint dailyLbNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DailyLbNum {
      get { return dailyLbNum_; }
      set {
        dailyLbNum_ = value;
      }
    }

    /// <summary>Field number for the "Updatetime" field.</summary>
    public const int UpdatetimeFieldNumber = 11;
    private uint updatetime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Updatetime {
      get { return updatetime_; }
      set {
        updatetime_ = value;
      }
    }

    /// <summary>Field number for the "declaration" field.</summary>
    public const int DeclarationFieldNumber = 12;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter rejects null, so the Length
    /// checks in GetHashCode, WriteTo, CalculateSize and MergeFrom can never dereference null.
    /// </summary>
    private string declaration_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Declaration {
      get { return declaration_; }
      set {
        // Assigning null throws ArgumentNullException rather than storing it; to clear the field,
        // assign the empty string.
        declaration_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "QqvipHint" field.</summary>
    public const int QqvipHintFieldNumber = 13;
    /// <summary>
    /// False is the default for this and the other bool fields, so only true reaches the wire, as a
    /// single varint byte after the tag.
    /// </summary>
    private bool qqvipHint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool QqvipHint {
      get { return qqvipHint_; }
      set {
        qqvipHint_ = value;
      }
    }

    /// <summary>Field number for the "QqvipHintReadTime" field.</summary>
    public const int QqvipHintReadTimeFieldNumber = 14;
    private uint qqvipHintReadTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint QqvipHintReadTime {
      get { return qqvipHintReadTime_; }
      set {
        qqvipHintReadTime_ = value;
      }
    }

    /// <summary>Field number for the "EgameHint" field.</summary>
    public const int EgameHintFieldNumber = 15;
    private bool egameHint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EgameHint {
      get { return egameHint_; }
      set {
        egameHint_ = value;
      }
    }

    /// <summary>Field number for the "EgameHintReadtime" field.</summary>
    public const int EgameHintReadtimeFieldNumber = 16;
    /// <summary>
    /// First field numbered above 15, so its tag no longer fits in one byte; from here on WriteTo
    /// uses two-byte tags and CalculateSize counts 2 for them.
    /// </summary>
    private uint egameHintReadtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EgameHintReadtime {
      get { return egameHintReadtime_; }
      set {
        egameHintReadtime_ = value;
      }
    }

    /// <summary>Field number for the "XinyueHint" field.</summary>
    public const int XinyueHintFieldNumber = 17;
    private bool xinyueHint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool XinyueHint {
      get { return xinyueHint_; }
      set {
        xinyueHint_ = value;
      }
    }

    /// <summary>Field number for the "XinyueReadtime" field.</summary>
    public const int XinyueReadtimeFieldNumber = 18;
    private uint xinyueReadtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint XinyueReadtime {
      get { return xinyueReadtime_; }
      set {
        xinyueReadtime_ = value;
      }
    }

    /// <summary>Field number for the "lastLevel" field.</summary>
    public const int LastLevelFieldNumber = 19;
    private uint lastLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastLevel {
      get { return lastLevel_; }
      set {
        lastLevel_ = value;
      }
    }

    /// <summary>Field number for the "Loginacttime" field.</summary>
    public const int LoginacttimeFieldNumber = 20;
    private uint loginacttime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Loginacttime {
      get { return loginacttime_; }
      set {
        loginacttime_ = value;
      }
    }

    /// <summary>Field number for the "loginactstatus" field.</summary>
    public const int LoginactstatusFieldNumber = 21;
    private bool loginactstatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Loginactstatus {
      get { return loginactstatus_; }
      set {
        loginactstatus_ = value;
      }
    }

    /// <summary>Field number for the "daygiftitems" field.</summary>
    public const int DaygiftitemsFieldNumber = 22;
    private uint daygiftitems_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Daygiftitems {
      get { return daygiftitems_; }
      set {
        daygiftitems_ = value;
      }
    }

    /// <summary>Field number for the "hardestNestExpID" field.</summary>
    public const int HardestNestExpIDFieldNumber = 23;
    private uint hardestNestExpID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HardestNestExpID {
      get { return hardestNestExpID_; }
      set {
        hardestNestExpID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or differently typed argument turns into null through the as cast, and the typed
      // overload then returns false.
      return Equals(other as RoleMiscData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleMiscData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all twenty-three fields in field order and stops at the first difference; a field
      // missing here would let two messages that differ only in that field compare equal.
      if (Dummy != other.Dummy) return false;
      if (Lastpush != other.Lastpush) return false;
      if (Pushflag != other.Pushflag) return false;
      if (Laddertime != other.Laddertime) return false;
      if (Answersindex != other.Answersindex) return false;
      if (Answersversion != other.Answersversion) return false;
      if (Hintflag != other.Hintflag) return false;
      if (Lastchangeprotime != other.Lastchangeprotime) return false;
      if (Changeprocount != other.Changeprocount) return false;
      if (DailyLbNum != other.DailyLbNum) return false;
      if (Updatetime != other.Updatetime) return false;
      // String == on C# strings compares the characters ordinally, so case or culture differences
      // make two messages unequal.
      if (Declaration != other.Declaration) return false;
      if (QqvipHint != other.QqvipHint) return false;
      if (QqvipHintReadTime != other.QqvipHintReadTime) return false;
      if (EgameHint != other.EgameHint) return false;
      if (EgameHintReadtime != other.EgameHintReadtime) return false;
      if (XinyueHint != other.XinyueHint) return false;
      if (XinyueReadtime != other.XinyueReadtime) return false;
      if (LastLevel != other.LastLevel) return false;
      if (Loginacttime != other.Loginacttime) return false;
      if (Loginactstatus != other.Loginactstatus) return false;
      if (Daygiftitems != other.Daygiftitems) return false;
      if (HardestNestExpID != other.HardestNestExpID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so two messages that Equals
      // calls equal always get the same hash.
      int hash = 1;
      if (Dummy != 0) hash ^= Dummy.GetHashCode();
      if (Lastpush != 0) hash ^= Lastpush.GetHashCode();
      if (Pushflag != 0) hash ^= Pushflag.GetHashCode();
      if (Laddertime != 0) hash ^= Laddertime.GetHashCode();
      if (Answersindex != 0) hash ^= Answersindex.GetHashCode();
      if (Answersversion != 0) hash ^= Answersversion.GetHashCode();
      if (Hintflag != 0) hash ^= Hintflag.GetHashCode();
      if (Lastchangeprotime != 0) hash ^= Lastchangeprotime.GetHashCode();
      if (Changeprocount != 0) hash ^= Changeprocount.GetHashCode();
      if (DailyLbNum != 0) hash ^= DailyLbNum.GetHashCode();
      if (Updatetime != 0) hash ^= Updatetime.GetHashCode();
      // String hashes can vary between process runs in .NET, so this hash should not be stored or
      // sent anywhere.
      if (Declaration.Length != 0) hash ^= Declaration.GetHashCode();
      if (QqvipHint != false) hash ^= QqvipHint.GetHashCode();
      if (QqvipHintReadTime != 0) hash ^= QqvipHintReadTime.GetHashCode();
      if (EgameHint != false) hash ^= EgameHint.GetHashCode();
      if (EgameHintReadtime != 0) hash ^= EgameHintReadtime.GetHashCode();
      if (XinyueHint != false) hash ^= XinyueHint.GetHashCode();
      if (XinyueReadtime != 0) hash ^= XinyueReadtime.GetHashCode();
      if (LastLevel != 0) hash ^= LastLevel.GetHashCode();
      if (Loginacttime != 0) hash ^= Loginacttime.GetHashCode();
      if (Loginactstatus != false) hash ^= Loginactstatus.GetHashCode();
      if (Daygiftitems != 0) hash ^= Daygiftitems.GetHashCode();
      if (HardestNestExpID != 0) hash ^= HardestNestExpID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, combined with the wire type; for
      // field 1 as a varint, 1<<3 | 0 = 8.
      if (Dummy != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Dummy);
      }
      if (Lastpush != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Lastpush);
      }
      if (Pushflag != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Pushflag);
      }
      if (Laddertime != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Laddertime);
      }
      if (Answersindex != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Answersindex);
      }
      if (Answersversion != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Answersversion);
      }
      if (Hintflag != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Hintflag);
      }
      if (Lastchangeprotime != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Lastchangeprotime);
      }
      if (Changeprocount != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Changeprocount);
      }
      if (DailyLbNum != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(DailyLbNum);
      }
      if (Updatetime != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Updatetime);
      }
      // Tag 98 is 12<<3 | 2, the length-delimited type, so a UTF-8 length prefix and the bytes
      // follow; the empty string is skipped like any default.
      if (Declaration.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Declaration);
      }
      // WriteBool emits a single byte, 1 for true, and false never gets here, which is why
      // CalculateSize counts a fixed 1 + 1.
      if (QqvipHint != false) {
        output.WriteRawTag(104);
        output.WriteBool(QqvipHint);
      }
      if (QqvipHintReadTime != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(QqvipHintReadTime);
      }
      if (EgameHint != false) {
        output.WriteRawTag(120);
        output.WriteBool(EgameHint);
      }
      if (EgameHintReadtime != 0) {
        // Field 16 gives 16<<3 = 128, which does not fit in seven bits, so the tag is written as
        // the two varint bytes 0x80 0x01.
        output.WriteRawTag(128, 1);
        output.WriteUInt32(EgameHintReadtime);
      }
      if (XinyueHint != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(XinyueHint);
      }
      if (XinyueReadtime != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(XinyueReadtime);
      }
      if (LastLevel != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(LastLevel);
      }
      if (Loginacttime != 0) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(Loginacttime);
      }
      if (Loginactstatus != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(Loginactstatus);
      }
      if (Daygiftitems != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(Daygiftitems);
      }
      if (HardestNestExpID != 0) {
        // Worked example: 23<<3 = 184, which as a varint is 184 & 0x7F = 56 with the continuation
        // bit (0xB8) followed by 184>>7 = 1, giving bytes 184, 1.
        output.WriteRawTag(184, 1);
        output.WriteUInt32(HardestNestExpID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field, counting one tag byte for fields 1 to 15 and two for
      // fields 16 to 23, plus the varint length of the value; for example, Updatetime = 300 adds 1
      // + 2 = 3 bytes.
      int size = 0;
      if (Dummy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Dummy);
      }
      if (Lastpush != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastpush);
      }
      if (Pushflag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Pushflag);
      }
      if (Laddertime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Laddertime);
      }
      if (Answersindex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Answersindex);
      }
      if (Answersversion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Answersversion);
      }
      if (Hintflag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Hintflag);
      }
      if (Lastchangeprotime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastchangeprotime);
      }
      if (Changeprocount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Changeprocount);
      }
      if (DailyLbNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DailyLbNum);
      }
      if (Updatetime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Updatetime);
      }
      if (Declaration.Length != 0) {
        // ComputeStringSize already includes the length prefix, so "abc" costs 1 tag byte + 1
        // length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Declaration);
      }
      if (QqvipHint != false) {
        // One tag byte plus one value byte, with no varint width to compute since a bool always
        // fits in one byte.
        size += 1 + 1;
      }
      if (QqvipHintReadTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QqvipHintReadTime);
      }
      if (EgameHint != false) {
        size += 1 + 1;
      }
      if (EgameHintReadtime != 0) {
        // Two tag bytes from here on, matching the two-byte tags WriteTo emits for field numbers
        // 16 and up.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(EgameHintReadtime);
      }
      if (XinyueHint != false) {
        size += 2 + 1;
      }
      if (XinyueReadtime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(XinyueReadtime);
      }
      if (LastLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LastLevel);
      }
      if (Loginacttime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Loginacttime);
      }
      if (Loginactstatus != false) {
        size += 2 + 1;
      }
      if (Daygiftitems != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Daygiftitems);
      }
      if (HardestNestExpID != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(HardestNestExpID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleMiscData other) {
      // A null source is ignored, so merging null leaves every field unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values from other overwrite this one, so merging cannot reset a field:
      // with Pushflag 7 here and 0 in other, Pushflag stays 7.
      if (other.Dummy != 0) {
        Dummy = other.Dummy;
      }
      if (other.Lastpush != 0) {
        Lastpush = other.Lastpush;
      }
      if (other.Pushflag != 0) {
        Pushflag = other.Pushflag;
      }
      if (other.Laddertime != 0) {
        Laddertime = other.Laddertime;
      }
      if (other.Answersindex != 0) {
        Answersindex = other.Answersindex;
      }
      if (other.Answersversion != 0) {
        Answersversion = other.Answersversion;
      }
      if (other.Hintflag != 0) {
        Hintflag = other.Hintflag;
      }
      if (other.Lastchangeprotime != 0) {
        Lastchangeprotime = other.Lastchangeprotime;
      }
      if (other.Changeprocount != 0) {
        Changeprocount = other.Changeprocount;
      }
      if (other.DailyLbNum != 0) {
        DailyLbNum = other.DailyLbNum;
      }
      if (other.Updatetime != 0) {
        Updatetime = other.Updatetime;
      }
      // An empty Declaration in other is treated as unset and keeps the current text, in the same
      // way a zero keeps a uint field.
      if (other.Declaration.Length != 0) {
        Declaration = other.Declaration;
      }
      if (other.QqvipHint != false) {
        QqvipHint = other.QqvipHint;
      }
      if (other.QqvipHintReadTime != 0) {
        QqvipHintReadTime = other.QqvipHintReadTime;
      }
      if (other.EgameHint != false) {
        EgameHint = other.EgameHint;
      }
      if (other.EgameHintReadtime != 0) {
        EgameHintReadtime = other.EgameHintReadtime;
      }
      if (other.XinyueHint != false) {
        XinyueHint = other.XinyueHint;
      }
      if (other.XinyueReadtime != 0) {
        XinyueReadtime = other.XinyueReadtime;
      }
      if (other.LastLevel != 0) {
        LastLevel = other.LastLevel;
      }
      if (other.Loginacttime != 0) {
        Loginacttime = other.Loginacttime;
      }
      if (other.Loginactstatus != false) {
        Loginactstatus = other.Loginactstatus;
      }
      if (other.Daygiftitems != 0) {
        Daygiftitems = other.Daygiftitems;
      }
      if (other.HardestNestExpID != 0) {
        HardestNestExpID = other.HardestNestExpID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 only at the end of the input or the current limit, so the loop consumes
      // the entire buffer and a field that appears more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, or a known field sent with a different wire type, are skipped and
            // dropped, so a round trip loses them.
            input.SkipLastField();
            break;
          case 8: {
            Dummy = input.ReadUInt32();
            break;
          }
          case 16: {
            Lastpush = input.ReadUInt32();
            break;
          }
          case 24: {
            Pushflag = input.ReadUInt32();
            break;
          }
          case 32: {
            Laddertime = input.ReadUInt32();
            break;
          }
          case 40: {
            Answersindex = input.ReadUInt32();
            break;
          }
          case 48: {
            Answersversion = input.ReadUInt32();
            break;
          }
          case 56: {
            Hintflag = input.ReadUInt32();
            break;
          }
          case 64: {
            Lastchangeprotime = input.ReadUInt32();
            break;
          }
          case 72: {
            Changeprocount = input.ReadUInt32();
            break;
          }
          case 80: {
            DailyLbNum = input.ReadUInt32();
            break;
          }
          case 88: {
            Updatetime = input.ReadUInt32();
            break;
          }
          case 98: {
            // ReadString decodes the UTF-8 bytes of the length-delimited value, and the property
            // setter then stores the result.
            Declaration = input.ReadString();
            break;
          }
          case 104: {
            QqvipHint = input.ReadBool();
            break;
          }
          case 112: {
            QqvipHintReadTime = input.ReadUInt32();
            break;
          }
          case 120: {
            EgameHint = input.ReadBool();
            break;
          }
          // ReadTag returns the whole decoded varint, so the two-byte tag 0x80 0x01 arrives here
          // as 128 rather than as separate bytes.
          case 128: {
            EgameHintReadtime = input.ReadUInt32();
            break;
          }
          case 136: {
            XinyueHint = input.ReadBool();
            break;
          }
          case 144: {
            XinyueReadtime = input.ReadUInt32();
            break;
          }
          case 152: {
            LastLevel = input.ReadUInt32();
            break;
          }
          case 160: {
            Loginacttime = input.ReadUInt32();
            break;
          }
          case 168: {
            Loginactstatus = input.ReadBool();
            break;
          }
          case 176: {
            Daygiftitems = input.ReadUInt32();
            break;
          }
          case 184: {
            // The last case handles field 23 (bytes 184, 1 on the wire); a new field needs its own
            // case here, or the default branch will silently skip it.
            HardestNestExpID = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
