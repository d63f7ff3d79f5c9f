/*
 * Holds one protobuf message of 21 fields and converts it to and from the protobuf wire format: 17
 * strings and ints, one nested PairIntInt and a list of PairIntInt. Parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream), which dispatches on each wire tag.
 * WriteTo emits fields in ascending field-number order and omits any string that is empty, int
 * that is zero or nested message that is null. CalculateSize must predict exactly the bytes
 * WriteTo produces. MergeFrom(other) overlays only the non-default fields of another instance, and
 * the copy constructor behind Clone gives the copy its own nested message and list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

namespace TALNEVEX {
  /// <summary>
  ///客户端数据
  /// </summary>
  public sealed class BackstageActClientData : pb::IMessage<BackstageActClientData> {
    /// <summary>
    /// The factory returns a blank instance, and the parser then merges the input bytes into it, so
    /// any field absent from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<BackstageActClientData> _parser = new pb::MessageParser<BackstageActClientData>(() => new BackstageActClientData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BackstageActClientData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position, 38, in the message list of PbcActivityReflection,
      // so this index has to match the order of messages in that reflection class.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActClientData() {
    }

    /// <summary>
    /// Strings are immutable and ints are values, so assigning the fields directly is enough for
    /// them, while the nested message and the list are cloned so that the copy and the source stay
    /// independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActClientData(BackstageActClientData other) : this() {
      actName_ = other.actName_;
      actDesc_ = other.actDesc_;
      atlasName_ = other.atlasName_;
      iconName1_ = other.iconName1_;
      tipsAtlasName_ = other.tipsAtlasName_;
      activityForm_ = other.activityForm_;
      acitiveText_ = other.acitiveText_;
      target_ = other.target_;
      buttonTxt_ = other.buttonTxt_;
      awardId_ = other.awardId_;
      sort_ = other.sort_;
      showType_ = other.showType_;
      actTimes_ = other.actTimes_;
      iconName2_ = other.iconName2_;
      iconName3_ = other.iconName3_;
      iconName4_ = other.iconName4_;
      atlasNameFour_ = other.atlasNameFour_;
      totalActTimes_ = other.totalActTimes_;
      // A null ActualTime stays null, so the copy keeps the state in which field 19 is absent
      // instead of gaining an empty PairIntInt.
      ActualTime = other.actualTime_ != null ? other.ActualTime.Clone() : null;
      // The list is cloned rather than shared, so adding or removing entries on the copy leaves
      // the source's DayTimes unchanged.
      dayTimes_ = other.dayTimes_.Clone();
      systemId_ = other.systemId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BackstageActClientData Clone() {
      return new BackstageActClientData(this);
    }

    public const int ActNameFieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, and every string setter rejects null, so the
    /// Length checks elsewhere in this class can read these fields without a null test.
    /// </summary>
    private string actName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActName {
      get { return actName_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so clearing a
        // string field means assigning "" and never null.
        actName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ActDescFieldNumber = 2;
    private string actDesc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActDesc {
      get { return actDesc_; }
      set {
        actDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AtlasNameFieldNumber = 3;
    private string atlasName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AtlasName {
      get { return atlasName_; }
      set {
        atlasName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconName1FieldNumber = 4;
    private string iconName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName1 {
      get { return iconName1_; }
      set {
        iconName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TipsAtlasNameFieldNumber = 5;
    private string tipsAtlasName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TipsAtlasName {
      get { return tipsAtlasName_; }
      set {
        tipsAtlasName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ActivityFormFieldNumber = 6;
    /// <summary>
    /// For int fields, zero doubles as "not set": WriteTo skips them and MergeFrom(other) never
    /// copies a zero across.
    /// </summary>
    private int activityForm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityForm {
      get { return activityForm_; }
      set {
        activityForm_ = value;
      }
    }

    public const int AcitiveTextFieldNumber = 7;
    private string acitiveText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AcitiveText {
      get { return acitiveText_; }
      set {
        acitiveText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TargetFieldNumber = 8;
    private string target_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Target {
      get { return target_; }
      set {
        target_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ButtonTxtFieldNumber = 9;
    private string buttonTxt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ButtonTxt {
      get { return buttonTxt_; }
      set {
        buttonTxt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AwardIdFieldNumber = 10;
    private int awardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardId {
      get { return awardId_; }
      set {
        awardId_ = value;
      }
    }

    public const int SortFieldNumber = 11;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    public const int ShowTypeFieldNumber = 12;
    private int showType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowType {
      get { return showType_; }
      set {
        showType_ = value;
      }
    }

    public const int ActTimesFieldNumber = 13;
    private int actTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActTimes {
      get { return actTimes_; }
      set {
        actTimes_ = value;
      }
    }

    public const int IconName2FieldNumber = 14;
    private string iconName2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName2 {
      get { return iconName2_; }
      set {
        iconName2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconName3FieldNumber = 15;
    private string iconName3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName3 {
      get { return iconName3_; }
      set {
        iconName3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconName4FieldNumber = 16;
    private string iconName4_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName4 {
      get { return iconName4_; }
      set {
        iconName4_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AtlasNameFourFieldNumber = 17;
    private string atlasNameFour_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AtlasNameFour {
      get { return atlasNameFour_; }
      set {
        atlasNameFour_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TotalActTimesFieldNumber = 18;
    private int totalActTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalActTimes {
      get { return totalActTimes_; }
      set {
        totalActTimes_ = value;
      }
    }

    public const int ActualTimeFieldNumber = 19;
    /// <summary>
    /// Unlike the string setters, this setter accepts null, and null is how the class marks field
    /// 19 as absent in WriteTo, CalculateSize, GetHashCode and both MergeFrom methods.
    /// </summary>
    private PairIntInt actualTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PairIntInt ActualTime {
      get { return actualTime_; }
      set {
        actualTime_ = value;
      }
    }

    public const int DayTimesFieldNumber = 20;
    /// <summary>
    /// Tag 162 is (20 &lt;&lt; 3) | 2, that is, field 20 with the length-delimited wire type,
    /// because each list element is written as its own embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PairIntInt> _repeated_dayTimes_codec
        = pb::FieldCodec.ForMessage(162, global::TALNEVEX.PairIntInt.Parser);
    /// <summary>
    /// The list field is readonly and has no setter, so callers change DayTimes by changing its
    /// contents, and the instance keeps the same list object for its whole life.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PairIntInt> dayTimes_ = new pbc::RepeatedField<global::TALNEVEX.PairIntInt>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PairIntInt> DayTimes {
      get { return dayTimes_; }
    }

    public const int SystemIdFieldNumber = 21;
    private int systemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SystemId {
      get { return systemId_; }
      set {
        systemId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload then
      // answers with false.
      return Equals(other as BackstageActClientData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BackstageActClientData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The C# string != operator compares characters ordinally, so two different string instances
      // with the same text count as equal here.
      if (ActName != other.ActName) return false;
      if (ActDesc != other.ActDesc) return false;
      if (AtlasName != other.AtlasName) return false;
      if (IconName1 != other.IconName1) return false;
      if (TipsAtlasName != other.TipsAtlasName) return false;
      if (ActivityForm != other.ActivityForm) return false;
      if (AcitiveText != other.AcitiveText) return false;
      if (Target != other.Target) return false;
      if (ButtonTxt != other.ButtonTxt) return false;
      if (AwardId != other.AwardId) return false;
      if (Sort != other.Sort) return false;
      if (ShowType != other.ShowType) return false;
      if (ActTimes != other.ActTimes) return false;
      if (IconName2 != other.IconName2) return false;
      if (IconName3 != other.IconName3) return false;
      if (IconName4 != other.IconName4) return false;
      if (AtlasNameFour != other.AtlasNameFour) return false;
      if (TotalActTimes != other.TotalActTimes) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // PairIntInt's own Equals.
      if (!object.Equals(ActualTime, other.ActualTime)) return false;
      // RepeatedField equality compares the elements pairwise and in order, so the same entries in
      // a different order make the messages unequal.
      if(!dayTimes_.Equals(other.dayTimes_)) return false;
      if (SystemId != other.SystemId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting from 1, the hash XORs in every field that holds a non-default value. Default
      // fields add nothing, so instances that Equals reports as equal also produce the same hash.
      int hash = 1;
      if (ActName.Length != 0) hash ^= ActName.GetHashCode();
      if (ActDesc.Length != 0) hash ^= ActDesc.GetHashCode();
      if (AtlasName.Length != 0) hash ^= AtlasName.GetHashCode();
      if (IconName1.Length != 0) hash ^= IconName1.GetHashCode();
      if (TipsAtlasName.Length != 0) hash ^= TipsAtlasName.GetHashCode();
      if (ActivityForm != 0) hash ^= ActivityForm.GetHashCode();
      if (AcitiveText.Length != 0) hash ^= AcitiveText.GetHashCode();
      if (Target.Length != 0) hash ^= Target.GetHashCode();
      if (ButtonTxt.Length != 0) hash ^= ButtonTxt.GetHashCode();
      if (AwardId != 0) hash ^= AwardId.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      if (ShowType != 0) hash ^= ShowType.GetHashCode();
      if (ActTimes != 0) hash ^= ActTimes.GetHashCode();
      if (IconName2.Length != 0) hash ^= IconName2.GetHashCode();
      if (IconName3.Length != 0) hash ^= IconName3.GetHashCode();
      if (IconName4.Length != 0) hash ^= IconName4.GetHashCode();
      if (AtlasNameFour.Length != 0) hash ^= AtlasNameFour.GetHashCode();
      if (TotalActTimes != 0) hash ^= TotalActTimes.GetHashCode();
      if (actualTime_ != null) hash ^= ActualTime.GetHashCode();
      hash ^= dayTimes_.GetHashCode();
      if (SystemId != 0) hash ^= SystemId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form used for diagnostics, which suits logging but is not the binary
      // wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActName.Length != 0) {
        // Each raw tag is (field number << 3) | wire type: field 1 with length-delimited type 2
        // gives 8 + 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(ActName);
      }
      if (ActDesc.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActDesc);
      }
      if (AtlasName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AtlasName);
      }
      if (IconName1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(IconName1);
      }
      if (TipsAtlasName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TipsAtlasName);
      }
      if (ActivityForm != 0) {
        // Field 6 as a varint (wire type 0) gives 6 * 8 + 0 = 48. A negative ActivityForm is
        // written as a ten-byte varint.
        output.WriteRawTag(48);
        output.WriteInt32(ActivityForm);
      }
      if (AcitiveText.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(AcitiveText);
      }
      if (Target.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Target);
      }
      if (ButtonTxt.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ButtonTxt);
      }
      if (AwardId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AwardId);
      }
      if (Sort != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Sort);
      }
      if (ShowType != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ShowType);
      }
      if (ActTimes != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ActTimes);
      }
      if (IconName2.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(IconName2);
      }
      if (IconName3.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(IconName3);
      }
      if (IconName4.Length != 0) {
        // Field 16 gives 16 * 8 + 2 = 130, which is above 127, so the tag needs two varint bytes,
        // 130 and 1. Every field from here on therefore costs 2 tag bytes in CalculateSize.
        output.WriteRawTag(130, 1);
        output.WriteString(IconName4);
      }
      if (AtlasNameFour.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(AtlasNameFour);
      }
      if (TotalActTimes != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(TotalActTimes);
      }
      if (actualTime_ != null) {
        // Field 19 gives 19 * 8 + 2 = 154, written as bytes 154 and 1. WriteMessage writes the
        // nested message's length before its bytes.
        output.WriteRawTag(154, 1);
        output.WriteMessage(ActualTime);
      }
      // Each element is written with tag 162 and its own length prefix, and an empty list writes
      // nothing. The call sits between fields 19 and 21 so the output stays in field-number order.
      dayTimes_.WriteTo(output, _repeated_dayTimes_codec);
      if (SystemId != 0) {
        // Field 21 as a varint gives 21 * 8 + 0 = 168, written as two bytes, 168 and 1.
        output.WriteRawTag(168, 1);
        output.WriteInt32(SystemId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each branch must match the matching branch of WriteTo. For example, ActName "abc" adds 1
      // tag byte, 1 length byte and 3 UTF-8 bytes, so 5 in total, and a Sort of -1 adds 1 + 10 =
      // 11 bytes.
      int size = 0;
      if (ActName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActName);
      }
      if (ActDesc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActDesc);
      }
      if (AtlasName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AtlasName);
      }
      if (IconName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName1);
      }
      if (TipsAtlasName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TipsAtlasName);
      }
      if (ActivityForm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityForm);
      }
      if (AcitiveText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AcitiveText);
      }
      if (Target.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Target);
      }
      if (ButtonTxt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ButtonTxt);
      }
      if (AwardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardId);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      if (ShowType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowType);
      }
      if (ActTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActTimes);
      }
      if (IconName2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName2);
      }
      if (IconName3.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName3);
      }
      if (IconName4.Length != 0) {
        // Fields 16 to 21 have two-byte tags, which is why these branches add 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(IconName4);
      }
      if (AtlasNameFour.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AtlasNameFour);
      }
      if (TotalActTimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalActTimes);
      }
      if (actualTime_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body,
        // matching what WriteMessage emits.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ActualTime);
      }
      // The list computes its own total of tag, length prefix and body for each element, and
      // yields 0 when it is empty.
      size += dayTimes_.CalculateSize(_repeated_dayTimes_codec);
      if (SystemId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SystemId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BackstageActClientData other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so an empty string or zero in other can never clear a
      // value already set on this instance.
      if (other.ActName.Length != 0) {
        ActName = other.ActName;
      }
      if (other.ActDesc.Length != 0) {
        ActDesc = other.ActDesc;
      }
      if (other.AtlasName.Length != 0) {
        AtlasName = other.AtlasName;
      }
      if (other.IconName1.Length != 0) {
        IconName1 = other.IconName1;
      }
      if (other.TipsAtlasName.Length != 0) {
        TipsAtlasName = other.TipsAtlasName;
      }
      if (other.ActivityForm != 0) {
        ActivityForm = other.ActivityForm;
      }
      if (other.AcitiveText.Length != 0) {
        AcitiveText = other.AcitiveText;
      }
      if (other.Target.Length != 0) {
        Target = other.Target;
      }
      if (other.ButtonTxt.Length != 0) {
        ButtonTxt = other.ButtonTxt;
      }
      if (other.AwardId != 0) {
        AwardId = other.AwardId;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      if (other.ShowType != 0) {
        ShowType = other.ShowType;
      }
      if (other.ActTimes != 0) {
        ActTimes = other.ActTimes;
      }
      if (other.IconName2.Length != 0) {
        IconName2 = other.IconName2;
      }
      if (other.IconName3.Length != 0) {
        IconName3 = other.IconName3;
      }
      if (other.IconName4.Length != 0) {
        IconName4 = other.IconName4;
      }
      if (other.AtlasNameFour.Length != 0) {
        AtlasNameFour = other.AtlasNameFour;
      }
      if (other.TotalActTimes != 0) {
        TotalActTimes = other.TotalActTimes;
      }
      // The nested message is merged field by field instead of being replaced: an empty PairIntInt
      // is created first if needed, and then other's non-default fields are laid over it.
      if (other.actualTime_ != null) {
        if (actualTime_ == null) {
          actualTime_ = new global::TALNEVEX.PairIntInt();
        }
        ActualTime.MergeFrom(other.ActualTime);
      }
      // Entries are appended, not replaced, so merging the same source twice leaves its DayTimes
      // entries in the list twice.
      dayTimes_.Add(other.dayTimes_);
      if (other.SystemId != 0) {
        SystemId = other.SystemId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields are accepted in any
      // order, and a field that repeats is simply handled again.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and not stored, because the class has no store for
            // unknown fields, so writing the message back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            // Assigning through the property means that if field 1 appears more than once, the
            // last value read wins.
            ActName = input.ReadString();
            break;
          }
          case 18: {
            ActDesc = input.ReadString();
            break;
          }
          case 26: {
            AtlasName = input.ReadString();
            break;
          }
          case 34: {
            IconName1 = input.ReadString();
            break;
          }
          case 42: {
            TipsAtlasName = input.ReadString();
            break;
          }
          case 48: {
            ActivityForm = input.ReadInt32();
            break;
          }
          case 58: {
            AcitiveText = input.ReadString();
            break;
          }
          case 66: {
            Target = input.ReadString();
            break;
          }
          case 74: {
            ButtonTxt = input.ReadString();
            break;
          }
          case 80: {
            AwardId = input.ReadInt32();
            break;
          }
          case 88: {
            Sort = input.ReadInt32();
            break;
          }
          case 96: {
            ShowType = input.ReadInt32();
            break;
          }
          case 104: {
            ActTimes = input.ReadInt32();
            break;
          }
          case 114: {
            IconName2 = input.ReadString();
            break;
          }
          case 122: {
            IconName3 = input.ReadString();
            break;
          }
          case 130: {
            IconName4 = input.ReadString();
            break;
          }
          case 138: {
            AtlasNameFour = input.ReadString();
            break;
          }
          case 144: {
            TotalActTimes = input.ReadInt32();
            break;
          }
          case 154: {
            // When field 19 occurs more than once, each occurrence merges into the same instance
            // instead of replacing it, as the protobuf rules for embedded messages require.
            if (actualTime_ == null) {
              actualTime_ = new global::TALNEVEX.PairIntInt();
            }
            input.ReadMessage(actualTime_);
            break;
          }
          case 162: {
            // Each occurrence of tag 162 decodes one embedded PairIntInt and appends it, so the
            // list ends up in the order the elements appear in the input.
            dayTimes_.AddEntriesFrom(input, _repeated_dayTimes_codec);
            break;
          }
          case 168: {
            // Tag 168 is field 21 as a varint. Like every other case, it reads exactly the wire
            // type that WriteTo writes for this field.
            SystemId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Messages
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
