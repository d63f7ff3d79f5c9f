/*
 * Defines seven binary wire messages for bag and item operations: a bag-full mail notice, a
 * life-equip change request and its result, an experience-item change with its per-reason
 * increments, and a bag sort request and its result. Every class follows the same cycle. The
 * static Parser builds an empty instance and fills it through MergeFrom(CodedInputStream), while
 * WriteTo and CalculateSize walk the same fields in field-number order and must agree byte for
 * byte. Scalar and enum fields equal to their initial value are left off the wire, message fields
 * are written only when non-null, and each repeated field goes through one shared static codec.
 * ExpItemChangeInfo nests AwardExpData entries in its list, and two of the messages nest an
 * ErrorInfo that is created on demand while merging.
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
  /// 主要是给背包满发邮件的时候用的
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BagFullSendMailNtfData : pb::IMessage<BagFullSendMailNtfData> {
    /// <summary>
    /// Shared by all parses: the factory hands the protobuf parser a fresh empty message, which is
    /// then filled through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BagFullSendMailNtfData> _parser = new pb::MessageParser<BagFullSendMailNtfData>(() => new BagFullSendMailNtfData());
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, meaning field 1 in length-delimited form. WriteTo and
    /// MergeFrom(input) both use this codec, so changing the tag in one place alone would break the
    /// round trip.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemPair> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ItemPair.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the contents through Infos, and an empty list simply
    /// writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemPair> infos_ = new pbc::RepeatedField<global::TALNEVEX.ItemPair>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BagFullSendMailNtfData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position, 65, in the file's message list, so the index has
      // to match this message's place in the schema.
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BagFullSendMailNtfData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BagFullSendMailNtfData(BagFullSendMailNtfData other) : this() {
      // Gives the copy its own list. Info is cloned only when present and otherwise stays null.
      infos_ = other.infos_.Clone();
      Info = other.info_ != null ? other.Info.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BagFullSendMailNtfData Clone() {
      return new BagFullSendMailNtfData(this);
    }

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.ItemPair> Infos {
      get { return infos_; }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode all skip it in that
    /// case.
    /// </summary>
    private global::TALNEVEX.ErrorInfo info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload then
      // answers with false.
      return Equals(other as BagFullSendMailNtfData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BagFullSendMailNtfData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element in order, so two lists holding the same items in a
      // different order are unequal.
      if(!infos_.Equals(other.infos_)) return false;
      // object.Equals treats two null Info values as equal and a single null as unequal, so no
      // null check is needed here.
      if (!object.Equals(Info, other.Info)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each present field. A null Info adds nothing, so an empty
      // message hashes to 1 XOR the hash of its empty list.
      int hash = 1;
      hash ^= infos_.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not the binary form that WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each list element under tag 10 with its own length prefix.
      infos_.WriteTo(output, _repeated_infos_codec);
      if (info_ != null) {
        // Tag 18 is (2 << 3) | 2, meaning field 2 in length-delimited form. WriteMessage then adds
        // the length prefix and the body.
        output.WriteRawTag(18);
        output.WriteMessage(Info);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += infos_.CalculateSize(_repeated_infos_codec);
      if (info_ != null) {
        // Counts one byte for tag 18, since any tag below 128 fits in a single varint byte, plus
        // the length prefix and body that ComputeMessageSize returns. This must mirror WriteTo
        // exactly.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BagFullSendMailNtfData other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Appends the other list after the existing items rather than replacing them, so merging the
      // same source twice leaves each item in the list twice.
      infos_.Add(other.infos_);
      if (other.info_ != null) {
        // An empty ErrorInfo is created first so that the other message's fields merge into it
        // field by field, rather than the reference being shared.
        if (info_ == null) {
          Info = new global::TALNEVEX.ErrorInfo();
        }
        Info.MergeFrom(other.Info);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know, such as fields added to the schema later, are skipped
            // and dropped, so writing the message out again will not reproduce them.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends one item, so list items may be spread across the
            // input between other fields.
            infos_.AddEntriesFrom(input, _repeated_infos_codec);
            break;
          }
          case 18: {
            // When field 2 appears more than once, later copies merge into the same ErrorInfo
            // instead of replacing it.
            if (info_ == null) {
              Info = new global::TALNEVEX.ErrorInfo();
            }
            input.ReadMessage(Info);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 生命装备信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LifeEquipChangeArg : pb::IMessage<LifeEquipChangeArg> {
    /// <summary>
    /// Parses into a fresh instance that holds only the equip list.
    /// </summary>
    private static readonly pb::MessageParser<LifeEquipChangeArg> _parser = new pb::MessageParser<LifeEquipChangeArg>(() => new LifeEquipChangeArg());
    /// <summary>
    /// Field 1 in length-delimited form, tag 10 = (1 &lt;&lt; 3) | 2, with each element read by the
    /// LifeEquipItem parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.LifeEquipItem> _repeated_equip_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.LifeEquipItem.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.LifeEquipItem> equip_ = new pbc::RepeatedField<global::TALNEVEX.LifeEquipItem>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LifeEquipChangeArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 66 in the file's message list; it must stay in step with the schema order.
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LifeEquipChangeArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LifeEquipChangeArg(LifeEquipChangeArg other) : this() {
      // Replaces the empty list set by the field initializer with a clone of the other list.
      equip_ = other.equip_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LifeEquipChangeArg Clone() {
      return new LifeEquipChangeArg(this);
    }

    /// <summary>Field number for the "equip" field.</summary>
    public const int EquipFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.LifeEquipItem> Equip {
      get { return equip_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LifeEquipChangeArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LifeEquipChangeArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive list comparison: the same items in a different order make the messages
      // unequal.
      if(!equip_.Equals(other.equip_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list always adds to the hash, even when empty, because a repeated field has no absent
      // state.
      hash ^= equip_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list produces no bytes, so a request with no equipment encodes as an empty
      // message.
      equip_.WriteTo(output, _repeated_equip_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += equip_.CalculateSize(_repeated_equip_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LifeEquipChangeArg other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so the merged list holds this message's items first and then
      // the other's.
      equip_.Add(other.equip_);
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
            // Every tag-10 entry adds one item, in the order met in the input.
            equip_.AddEntriesFrom(input, _repeated_equip_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LifeEquipChangeRes : pb::IMessage<LifeEquipChangeRes> {
    private static readonly pb::MessageParser<LifeEquipChangeRes> _parser = new pb::MessageParser<LifeEquipChangeRes>(() => new LifeEquipChangeRes());
    /// <summary>
    /// Starts as ErrSuccess, and that value is never written. A success reply therefore encodes as
    /// zero bytes, and a parser reading zero bytes gets ErrSuccess back.
    /// </summary>
    private ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LifeEquipChangeRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LifeEquipChangeRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LifeEquipChangeRes(LifeEquipChangeRes other) : this() {
      // A single enum value, copied directly.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LifeEquipChangeRes Clone() {
      return new LifeEquipChangeRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LifeEquipChangeRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LifeEquipChangeRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum values directly. An unset result and an explicit ErrSuccess are
      // indistinguishable and count as equal.
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Skips the initial value so that an unset result and an explicit ErrSuccess hash alike,
      // matching Equals.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint.
        output.WriteRawTag(8);
        // The enum goes out as its integer value in varint form.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // One tag byte plus the varint size of the enum's integer value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LifeEquipChangeRes other) {
      if (other == null) {
        return;
      }
      // Only a value other than ErrSuccess overwrites. Merging a success reply into one holding an
      // error keeps the error, while merging an error into a success reply takes the error.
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
            // The C# cast keeps any integer read, including values not named in ErrorCode, so
            // callers may see undeclared codes.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ExpItemChangeInfo : pb::IMessage<ExpItemChangeInfo> {
    private static readonly pb::MessageParser<ExpItemChangeInfo> _parser = new pb::MessageParser<ExpItemChangeInfo>(() => new ExpItemChangeInfo());
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, meaning field 4 in length-delimited form, with each element
    /// read by the AwardExpData parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AwardExpData> _repeated_incrList_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.AwardExpData.Parser);
    /// <summary>
    /// Holds the per-reason increments. Nothing in this class sums them into TotalIncrValue, so the
    /// two are kept independently.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.AwardExpData> incrList_ = new pbc::RepeatedField<global::TALNEVEX.AwardExpData>();
    /// <summary>
    /// Unsigned 32-bit id; 0 counts as unset and is not written.
    /// </summary>
    private uint itemId_;
    /// <summary>
    /// Signed 64-bit count; 0 counts as unset and is not written.
    /// </summary>
    private long itemCount_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ExpItemChangeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExpItemChangeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExpItemChangeInfo(ExpItemChangeInfo other) : this() {
      itemId_ = other.itemId_;
      itemCount_ = other.itemCount_;
      // Copied as stored; the copy constructor does not recompute it from the list.
      totalIncrValue_ = other.totalIncrValue_;
      incrList_ = other.incrList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ExpItemChangeInfo Clone() {
      return new ExpItemChangeInfo(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "itemCount" field.</summary>
    public const int ItemCountFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    /// <summary>Field number for the "totalIncrValue" field.</summary>
    public const int TotalIncrValueFieldNumber = 3;
    /// <summary>
    /// Declared beside its property rather than with the other fields, which makes no difference to
    /// behaviour.
    /// </summary>
    private long totalIncrValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long TotalIncrValue {
      get { return totalIncrValue_; }
      set {
        totalIncrValue_ = value;
      }
    }

    /// <summary>Field number for the "incrList" field.</summary>
    public const int IncrListFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.AwardExpData> IncrList {
      get { return incrList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ExpItemChangeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ExpItemChangeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every scalar must match and the lists must match element by element in order.
      if (ItemId != other.ItemId) return false;
      if (ItemCount != other.ItemCount) return false;
      if (TotalIncrValue != other.TotalIncrValue) return false;
      if(!incrList_.Equals(other.incrList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each scalar adds to the hash only when non-zero, so unset and explicit zero hash the same,
      // while the list always contributes.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemCount != 0L) hash ^= ItemCount.GetHashCode();
      if (TotalIncrValue != 0L) hash ^= TotalIncrValue.GetHashCode();
      hash ^= incrList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in order 1 to 4. Tags 8, 16 and 24 are the varint forms of fields 1, 2
      // and 3.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ItemId);
      }
      if (ItemCount != 0L) {
        output.WriteRawTag(16);
        // WriteInt64 sign-extends negative values, so an ItemCount of -1 costs 10 bytes plus the
        // tag byte, 11 in all.
        output.WriteInt64(ItemCount);
      }
      if (TotalIncrValue != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(TotalIncrValue);
      }
      // Each increment entry is written under tag 34 after the scalars.
      incrList_.WriteTo(output, _repeated_incrList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        // Counts the tag byte plus the varint length. For example, an ItemId of 300 needs 2 varint
        // bytes, so this field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (ItemCount != 0L) {
        // ComputeInt64Size must match WriteInt64, giving 10 bytes for any negative value and fewer
        // for small positive ones.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemCount);
      }
      if (TotalIncrValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalIncrValue);
      }
      size += incrList_.CalculateSize(_repeated_incrList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ExpItemChangeInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the other message leaves the current value alone, so zero can never be merged in
      // to clear a field.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemCount != 0L) {
        ItemCount = other.ItemCount;
      }
      if (other.TotalIncrValue != 0L) {
        TotalIncrValue = other.TotalIncrValue;
      }
      // Increments from the other message are appended after the current ones.
      incrList_.Add(other.incrList_);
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
            // Each scalar tag overwrites, so if a tag appears twice the last value read wins.
            ItemId = input.ReadUInt32();
            break;
          }
          case 16: {
            ItemCount = input.ReadInt64();
            break;
          }
          case 24: {
            TotalIncrValue = input.ReadInt64();
            break;
          }
          case 34: {
            // Each tag-34 entry adds one AwardExpData in input order.
            incrList_.AddEntriesFrom(input, _repeated_incrList_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AwardExpData : pb::IMessage<AwardExpData> {
    private static readonly pb::MessageParser<AwardExpData> _parser = new pb::MessageParser<AwardExpData>(() => new AwardExpData());
    /// <summary>
    /// Starts as AwardExpNone, which is never written, so an entry without a reason costs no bytes
    /// for this field.
    /// </summary>
    private AwardExpReason reason_ = global::TALNEVEX.AwardExpReason.AwardExpNone;
    /// <summary>
    /// Unsigned 64-bit increment; 0 counts as unset.
    /// </summary>
    private ulong incrValue_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AwardExpData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 69 in the file's message list.
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AwardExpData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AwardExpData(AwardExpData other) : this() {
      reason_ = other.reason_;
      incrValue_ = other.incrValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AwardExpData Clone() {
      return new AwardExpData(this);
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AwardExpReason Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>Field number for the "incrValue" field.</summary>
    public const int IncrValueFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong IncrValue {
      get { return incrValue_; }
      set {
        incrValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AwardExpData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AwardExpData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Reason != other.Reason) return false;
      if (IncrValue != other.IncrValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their initial values add nothing, so Reason none with IncrValue 0 hashes to 1.
      if (Reason != global::TALNEVEX.AwardExpReason.AwardExpNone) hash ^= Reason.GetHashCode();
      if (IncrValue != 0UL) hash ^= IncrValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Reason != global::TALNEVEX.AwardExpReason.AwardExpNone) {
        // Tag 8 is field 1 as a varint, and the enum is written as its integer value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Reason);
      }
      if (IncrValue != 0UL) {
        // Tag 16 is (2 << 3) | 0, meaning field 2 as a varint.
        output.WriteRawTag(16);
        // Uses 7 bits per byte: an IncrValue of 1 takes 1 byte, and values of 2^63 or more take
        // 10.
        output.WriteUInt64(IncrValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Reason != global::TALNEVEX.AwardExpReason.AwardExpNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      if (IncrValue != 0UL) {
        // ComputeUInt64Size must give the same byte count that WriteUInt64 produces above.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(IncrValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AwardExpData other) {
      if (other == null) {
        return;
      }
      // Overwrites only with values that are set. Merging an entry with Reason none keeps the
      // current reason.
      if (other.Reason != global::TALNEVEX.AwardExpReason.AwardExpNone) {
        Reason = other.Reason;
      }
      if (other.IncrValue != 0UL) {
        IncrValue = other.IncrValue;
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
            // Assigns the field directly while IncrValue below goes through its property. Both are
            // plain stores, so the effect is the same.
            reason_ = (global::TALNEVEX.AwardExpReason) input.ReadEnum();
            break;
          }
          case 16: {
            IncrValue = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SortBagArg : pb::IMessage<SortBagArg> {
    private static readonly pb::MessageParser<SortBagArg> _parser = new pb::MessageParser<SortBagArg>(() => new SortBagArg());
    /// <summary>
    /// Starts as BagType.Bag, which is never written, so a request to sort that bag encodes as an
    /// empty message.
    /// </summary>
    private BagType type_ = global::TALNEVEX.BagType.Bag;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SortBagArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 70 in the file's message list.
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SortBagArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SortBagArg(SortBagArg other) : this() {
      // A single enum value, copied directly.
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SortBagArg Clone() {
      return new SortBagArg(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BagType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SortBagArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SortBagArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum values directly; an unset type and an explicit Bag are equal.
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Skips the initial Bag value so the hash agrees with Equals for unset and explicit Bag.
      if (Type != global::TALNEVEX.BagType.Bag) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, written only for bag types other than Bag.
      if (Type != global::TALNEVEX.BagType.Bag) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.BagType.Bag) {
        // One tag byte plus the varint size of the enum's integer value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SortBagArg other) {
      if (other == null) {
        return;
      }
      // A Bag value in the other message cannot overwrite a different type already set here.
      if (other.Type != global::TALNEVEX.BagType.Bag) {
        Type = other.Type;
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
            // Casts whatever integer is read, so values not named in BagType pass through
            // unchanged.
            type_ = (global::TALNEVEX.BagType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SortBagRes : pb::IMessage<SortBagRes> {
    /// <summary>
    /// This message's only field is the ErrorInfo, so an empty input parses to a result with Error
    /// null.
    /// </summary>
    private static readonly pb::MessageParser<SortBagRes> _parser = new pb::MessageParser<SortBagRes>(() => new SortBagRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SortBagRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 71 in the file's message list.
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SortBagRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SortBagRes(SortBagRes other) : this() {
      // Clones the error when present and otherwise leaves it null.
      Error = other.error_ != null ? other.Error.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SortBagRes Clone() {
      return new SortBagRes(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Null means no error was sent. Callers must check for null before reading its contents.
    /// </summary>
    private global::TALNEVEX.ErrorInfo error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorInfo Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SortBagRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SortBagRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two results with no error are equal, and a result with an error never equals one without.
      if (!object.Equals(Error, other.Error)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A result without an error hashes to 1.
      if (error_ != null) hash ^= Error.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (error_ != null) {
        // Tag 10 here is field 1 in length-delimited form, carrying the nested ErrorInfo.
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        // One tag byte plus the length prefix and body of the nested message.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SortBagRes other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        // Creates an empty ErrorInfo when none exists so that the other's error merges into it
        // field by field.
        if (error_ == null) {
          Error = new global::TALNEVEX.ErrorInfo();
        }
        Error.MergeFrom(other.Error);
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
          case 10: {
            // Repeated occurrences of tag 10 merge into one ErrorInfo, with later scalar values in
            // it overwriting earlier ones.
            if (error_ == null) {
              Error = new global::TALNEVEX.ErrorInfo();
            }
            input.ReadMessage(Error);
            break;
          }
        }
      }
    }

  }

}

#endregion Messages

#endregion Designer generated code
