/*
 * Defines five protobuf message classes for the Google.Protobuf runtime: a sell request with two
 * ids and two lists of wrapped values, a reply holding one error code, a list of delegate entries
 * with a refresh stamp, and two records that nest that list as Today and Yesterday. Every class
 * follows the same cycle. Its static parser builds an empty instance, and
 * MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits only non-default fields in
 * field-number order, and CalculateSize must count exactly the bytes WriteTo writes. Both record
 * classes embed DailyDelegateRefreshList, so changing that class changes both records' wire shape.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed partial class CatTradeActivitySellGoodsArg : pb::IMessage<CatTradeActivitySellGoodsArg> {
    /// <summary>
    /// The parser is shared by all callers, and its factory lambda creates a fresh empty message
    /// for each parse, so parsed instances never share field state.
    /// </summary>
    private static readonly pb::MessageParser<CatTradeActivitySellGoodsArg> _parser = new pb::MessageParser<CatTradeActivitySellGoodsArg>(() => new CatTradeActivitySellGoodsArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CatTradeActivitySellGoodsArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 selects this type from the message list of the shared reflection descriptor. The
      // sibling classes use indices 24 to 27. If the schema's message order changes, these indices
      // must change with it, or reflection and the JSON diagnostic output describe the wrong type.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatTradeActivitySellGoodsArg() {
      // The partial hook runs on every construction, including through the copy constructor's
      // this() chain. Any extra setup a partial part adds therefore runs while all fields still
      // hold their defaults, before the copy assigns them.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatTradeActivitySellGoodsArg(CatTradeActivitySellGoodsArg other) : this() {
      // The ids copy by value. The two repeated fields get new lists from Clone, so adding to or
      // clearing the copy's lists leaves the source's lists untouched.
      trainId_ = other.trainId_;
      trainSeatId_ = other.trainSeatId_;
      itemList_ = other.itemList_.Clone();
      itemCountList_ = other.itemCountList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatTradeActivitySellGoodsArg Clone() {
      return new CatTradeActivitySellGoodsArg(this);
    }

    /// <summary>Field number for the "TrainId" field.</summary>
    public const int TrainIdFieldNumber = 1;
    private int trainId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrainId {
      get { return trainId_; }
      set {
        // No range check: any int, including zero or a negative number, is stored. A value of zero
        // is not serialized at all.
        trainId_ = value;
      }
    }

    /// <summary>Field number for the "TrainSeatId" field.</summary>
    public const int TrainSeatIdFieldNumber = 2;
    private int trainSeatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrainSeatId {
      get { return trainSeatId_; }
      set {
        trainSeatId_ = value;
      }
    }

    /// <summary>Field number for the "ItemList" field.</summary>
    public const int ItemListFieldNumber = 3;
    /// <summary>
    /// Codec tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2 = 26), because each element is a
    /// length-delimited PBuint64 message. It must agree with case 26 in MergeFrom, or parsed items
    /// fall to the skip branch.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PBuint64.Parser);
    /// <summary>
    /// The list is readonly and has no public setter, so it is never null. Callers fill it in place
    /// through ItemList.Add rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> itemList_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "ItemCountList" field.</summary>
    public const int ItemCountListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4, length-delimited (4 &lt;&lt; 3 | 2 = 34). Each count travels as its own
    /// wrapped PBint32 message rather than as a packed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_itemCountList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> itemCountList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> ItemCountList {
      get { return itemCountList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CatTradeActivitySellGoodsArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CatTradeActivitySellGoodsArg other) {
      // Returns false for null, so a message never equals null. The next check is a fast path for
      // comparing an instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TrainId != other.TrainId) return false;
      if (TrainSeatId != other.TrainSeatId) return false;
      // RepeatedField equality compares element by element in order. The same items in a different
      // order make two messages unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if(!itemCountList_.Equals(other.itemCountList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field. With TrainId 5 and TrainSeatId 0, the
      // scalar part is 1 ^ 5 = 4, then the two list hashes are XORed in. Zero ids are skipped,
      // which matches the Equals behaviour of unset and zero being the same.
      int hash = 1;
      if (TrainId != 0) hash ^= TrainId.GetHashCode();
      if (TrainSeatId != 0) hash ^= TrainSeatId.GetHashCode();
      hash ^= itemList_.GetHashCode();
      hash ^= itemCountList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero id is not written at all, so a reader cannot tell an explicit 0 from an absent
      // field. Tag 8 is field 1 as a varint (1 << 3 | 0).
      if (TrainId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TrainId);
      }
      if (TrainSeatId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TrainSeatId);
      }
      // An empty list writes nothing. Otherwise each element is written with its own tag 26, a
      // length prefix and the nested message bytes.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      itemCountList_.WriteTo(output, _repeated_itemCountList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TrainId != 0) {
        // The 1 is the single tag byte. For TrainId 300 the varint takes 2 bytes, giving 3 in
        // total. A negative id is sign-extended to 10 varint bytes, giving 11, so negative values
        // cost the most.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrainId);
      }
      if (TrainSeatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrainSeatId);
      }
      // Adds, for every element, its tag, its length prefix and its body, computed through the
      // same codec WriteTo uses, so the two stay in step.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      size += itemCountList_.CalculateSize(_repeated_itemCountList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CatTradeActivitySellGoodsArg other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites a set value here. Merging a message with TrainId 0
      // into one with TrainId 7 keeps 7.
      if (other.TrainId != 0) {
        TrainId = other.TrainId;
      }
      if (other.TrainSeatId != 0) {
        TrainSeatId = other.TrainSeatId;
      }
      // Lists are appended, not replaced. Merging a source holding [a] into a target holding [b]
      // leaves [b, a].
      itemList_.Add(other.itemList_);
      itemCountList_.Add(other.itemCountList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or of the current length limit, and that ends
      // the loop. Fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped and its data is discarded. This includes a known field
            // number sent with another wire type: field 1 sent length-delimited has tag 10, not 8,
            // so it lands here.
            input.SkipLastField();
            break;
          case 8: {
            // If the tag appears more than once, the last value read wins.
            TrainId = input.ReadInt32();
            break;
          }
          case 16: {
            TrainSeatId = input.ReadInt32();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 appends one PBuint64 element, so items spread across the
            // stream are all collected in order.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 34: {
            itemCountList_.AddEntriesFrom(input, _repeated_itemCountList_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class CatTradeActivitySellGoodsRes : pb::IMessage<CatTradeActivitySellGoodsRes> {
    private static readonly pb::MessageParser<CatTradeActivitySellGoodsRes> _parser = new pb::MessageParser<CatTradeActivitySellGoodsRes>(() => new CatTradeActivitySellGoodsRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CatTradeActivitySellGoodsRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatTradeActivitySellGoodsRes() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatTradeActivitySellGoodsRes(CatTradeActivitySellGoodsRes other) : this() {
      errorCode_ = other.errorCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatTradeActivitySellGoodsRes Clone() {
      return new CatTradeActivitySellGoodsRes(this);
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 1;
    /// <summary>
    /// The field starts at ErrSuccess. The code below tests against 0, so whichever member has
    /// numeric value 0 is treated as unset: it is neither written nor allowed to overwrite during a
    /// merge.
    /// </summary>
    private global::TALNEVEX.ErrorCode errorCode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    /// <summary>
    ///*
    /// @default ErrSuccess
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CatTradeActivitySellGoodsRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CatTradeActivitySellGoodsRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorCode != other.ErrorCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The enum's hash is mixed in only for a nonzero value, matching WriteTo, which also skips
      // zero.
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ErrorCode != 0) {
        output.WriteRawTag(8);
        // The enum is cast to int and written as a varint. A negative enum value would be
        // sign-extended to 10 bytes, as ComputeEnumSize below also counts.
        output.WriteEnum((int) ErrorCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CatTradeActivitySellGoodsRes other) {
      if (other == null) {
        return;
      }
      // Only a nonzero code in the source replaces this one, so merging a result whose code is 0
      // never clears an error already held.
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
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
            // The cast does no range check. A numeric code that ErrorCode does not define is kept
            // as an undefined enum value rather than rejected.
            errorCode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DailyDelegateRefreshList : pb::IMessage<DailyDelegateRefreshList> {
    private static readonly pb::MessageParser<DailyDelegateRefreshList> _parser = new pb::MessageParser<DailyDelegateRefreshList>(() => new DailyDelegateRefreshList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyDelegateRefreshList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDelegateRefreshList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDelegateRefreshList(DailyDelegateRefreshList other) : this() {
      // DelegateData gets a new list, so the copy's list can be changed independently. RefreshTime
      // copies by value.
      delegateData_ = other.delegateData_.Clone();
      refreshTime_ = other.refreshTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDelegateRefreshList Clone() {
      return new DailyDelegateRefreshList(this);
    }

    /// <summary>Field number for the "DelegateData" field.</summary>
    public const int DelegateDataFieldNumber = 1;
    private static readonly pb::FieldCodec<global::TALNEVEX.DelegateData> _repeated_delegateData_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.DelegateData.Parser);
    /// <summary>
    /// A list of DelegateData messages, each carried under tag 10 (field 1, length-delimited). It
    /// is never null and starts empty.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.DelegateData> delegateData_ = new pbc::RepeatedField<global::TALNEVEX.DelegateData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.DelegateData> DelegateData {
      get { return delegateData_; }
    }

    /// <summary>Field number for the "RefreshTime" field.</summary>
    public const int RefreshTimeFieldNumber = 2;
    private ulong refreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RefreshTime {
      get { return refreshTime_; }
      set {
        refreshTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyDelegateRefreshList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyDelegateRefreshList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!delegateData_.Equals(other.delegateData_)) return false;
      if (RefreshTime != other.RefreshTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= delegateData_.GetHashCode();
      // The ulong is hashed only when nonzero, matching the 0UL check in WriteTo and MergeFrom.
      if (RefreshTime != 0UL) hash ^= RefreshTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list comes first because it is field 1. Writing fields in ascending number order keeps
      // the output in canonical field order, though readers accept any order.
      delegateData_.WriteTo(output, _repeated_delegateData_codec);
      if (RefreshTime != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RefreshTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += delegateData_.CalculateSize(_repeated_delegateData_codec);
      if (RefreshTime != 0UL) {
        // A uint64 varint takes 1 to 10 bytes. A RefreshTime of 1 costs 1 tag byte plus 1 data
        // byte, 2 in all, while the largest ulong costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RefreshTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyDelegateRefreshList other) {
      if (other == null) {
        return;
      }
      // Entries from the source are appended after existing ones. RefreshTime is then overwritten
      // only if the source's value is nonzero.
      delegateData_.Add(other.delegateData_);
      if (other.RefreshTime != 0UL) {
        RefreshTime = other.RefreshTime;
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
          case 10: {
            delegateData_.AddEntriesFrom(input, _repeated_delegateData_codec);
            break;
          }
          case 16: {
            // The last RefreshTime in the stream wins. An explicit 0 read here sets the field to
            // 0, unlike MergeFrom(other), which ignores zero.
            RefreshTime = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  public sealed partial class DailyDelegateRecord : pb::IMessage<DailyDelegateRecord> {
    private static readonly pb::MessageParser<DailyDelegateRecord> _parser = new pb::MessageParser<DailyDelegateRecord>(() => new DailyDelegateRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyDelegateRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDelegateRecord() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDelegateRecord(DailyDelegateRecord other) : this() {
      // A null Today stays null in the copy. Otherwise the nested list is cloned, so later edits
      // to either record's Today do not reach the other.
      Today = other.today_ != null ? other.Today.Clone() : null;
      weekCount_ = other.weekCount_.Clone();
      lastServerLevel_ = other.lastServerLevel_;
      Yesterday = other.yesterday_ != null ? other.Yesterday.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyDelegateRecord Clone() {
      return new DailyDelegateRecord(this);
    }

    /// <summary>Field number for the "Today" field.</summary>
    public const int TodayFieldNumber = 1;
    /// <summary>
    /// A null reference means the field is absent. A non-null but empty list is different: it is
    /// still written as tag 10 with a length of 0, so presence survives a round trip.
    /// </summary>
    private global::TALNEVEX.DailyDelegateRefreshList today_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DailyDelegateRefreshList Today {
      get { return today_; }
      set {
        today_ = value;
      }
    }

    /// <summary>Field number for the "WeekCount" field.</summary>
    public const int WeekCountFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_weekCount_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MapInt32Int32.Parser);
    /// <summary>
    /// Each MapInt32Int32 element is carried under tag 18 (field 2, length-delimited), one message
    /// per element.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> weekCount_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> WeekCount {
      get { return weekCount_; }
    }

    /// <summary>Field number for the "LastServerLevel" field.</summary>
    public const int LastServerLevelFieldNumber = 3;
    private int lastServerLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastServerLevel {
      get { return lastServerLevel_; }
      set {
        lastServerLevel_ = value;
      }
    }

    /// <summary>Field number for the "Yesterday" field.</summary>
    public const int YesterdayFieldNumber = 4;
    private global::TALNEVEX.DailyDelegateRefreshList yesterday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DailyDelegateRefreshList Yesterday {
      get { return yesterday_; }
      set {
        yesterday_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyDelegateRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyDelegateRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls
      // DailyDelegateRefreshList.Equals, so nested content is compared deeply.
      if (!object.Equals(Today, other.Today)) return false;
      if(!weekCount_.Equals(other.weekCount_)) return false;
      if (LastServerLevel != other.LastServerLevel) return false;
      if (!object.Equals(Yesterday, other.Yesterday)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The null checks keep a missing sub-message from adding anything to the hash, consistent
      // with Equals treating two nulls as equal.
      if (today_ != null) hash ^= Today.GetHashCode();
      hash ^= weekCount_.GetHashCode();
      if (LastServerLevel != 0) hash ^= LastServerLevel.GetHashCode();
      if (yesterday_ != null) hash ^= Yesterday.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (today_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length and then its bytes. ComputeMessageSize
        // in CalculateSize must count the same length prefix.
        output.WriteMessage(Today);
      }
      weekCount_.WriteTo(output, _repeated_weekCount_codec);
      if (LastServerLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LastServerLevel);
      }
      if (yesterday_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Yesterday);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (today_ != null) {
        // Example: a Today with an empty list and RefreshTime 1 has an inner size of 2.
        // ComputeMessageSize adds 1 length byte to give 3, and the tag byte brings it to 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Today);
      }
      size += weekCount_.CalculateSize(_repeated_weekCount_codec);
      if (LastServerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastServerLevel);
      }
      if (yesterday_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Yesterday);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyDelegateRecord other) {
      if (other == null) {
        return;
      }
      if (other.today_ != null) {
        // A missing Today is created empty first, so the source's content merges into an object
        // and is not shared by reference with the source.
        if (today_ == null) {
          today_ = new global::TALNEVEX.DailyDelegateRefreshList();
        }
        // The nested merge appends the source's delegate entries and takes its RefreshTime only if
        // nonzero. Two records' Today lists therefore combine rather than replace each other.
        Today.MergeFrom(other.Today);
      }
      weekCount_.Add(other.weekCount_);
      // A source LastServerLevel of 0 leaves the current level in place.
      if (other.LastServerLevel != 0) {
        LastServerLevel = other.LastServerLevel;
      }
      if (other.yesterday_ != null) {
        if (yesterday_ == null) {
          yesterday_ = new global::TALNEVEX.DailyDelegateRefreshList();
        }
        Yesterday.MergeFrom(other.Yesterday);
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
          case 10: {
            // Repeated occurrences of tag 10 merge into the same Today object rather than
            // replacing it. Two Today chunks in one stream have their lists concatenated.
            if (today_ == null) {
              today_ = new global::TALNEVEX.DailyDelegateRefreshList();
            }
            input.ReadMessage(today_);
            break;
          }
          case 18: {
            // Tag 18 here is WeekCount. Each occurrence adds one MapInt32Int32 element.
            weekCount_.AddEntriesFrom(input, _repeated_weekCount_codec);
            break;
          }
          case 24: {
            // Tag 24 is field 3 as a varint (3 << 3 | 0). The last value read wins.
            LastServerLevel = input.ReadInt32();
            break;
          }
          case 34: {
            if (yesterday_ == null) {
              yesterday_ = new global::TALNEVEX.DailyDelegateRefreshList();
            }
            // Yesterday is field 4 in this record (tag 34), unlike DelegateRefreshData, where
            // Yesterday is field 2 (tag 18). Bytes of one record parsed as the other would put
            // Yesterday's data into WeekCount.
            input.ReadMessage(yesterday_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class DelegateRefreshData : pb::IMessage<DelegateRefreshData> {
    private static readonly pb::MessageParser<DelegateRefreshData> _parser = new pb::MessageParser<DelegateRefreshData>(() => new DelegateRefreshData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DelegateRefreshData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegateRefreshData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegateRefreshData(DelegateRefreshData other) : this() {
      // Both nested lists are cloned when present, and nulls are preserved, so the copy shares no
      // mutable state with the source.
      Today = other.today_ != null ? other.Today.Clone() : null;
      Yesterday = other.yesterday_ != null ? other.Yesterday.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegateRefreshData Clone() {
      return new DelegateRefreshData(this);
    }

    /// <summary>Field number for the "Today" field.</summary>
    public const int TodayFieldNumber = 1;
    private global::TALNEVEX.DailyDelegateRefreshList today_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DailyDelegateRefreshList Today {
      get { return today_; }
      set {
        today_ = value;
      }
    }

    /// <summary>Field number for the "Yesterday" field.</summary>
    public const int YesterdayFieldNumber = 2;
    /// <summary>
    /// This Yesterday uses field 2. Its tag 18 in WriteTo and MergeFrom must change together if the
    /// number changes.
    /// </summary>
    private global::TALNEVEX.DailyDelegateRefreshList yesterday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DailyDelegateRefreshList Yesterday {
      get { return yesterday_; }
      set {
        yesterday_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DelegateRefreshData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DelegateRefreshData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on the two nested lists: two instances with both fields null are
      // equal.
      if (!object.Equals(Today, other.Today)) return false;
      if (!object.Equals(Yesterday, other.Yesterday)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An instance with both fields null hashes to 1, the same as the starting value.
      if (today_ != null) hash ^= Today.GetHashCode();
      if (yesterday_ != null) hash ^= Yesterday.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (today_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Today);
      }
      if (yesterday_ != null) {
        // Tag 18 is field 2, length-delimited. It is written only when Yesterday is non-null, so
        // an empty but present list still produces a 2-byte entry: the tag and a 0 length.
        output.WriteRawTag(18);
        output.WriteMessage(Yesterday);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (today_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Today);
      }
      if (yesterday_ != null) {
        // An absent Yesterday adds nothing. A present one costs its tag byte, its length prefix
        // and its body, just as WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Yesterday);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DelegateRefreshData other) {
      if (other == null) {
        return;
      }
      if (other.today_ != null) {
        if (today_ == null) {
          today_ = new global::TALNEVEX.DailyDelegateRefreshList();
        }
        Today.MergeFrom(other.Today);
      }
      // Yesterday is handled like Today: created empty when missing, then merged, so the source's
      // object is never stored here.
      if (other.yesterday_ != null) {
        if (yesterday_ == null) {
          yesterday_ = new global::TALNEVEX.DailyDelegateRefreshList();
        }
        Yesterday.MergeFrom(other.Yesterday);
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
          case 10: {
            // Parsing creates Today lazily when tag 10 first appears. A stream without that tag
            // leaves it null, which reads as absent.
            if (today_ == null) {
              today_ = new global::TALNEVEX.DailyDelegateRefreshList();
            }
            input.ReadMessage(today_);
            break;
          }
          case 18: {
            // A second tag 18 merges into the Yesterday already read instead of replacing it,
            // matching how Today is handled.
            if (yesterday_ == null) {
              yesterday_ = new global::TALNEVEX.DailyDelegateRefreshList();
            }
            input.ReadMessage(yesterday_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
