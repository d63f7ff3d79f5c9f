/*
 * Defines six protobuf message classes that carry counters with a timestamp, a list of those
 * counters, a request keyed by an unsigned id, an error-code result, award data with a flag and an
 * enum, and a unit-removal notice. Each class combines a shared static parser, a lookup into the
 * PbcUnclassifiedReflection descriptor, field-wise equality and hashing, copying, binary writing
 * and sizing, and two merge paths. WriteTo and CalculateSize both skip any field that holds its
 * default value, so the two methods must test the same conditions. Reading loops over wire tags
 * until ReadTag returns 0, assigns known tags and skips unknown ones, so unknown data is not kept.
 * CountRecord nests CountItemInfo as a repeated field through a message codec.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// 单项信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CountItemInfo : pb::IMessage<CountItemInfo> {
    /// <summary>
    /// CountItemInfo holds three int64 fields and one int32 field, numbered 1 to 4. This parser is
    /// created once and shared by all callers. Its factory returns a fresh empty instance, which
    /// the parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CountItemInfo> _parser = new pb::MessageParser<CountItemInfo>(() => new CountItemInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CountItemInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by its position in the shared file descriptor's message list, so the
      // index must stay in step with the order of messages in that descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[526]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CountItemInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CountItemInfo(CountItemInfo other) : this() {
      // Copies every field one by one. A new field has to be added here and also in Equals,
      // GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads, or copies, comparisons
      // and the wire form will disagree.
      type_ = other.type_;
      id_ = other.id_;
      count_ = other.count_;
      cdTimeStamp_ = other.cdTimeStamp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CountItemInfo Clone() {
      return new CountItemInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1, int64. A value of 0 is the protobuf default, is never written to the wire, and is
    /// what a reader sees when the field is absent.
    /// </summary>
    private long type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    /// <summary>
    /// Field 3, int32. Negative values are legal, but they are sign-extended on the wire and take
    /// 10 bytes. For example, Count = -1 adds 11 bytes to CalculateSize, counting the tag.
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "CdTimeStamp" field.</summary>
    public const int CdTimeStampFieldNumber = 4;
    private long cdTimeStamp_;
    /// <summary>
    /// cd 目标时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CdTimeStamp {
      get { return cdTimeStamp_; }
      set {
        cdTimeStamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The `as` cast yields null for any object that is not a CountItemInfo, so the typed Equals
      // returns false for it instead of throwing.
      return Equals(other as CountItemInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CountItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by value. All four fields must match, so two distinct instances with the same
      // numbers are equal.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Count != other.Count) return false;
      if (CdTimeStamp != other.CdTimeStamp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. An all-default message therefore
      // hashes to 1. Because XOR is used, Type = 7 and Id = 7 cancel each other and also give 1,
      // so equal hashes do not imply equal messages.
      int hash = 1;
      if (Type != 0L) hash ^= Type.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (CdTimeStamp != 0L) hash ^= CdTimeStamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order and leaves out zeros. Each tag is (field number << 3)
      // | wire type. For varint fields 1 to 4 this gives 8, 16, 24 and 32, which are the same
      // numbers MergeFrom(CodedInputStream) switches on.
      if (Type != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Type);
      }
      if (Id != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (CdTimeStamp != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CdTimeStamp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Mirrors WriteTo byte for byte: one tag byte plus the varint length of each non-zero field.
      // For example, Type = 1 and Count = 300 give (1 + 1) + (1 + 2) = 5. A field written without
      // being counted here would leave the size wrong for length-prefixed embedding.
      int size = 0;
      if (Type != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Type);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (CdTimeStamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CdTimeStamp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CountItemInfo other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero fields of other overwrite this one. If this.Count is 5 and other.Count is 0,
      // Count stays 5, so a merge can never reset a field back to 0.
      if (other.Type != 0L) {
        Type = other.Type;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.CdTimeStamp != 0L) {
        CdTimeStamp = other.CdTimeStamp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input or the current length limit is used up, which ends the
      // loop. A field that appears more than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are consumed and dropped, so a newer sender's extra fields are lost on
            // re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt64();
            break;
          }
          case 16: {
            Id = input.ReadInt64();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 32: {
            CdTimeStamp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 统计信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CountRecord : pb::IMessage<CountRecord> {
    /// <summary>
    /// CountRecord wraps a single repeated field of CountItemInfo entries. Parsing and writing go
    /// element by element through the codec below.
    /// </summary>
    private static readonly pb::MessageParser<CountRecord> _parser = new pb::MessageParser<CountRecord>(() => new CountRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CountRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[527]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CountRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CountRecord(CountRecord other) : this() {
      // Clones the list so the copy's list is a separate collection. Adding or removing entries on
      // one record does not affect the other.
      countItemList_ = other.countItemList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CountRecord Clone() {
      return new CountRecord(this);
    }

    /// <summary>Field number for the "countItemList" field.</summary>
    public const int CountItemListFieldNumber = 1;
    /// <summary>
    /// The codec uses tag 10 = (1 &lt;&lt; 3) | 2, which marks field 1 as length-delimited. Each
    /// element is stored as its own length-prefixed CountItemInfo record, parsed by
    /// CountItemInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.CountItemInfo> _repeated_countItemList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.CountItemInfo.Parser);
    /// <summary>
    /// The list is readonly and created with the object, so it is never null. Callers change its
    /// contents through the getter, and there is no setter to replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.CountItemInfo> countItemList_ = new pbc::RepeatedField<global::TALNEVEX.CountItemInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.CountItemInfo> CountItemList {
      get { return countItemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CountRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CountRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Delegates to the list's Equals, which compares the count and then each element with
      // CountItemInfo.Equals in order. The same items in a different order are therefore not
      // equal.
      if(!countItemList_.Equals(other.countItemList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty.
      hash ^= countItemList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element in list order. An empty list writes nothing, so it
      // decodes back as an empty list.
      countItemList_.WriteTo(output, _repeated_countItemList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For each element, the codec counts one tag byte, the length prefix and the element's own
      // CalculateSize, so this total matches what WriteTo emits.
      size += countItemList_.CalculateSize(_repeated_countItemList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CountRecord other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones without removing duplicates. Merging the
      // same record twice leaves each of its items in the list twice.
      countItemList_.Add(other.countItemList_);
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
            // Each tag-10 occurrence appends the element it reads, so parsing into a non-empty
            // record adds to the list rather than replacing it.
            countItemList_.AddEntriesFrom(input, _repeated_countItemList_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectRequestArg : pb::IMessage<CollectRequestArg> {
    /// <summary>
    /// CollectRequestArg has a single uint64 field numbered 1, read and written as an unsigned
    /// varint.
    /// </summary>
    private static readonly pb::MessageParser<CollectRequestArg> _parser = new pb::MessageParser<CollectRequestArg>(() => new CollectRequestArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CollectRequestArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[528]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectRequestArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectRequestArg(CollectRequestArg other) : this() {
      collectionUid_ = other.collectionUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectRequestArg Clone() {
      return new CollectRequestArg(this);
    }

    /// <summary>Field number for the "collectionUid" field.</summary>
    public const int CollectionUidFieldNumber = 1;
    /// <summary>
    /// An id of 0 is the default and is not sent, so a receiver cannot tell an explicit 0 from a
    /// missing id.
    /// </summary>
    private ulong collectionUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong CollectionUid {
      get { return collectionUid_; }
      set {
        collectionUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CollectRequestArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CollectRequestArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CollectionUid != other.CollectionUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With one field, the hash is 1 for a zero id and 1 XOR the id's hash otherwise.
      if (CollectionUid != 0UL) hash ^= CollectionUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 marks field 1 as a varint. The value is written unsigned, so ids above long.MaxValue
      // encode as positive numbers of up to 10 bytes.
      if (CollectionUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(CollectionUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (CollectionUid != 0UL) {
        // Counts one tag byte plus the unsigned varint length. For example, an id of 200 needs 2
        // varint bytes, for 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CollectionUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CollectRequestArg other) {
      if (other == null) {
        return;
      }
      // A zero id in other leaves the current id unchanged.
      if (other.CollectionUid != 0UL) {
        CollectionUid = other.CollectionUid;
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
            // Reads the varint as unsigned, matching WriteUInt64, so the value returns exactly as
            // written.
            CollectionUid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectRequestRes : pb::IMessage<CollectRequestRes> {
    /// <summary>
    /// CollectRequestRes carries one enum field, numbered 1, holding an ErrorCode.
    /// </summary>
    private static readonly pb::MessageParser<CollectRequestRes> _parser = new pb::MessageParser<CollectRequestRes>(() => new CollectRequestRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CollectRequestRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[529]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectRequestRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectRequestRes(CollectRequestRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectRequestRes Clone() {
      return new CollectRequestRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, the value that WriteTo and CalculateSize treat as default. An empty
    /// payload therefore decodes with Result equal to ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CollectRequestRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CollectRequestRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash only changes when Result differs from ErrSuccess.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Result is sent as its integer value, and only when it is not ErrSuccess. A success reply
      // can therefore be zero bytes long.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CollectRequestRes other) {
      if (other == null) {
        return;
      }
      // A merge can change Result from ErrSuccess to an error code, but it can never set it back
      // to ErrSuccess.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            // The integer read from the wire is cast without checking it against ErrorCode's
            // members, so numbers the enum does not name are kept as they are.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectAwardData : pb::IMessage<CollectAwardData> {
    /// <summary>
    /// CollectAwardData holds four fields: a uint64, an int64, a bool and a LifeSkillType enum,
    /// numbered 1 to 4.
    /// </summary>
    private static readonly pb::MessageParser<CollectAwardData> _parser = new pb::MessageParser<CollectAwardData>(() => new CollectAwardData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CollectAwardData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[530]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectAwardData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectAwardData(CollectAwardData other) : this() {
      collectionUid_ = other.collectionUid_;
      collectTime_ = other.collectTime_;
      isNeedDelete_ = other.isNeedDelete_;
      collectType_ = other.collectType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CollectAwardData Clone() {
      return new CollectAwardData(this);
    }

    /// <summary>Field number for the "collectionUid" field.</summary>
    public const int CollectionUidFieldNumber = 1;
    private ulong collectionUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong CollectionUid {
      get { return collectionUid_; }
      set {
        collectionUid_ = value;
      }
    }

    /// <summary>Field number for the "CollectTime" field.</summary>
    public const int CollectTimeFieldNumber = 2;
    private long collectTime_;
    /// <summary>
    /// 采集过的时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CollectTime {
      get { return collectTime_; }
      set {
        collectTime_ = value;
      }
    }

    /// <summary>Field number for the "isNeedDelete" field.</summary>
    public const int IsNeedDeleteFieldNumber = 3;
    /// <summary>
    /// Field 3. False is the default and is never written, so only a true value reaches the wire.
    /// </summary>
    private bool isNeedDelete_;
    /// <summary>
    /// 是否需要被网关删除
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsNeedDelete {
      get { return isNeedDelete_; }
      set {
        isNeedDelete_ = value;
      }
    }

    /// <summary>Field number for the "CollectType" field.</summary>
    public const int CollectTypeFieldNumber = 4;
    /// <summary>
    /// Field 4 starts at LifeSkillType.None, which is treated as the default and is not written.
    /// </summary>
    private global::TALNEVEX.LifeSkillType collectType_ = global::TALNEVEX.LifeSkillType.None;
    /// <summary>
    /// 采集类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.LifeSkillType CollectType {
      get { return collectType_; }
      set {
        collectType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CollectAwardData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CollectAwardData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CollectionUid != other.CollectionUid) return false;
      if (CollectTime != other.CollectTime) return false;
      if (IsNeedDelete != other.IsNeedDelete) return false;
      if (CollectType != other.CollectType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (CollectionUid != 0UL) hash ^= CollectionUid.GetHashCode();
      if (CollectTime != 0L) hash ^= CollectTime.GetHashCode();
      // A false flag and a None type are left out of the hash, the same way zeros are left out for
      // the numeric fields.
      if (IsNeedDelete != false) hash ^= IsNeedDelete.GetHashCode();
      if (CollectType != global::TALNEVEX.LifeSkillType.None) hash ^= CollectType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CollectionUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(CollectionUid);
      }
      if (CollectTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CollectTime);
      }
      // Tag 24 = (3 << 3) | 0. A bool goes on the wire as a one-byte varint.
      if (IsNeedDelete != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsNeedDelete);
      }
      if (CollectType != global::TALNEVEX.LifeSkillType.None) {
        output.WriteRawTag(32);
        output.WriteEnum((int) CollectType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (CollectionUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CollectionUid);
      }
      if (CollectTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CollectTime);
      }
      if (IsNeedDelete != false) {
        // A bool always costs one tag byte plus one value byte, so no varint size calculation is
        // needed.
        size += 1 + 1;
      }
      if (CollectType != global::TALNEVEX.LifeSkillType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CollectType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CollectAwardData other) {
      if (other == null) {
        return;
      }
      // As in the other messages, only non-default values in other overwrite this one.
      if (other.CollectionUid != 0UL) {
        CollectionUid = other.CollectionUid;
      }
      if (other.CollectTime != 0L) {
        CollectTime = other.CollectTime;
      }
      // Once IsNeedDelete is true, merging cannot clear it, because a false value in other is
      // skipped.
      if (other.IsNeedDelete != false) {
        IsNeedDelete = other.IsNeedDelete;
      }
      if (other.CollectType != global::TALNEVEX.LifeSkillType.None) {
        CollectType = other.CollectType;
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
            CollectionUid = input.ReadUInt64();
            break;
          }
          case 16: {
            CollectTime = input.ReadInt64();
            break;
          }
          case 24: {
            IsNeedDelete = input.ReadBool();
            break;
          }
          case 32: {
            // The enum value is cast from the raw integer without validation and stored straight
            // into the field.
            collectType_ = (global::TALNEVEX.LifeSkillType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitDisappear : pb::IMessage<UnitDisappear> {
    /// <summary>
    /// UnitDisappear holds a uint64 in field 1 and an int32 in field 2.
    /// </summary>
    private static readonly pb::MessageParser<UnitDisappear> _parser = new pb::MessageParser<UnitDisappear>(() => new UnitDisappear());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UnitDisappear> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[531]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UnitDisappear() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UnitDisappear(UnitDisappear other) : this() {
      uuid_ = other.uuid_;
      leaveSceneReason_ = other.leaveSceneReason_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UnitDisappear Clone() {
      return new UnitDisappear(this);
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 1;
    private ulong uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "LeaveSceneReason" field.</summary>
    public const int LeaveSceneReasonFieldNumber = 2;
    /// <summary>
    /// Field 2. Zero is the default and is not sent. A negative value would take 10 bytes on the
    /// wire.
    /// </summary>
    private int leaveSceneReason_;
    /// <summary>
    /// 离开场景的原因
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LeaveSceneReason {
      get { return leaveSceneReason_; }
      set {
        leaveSceneReason_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UnitDisappear);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UnitDisappear other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uuid != other.Uuid) return false;
      if (LeaveSceneReason != other.LeaveSceneReason) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XORs in each non-zero field's hash, starting from 1.
      if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
      if (LeaveSceneReason != 0) hash ^= LeaveSceneReason.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes field 1 as an unsigned varint under tag 8 and field 2 as a signed int32 varint
      // under tag 16.
      if (Uuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uuid);
      }
      if (LeaveSceneReason != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LeaveSceneReason);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
      }
      // For example, LeaveSceneReason = 3 adds 1 + 1 = 2 bytes, and -3 adds 1 + 10 = 11 bytes.
      if (LeaveSceneReason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeaveSceneReason);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UnitDisappear other) {
      if (other == null) {
        return;
      }
      // Zero values in other do not overwrite, so a merge cannot clear Uuid or LeaveSceneReason.
      if (other.Uuid != 0UL) {
        Uuid = other.Uuid;
      }
      if (other.LeaveSceneReason != 0) {
        LeaveSceneReason = other.LeaveSceneReason;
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
            Uuid = input.ReadUInt64();
            break;
          }
          case 16: {
            // Reads the int32 varint. A value sent sign-extended as 10 bytes comes back as the
            // original negative number.
            LeaveSceneReason = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}
