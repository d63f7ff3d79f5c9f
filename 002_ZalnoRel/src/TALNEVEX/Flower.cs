#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 鲜花记录
  /// </summary>
  public sealed class FlowerRecord : pb::IMessage<FlowerRecord> {
    /// <summary>
    /// The parser builds each message through this factory, so Parser.ParseFrom starts from a fresh
    /// FlowerRecord with empty lists and zeroed scalars and then merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<FlowerRecord> _parser = new pb::MessageParser<FlowerRecord>(() => new FlowerRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FlowerRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 249 ties this class to the message at that position in the descriptor held by
      // PbcUnclassifiedReflection; it must stay in step with that descriptor, or reflection and
      // JSON formatting would describe a different message.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[249]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlowerRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlowerRecord(FlowerRecord other) : this() {
      // Both repeated fields are cloned so the copy gets its own lists, and adding to Roleid on
      // the copy leaves the source unchanged; the four scalars are plain value copies.
      roleid_ = other.roleid_.Clone();
      count_ = other.count_.Clone();
      updateday_ = other.updateday_;
      getRankReward_ = other.getRankReward_;
      getFlowerTime_ = other.getFlowerTime_;
      getFlowerNum_ = other.getFlowerNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlowerRecord Clone() {
      return new FlowerRecord(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so the codec writes roleid as one
    /// packed, length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_roleid_codec
        = pb::FieldCodec.ForUInt64(10);
    /// <summary>
    /// The list is readonly and the property has no setter: callers change its contents but cannot
    /// replace it, and Clone and MergeFrom work on the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> roleid_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> Roleid {
      get { return roleid_; }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so count is also written packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_count_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> count_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Count {
      get { return count_; }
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

    /// <summary>Field number for the "getRankReward" field.</summary>
    public const int GetRankRewardFieldNumber = 4;
    private bool getRankReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool GetRankReward {
      get { return getRankReward_; }
      set {
        getRankReward_ = value;
      }
    }

    /// <summary>Field number for the "getFlowerTime" field.</summary>
    public const int GetFlowerTimeFieldNumber = 5;
    private uint getFlowerTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GetFlowerTime {
      get { return getFlowerTime_; }
      set {
        getFlowerTime_ = value;
      }
    }

    /// <summary>Field number for the "getFlowerNum" field.</summary>
    public const int GetFlowerNumFieldNumber = 6;
    private uint getFlowerNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GetFlowerNum {
      get { return getFlowerNum_; }
      set {
        getFlowerNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument that is not a FlowerRecord becomes null after the as-cast, and the typed
      // overload returns false for it.
      return Equals(other as FlowerRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FlowerRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lists element by element in order, so the same ids in
      // a different order make two records unequal.
      if(!roleid_.Equals(other.roleid_)) return false;
      if(!count_.Equals(other.count_)) return false;
      if (Updateday != other.Updateday) return false;
      if (GetRankReward != other.GetRankReward) return false;
      if (GetFlowerTime != other.GetFlowerTime) return false;
      if (GetFlowerNum != other.GetFlowerNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The lists are always mixed in, even when empty, while scalars count only when non-default;
      // hashes therefore agree for records that Equals treats as equal.
      hash ^= roleid_.GetHashCode();
      hash ^= count_.GetHashCode();
      if (Updateday != 0) hash ^= Updateday.GetHashCode();
      if (GetRankReward != false) hash ^= GetRankReward.GetHashCode();
      if (GetFlowerTime != 0) hash ^= GetFlowerTime.GetHashCode();
      if (GetFlowerNum != 0) hash ^= GetFlowerNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order; an empty list writes nothing at all, not
      // even a tag.
      roleid_.WriteTo(output, _repeated_roleid_codec);
      count_.WriteTo(output, _repeated_count_codec);
      // Tag 24 is field 3 as a varint (3 << 3 | 0). A zero Updateday is skipped and still reads
      // back as 0, because 0 is the default.
      if (Updateday != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Updateday);
      }
      if (GetRankReward != false) {
        // Tags 32, 40 and 48 are fields 4, 5 and 6 as varints, each written only when its value is
        // non-default.
        output.WriteRawTag(32);
        output.WriteBool(GetRankReward);
      }
      if (GetFlowerTime != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(GetFlowerTime);
      }
      if (GetFlowerNum != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(GetFlowerNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The result must match what WriteTo emits byte for byte, so each branch here mirrors a
      // branch there and both must change together.
      size += roleid_.CalculateSize(_repeated_roleid_codec);
      size += count_.CalculateSize(_repeated_count_codec);
      if (Updateday != 0) {
        // One tag byte, since every field number here is below 16, plus the varint: Updateday =
        // 300 encodes as 0xAC 0x02, so the size grows by 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Updateday);
      }
      if (GetRankReward != false) {
        // A bool varint is always one byte, so a true flag costs exactly two bytes and false costs
        // none.
        size += 1 + 1;
      }
      if (GetFlowerTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GetFlowerTime);
      }
      if (GetFlowerNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GetFlowerNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FlowerRecord other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced: merging a record with roleid [5] into one holding [3]
      // gives [3, 5].
      roleid_.Add(other.roleid_);
      count_.Add(other.count_);
      // A zero in other never clears a value here, so MergeFrom cannot reset a field to its
      // default; assign the property directly for that.
      if (other.Updateday != 0) {
        Updateday = other.Updateday;
      }
      if (other.GetRankReward != false) {
        GetRankReward = other.GetRankReward;
      }
      if (other.GetFlowerTime != 0) {
        GetFlowerTime = other.GetFlowerTime;
      }
      if (other.GetFlowerNum != 0) {
        GetFlowerNum = other.GetFlowerNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each pass reads one tag
      // and then that field's payload.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and dropped, so fields this class does not define are
            // lost if the record is written again.
            input.SkipLastField();
            break;
          // Case 10 takes the packed form and case 8 (field 1, wire type 0) a single unpacked
          // value; AddEntriesFrom handles both, so either encoding is accepted.
          case 10:
          case 8: {
            roleid_.AddEntriesFrom(input, _repeated_roleid_codec);
            break;
          }
          case 18:
          case 16: {
            count_.AddEntriesFrom(input, _repeated_count_codec);
            break;
          }
          case 24: {
            // If the same scalar tag appears twice, the later value overwrites the earlier one, so
            // the last occurrence wins.
            Updateday = input.ReadUInt32();
            break;
          }
          case 32: {
            GetRankReward = input.ReadBool();
            break;
          }
          case 40: {
            GetFlowerTime = input.ReadUInt32();
            break;
          }
          case 48: {
            GetFlowerNum = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 阵营任务状态
  /// </summary>
  public sealed class CampTaskInfo : pb::IMessage<CampTaskInfo> {
    /// <summary>
    /// The parser's factory gives each parse a new CampTaskInfo with both fields at 0.
    /// </summary>
    private static readonly pb::MessageParser<CampTaskInfo> _parser = new pb::MessageParser<CampTaskInfo>(() => new CampTaskInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampTaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 250 is the next message in the same descriptor as FlowerRecord's 249 and must stay
      // aligned with it.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[250]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampTaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampTaskInfo(CampTaskInfo other) : this() {
      // Both fields are value types, so this member-wise copy already yields an independent
      // instance.
      taskID_ = other.taskID_;
      taskStatus_ = other.taskStatus_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampTaskInfo Clone() {
      return new CampTaskInfo(this);
    }

    /// <summary>Field number for the "TaskID" field.</summary>
    public const int TaskIDFieldNumber = 1;
    private uint taskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    /// <summary>Field number for the "TaskStatus" field.</summary>
    public const int TaskStatusFieldNumber = 2;
    private int taskStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskStatus {
      get { return taskStatus_; }
      set {
        taskStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a CampTaskInfo becomes null after the cast and compares unequal.
      return Equals(other as CampTaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampTaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskID != other.TaskID) return false;
      if (TaskStatus != other.TaskStatus) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out so that hashing agrees with the skip-on-default rule used
      // elsewhere in the class.
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      if (TaskStatus != 0) hash ^= TaskStatus.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskID != 0) {
        // Tags 8 and 16 are fields 1 and 2 as varints; TaskStatus is written as a plain int32
        // varint, not zigzag-encoded.
        output.WriteRawTag(8);
        output.WriteUInt32(TaskID);
      }
      if (TaskStatus != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TaskStatus);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TaskID);
      }
      if (TaskStatus != 0) {
        // A negative int32 is sign-extended to ten varint bytes, so TaskStatus = -1 costs 1 + 10 =
        // 11 bytes while TaskStatus = 3 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskStatus);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampTaskInfo other) {
      if (other == null) {
        return;
      }
      if (other.TaskID != 0) {
        TaskID = other.TaskID;
      }
      // A status of 0 in other leaves the current status in place, so merging cannot reset a task
      // to status 0.
      if (other.TaskStatus != 0) {
        TaskStatus = other.TaskStatus;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields 1 and 2 arriving with any wire type other than varint do not match a case and
            // are skipped here.
            input.SkipLastField();
            break;
          case 8: {
            TaskID = input.ReadUInt32();
            break;
          }
          case 16: {
            TaskStatus = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 奖励发放的情况
  /// </summary>
  public sealed class RewardRecord : pb::IMessage<RewardRecord> {
    /// <summary>
    /// Parsing starts from an empty RewardRecord: no RewardInfo entries, empty byte strings and a
    /// zero Nextdayreward.
    /// </summary>
    private static readonly pb::MessageParser<RewardRecord> _parser = new pb::MessageParser<RewardRecord>(() => new RewardRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RewardRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[251]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardRecord(RewardRecord other) : this() {
      // Both lists are cloned. Given and Taken copy only the reference, but ByteString is
      // immutable, so the two records cannot change each other through it.
      rewardInfo_ = other.rewardInfo_.Clone();
      given_ = other.given_;
      taken_ = other.taken_;
      nextdayreward_ = other.nextdayreward_;
      onlinereward_ = other.onlinereward_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardRecord Clone() {
      return new RewardRecord(this);
    }

    /// <summary>Field number for the "rewardInfo" field.</summary>
    public const int RewardInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited: each RewardInfo element is written as its own tagged,
    /// length-prefixed entry and parsed back with RewardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RewardInfo> _repeated_rewardInfo_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RewardInfo> rewardInfo_ = new pbc::RepeatedField<global::TALNEVEX.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RewardInfo> RewardInfo {
      get { return rewardInfo_; }
    }

    /// <summary>Field number for the "Given" field.</summary>
    public const int GivenFieldNumber = 2;
    /// <summary>
    /// Given starts as ByteString.Empty and the setter rejects null through CheckNotNull, which
    /// throws ArgumentNullException. It is therefore never null, and the Length checks below need
    /// no null guard.
    /// </summary>
    private pb::ByteString given_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Given {
      get { return given_; }
      set {
        given_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Taken" field.</summary>
    public const int TakenFieldNumber = 3;
    private pb::ByteString taken_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Taken {
      get { return taken_; }
      set {
        taken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nextdayreward" field.</summary>
    public const int NextdayrewardFieldNumber = 4;
    private uint nextdayreward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Nextdayreward {
      get { return nextdayreward_; }
      set {
        nextdayreward_ = value;
      }
    }

    /// <summary>Field number for the "onlinereward" field.</summary>
    public const int OnlinerewardFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), so onlinereward is written as one
    /// packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_onlinereward_codec
        = pb::FieldCodec.ForUInt32(42);
    private readonly pbc::RepeatedField<uint> onlinereward_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Onlinereward {
      get { return onlinereward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RewardRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RewardRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!rewardInfo_.Equals(other.rewardInfo_)) return false;
      // ByteString overloads != to compare contents, so two distinct instances holding the same
      // bytes count as equal here.
      if (Given != other.Given) return false;
      if (Taken != other.Taken) return false;
      if (Nextdayreward != other.Nextdayreward) return false;
      if(!onlinereward_.Equals(other.onlinereward_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rewardInfo_.GetHashCode();
      // An empty byte string is treated as the default and left out of the hash, matching WriteTo,
      // which also omits it.
      if (Given.Length != 0) hash ^= Given.GetHashCode();
      if (Taken.Length != 0) hash ^= Taken.GetHashCode();
      if (Nextdayreward != 0) hash ^= Nextdayreward.GetHashCode();
      hash ^= onlinereward_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      rewardInfo_.WriteTo(output, _repeated_rewardInfo_codec);
      if (Given.Length != 0) {
        // Tags 18 and 26 are fields 2 and 3, both length-delimited: the tag, then a varint length,
        // then the raw bytes.
        output.WriteRawTag(18);
        output.WriteBytes(Given);
      }
      if (Taken.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(Taken);
      }
      if (Nextdayreward != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Nextdayreward);
      }
      // Onlinereward has field number 5, so it goes last, after Nextdayreward, to keep fields in
      // ascending order.
      onlinereward_.WriteTo(output, _repeated_onlinereward_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rewardInfo_.CalculateSize(_repeated_rewardInfo_codec);
      if (Given.Length != 0) {
        // ComputeBytesSize counts the length prefix and the bytes: a 200-byte Given adds 1 tag + 2
        // length + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Given);
      }
      if (Taken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Taken);
      }
      if (Nextdayreward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Nextdayreward);
      }
      size += onlinereward_.CalculateSize(_repeated_onlinereward_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RewardRecord other) {
      if (other == null) {
        return;
      }
      // New RewardInfo entries are appended after the existing ones; matching entries are not
      // combined.
      rewardInfo_.Add(other.rewardInfo_);
      // An empty Given or Taken in other leaves the current bytes unchanged, so a merge cannot
      // clear them.
      if (other.Given.Length != 0) {
        Given = other.Given;
      }
      if (other.Taken.Length != 0) {
        Taken = other.Taken;
      }
      if (other.Nextdayreward != 0) {
        Nextdayreward = other.Nextdayreward;
      }
      onlinereward_.Add(other.onlinereward_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Only the length-delimited tag is handled, because message fields cannot be packed;
          // each occurrence adds one RewardInfo to the list.
          case 10: {
            rewardInfo_.AddEntriesFrom(input, _repeated_rewardInfo_codec);
            break;
          }
          case 18: {
            Given = input.ReadBytes();
            break;
          }
          case 26: {
            Taken = input.ReadBytes();
            break;
          }
          case 32: {
            Nextdayreward = input.ReadUInt32();
            break;
          }
          // Case 42 reads a packed block and case 40 a single unpacked value; both append to
          // onlinereward.
          case 42:
          case 40: {
            onlinereward_.AddEntriesFrom(input, _repeated_onlinereward_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
