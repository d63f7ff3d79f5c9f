/*
 * Defines two Protocol Buffers message types: a task record (TaskInfo) and a per-target progress
 * record (TaskTargetInfo). Each TaskInfo holds any number of TaskTargetInfo entries in Targets.
 * Both types follow one pattern: a field at its default value (zero, the first enum member, or
 * null for a sub-message) is skipped by WriteTo, CalculateSize, GetHashCode and MergeFrom.
 * CalculateSize must match WriteTo exactly, because the library writes each nested message behind
 * a length prefix it takes from that message's CalculateSize. Parsing starts from the static
 * Parser, which creates an empty instance and fills it through MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
    /// <summary>
    /// Holder for task information 任务信息
    /// </summary>
    public sealed class TaskInfo : pb::IMessage<TaskInfo> {
    /// <summary>
    /// One shared parser for the whole type. Its factory returns a fresh empty TaskInfo for each
    /// parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<TaskInfo> _parser = new pb::MessageParser<TaskInfo>(() => new TaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskInfo> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection metadata is the third entry in PbcTaskReflection's message list. This index
      // must stay in step with the order of that list.
      get { return global::TALNEVEX.PbcTaskReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo() {
    }

    /// <summary>
    /// Deep-copy constructor. Scalars and the enum are copied by value. targets_ gets a new list
    /// through Clone, so adding or removing targets on the copy leaves the original list unchanged.
    /// Each NPC sub-message is cloned only when present; null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo(TaskInfo other) : this() {
      taskId_ = other.taskId_;
      status_ = other.status_;
      statusTime_ = other.statusTime_;
      targets_ = other.targets_.Clone();
      finishCount_ = other.finishCount_;
      accepttingTime_ = other.accepttingTime_;
      AcceptNpc = other.acceptNpc_ != null ? other.AcceptNpc.Clone() : null;
      FinishNpc = other.finishNpc_ != null ? other.FinishNpc.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo Clone() {
      return new TaskInfo(this);
    }

    /// <summary>Field number for the "taskId" field.</summary>
    public const int TaskIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset: it is not written, not counted in the size, not hashed, and not merged
    /// over an existing value.
    /// </summary>
    private uint taskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Starts at KTaskStatusAccepting, and every method treats that member as the default. A task
    /// in that status therefore sends no status bytes at all.
    /// </summary>
    private global::TALNEVEX.TaskStatus status_ = global::TALNEVEX.TaskStatus.KTaskStatusAccepting;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TaskStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "statusTime" field.</summary>
    public const int StatusTimeFieldNumber = 3;
    private ulong statusTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong StatusTime {
      get { return statusTime_; }
      set {
        statusTime_ = value;
      }
    }

    /// <summary>Field number for the "targets" field.</summary>
    public const int TargetsFieldNumber = 4;
    /// <summary>
    /// Wire tag 34 is field number 4 shifted left by three, OR wire type 2 (length-delimited): (4
    /// &lt;&lt; 3) | 2 = 34. Each target is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TaskTargetInfo> _repeated_targets_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.TaskTargetInfo.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place and it is
    /// never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TaskTargetInfo> targets_ = new pbc::RepeatedField<global::TALNEVEX.TaskTargetInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TaskTargetInfo> Targets {
      get { return targets_; }
    }

    /// <summary>Field number for the "finishCount" field.</summary>
    public const int FinishCountFieldNumber = 5;
    private uint finishCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FinishCount {
      get { return finishCount_; }
      set {
        finishCount_ = value;
      }
    }

    /// <summary>Field number for the "accepttingTime" field.</summary>
    public const int AccepttingTimeFieldNumber = 6;
    private ulong accepttingTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong AccepttingTime {
      get { return accepttingTime_; }
      set {
        accepttingTime_ = value;
      }
    }

    /// <summary>Field number for the "AcceptNpc" field.</summary>
    public const int AcceptNpcFieldNumber = 7;
    /// <summary>
    /// Presence is judged by null, not by content. An empty TaskNpc that is set is still written,
    /// as a tag followed by a zero length.
    /// </summary>
    private global::TALNEVEX.TaskNpc acceptNpc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TaskNpc AcceptNpc {
      get { return acceptNpc_; }
      set {
        acceptNpc_ = value;
      }
    }

    /// <summary>Field number for the "FinishNpc" field.</summary>
    public const int FinishNpcFieldNumber = 8;
    private global::TALNEVEX.TaskNpc finishNpc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TaskNpc FinishNpc {
      get { return finishNpc_; }
      set {
        finishNpc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any object that is not a TaskInfo into null, which the typed overload
      // answers with false.
      return Equals(other as TaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskInfo other) {
      // Null is never equal. The same reference short-circuits to true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskId != other.TaskId) return false;
      if (Status != other.Status) return false;
      if (StatusTime != other.StatusTime) return false;
      // The target lists are compared element by element, so the same targets in a different order
      // make the two messages unequal.
      if(!targets_.Equals(other.targets_)) return false;
      if (FinishCount != other.FinishCount) return false;
      if (AccepttingTime != other.AccepttingTime) return false;
      // object.Equals also handles null on either side. Two absent NPCs are equal; one absent and
      // one present are not.
      if (!object.Equals(AcceptNpc, other.AcceptNpc)) return false;
      if (!object.Equals(FinishNpc, other.FinishNpc)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so skipped
      // defaults cannot change the result. Example: only TaskId = 5 set gives 1 ^ 5 = 4, since
      // uint.GetHashCode returns the value itself.
      int hash = 1;
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      if (Status != global::TALNEVEX.TaskStatus.KTaskStatusAccepting) hash ^= Status.GetHashCode();
      if (StatusTime != 0UL) hash ^= StatusTime.GetHashCode();
      // The target list is mixed in unconditionally, even when it is empty.
      hash ^= targets_.GetHashCode();
      if (FinishCount != 0) hash ^= FinishCount.GetHashCode();
      if (AccepttingTime != 0UL) hash ^= AccepttingTime.GetHashCode();
      if (acceptNpc_ != null) hash ^= AcceptNpc.GetHashCode();
      if (finishNpc_ != null) hash ^= FinishNpc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message in JSON form, meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order. Each field is preceded by a tag equal to
    /// (field number &lt;&lt; 3) | wire type. For example, 8 is field 1 as a varint, and 58 = (7
    /// &lt;&lt; 3) | 2 is field 7 as a length-delimited message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(TaskId);
      }
      if (Status != global::TALNEVEX.TaskStatus.KTaskStatusAccepting) {
        output.WriteRawTag(16);
        // The enum goes out as its underlying int, encoded as a varint.
        output.WriteEnum((int) Status);
      }
      if (StatusTime != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(StatusTime);
      }
      // The repeated field writes each element with its own tag 34. An empty list writes nothing.
      targets_.WriteTo(output, _repeated_targets_codec);
      if (FinishCount != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(FinishCount);
      }
      if (AccepttingTime != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(AccepttingTime);
      }
      if (acceptNpc_ != null) {
        output.WriteRawTag(58);
        // WriteMessage emits the sub-message's length as a varint, then its bytes.
        output.WriteMessage(AcceptNpc);
      }
      if (finishNpc_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(FinishNpc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo condition for condition. Each tag costs one byte because every field
      // number here is below 16, so (number << 3) | type stays under 128. Example: TaskId = 300
      // needs a two-byte varint, so the field adds 1 + 2 = 3.
      int size = 0;
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TaskId);
      }
      if (Status != global::TALNEVEX.TaskStatus.KTaskStatusAccepting) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (StatusTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StatusTime);
      }
      size += targets_.CalculateSize(_repeated_targets_codec);
      if (FinishCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FinishCount);
      }
      if (AccepttingTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AccepttingTime);
      }
      if (acceptNpc_ != null) {
        // ComputeMessageSize counts the length prefix plus the sub-message's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AcceptNpc);
      }
      if (finishNpc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinishNpc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskInfo other) {
      if (other == null) {
        return;
      }
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
      if (other.Status != global::TALNEVEX.TaskStatus.KTaskStatusAccepting) {
        Status = other.Status;
      }
      if (other.StatusTime != 0UL) {
        StatusTime = other.StatusTime;
      }
      // Targets are appended, not replaced. Merging a source with 2 targets into a message with 3
      // leaves 5.
      targets_.Add(other.targets_);
      if (other.FinishCount != 0) {
        FinishCount = other.FinishCount;
      }
      if (other.AccepttingTime != 0UL) {
        AccepttingTime = other.AccepttingTime;
      }
      // The source NPC is merged field by field into this message's own instance, created first if
      // absent. The source's object is never stored here.
      if (other.acceptNpc_ != null) {
        if (acceptNpc_ == null) {
          acceptNpc_ = new global::TALNEVEX.TaskNpc();
        }
        AcceptNpc.MergeFrom(other.AcceptNpc);
      }
      if (other.finishNpc_ != null) {
        if (finishNpc_ == null) {
          finishNpc_ = new global::TALNEVEX.TaskNpc();
        }
        FinishNpc.MergeFrom(other.FinishNpc);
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
            TaskId = input.ReadUInt32();
            break;
          }
          case 16: {
            // The raw number is cast straight to TaskStatus, so a value with no matching member
            // name is stored as that number.
            status_ = (global::TALNEVEX.TaskStatus) input.ReadEnum();
            break;
          }
          case 24: {
            StatusTime = input.ReadUInt64();
            break;
          }
          case 34: {
            // Each tag-34 entry adds one target, so targets accumulate in the order they appear on
            // the wire.
            targets_.AddEntriesFrom(input, _repeated_targets_codec);
            break;
          }
          case 40: {
            FinishCount = input.ReadUInt32();
            break;
          }
          case 48: {
            AccepttingTime = input.ReadUInt64();
            break;
          }
          case 58: {
            // If this field appears more than once in the input, later occurrences merge into the
            // same instance instead of replacing it.
            if (acceptNpc_ == null) {
              acceptNpc_ = new global::TALNEVEX.TaskNpc();
            }
            input.ReadMessage(acceptNpc_);
            break;
          }
          case 66: {
            if (finishNpc_ == null) {
              finishNpc_ = new global::TALNEVEX.TaskNpc();
            }
            input.ReadMessage(finishNpc_);
            break;
          }
        }
      }
    }

  }

    /// <summary>
    /// Holder for task target info 任务某个目标信息
    /// </summary>
    public sealed class TaskTargetInfo : pb::IMessage<TaskTargetInfo> {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty TaskTargetInfo for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TaskTargetInfo> _parser = new pb::MessageParser<TaskTargetInfo>(() => new TaskTargetInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskTargetInfo> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection metadata is the fourth entry in PbcTaskReflection's message list, so this index
      // must match that list's order.
      get { return global::TALNEVEX.PbcTaskReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskTargetInfo() {
    }

    /// <summary>
    /// Copies every scalar by value. ConvoyPos is cloned when set, so the copy and the original
    /// never share that position object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskTargetInfo(TaskTargetInfo other) : this() {
      type_ = other.type_;
      targetId_ = other.targetId_;
      step_ = other.step_;
      maxStep_ = other.maxStep_;
      index_ = other.index_;
      sceneId_ = other.sceneId_;
      x_ = other.x_;
      y_ = other.y_;
      doubleActionUid_ = other.doubleActionUid_;
      time_ = other.time_;
      id_ = other.id_;
      ConvoyPos = other.convoyPos_ != null ? other.ConvoyPos.Clone() : null;
      aiNextPos_ = other.aiNextPos_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskTargetInfo Clone() {
      return new TaskTargetInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// KTaskTargetTypeNone is the default: it is skipped on write and in size, hash and merge.
    /// </summary>
    private global::TALNEVEX.TaskTargetType type_ = global::TALNEVEX.TaskTargetType.KTaskTargetTypeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TaskTargetType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "targetId" field.</summary>
    public const int TargetIdFieldNumber = 2;
    private uint targetId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TargetId {
      get { return targetId_; }
      set {
        targetId_ = value;
      }
    }

    /// <summary>Field number for the "step" field.</summary>
    public const int StepFieldNumber = 3;
    private uint step_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Step {
      get { return step_; }
      set {
        step_ = value;
      }
    }

    /// <summary>Field number for the "maxStep" field.</summary>
    public const int MaxStepFieldNumber = 4;
    private uint maxStep_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxStep {
      get { return maxStep_; }
      set {
        maxStep_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 5;
    private uint index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 6;
    private uint sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 7;
    /// <summary>
    /// Float fields count as default when they compare equal to 0F. Negative zero passes that test
    /// too, so -0.0 is neither written nor merged.
    /// </summary>
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 8;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "doubleActionUid" field.</summary>
    public const int DoubleActionUidFieldNumber = 9;
    private ulong doubleActionUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DoubleActionUid {
      get { return doubleActionUid_; }
      set {
        doubleActionUid_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 10;
    private ulong time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 11;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "convoyPos" field.</summary>
    public const int ConvoyPosFieldNumber = 12;
    /// <summary>
    /// Null means absent. A set but empty PositionData is still written, as a tag with a zero
    /// length.
    /// </summary>
    private global::TALNEVEX.PositionData convoyPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PositionData ConvoyPos {
      get { return convoyPos_; }
      set {
        convoyPos_ = value;
      }
    }

    /// <summary>Field number for the "aiNextPos" field.</summary>
    public const int AiNextPosFieldNumber = 13;
    /// <summary>
    /// Field 13 is still below 16, so its tag, 104 = (13 &lt;&lt; 3) | 0, fits in one byte.
    /// </summary>
    private uint aiNextPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AiNextPos {
      get { return aiNextPos_; }
      set {
        aiNextPos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskTargetInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskTargetInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order; the first mismatch returns false. ConvoyPos uses
      // object.Equals, so null on both sides counts as equal.
      if (Type != other.Type) return false;
      if (TargetId != other.TargetId) return false;
      if (Step != other.Step) return false;
      if (MaxStep != other.MaxStep) return false;
      if (Index != other.Index) return false;
      if (SceneId != other.SceneId) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      if (DoubleActionUid != other.DoubleActionUid) return false;
      if (Time != other.Time) return false;
      if (Id != other.Id) return false;
      if (!object.Equals(ConvoyPos, other.ConvoyPos)) return false;
      if (AiNextPos != other.AiNextPos) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same scheme as TaskInfo: start at 1 and XOR in each non-default field's hash.
      int hash = 1;
      if (Type != global::TALNEVEX.TaskTargetType.KTaskTargetTypeNone) hash ^= Type.GetHashCode();
      if (TargetId != 0) hash ^= TargetId.GetHashCode();
      if (Step != 0) hash ^= Step.GetHashCode();
      if (MaxStep != 0) hash ^= MaxStep.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (X != 0F) hash ^= X.GetHashCode();
      if (Y != 0F) hash ^= Y.GetHashCode();
      if (DoubleActionUid != 0UL) hash ^= DoubleActionUid.GetHashCode();
      if (Time != 0UL) hash ^= Time.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (convoyPos_ != null) hash ^= ConvoyPos.GetHashCode();
      if (AiNextPos != 0) hash ^= AiNextPos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::TALNEVEX.TaskTargetType.KTaskTargetTypeNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (TargetId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TargetId);
      }
      if (Step != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Step);
      }
      if (MaxStep != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(MaxStep);
      }
      if (Index != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Index);
      }
      if (SceneId != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(SceneId);
      }
      if (X != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Y);
      }
      if (DoubleActionUid != 0UL) {
        output.WriteRawTag(72);
        output.WriteUInt64(DoubleActionUid);
      }
      if (Time != 0UL) {
        output.WriteRawTag(80);
        output.WriteUInt64(Time);
      }
      if (Id != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Id);
      }
      if (convoyPos_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ConvoyPos);
      }
      if (AiNextPos != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(AiNextPos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.TaskTargetType.KTaskTargetTypeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (TargetId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TargetId);
      }
      if (Step != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Step);
      }
      if (MaxStep != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxStep);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
      }
      if (X != 0F) {
        // A float always takes the one-byte tag plus exactly 4 bytes, whatever its value. For
        // example, X = 1.5 adds 5 bytes, while SceneId = 1, a one-byte varint, adds only 2.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (DoubleActionUid != 0UL) {
        // A ulong varint grows with the value. A Time below 128 adds 1 + 1 = 2 bytes, while a
        // large value can need up to ten bytes after the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DoubleActionUid);
      }
      if (Time != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Time);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (convoyPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConvoyPos);
      }
      if (AiNextPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AiNextPos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskTargetInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::TALNEVEX.TaskTargetType.KTaskTargetTypeNone) {
        Type = other.Type;
      }
      if (other.TargetId != 0) {
        TargetId = other.TargetId;
      }
      if (other.Step != 0) {
        Step = other.Step;
      }
      if (other.MaxStep != 0) {
        MaxStep = other.MaxStep;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.DoubleActionUid != 0UL) {
        DoubleActionUid = other.DoubleActionUid;
      }
      if (other.Time != 0UL) {
        Time = other.Time;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // ConvoyPos is merged into this message's own instance, created if needed, rather than
      // taking the source's reference.
      if (other.convoyPos_ != null) {
        if (convoyPos_ == null) {
          convoyPos_ = new global::TALNEVEX.PositionData();
        }
        ConvoyPos.MergeFrom(other.ConvoyPos);
      }
      if (other.AiNextPos != 0) {
        AiNextPos = other.AiNextPos;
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
            // The raw enum number is stored through a direct cast, even if no TaskTargetType
            // member has that number.
            type_ = (global::TALNEVEX.TaskTargetType) input.ReadEnum();
            break;
          }
          case 16: {
            TargetId = input.ReadUInt32();
            break;
          }
          case 24: {
            Step = input.ReadUInt32();
            break;
          }
          case 32: {
            MaxStep = input.ReadUInt32();
            break;
          }
          case 40: {
            Index = input.ReadUInt32();
            break;
          }
          case 48: {
            SceneId = input.ReadUInt32();
            break;
          }
          // Wire type 5: reads exactly four little-endian bytes as a float.
          case 61: {
            X = input.ReadFloat();
            break;
          }
          case 69: {
            Y = input.ReadFloat();
            break;
          }
          case 72: {
            DoubleActionUid = input.ReadUInt64();
            break;
          }
          case 80: {
            Time = input.ReadUInt64();
            break;
          }
          case 88: {
            Id = input.ReadUInt32();
            break;
          }
          case 98: {
            // A repeated occurrence of the ConvoyPos tag merges into the existing position instead
            // of replacing it.
            if (convoyPos_ == null) {
              convoyPos_ = new global::TALNEVEX.PositionData();
            }
            input.ReadMessage(convoyPos_);
            break;
          }
          case 104: {
            AiNextPos = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
