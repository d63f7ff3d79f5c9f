/*
 * Defines six message types in the TALNEVEX namespace, each implementing Google.Protobuf's
 * IMessage: request and response pairs for an equipment-forged list flag, a batch award preview,
 * and wearing a head portrait, plus the preview entry that the batch response repeats. Every class
 * serializes with WriteTo, measures itself with CalculateSize (which must agree byte for byte with
 * WriteTo, since the library uses it for buffers and length prefixes), and is parsed by its static
 * Parser, which creates an empty instance and feeds the stream to MergeFrom(CodedInputStream).
 * Fields holding their default value are neither written nor hashed. MergeFrom(other) copies only
 * non-default scalars and appends repeated entries. Descriptors are looked up by index in
 * PbcItemReflection's message list, so reflection and diagnostic JSON depend on those indices
 * matching the declared types.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Request whose only content is a bool at field 1. When the bool is false the encoded message is
  /// empty, so a receiver cannot tell false apart from an unset field.
  /// </summary>
  public sealed class RequestEquipForgedListArg : pb::IMessage<RequestEquipForgedListArg> {
    /// <summary>
    /// Shared parser whose factory lambda makes a fresh empty instance for every parse; parsing
    /// then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RequestEquipForgedListArg> _parser = new pb::MessageParser<RequestEquipForgedListArg>(() => new RequestEquipForgedListArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RequestEquipForgedListArg> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 124 of the item file descriptor's message list. The index has to stay aligned
    /// with that list, or reflection and ToString will describe the wrong message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[124]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static descriptor, so code holding
    /// only an IMessage reference can still reflect over this type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestEquipForgedListArg() {
    }

    /// <summary>
    /// Copy constructor. The single field is a bool, so plain assignment already yields an
    /// independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestEquipForgedListArg(RequestEquipForgedListArg other) : this() {
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestEquipForgedListArg Clone() {
      return new RequestEquipForgedListArg(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts as false, which is also the proto3 default, so a fresh instance writes zero bytes.
    /// </summary>
    private bool type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RequestEquipForgedListArg);
    }

    /// <summary>
    /// Null gives false and the same reference gives true; otherwise the result depends only on
    /// Type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RequestEquipForgedListArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the field only when it is true, so every all-default instance hashes
    /// to 1. This stays consistent with Equals, because equal instances always contribute the same
    /// terms.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != false) hash ^= Type.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JsonFormatter's diagnostic JSON, which reads field names through Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is (field 1 &lt;&lt; 3) | wire type 0 (varint). A false value is skipped entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != false) {
        output.WriteRawTag(8);
        output.WriteBool(Type);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: one tag byte plus one byte for the bool value, so a true message measures 2
    /// bytes and a false one measures 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Type != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A null other is ignored. Only a true value is copied, so merging can never reset an existing
    /// true back to false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RequestEquipForgedListArg other) {
      if (other == null) {
        return;
      }
      if (other.Type != false) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input or the current limit. Unknown tags are
    /// skipped and discarded rather than kept. If tag 8 appears twice, the later value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request carrying a repeated field 1 of PBint32 messages. An empty list encodes to nothing.
  /// </summary>
  public sealed class BatchAwardPreviewArg : pb::IMessage<BatchAwardPreviewArg> {
    private static readonly pb::MessageParser<BatchAwardPreviewArg> _parser = new pb::MessageParser<BatchAwardPreviewArg>(() => new BatchAwardPreviewArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BatchAwardPreviewArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[125]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BatchAwardPreviewArg() {
    }

    /// <summary>
    /// Clones the repeated field instead of sharing it, so adding or removing entries on the copy
    /// leaves the source list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BatchAwardPreviewArg(BatchAwardPreviewArg other) : this() {
      awardIdList_ = other.awardIdList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BatchAwardPreviewArg Clone() {
      return new BatchAwardPreviewArg(this);
    }

    /// <summary>Field number for the "awardIdList" field.</summary>
    public const int AwardIdListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2 (length-delimited). Each element is written as
    /// its own tag and length record and read back with PBint32.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_awardIdList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// Readonly and never null. Callers change its contents through AwardIdList but cannot replace
    /// the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> awardIdList_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> AwardIdList {
      get { return awardIdList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BatchAwardPreviewArg);
    }

    /// <summary>
    /// Repeated-field equality compares the count and then each element in order, so the same ids
    /// in a different order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BatchAwardPreviewArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!awardIdList_.Equals(other.awardIdList_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is always mixed in, even when the list is empty, because an empty list
    /// hashes to the same value on both sides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= awardIdList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each element in list order under tag 10. An empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      awardIdList_.WriteTo(output, _repeated_awardIdList_codec);
    }

    /// <summary>
    /// Uses the same codec as WriteTo, so each element counts its tag byte, its length prefix and
    /// its body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += awardIdList_.CalculateSize(_repeated_awardIdList_codec);
      return size;
    }

    /// <summary>
    /// Appends every entry of other after the existing ones, so merging the same message twice
    /// duplicates its entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BatchAwardPreviewArg other) {
      if (other == null) {
        return;
      }
      awardIdList_.Add(other.awardIdList_);
    }

    /// <summary>
    /// Each tag-10 record adds one element. Records that are spread through the stream accumulate
    /// in arrival order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            awardIdList_.AddEntriesFrom(input, _repeated_awardIdList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response pairing an ErrorCode at field 1 with a repeated list of AwardPreviewResult at field
  /// 2.
  /// </summary>
  public sealed class BatchAwardPreviewRes : pb::IMessage<BatchAwardPreviewRes> {
    private static readonly pb::MessageParser<BatchAwardPreviewRes> _parser = new pb::MessageParser<BatchAwardPreviewRes>(() => new BatchAwardPreviewRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BatchAwardPreviewRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[126]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BatchAwardPreviewRes() {
    }

    /// <summary>
    /// Copies the enum value and clones the preview list, so the copy and the source can change
    /// independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BatchAwardPreviewRes(BatchAwardPreviewRes other) : this() {
      result_ = other.result_;
      previewResult_ = other.previewResult_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BatchAwardPreviewRes Clone() {
      return new BatchAwardPreviewRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess acts as the default everywhere in this class: it is not written, not hashed and
    /// not merged. A successful result therefore arrives as an absent field.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "previewResult" field.</summary>
    public const int PreviewResultFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2, so each preview entry is a length-delimited
    /// submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AwardPreviewResult> _repeated_previewResult_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.AwardPreviewResult.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AwardPreviewResult> previewResult_ = new pbc::RepeatedField<global::TALNEVEX.AwardPreviewResult>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.AwardPreviewResult> PreviewResult {
      get { return previewResult_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BatchAwardPreviewRes);
    }

    /// <summary>
    /// Compares Result first, then the preview list element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BatchAwardPreviewRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if(!previewResult_.Equals(other.previewResult_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // ErrSuccess adds nothing, matching WriteTo's rule that the default is left out.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      hash ^= previewResult_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes field 1 before field 2. The enum is cast to int and written as a varint, so a
    /// negative code would take ten bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      previewResult_.WriteTo(output, _repeated_previewResult_codec);
    }

    /// <summary>
    /// For example, a Result whose int value is 5 costs 1 tag byte plus 1 varint byte, giving 2,
    /// plus whatever the preview list contributes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      size += previewResult_.CalculateSize(_repeated_previewResult_codec);
      return size;
    }

    /// <summary>
    /// A non-success Result replaces the current one, but a success in other leaves an existing
    /// error code in place. Preview entries are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BatchAwardPreviewRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      previewResult_.Add(other.previewResult_);
    }

    /// <summary>
    /// Tag 8 reads the enum and tag 18 adds one preview entry. Anything else is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Casts the raw number straight to ErrorCode, so values with no named member are kept
            // as numbers rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            previewResult_.AddEntriesFrom(input, _repeated_previewResult_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One preview entry: an int id at field 1, a repeated AwardContent list at field 2, and three
  /// more ints at fields 3 to 5.
  /// </summary>
  public sealed class AwardPreviewResult : pb::IMessage<AwardPreviewResult> {
    private static readonly pb::MessageParser<AwardPreviewResult> _parser = new pb::MessageParser<AwardPreviewResult>(() => new AwardPreviewResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AwardPreviewResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AwardPreviewResult() {
    }

    /// <summary>
    /// Copies the four ints by value and clones the award list, so list edits on either instance
    /// stay separate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AwardPreviewResult(AwardPreviewResult other) : this() {
      awardId_ = other.awardId_;
      awardList_ = other.awardList_.Clone();
      previewType_ = other.previewType_;
      previewNum_ = other.previewNum_;
      previewCount_ = other.previewCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AwardPreviewResult Clone() {
      return new AwardPreviewResult(this);
    }

    /// <summary>Field number for the "awardId" field.</summary>
    public const int AwardIdFieldNumber = 1;
    private int awardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AwardId {
      get { return awardId_; }
      set {
        awardId_ = value;
      }
    }

    /// <summary>Field number for the "awardList" field.</summary>
    public const int AwardListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2. Each AwardContent is read back through its own
    /// parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AwardContent> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.AwardContent.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AwardContent> awardList_ = new pbc::RepeatedField<global::TALNEVEX.AwardContent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.AwardContent> AwardList {
      get { return awardList_; }
    }

    /// <summary>Field number for the "previewType" field.</summary>
    public const int PreviewTypeFieldNumber = 3;
    private int previewType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PreviewType {
      get { return previewType_; }
      set {
        previewType_ = value;
      }
    }

    /// <summary>Field number for the "previewNum" field.</summary>
    public const int PreviewNumFieldNumber = 4;
    private int previewNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PreviewNum {
      get { return previewNum_; }
      set {
        previewNum_ = value;
      }
    }

    /// <summary>Field number for the "previewCount" field.</summary>
    public const int PreviewCountFieldNumber = 5;
    private int previewCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PreviewCount {
      get { return previewCount_; }
      set {
        previewCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AwardPreviewResult);
    }

    /// <summary>
    /// All five fields must match, and the award list must match in count and order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AwardPreviewResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AwardId != other.AwardId) return false;
      if(!awardList_.Equals(other.awardList_)) return false;
      if (PreviewType != other.PreviewType) return false;
      if (PreviewNum != other.PreviewNum) return false;
      if (PreviewCount != other.PreviewCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Each int is mixed in only when nonzero, so a zero field contributes nothing, which matches
      // how zero is never written.
      int hash = 1;
      if (AwardId != 0) hash ^= AwardId.GetHashCode();
      hash ^= awardList_.GetHashCode();
      if (PreviewType != 0) hash ^= PreviewType.GetHashCode();
      if (PreviewNum != 0) hash ^= PreviewNum.GetHashCode();
      if (PreviewCount != 0) hash ^= PreviewCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order, with the list placed between field 1 and field 3. Tags 24, 32
    /// and 40 are fields 3, 4 and 5 as varints; for example, (3 &lt;&lt; 3) | 0 = 24.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AwardId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AwardId);
      }
      awardList_.WriteTo(output, _repeated_awardList_codec);
      if (PreviewType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PreviewType);
      }
      if (PreviewNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PreviewNum);
      }
      if (PreviewCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PreviewCount);
      }
    }

    /// <summary>
    /// Each nonzero int costs one tag byte plus its varint length. AwardId 300 gives 1 + 2 = 3
    /// bytes, while any negative value gives 1 + 10 = 11, because int32 varints are sign-extended
    /// to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (AwardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardId);
      }
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      if (PreviewType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreviewType);
      }
      if (PreviewNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreviewNum);
      }
      if (PreviewCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreviewCount);
      }
      return size;
    }

    /// <summary>
    /// Nonzero ints from other overwrite the ones here, but zeros leave the current values alone.
    /// Award entries are appended after the existing ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AwardPreviewResult other) {
      if (other == null) {
        return;
      }
      if (other.AwardId != 0) {
        AwardId = other.AwardId;
      }
      awardList_.Add(other.awardList_);
      if (other.PreviewType != 0) {
        PreviewType = other.PreviewType;
      }
      if (other.PreviewNum != 0) {
        PreviewNum = other.PreviewNum;
      }
      if (other.PreviewCount != 0) {
        PreviewCount = other.PreviewCount;
      }
    }

    /// <summary>
    /// Dispatches tags 8, 18, 24, 32 and 40 to their fields and skips all others. Scalars take the
    /// last value read, while list entries accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AwardId = input.ReadInt32();
            break;
          }
          case 18: {
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
          case 24: {
            PreviewType = input.ReadInt32();
            break;
          }
          case 32: {
            PreviewNum = input.ReadInt32();
            break;
          }
          case 40: {
            PreviewCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with an unsigned 64-bit uid at field 1 and a bool at field 2. When the uid is 0 and
  /// the flag is false, the message encodes to zero bytes.
  /// </summary>
  public sealed class WearHeadPortraitArs : pb::IMessage<WearHeadPortraitArs> {
    private static readonly pb::MessageParser<WearHeadPortraitArs> _parser = new pb::MessageParser<WearHeadPortraitArs>(() => new WearHeadPortraitArs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WearHeadPortraitArs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[128]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WearHeadPortraitArs() {
    }

    /// <summary>
    /// Both fields are value types, so assignment is enough for an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WearHeadPortraitArs(WearHeadPortraitArs other) : this() {
      headPortraitUid_ = other.headPortraitUid_;
      isOn_ = other.isOn_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WearHeadPortraitArs Clone() {
      return new WearHeadPortraitArs(this);
    }

    /// <summary>Field number for the "headPortraitUid" field.</summary>
    public const int HeadPortraitUidFieldNumber = 1;
    /// <summary>
    /// A uid of 0 is the default and is never sent, so the receiver sees 0 whether it was set or
    /// not.
    /// </summary>
    private ulong headPortraitUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong HeadPortraitUid {
      get { return headPortraitUid_; }
      set {
        headPortraitUid_ = value;
      }
    }

    /// <summary>Field number for the "isOn" field.</summary>
    public const int IsOnFieldNumber = 2;
    private bool isOn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsOn {
      get { return isOn_; }
      set {
        isOn_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WearHeadPortraitArs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WearHeadPortraitArs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeadPortraitUid != other.HeadPortraitUid) return false;
      if (IsOn != other.IsOn) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Uses 0UL and false as the defaults to skip, matching the checks in WriteTo.
      if (HeadPortraitUid != 0UL) hash ^= HeadPortraitUid.GetHashCode();
      if (IsOn != false) hash ^= IsOn.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint and tag 16 is (2 &lt;&lt; 3) | 0 for field 2. A uid can take
    /// from 1 to 10 varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeadPortraitUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(HeadPortraitUid);
      }
      if (IsOn != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsOn);
      }
    }

    /// <summary>
    /// For example, uid 1 costs 1 + 1 = 2 bytes, uid 128 costs 1 + 2 = 3, and a true IsOn adds 2
    /// more.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (HeadPortraitUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(HeadPortraitUid);
      }
      if (IsOn != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A zero uid or a false flag in other is never copied, so merging cannot switch IsOn off or
    /// clear a uid already set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WearHeadPortraitArs other) {
      if (other == null) {
        return;
      }
      if (other.HeadPortraitUid != 0UL) {
        HeadPortraitUid = other.HeadPortraitUid;
      }
      if (other.IsOn != false) {
        IsOn = other.IsOn;
      }
    }

    /// <summary>
    /// Tag 8 reads the uid and tag 16 reads the flag. Any other tag is skipped and lost.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HeadPortraitUid = input.ReadUInt64();
            break;
          }
          case 16: {
            IsOn = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response holding only an ErrorCode at field 1. A success result encodes to an empty message.
  /// </summary>
  public sealed class WearHeadPortraitRes : pb::IMessage<WearHeadPortraitRes> {
    private static readonly pb::MessageParser<WearHeadPortraitRes> _parser = new pb::MessageParser<WearHeadPortraitRes>(() => new WearHeadPortraitRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WearHeadPortraitRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcItemReflection.Descriptor.MessageTypes[129]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WearHeadPortraitRes() {
    }

    /// <summary>
    /// A single enum field, so assignment gives an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WearHeadPortraitRes(WearHeadPortraitRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WearHeadPortraitRes Clone() {
      return new WearHeadPortraitRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Initialized to ErrSuccess, so a response parsed from empty input reports success.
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
      return Equals(other as WearHeadPortraitRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WearHeadPortraitRes other) {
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
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and the int value of Result only when it differs from ErrSuccess.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    /// <summary>
    /// Matches WriteTo: either zero bytes, or one tag byte plus the enum's varint length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    /// <summary>
    /// Only a non-success code from other is copied. A success in other leaves the current code
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WearHeadPortraitRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    /// <summary>
    /// Tag 8 sets the backing field from the raw enum number. Any other tag is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
