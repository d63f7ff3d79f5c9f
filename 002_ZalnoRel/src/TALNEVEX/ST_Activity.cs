/*
 * Defines four Protocol Buffers message classes for backstage activity data. The first is a save
 * request carrying a validity number, an activity-data block and a parent flag, and the second is
 * a reply carrying an error code. The third is a per-activity record with ids, status, time pairs,
 * parameters and a gift list, and the fourth is a container holding lists of such records and of
 * parent nodes. In each class, CalculateSize, WriteTo and the stream MergeFrom share one set of
 * wire tags, so changing a field number means changing all three together. Fields at their default
 * (zero, false, empty string, null message, ErrSuccess) are left off the wire and out of the hash,
 * so a decoded message cannot tell an unset field from one set to its default.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
    #region Messages
  /// <summary>
  /// 后台活動ACT2
  /// </summary>
  public sealed class SaveBackstagerActArg : pb::IMessage<SaveBackstagerActArg> {
      /// <summary>
      /// The parser creates a fresh empty instance through this lambda and then merges the input
      /// bytes into it, so each parse call returns a new object.
      /// </summary>
      private static readonly pb::MessageParser<SaveBackstagerActArg> _parser = new pb::MessageParser<SaveBackstagerActArg>(() => new SaveBackstagerActArg());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<SaveBackstagerActArg> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 43 picks this message out of the activity file descriptor's message list; if the
        // schema's message order changes, this index must follow or reflection and JSON output
        // will describe the wrong type.
        get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[43]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SaveBackstagerActArg() {
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SaveBackstagerActArg(SaveBackstagerActArg other) : this() {
        actValid_ = other.actValid_;
        ActData = other.actData_ != null ? other.ActData.Clone() : null;
        isFather_ = other.isFather_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SaveBackstagerActArg Clone() {
        return new SaveBackstagerActArg(this);
      }

      /// <summary>Field number for the "act_valid" field.</summary>
      public const int ActValidFieldNumber = 1;
      /// <summary>
      /// Field 1 travels as a varint under tag 8, which is (1 &lt;&lt; 3) | 0; zero is the default
      /// and is never written.
      /// </summary>
      private int actValid_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ActValid {
        get { return actValid_; }
        set {
          actValid_ = value;
        }
      }

      /// <summary>Field number for the "act_data" field.</summary>
      public const int ActDataFieldNumber = 2;
      /// <summary>
      /// Null stands for "absent": the field is written and hashed only when non-null, and the
      /// readers below create an instance on demand.
      /// </summary>
      private global::TALNEVEX.BackstageActData actData_;
      /// <summary>
      /// 活動時間等屬性
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::TALNEVEX.BackstageActData ActData {
        get { return actData_; }
        set {
          actData_ = value;
        }
      }

      /// <summary>Field number for the "is_father" field.</summary>
      public const int IsFatherFieldNumber = 3;
      private bool isFather_;
      /// <summary>
      /// 是否是父亲活动
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool IsFather {
        get { return isFather_; }
        set {
          isFather_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // The `as` cast turns any object of another type into null, which the typed overload then
        // reports as unequal.
        return Equals(other as SaveBackstagerActArg);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(SaveBackstagerActArg other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares all three fields; ActData goes through object.Equals, so two nulls match, null
        // against an instance does not, and two instances are compared by their own Equals.
        if (ActValid != other.ActValid) return false;
        if (!object.Equals(ActData, other.ActData)) return false;
        if (IsFather != other.IsFather) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Starts at 1 and XORs in only the fields not at their default, so a message whose fields
        // are all default hashes to 1, matching the fields WriteTo would omit.
        int hash = 1;
        if (ActValid != 0) hash ^= ActValid.GetHashCode();
        if (actData_ != null) hash ^= ActData.GetHashCode();
        if (IsFather != false) hash ^= IsFather.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Fields are written in field-number order. For example, ActValid = 5, IsFather = true and
        // no ActData produce the bytes 8, 5, 24, 1.
        if (ActValid != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(ActValid);
        }
        if (actData_ != null) {
          // Tag 18 is field 2 with wire type 2 (length-delimited); WriteMessage emits the nested
          // message's size as a varint before its bytes.
          output.WriteRawTag(18);
          output.WriteMessage(ActData);
        }
        if (IsFather != false) {
          output.WriteRawTag(24);
          output.WriteBool(IsFather);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Must agree byte for byte with WriteTo. Each present field costs one tag byte, because
        // field numbers below 16 fit in one byte, plus its payload. For the example above, that is
        // 1 + 1 for ActValid = 5 and 1 + 1 for IsFather, giving 4. A negative ActValid costs 1 +
        // 10, because int32 negatives are sign-extended to a ten-byte varint.
        int size = 0;
        if (ActValid != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActValid);
        }
        if (actData_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActData);
        }
        if (IsFather != false) {
          // A true bool is the single varint byte 1, so the size is the tag byte plus one.
          size += 1 + 1;
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(SaveBackstagerActArg other) {
        // A null source leaves this message unchanged.
        if (other == null) {
          return;
        }
        // Only non-default source values overwrite, so merging can never reset ActValid to zero or
        // IsFather to false; assign the property directly for that.
        if (other.ActValid != 0) {
          ActValid = other.ActValid;
        }
        if (other.actData_ != null) {
          // ActData is merged field by field rather than replaced; an empty instance is created
          // first when this side has none, so the source's object is not shared.
          if (actData_ == null) {
            actData_ = new global::TALNEVEX.BackstageActData();
          }
          ActData.MergeFrom(other.ActData);
        }
        if (other.IsFather != false) {
          IsFather = other.IsFather;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads tags until ReadTag returns 0 at the end of input. Unrecognised tags are skipped
        // and discarded, so writing a decoded message back out drops fields this class does not
        // declare.
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 8: {
              ActValid = input.ReadInt32();
              break;
            }
            case 18: {
              // A repeated occurrence of tag 18 merges into the ActData already read instead of
              // replacing it.
              if (actData_ == null) {
                actData_ = new global::TALNEVEX.BackstageActData();
              }
              input.ReadMessage(actData_);
              break;
            }
            case 24: {
              // For scalar tags seen more than once, each later value overwrites the earlier one,
              // so the last occurrence wins.
              IsFather = input.ReadBool();
              break;
            }
          }
        }
      }
    }

  /// <summary>
  /// 后台活動ACT2
  /// </summary>
  public sealed class SaveBackstagerActRes : pb::IMessage<SaveBackstagerActRes> {
      private static readonly pb::MessageParser<SaveBackstagerActRes> _parser = new pb::MessageParser<SaveBackstagerActRes>(() => new SaveBackstagerActRes());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<SaveBackstagerActRes> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 44 must match this reply's position in the activity file's message list.
        get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[44]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SaveBackstagerActRes() {
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SaveBackstagerActRes(SaveBackstagerActRes other) : this() {
        // The reply has only the enum field, so copying its value is a full copy.
        result_ = other.result_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SaveBackstagerActRes Clone() {
        return new SaveBackstagerActRes(this);
      }

      /// <summary>Field number for the "result" field.</summary>
      public const int ResultFieldNumber = 1;
      /// <summary>
      /// ErrSuccess is the field's default, so a successful reply serialises to an empty payload,
      /// and an empty payload decodes back to ErrSuccess.
      /// </summary>
      private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::TALNEVEX.ErrorCode Result {
        get { return result_; }
        set {
          result_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as SaveBackstagerActRes);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(SaveBackstagerActRes other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Two replies are equal exactly when their Result values match.
        if (Result != other.Result) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // A successful reply keeps the starting hash of 1; any other code is XORed in.
        if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Written as tag 8 followed by the enum's integer value as a varint.
        if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
          output.WriteRawTag(8);
          output.WriteEnum((int) Result);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
          // Sized with the same integer cast that WriteTo uses, so the two stay in step.
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(SaveBackstagerActRes other) {
        if (other == null) {
          return;
        }
        // Merging a successful reply leaves an existing error code in place, because ErrSuccess
        // counts as unset.
        if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
          Result = other.Result;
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
              // The raw integer is cast to ErrorCode without a range check, so a number with no
              // named member is kept as that number and written back unchanged.
              result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
              break;
            }
          }
        }
      }
    }

  /// <summary>
  /// 后台活動ACT2
  /// </summary>
  public sealed class BackstageActGSData : pb::IMessage<BackstageActGSData> {
      private static readonly pb::MessageParser<BackstageActGSData> _parser = new pb::MessageParser<BackstageActGSData>(() => new BackstageActGSData());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<BackstageActGSData> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 45 must match this record's position in the activity file's message list.
        get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[45]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BackstageActGSData() {
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BackstageActGSData(BackstageActGSData other) : this() {
        // Scalars and the string are copied directly, since strings are immutable. The three
        // nested messages are cloned when present, and the gift list is cloned, so the copy shares
        // no mutable containers with the source.
        actId_ = other.actId_;
        actType_ = other.actType_;
        statusType_ = other.statusType_;
        OpenParams = other.openParams_ != null ? other.OpenParams.Clone() : null;
        CurOrNextActTime = other.curOrNextActTime_ != null ? other.CurOrNextActTime.Clone() : null;
        dayMaxParticipateCnt_ = other.dayMaxParticipateCnt_;
        actExtradata_ = other.actExtradata_;
        delayTime_ = other.delayTime_;
        giftList_ = other.giftList_.Clone();
        ActualTime = other.actualTime_ != null ? other.ActualTime.Clone() : null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BackstageActGSData Clone() {
        return new BackstageActGSData(this);
      }

      /// <summary>Field number for the "act_id" field.</summary>
      public const int ActIdFieldNumber = 1;
      private int actId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ActId {
        get { return actId_; }
        set {
          actId_ = value;
        }
      }

      /// <summary>Field number for the "act_type" field.</summary>
      public const int ActTypeFieldNumber = 2;
      private int actType_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ActType {
        get { return actType_; }
        set {
          actType_ = value;
        }
      }

      /// <summary>Field number for the "status_type" field.</summary>
      public const int StatusTypeFieldNumber = 3;
      private int statusType_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int StatusType {
        get { return statusType_; }
        set {
          statusType_ = value;
        }
      }

      /// <summary>Field number for the "open_params" field.</summary>
      public const int OpenParamsFieldNumber = 4;
      /// <summary>
      /// Null means the parameter block is absent; it is read as field 4 and merged into an
      /// existing instance if one is already set.
      /// </summary>
      private global::TALNEVEX.RepeatedString openParams_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::TALNEVEX.RepeatedString OpenParams {
        get { return openParams_; }
        set {
          openParams_ = value;
        }
      }

      /// <summary>Field number for the "cur_or_next_act_time" field.</summary>
      public const int CurOrNextActTimeFieldNumber = 5;
      /// <summary>
      /// Field 5 holds a pair of 64-bit values; null means absent, and the field is written only
      /// when set.
      /// </summary>
      private global::TALNEVEX.PairInt64Int64 curOrNextActTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::TALNEVEX.PairInt64Int64 CurOrNextActTime {
        get { return curOrNextActTime_; }
        set {
          curOrNextActTime_ = value;
        }
      }

      /// <summary>Field number for the "day_max_participate_cnt" field.</summary>
      public const int DayMaxParticipateCntFieldNumber = 6;
      private int dayMaxParticipateCnt_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DayMaxParticipateCnt {
        get { return dayMaxParticipateCnt_; }
        set {
          dayMaxParticipateCnt_ = value;
        }
      }

      /// <summary>Field number for the "act_extradata" field.</summary>
      public const int ActExtradataFieldNumber = 7;
      /// <summary>
      /// Starts as an empty string and the setter rejects null through CheckNotNull, so the Length
      /// checks in GetHashCode, WriteTo, CalculateSize and MergeFrom can rely on a non-null value.
      /// </summary>
      private string actExtradata_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string ActExtradata {
        get { return actExtradata_; }
        set {
          actExtradata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "delay_time" field.</summary>
      public const int DelayTimeFieldNumber = 8;
      private int delayTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int DelayTime {
        get { return delayTime_; }
        set {
          delayTime_ = value;
        }
      }

      /// <summary>Field number for the "gift_list" field.</summary>
      public const int GiftListFieldNumber = 9;
      /// <summary>
      /// The codec is bound to tag 74, which is field 9, length-delimited. The same codec drives
      /// writing, sizing and reading, so each gift entry goes on the wire as its own tag-prefixed
      /// nested message.
      /// </summary>
      private static readonly pb::FieldCodec<global::TALNEVEX.PairIntInt> _repeated_giftList_codec
          = pb::FieldCodec.ForMessage(74, global::TALNEVEX.PairIntInt.Parser);
      /// <summary>
      /// The list is readonly and exposed without a setter, so callers change it in place, and it
      /// is never null.
      /// </summary>
      private readonly pbc::RepeatedField<global::TALNEVEX.PairIntInt> giftList_ = new pbc::RepeatedField<global::TALNEVEX.PairIntInt>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::TALNEVEX.PairIntInt> GiftList {
        get { return giftList_; }
      }

      /// <summary>Field number for the "actual_time" field.</summary>
      public const int ActualTimeFieldNumber = 10;
      /// <summary>
      /// Field 10 uses the same pair type as CurOrNextActTime but is stored separately; null means
      /// absent.
      /// </summary>
      private global::TALNEVEX.PairInt64Int64 actualTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::TALNEVEX.PairInt64Int64 ActualTime {
        get { return actualTime_; }
        set {
          actualTime_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as BackstageActGSData);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(BackstageActGSData other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares every field in field-number order and returns at the first mismatch.
        if (ActId != other.ActId) return false;
        if (ActType != other.ActType) return false;
        if (StatusType != other.StatusType) return false;
        if (!object.Equals(OpenParams, other.OpenParams)) return false;
        if (!object.Equals(CurOrNextActTime, other.CurOrNextActTime)) return false;
        if (DayMaxParticipateCnt != other.DayMaxParticipateCnt) return false;
        if (ActExtradata != other.ActExtradata) return false;
        if (DelayTime != other.DelayTime) return false;
        // The gift lists must hold equal elements in the same order; the same gifts in a different
        // order compare unequal.
        if(!giftList_.Equals(other.giftList_)) return false;
        if (!object.Equals(ActualTime, other.ActualTime)) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (ActId != 0) hash ^= ActId.GetHashCode();
        if (ActType != 0) hash ^= ActType.GetHashCode();
        if (StatusType != 0) hash ^= StatusType.GetHashCode();
        if (openParams_ != null) hash ^= OpenParams.GetHashCode();
        if (curOrNextActTime_ != null) hash ^= CurOrNextActTime.GetHashCode();
        if (DayMaxParticipateCnt != 0) hash ^= DayMaxParticipateCnt.GetHashCode();
        // An empty string counts as the default and is skipped, just as WriteTo skips it.
        if (ActExtradata.Length != 0) hash ^= ActExtradata.GetHashCode();
        if (DelayTime != 0) hash ^= DelayTime.GetHashCode();
        // The gift list is mixed in whatever its length, unlike the scalar fields, which are
        // guarded by default checks.
        hash ^= giftList_.GetHashCode();
        if (actualTime_ != null) hash ^= ActualTime.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Fields are written in ascending field-number order, with the gift entries placed between
        // DelayTime (8) and ActualTime (10).
        if (ActId != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(ActId);
        }
        if (ActType != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(ActType);
        }
        if (StatusType != 0) {
          // Tag 24 is field 3 as a varint; the tags for fields 1 and 2 are 8 and 16.
          output.WriteRawTag(24);
          output.WriteInt32(StatusType);
        }
        if (openParams_ != null) {
          // Tag 34 is field 4, length-delimited; tag 42 for field 5 follows the same pattern.
          output.WriteRawTag(34);
          output.WriteMessage(OpenParams);
        }
        if (curOrNextActTime_ != null) {
          output.WriteRawTag(42);
          output.WriteMessage(CurOrNextActTime);
        }
        if (DayMaxParticipateCnt != 0) {
          // Tag 48 is field 6 as a varint; the string under tag 58 and the integer under tag 64
          // follow it.
          output.WriteRawTag(48);
          output.WriteInt32(DayMaxParticipateCnt);
        }
        if (ActExtradata.Length != 0) {
          output.WriteRawTag(58);
          output.WriteString(ActExtradata);
        }
        if (DelayTime != 0) {
          output.WriteRawTag(64);
          output.WriteInt32(DelayTime);
        }
        // Writes one tag-74 entry per gift; an empty list writes nothing.
        giftList_.WriteTo(output, _repeated_giftList_codec);
        if (actualTime_ != null) {
          // Tag 82 is field 10, length-delimited, which is (10 << 3) | 2.
          output.WriteRawTag(82);
          output.WriteMessage(ActualTime);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Mirrors WriteTo. For example, ActId = 1 and ActExtradata = "ab" give 1 + 1 for the id
        // plus 1 + (1 + 2) for the length-prefixed string, a total of 6.
        int size = 0;
        if (ActId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActId);
        }
        if (ActType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActType);
        }
        if (StatusType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(StatusType);
        }
        if (openParams_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(OpenParams);
        }
        if (curOrNextActTime_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurOrNextActTime);
        }
        if (DayMaxParticipateCnt != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(DayMaxParticipateCnt);
        }
        if (ActExtradata.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(ActExtradata);
        }
        if (DelayTime != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(DelayTime);
        }
        // The list's size already includes one tag byte and one length prefix for each gift.
        size += giftList_.CalculateSize(_repeated_giftList_codec);
        if (actualTime_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActualTime);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(BackstageActGSData other) {
        if (other == null) {
          return;
        }
        // As in the other merges, zero or empty source values leave the current values unchanged.
        if (other.ActId != 0) {
          ActId = other.ActId;
        }
        if (other.ActType != 0) {
          ActType = other.ActType;
        }
        if (other.StatusType != 0) {
          StatusType = other.StatusType;
        }
        if (other.openParams_ != null) {
          if (openParams_ == null) {
            openParams_ = new global::TALNEVEX.RepeatedString();
          }
          // Merges into the existing parameter block rather than swapping it, so entries already
          // present are combined with the source's entries.
          OpenParams.MergeFrom(other.OpenParams);
        }
        if (other.curOrNextActTime_ != null) {
          if (curOrNextActTime_ == null) {
            curOrNextActTime_ = new global::TALNEVEX.PairInt64Int64();
          }
          CurOrNextActTime.MergeFrom(other.CurOrNextActTime);
        }
        if (other.DayMaxParticipateCnt != 0) {
          DayMaxParticipateCnt = other.DayMaxParticipateCnt;
        }
        if (other.ActExtradata.Length != 0) {
          ActExtradata = other.ActExtradata;
        }
        if (other.DelayTime != 0) {
          DelayTime = other.DelayTime;
        }
        // Gifts are appended, not replaced, so merging the same record twice duplicates its gift
        // entries.
        giftList_.Add(other.giftList_);
        if (other.actualTime_ != null) {
          if (actualTime_ == null) {
            actualTime_ = new global::TALNEVEX.PairInt64Int64();
          }
          ActualTime.MergeFrom(other.ActualTime);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Tags are dispatched one at a time, so fields may arrive in any order and still land in
        // the right members.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 8: {
              ActId = input.ReadInt32();
              break;
            }
            case 16: {
              ActType = input.ReadInt32();
              break;
            }
            case 24: {
              StatusType = input.ReadInt32();
              break;
            }
            case 34: {
              if (openParams_ == null) {
                openParams_ = new global::TALNEVEX.RepeatedString();
              }
              // A second tag-34 occurrence merges into the block already read.
              input.ReadMessage(openParams_);
              break;
            }
            case 42: {
              if (curOrNextActTime_ == null) {
                curOrNextActTime_ = new global::TALNEVEX.PairInt64Int64();
              }
              input.ReadMessage(curOrNextActTime_);
              break;
            }
            case 48: {
              DayMaxParticipateCnt = input.ReadInt32();
              break;
            }
            case 58: {
              // Assigned through the property, so the non-null rule holds for decoded values too.
              ActExtradata = input.ReadString();
              break;
            }
            case 64: {
              DelayTime = input.ReadInt32();
              break;
            }
            case 74: {
              // Each tag-74 occurrence appends the decoded gift, so multiple entries accumulate in
              // wire order.
              giftList_.AddEntriesFrom(input, _repeated_giftList_codec);
              break;
            }
            case 82: {
              if (actualTime_ == null) {
                actualTime_ = new global::TALNEVEX.PairInt64Int64();
              }
              input.ReadMessage(actualTime_);
              break;
            }
          }
        }
      }
    }

  /// <summary>
  /// Holds a list of per-activity records and a list of parent nodes. With no scalar fields, its
  /// wire form is just the two lists' entries, and an empty container serialises to zero bytes.
  /// </summary>
  public sealed class BackstageActGSDataList : pb::IMessage<BackstageActGSDataList> {
      private static readonly pb::MessageParser<BackstageActGSDataList> _parser = new pb::MessageParser<BackstageActGSDataList>(() => new BackstageActGSDataList());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<BackstageActGSDataList> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 46 must match this container's position in the activity file's message list.
        get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[46]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BackstageActGSDataList() {
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BackstageActGSDataList(BackstageActGSDataList other) : this() {
        // Both lists are cloned so that the copy and the source can be edited independently.
        dataList_ = other.dataList_.Clone();
        fatherNodes_ = other.fatherNodes_.Clone();
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BackstageActGSDataList Clone() {
        return new BackstageActGSDataList(this);
      }

      /// <summary>Field number for the "data_list" field.</summary>
      public const int DataListFieldNumber = 1;
      /// <summary>
      /// Tag 10 is field 1, length-delimited; each record is written as a separate tag-10 entry.
      /// </summary>
      private static readonly pb::FieldCodec<global::TALNEVEX.BackstageActGSData> _repeated_dataList_codec
          = pb::FieldCodec.ForMessage(10, global::TALNEVEX.BackstageActGSData.Parser);
      private readonly pbc::RepeatedField<global::TALNEVEX.BackstageActGSData> dataList_ = new pbc::RepeatedField<global::TALNEVEX.BackstageActGSData>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::TALNEVEX.BackstageActGSData> DataList {
        get { return dataList_; }
      }

      /// <summary>Field number for the "father_nodes" field.</summary>
      public const int FatherNodesFieldNumber = 2;
      /// <summary>
      /// Tag 18 is field 2, length-delimited, holding one parent node per entry.
      /// </summary>
      private static readonly pb::FieldCodec<global::TALNEVEX.BackstageAct2GSFatherNode> _repeated_fatherNodes_codec
          = pb::FieldCodec.ForMessage(18, global::TALNEVEX.BackstageAct2GSFatherNode.Parser);
      private readonly pbc::RepeatedField<global::TALNEVEX.BackstageAct2GSFatherNode> fatherNodes_ = new pbc::RepeatedField<global::TALNEVEX.BackstageAct2GSFatherNode>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::TALNEVEX.BackstageAct2GSFatherNode> FatherNodes {
        get { return fatherNodes_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as BackstageActGSDataList);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(BackstageActGSDataList other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Both lists must match element by element and in the same order.
        if(!dataList_.Equals(other.dataList_)) return false;
        if(!fatherNodes_.Equals(other.fatherNodes_)) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // Both lists are mixed in unconditionally, since there are no default values to skip.
        hash ^= dataList_.GetHashCode();
        hash ^= fatherNodes_.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Records are written before parent nodes, but the reader dispatches per tag, so input
        // with the two interleaved is also accepted.
        dataList_.WriteTo(output, _repeated_dataList_codec);
        fatherNodes_.WriteTo(output, _repeated_fatherNodes_codec);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        // Each list's size includes its per-entry tags and length prefixes, matching what WriteTo
        // emits.
        size += dataList_.CalculateSize(_repeated_dataList_codec);
        size += fatherNodes_.CalculateSize(_repeated_fatherNodes_codec);
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(BackstageActGSDataList other) {
        if (other == null) {
          return;
        }
        // Both lists are appended to, so merging a container into itself or merging twice repeats
        // entries.
        dataList_.Add(other.dataList_);
        fatherNodes_.Add(other.fatherNodes_);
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
              // Each tag-10 entry appends one decoded record to DataList.
              dataList_.AddEntriesFrom(input, _repeated_dataList_codec);
              break;
            }
            case 18: {
              // Each tag-18 entry appends one decoded parent node to FatherNodes.
              fatherNodes_.AddEntriesFrom(input, _repeated_fatherNodes_codec);
              break;
            }
          }
        }
      }
    }

    #endregion
}
