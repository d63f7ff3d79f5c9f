/*
 * Holds two message types, a guild record and a tower record, that keep their field values in
 * memory and convert them to and from the Protocol Buffers binary wire format. Each type is
 * written by WriteTo, sized by CalculateSize, read by MergeFrom(CodedInputStream) through its
 * static Parser, and combined with another instance by MergeFrom of the same type. A numeric field
 * that is zero, or a bool that is false, is never written, and the merge methods never copy it, so
 * zero also means "absent". Repeated fields are read-only lists that callers change in place, and
 * the merge methods append to them rather than replacing them. The only nested single message,
 * BonusData, may be null, and a null value is left out of equality, hashing and output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// GuildRecord
  /// </summary>
  public sealed class GuildRecord : pb::IMessage<GuildRecord>, pb::IMessage {
    /// <summary>
    /// The shared parser builds a fresh, empty GuildRecord for each parse and fills it through
    /// MergeFrom(CodedInputStream), so a parsed record never shares state with an earlier one.
    /// </summary>
    private static readonly pb::MessageParser<GuildRecord> _parser = new pb::MessageParser<GuildRecord>(() => new GuildRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is chosen by its position in the reflection list, so index 218 must stay in
      // step with this message's place in that list, or reflection and JSON output will describe
      // the wrong message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[218]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new record starts with every number zero, Ishintcard false, all three lists empty and
    /// BonusData null, which is the same state a zero-length input parses to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildRecord() {
    }

    /// <summary>
    /// Makes an independent copy: scalars are copied by value, and each list and BonusData gets a
    /// new object, so a later change to the copy's lists or bonus data leaves the source as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildRecord(GuildRecord other) : this() {
      cardplaycount_ = other.cardplaycount_;
      cardchangecount_ = other.cardchangecount_;
      updateday_ = other.updateday_;
      checkin_ = other.checkin_;
      boxmask_ = other.boxmask_;
      cardbuychangecount_ = other.cardbuychangecount_;
      recvFatigue_ = other.recvFatigue_;
      askBonusTime_ = other.askBonusTime_;
      getCheckInBonusNum_ = other.getCheckInBonusNum_;
      // Clone gives a new list, so adding to or removing from the copy's darereward does not
      // change the source's list.
      darereward_ = other.darereward_.Clone();
      ishintcard_ = other.ishintcard_;
      guildskills_ = other.guildskills_.Clone();
      cardmatchid_ = other.cardmatchid_;
      inheritTeaTime_ = other.inheritTeaTime_;
      inheritStuTime_ = other.inheritStuTime_;
      // The null check keeps an absent BonusData absent in the copy instead of creating an empty
      // one, which would be written out as an empty nested message.
      BonusData = other.bonusData_ != null ? other.BonusData.Clone() : null;
      guildinheritcdtime_ = other.guildinheritcdtime_;
      teacherinherittime_ = other.teacherinherittime_;
      partyreward_ = other.partyreward_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildRecord Clone() {
      // Equivalent to the copy constructor; it exists so callers can copy through the message
      // interface.
      return new GuildRecord(this);
    }

    /// <summary>Field number for the "cardplaycount" field.</summary>
    public const int CardplaycountFieldNumber = 1;
    /// <summary>
    /// Like every scalar here, the setter stores any value without checks, and a value of zero
    /// cannot be told apart from "never set" once the record has been written and read back.
    /// </summary>
    private uint cardplaycount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Cardplaycount {
      get { return cardplaycount_; }
      set {
        cardplaycount_ = value;
      }
    }

    /// <summary>Field number for the "cardchangecount" field.</summary>
    public const int CardchangecountFieldNumber = 2;
    private uint cardchangecount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Cardchangecount {
      get { return cardchangecount_; }
      set {
        cardchangecount_ = value;
      }
    }

    /// <summary>Field number for the "updateday" field.</summary>
    public const int UpdatedayFieldNumber = 3;
    private uint updateday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Updateday {
      get { return updateday_; }
      set {
        updateday_ = value;
      }
    }

    /// <summary>Field number for the "checkin" field.</summary>
    public const int CheckinFieldNumber = 4;
    private uint checkin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Checkin {
      get { return checkin_; }
      set {
        checkin_ = value;
      }
    }

    /// <summary>Field number for the "boxmask" field.</summary>
    public const int BoxmaskFieldNumber = 5;
    private uint boxmask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Boxmask {
      get { return boxmask_; }
      set {
        boxmask_ = value;
      }
    }

    /// <summary>Field number for the "cardbuychangecount" field.</summary>
    public const int CardbuychangecountFieldNumber = 6;
    private uint cardbuychangecount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Cardbuychangecount {
      get { return cardbuychangecount_; }
      set {
        cardbuychangecount_ = value;
      }
    }

    /// <summary>Field number for the "recvFatigue" field.</summary>
    public const int RecvFatigueFieldNumber = 7;
    private uint recvFatigue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RecvFatigue {
      get { return recvFatigue_; }
      set {
        recvFatigue_ = value;
      }
    }

    /// <summary>Field number for the "askBonusTime" field.</summary>
    public const int AskBonusTimeFieldNumber = 8;
    private uint askBonusTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AskBonusTime {
      get { return askBonusTime_; }
      set {
        askBonusTime_ = value;
      }
    }

    /// <summary>Field number for the "getCheckInBonusNum" field.</summary>
    public const int GetCheckInBonusNumFieldNumber = 9;
    private uint getCheckInBonusNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GetCheckInBonusNum {
      get { return getCheckInBonusNum_; }
      set {
        getCheckInBonusNum_ = value;
      }
    }

    /// <summary>Field number for the "darereward" field.</summary>
    public const int DarerewardFieldNumber = 10;
    /// <summary>
    /// The codec tag 82 is (10 &lt;&lt; 3) | 2, the length-delimited wire type, so the whole list
    /// is written as one packed run of varints instead of one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_darereward_codec
        = pb::FieldCodec.ForUInt32(82);
    /// <summary>
    /// Readonly with no setter: callers add to or clear this list in place, and the serializer
    /// always works on this one instance.
    /// </summary>
    private readonly pbc::RepeatedField<uint> darereward_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Darereward {
      get { return darereward_; }
    }

    /// <summary>Field number for the "ishintcard" field.</summary>
    public const int IshintcardFieldNumber = 11;
    private bool ishintcard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Ishintcard {
      get { return ishintcard_; }
      set {
        ishintcard_ = value;
      }
    }

    /// <summary>Field number for the "guildskills" field.</summary>
    public const int GuildskillsFieldNumber = 12;
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2; each GuildSkill is written as its own length-delimited record
    /// carrying that tag, and reading appends one skill per record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GuildSkill> _repeated_guildskills_codec
        = pb::FieldCodec.ForMessage(98, global::TALNEVEX.GuildSkill.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.GuildSkill> guildskills_ = new pbc::RepeatedField<global::TALNEVEX.GuildSkill>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.GuildSkill> Guildskills {
      get { return guildskills_; }
    }

    /// <summary>Field number for the "cardmatchid" field.</summary>
    public const int CardmatchidFieldNumber = 13;
    /// <summary>
    /// The only 64-bit field in this record; it is read and written as an unsigned varint, so large
    /// ids take up to ten bytes.
    /// </summary>
    private ulong cardmatchid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Cardmatchid {
      get { return cardmatchid_; }
      set {
        cardmatchid_ = value;
      }
    }

    /// <summary>Field number for the "inheritTeaTime" field.</summary>
    public const int InheritTeaTimeFieldNumber = 14;
    private uint inheritTeaTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint InheritTeaTime {
      get { return inheritTeaTime_; }
      set {
        inheritTeaTime_ = value;
      }
    }

    /// <summary>Field number for the "inheritStuTime" field.</summary>
    public const int InheritStuTimeFieldNumber = 15;
    private uint inheritStuTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint InheritStuTime {
      get { return inheritStuTime_; }
      set {
        inheritStuTime_ = value;
      }
    }

    /// <summary>Field number for the "bonusData" field.</summary>
    public const int BonusDataFieldNumber = 16;
    /// <summary>
    /// Unlike the scalars, this field can tell "absent" (null) from "present but empty", and null
    /// is the default after construction.
    /// </summary>
    private global::TALNEVEX.RoleGuildBonusData bonusData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleGuildBonusData BonusData {
      get { return bonusData_; }
      set {
        bonusData_ = value;
      }
    }

    /// <summary>Field number for the "guildinheritcdtime" field.</summary>
    public const int GuildinheritcdtimeFieldNumber = 17;
    private uint guildinheritcdtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Guildinheritcdtime {
      get { return guildinheritcdtime_; }
      set {
        guildinheritcdtime_ = value;
      }
    }

    /// <summary>Field number for the "teacherinherittime" field.</summary>
    public const int TeacherinherittimeFieldNumber = 18;
    private uint teacherinherittime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Teacherinherittime {
      get { return teacherinherittime_; }
      set {
        teacherinherittime_ = value;
      }
    }

    /// <summary>Field number for the "partyreward" field.</summary>
    public const int PartyrewardFieldNumber = 19;
    /// <summary>
    /// Tag 154 is (19 &lt;&lt; 3) | 2; because the value is above 127 it takes two bytes on the
    /// wire, 154 then 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapKeyValue> _repeated_partyreward_codec
        = pb::FieldCodec.ForMessage(154, global::TALNEVEX.MapKeyValue.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapKeyValue> partyreward_ = new pbc::RepeatedField<global::TALNEVEX.MapKeyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapKeyValue> Partyreward {
      get { return partyreward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast gives null for any other type, and the typed Equals then returns false.
      return Equals(other as GuildRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildRecord other) {
      // A null argument is never equal, and the same reference is equal without checking fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one, and the first difference ends the check, so the order has
      // no effect on the result, only on how soon it returns.
      if (Cardplaycount != other.Cardplaycount) return false;
      if (Cardchangecount != other.Cardchangecount) return false;
      if (Updateday != other.Updateday) return false;
      if (Checkin != other.Checkin) return false;
      if (Boxmask != other.Boxmask) return false;
      if (Cardbuychangecount != other.Cardbuychangecount) return false;
      if (RecvFatigue != other.RecvFatigue) return false;
      if (AskBonusTime != other.AskBonusTime) return false;
      if (GetCheckInBonusNum != other.GetCheckInBonusNum) return false;
      // RepeatedField equality compares counts and then elements in order, so the same values in a
      // different order make the records unequal.
      if(!darereward_.Equals(other.darereward_)) return false;
      if (Ishintcard != other.Ishintcard) return false;
      if(!guildskills_.Equals(other.guildskills_)) return false;
      if (Cardmatchid != other.Cardmatchid) return false;
      if (InheritTeaTime != other.InheritTeaTime) return false;
      if (InheritStuTime != other.InheritStuTime) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, then
      // falls back to the nested message's own Equals.
      if (!object.Equals(BonusData, other.BonusData)) return false;
      if (Guildinheritcdtime != other.Guildinheritcdtime) return false;
      if (Teacherinherittime != other.Teacherinherittime) return false;
      if(!partyreward_.Equals(other.partyreward_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that is set; two records that Equals treats as equal
      // get the same hash, because they have the same set fields with the same values.
      int hash = 1;
      if (Cardplaycount != 0) hash ^= Cardplaycount.GetHashCode();
      if (Cardchangecount != 0) hash ^= Cardchangecount.GetHashCode();
      if (Updateday != 0) hash ^= Updateday.GetHashCode();
      if (Checkin != 0) hash ^= Checkin.GetHashCode();
      if (Boxmask != 0) hash ^= Boxmask.GetHashCode();
      if (Cardbuychangecount != 0) hash ^= Cardbuychangecount.GetHashCode();
      if (RecvFatigue != 0) hash ^= RecvFatigue.GetHashCode();
      if (AskBonusTime != 0) hash ^= AskBonusTime.GetHashCode();
      if (GetCheckInBonusNum != 0) hash ^= GetCheckInBonusNum.GetHashCode();
      // Lists are always mixed in; an empty list has a fixed hash, so it does not need a zero
      // check.
      hash ^= darereward_.GetHashCode();
      if (Ishintcard != false) hash ^= Ishintcard.GetHashCode();
      hash ^= guildskills_.GetHashCode();
      if (Cardmatchid != 0UL) hash ^= Cardmatchid.GetHashCode();
      if (InheritTeaTime != 0) hash ^= InheritTeaTime.GetHashCode();
      if (InheritStuTime != 0) hash ^= InheritStuTime.GetHashCode();
      // BonusData counts only when present, which matches the null handling in Equals.
      if (bonusData_ != null) hash ^= BonusData.GetHashCode();
      if (Guildinheritcdtime != 0) hash ^= Guildinheritcdtime.GetHashCode();
      if (Teacherinherittime != 0) hash ^= Teacherinherittime.GetHashCode();
      hash ^= partyreward_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, built from the descriptor chosen above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, each as a tag then a value. For example,
      // Cardplaycount = 300 writes tag 8 (field 1, varint) followed by the two varint bytes 0xAC
      // 0x02.
      if (Cardplaycount != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Cardplaycount);
      }
      if (Cardchangecount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Cardchangecount);
      }
      if (Updateday != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Updateday);
      }
      if (Checkin != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Checkin);
      }
      if (Boxmask != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Boxmask);
      }
      if (Cardbuychangecount != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Cardbuychangecount);
      }
      if (RecvFatigue != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(RecvFatigue);
      }
      if (AskBonusTime != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(AskBonusTime);
      }
      if (GetCheckInBonusNum != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(GetCheckInBonusNum);
      }
      // An empty list writes nothing, and a non-empty one writes a single tag 82, a length, and
      // then the packed values.
      darereward_.WriteTo(output, _repeated_darereward_codec);
      if (Ishintcard != false) {
        output.WriteRawTag(88);
        output.WriteBool(Ishintcard);
      }
      guildskills_.WriteTo(output, _repeated_guildskills_codec);
      if (Cardmatchid != 0UL) {
        output.WriteRawTag(104);
        output.WriteUInt64(Cardmatchid);
      }
      if (InheritTeaTime != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(InheritTeaTime);
      }
      if (InheritStuTime != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(InheritStuTime);
      }
      if (bonusData_ != null) {
        // Field 16 needs a two-byte tag, (16 << 3) | 2 = 130, which is written as bytes 130 and 1;
        // WriteMessage then writes the length prefix and the nested bytes.
        output.WriteRawTag(130, 1);
        output.WriteMessage(BonusData);
      }
      if (Guildinheritcdtime != 0) {
        // 136 is (17 << 3) | 0, a varint field whose tag also spans two bytes.
        output.WriteRawTag(136, 1);
        output.WriteUInt32(Guildinheritcdtime);
      }
      if (Teacherinherittime != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(Teacherinherittime);
      }
      // The last field written; if the list is empty, nothing follows Teacherinherittime.
      partyreward_.WriteTo(output, _repeated_partyreward_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits, field by field under the same conditions; for
      // Cardplaycount = 300 this adds 1 tag byte plus 2 value bytes, 3 in all.
      int size = 0;
      if (Cardplaycount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Cardplaycount);
      }
      if (Cardchangecount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Cardchangecount);
      }
      if (Updateday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Updateday);
      }
      if (Checkin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Checkin);
      }
      if (Boxmask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Boxmask);
      }
      if (Cardbuychangecount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Cardbuychangecount);
      }
      if (RecvFatigue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecvFatigue);
      }
      if (AskBonusTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AskBonusTime);
      }
      if (GetCheckInBonusNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GetCheckInBonusNum);
      }
      size += darereward_.CalculateSize(_repeated_darereward_codec);
      if (Ishintcard != false) {
        // One tag byte plus one byte for the bool, which is always a one-byte varint (1 when
        // true).
        size += 1 + 1;
      }
      size += guildskills_.CalculateSize(_repeated_guildskills_codec);
      if (Cardmatchid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Cardmatchid);
      }
      if (InheritTeaTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InheritTeaTime);
      }
      if (InheritStuTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InheritStuTime);
      }
      if (bonusData_ != null) {
        // Two tag bytes for field 16; ComputeMessageSize already counts the nested message's
        // length prefix as well as its body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BonusData);
      }
      if (Guildinheritcdtime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Guildinheritcdtime);
      }
      if (Teacherinherittime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Teacherinherittime);
      }
      // The codec adds one two-byte tag and one length prefix for each entry.
      size += partyreward_.CalculateSize(_repeated_partyreward_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildRecord other) {
      // Merging null does nothing, so callers need not check for null first.
      if (other == null) {
        return;
      }
      // A zero in the source is skipped, so merging can overwrite a field but can never reset it
      // to zero; set the property directly to clear it.
      if (other.Cardplaycount != 0) {
        Cardplaycount = other.Cardplaycount;
      }
      if (other.Cardchangecount != 0) {
        Cardchangecount = other.Cardchangecount;
      }
      if (other.Updateday != 0) {
        Updateday = other.Updateday;
      }
      if (other.Checkin != 0) {
        Checkin = other.Checkin;
      }
      if (other.Boxmask != 0) {
        Boxmask = other.Boxmask;
      }
      if (other.Cardbuychangecount != 0) {
        Cardbuychangecount = other.Cardbuychangecount;
      }
      if (other.RecvFatigue != 0) {
        RecvFatigue = other.RecvFatigue;
      }
      if (other.AskBonusTime != 0) {
        AskBonusTime = other.AskBonusTime;
      }
      if (other.GetCheckInBonusNum != 0) {
        GetCheckInBonusNum = other.GetCheckInBonusNum;
      }
      // Lists are appended, not replaced, so merging the same source twice leaves every darereward
      // value in the list twice.
      darereward_.Add(other.darereward_);
      if (other.Ishintcard != false) {
        Ishintcard = other.Ishintcard;
      }
      guildskills_.Add(other.guildskills_);
      if (other.Cardmatchid != 0UL) {
        Cardmatchid = other.Cardmatchid;
      }
      if (other.InheritTeaTime != 0) {
        InheritTeaTime = other.InheritTeaTime;
      }
      if (other.InheritStuTime != 0) {
        InheritStuTime = other.InheritStuTime;
      }
      // When this record has no BonusData, an empty one is created first and the source's data is
      // merged into it, so this record never holds a reference to the source's nested object.
      if (other.bonusData_ != null) {
        if (bonusData_ == null) {
          bonusData_ = new global::TALNEVEX.RoleGuildBonusData();
        }
        BonusData.MergeFrom(other.BonusData);
      }
      if (other.Guildinheritcdtime != 0) {
        Guildinheritcdtime = other.Guildinheritcdtime;
      }
      if (other.Teacherinherittime != 0) {
        Teacherinherittime = other.Teacherinherittime;
      }
      partyreward_.Add(other.partyreward_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current nested message, which ends the
      // loop; each case consumes exactly the value that follows its tag.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including fields this code does not know, is skipped and
            // dropped, so newer senders do not cause read failures.
            input.SkipLastField();
            break;
          case 8: {
            // For repeated scalar tags, the last value read wins, which is the same rule the
            // MergeFrom overload for records applies.
            Cardplaycount = input.ReadUInt32();
            break;
          }
          case 16: {
            Cardchangecount = input.ReadUInt32();
            break;
          }
          case 24: {
            Updateday = input.ReadUInt32();
            break;
          }
          case 32: {
            Checkin = input.ReadUInt32();
            break;
          }
          case 40: {
            Boxmask = input.ReadUInt32();
            break;
          }
          case 48: {
            Cardbuychangecount = input.ReadUInt32();
            break;
          }
          case 56: {
            RecvFatigue = input.ReadUInt32();
            break;
          }
          case 64: {
            AskBonusTime = input.ReadUInt32();
            break;
          }
          case 72: {
            GetCheckInBonusNum = input.ReadUInt32();
            break;
          }
          // Case 82 is the packed form and case 80 is one varint per tag; both append, so input
          // written either way reads into the same list.
          case 82:
          case 80: {
            darereward_.AddEntriesFrom(input, _repeated_darereward_codec);
            break;
          }
          case 88: {
            Ishintcard = input.ReadBool();
            break;
          }
          case 98: {
            guildskills_.AddEntriesFrom(input, _repeated_guildskills_codec);
            break;
          }
          case 104: {
            Cardmatchid = input.ReadUInt64();
            break;
          }
          case 112: {
            InheritTeaTime = input.ReadUInt32();
            break;
          }
          case 120: {
            InheritStuTime = input.ReadUInt32();
            break;
          }
          // If field 16 appears more than once, each occurrence is merged into the same instance
          // instead of replacing it.
          case 130: {
            if (bonusData_ == null) {
              bonusData_ = new global::TALNEVEX.RoleGuildBonusData();
            }
            input.ReadMessage(bonusData_);
            break;
          }
          case 136: {
            Guildinheritcdtime = input.ReadUInt32();
            break;
          }
          case 144: {
            Teacherinherittime = input.ReadUInt32();
            break;
          }
          case 154: {
            // Each occurrence of tag 154 parses one MapKeyValue and appends it; duplicate keys are
            // kept as separate entries.
            partyreward_.AddEntriesFrom(input, _repeated_partyreward_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 爬塔活动状态
  /// </summary>
  public sealed class TowerRecord : pb::IMessage<TowerRecord>, pb::IMessage {
    /// <summary>
    /// Works like the guild record's parser: each parse starts from an empty TowerRecord.
    /// </summary>
    private static readonly pb::MessageParser<TowerRecord> _parser = new pb::MessageParser<TowerRecord>(() => new TowerRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TowerRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 219 must match this message's position in the same reflection list, just as index
      // 218 does for the guild record.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[219]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TowerRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TowerRecord(TowerRecord other) : this() {
      // The list is cloned, so the copy and the source can change their awardDungeonIds on their
      // own.
      lastRefreshTime_ = other.lastRefreshTime_;
      maxPassFloor_ = other.maxPassFloor_;
      historyMaxPassFloor_ = other.historyMaxPassFloor_;
      awardDungeonIds_ = other.awardDungeonIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TowerRecord Clone() {
      return new TowerRecord(this);
    }

    /// <summary>Field number for the "LastRefreshTime" field.</summary>
    public const int LastRefreshTimeFieldNumber = 1;
    /// <summary>
    /// A signed 64-bit value; like the other scalars it is only written when nonzero, so 0 cannot
    /// be told apart from "never refreshed" on the wire.
    /// </summary>
    private long lastRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "MaxPassFloor" field.</summary>
    public const int MaxPassFloorFieldNumber = 2;
    /// <summary>
    /// Signed 32-bit; a negative value is sign-extended on the wire and costs ten bytes.
    /// </summary>
    private int maxPassFloor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPassFloor {
      get { return maxPassFloor_; }
      set {
        maxPassFloor_ = value;
      }
    }

    /// <summary>Field number for the "HistoryMaxPassFloor" field.</summary>
    public const int HistoryMaxPassFloorFieldNumber = 3;
    private int historyMaxPassFloor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HistoryMaxPassFloor {
      get { return historyMaxPassFloor_; }
      set {
        historyMaxPassFloor_ = value;
      }
    }

    /// <summary>Field number for the "awardDungeonIds" field.</summary>
    public const int AwardDungeonIdsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2; each id is a wrapped message with its own length-delimited
    /// record rather than a packed number.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint32> _repeated_awardDungeonIds_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBuint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint32> awardDungeonIds_ = new pbc::RepeatedField<global::TALNEVEX.PBuint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint32> AwardDungeonIds {
      get { return awardDungeonIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TowerRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TowerRecord other) {
      // The same null and same-reference shortcuts as the guild record, followed by three scalar
      // checks and an ordered list comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if (MaxPassFloor != other.MaxPassFloor) return false;
      if (HistoryMaxPassFloor != other.HistoryMaxPassFloor) return false;
      if(!awardDungeonIds_.Equals(other.awardDungeonIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // As with the guild record, zero fields are left out of the XOR, so equal records hash the
      // same.
      if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
      if (MaxPassFloor != 0) hash ^= MaxPassFloor.GetHashCode();
      if (HistoryMaxPassFloor != 0) hash ^= HistoryMaxPassFloor.GetHashCode();
      hash ^= awardDungeonIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written in field-number order; for example, MaxPassFloor = 5 gives the bytes 16 and 5, and
      // MaxPassFloor = -1 gives 16 followed by ten value bytes.
      if (LastRefreshTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(LastRefreshTime);
      }
      if (MaxPassFloor != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxPassFloor);
      }
      if (HistoryMaxPassFloor != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HistoryMaxPassFloor);
      }
      // Writes one tag 34, a length and the wrapped message for each element; an empty list writes
      // nothing.
      awardDungeonIds_.WriteTo(output, _repeated_awardDungeonIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastRefreshTime != 0L) {
        // Each field adds one tag byte plus its varint size; ComputeInt32Size counts ten bytes for
        // a negative value, matching WriteInt32.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
      }
      if (MaxPassFloor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxPassFloor);
      }
      if (HistoryMaxPassFloor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HistoryMaxPassFloor);
      }
      // Includes each element's tag, length prefix and body, so the total matches what WriteTo
      // emits.
      size += awardDungeonIds_.CalculateSize(_repeated_awardDungeonIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TowerRecord other) {
      if (other == null) {
        return;
      }
      // Nonzero values overwrite, and zero never does; a negative floor is nonzero, so it does
      // overwrite.
      if (other.LastRefreshTime != 0L) {
        LastRefreshTime = other.LastRefreshTime;
      }
      if (other.MaxPassFloor != 0) {
        MaxPassFloor = other.MaxPassFloor;
      }
      if (other.HistoryMaxPassFloor != 0) {
        HistoryMaxPassFloor = other.HistoryMaxPassFloor;
      }
      // Appends the source's entries, so the same dungeon id can end up in the list more than
      // once.
      awardDungeonIds_.Add(other.awardDungeonIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of input; unknown tags are skipped, and a repeated scalar tag
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LastRefreshTime = input.ReadInt64();
            break;
          }
          case 16: {
            MaxPassFloor = input.ReadInt32();
            break;
          }
          case 24: {
            HistoryMaxPassFloor = input.ReadInt32();
            break;
          }
          // Each tag 34 record parses one wrapped id and appends it to the list.
          case 34: {
            awardDungeonIds_.AddEntriesFrom(input, _repeated_awardDungeonIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion Designer generated code
}

#pragma warning restore 1591, 0612, 3021
