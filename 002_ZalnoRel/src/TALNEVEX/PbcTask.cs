/*
 * Defines protobuf message classes for the TALNEVEX namespace and the static holder that builds
 * the file descriptor they all share. The holder's static constructor turns an embedded base64
 * descriptor into a FileDescriptor, links it to four dependency descriptors and maps each message
 * name to its CLR type, parser and property names. Each message's static Descriptor selects its
 * entry from that shared descriptor by position. Each message class follows one pattern: a
 * factory-backed parser, a copy constructor behind Clone, value equality, and WriteTo and
 * CalculateSize that skip default-valued fields. Each also has two MergeFrom overloads, one
 * reading from another instance and one reading tags from a CodedInputStream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  /// <summary>Holder for reflection information generated from pbc_task.proto</summary>
  public static class PbcTaskReflection {
    #region Descriptor
    /// <summary>File descriptor for pbc_task.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter's first use, so callers get the
      // descriptor that constructor built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process. Every message class's static Descriptor reads through here, so the
    /// first reflection use of any of them builds the descriptor for the whole file.
    /// </summary>
    static PbcTaskReflection() {
      // The concatenated text is a serialized file descriptor in base64. A single altered
      // character makes decoding or descriptor parsing throw during type initialization, and every
      // message's Descriptor then fails with it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wYmNfdGFzay5wcm90bxIES0tTRxoQZW51bWNfdGFzay5wcm90bxoYZW51",
            "bWNfdW5jbGFzc2lmaWVkLnByb3RvGhFwYmNfZ2FtZWxpYi5wcm90bxoQcGJj",
            "X2NvbW1vbi5wcm90byIvCg5UYXNrVXBkYXRlRGF0YRIdCgV0YXNrcxgBIAMo",
            "CzIOLktLU0cuVGFza0luZm8iWAoQVGFza0FjY2VwdEZhaWxlZBIOCgZ0YXNr",
            "aWQYASABKA0SIAoHZXJyY29kZRgCIAEoDjIPLktLU0cuRXJyb3JDb2RlEhIK",
            "Cm1lbWJlcm5hbWUYAyABKAki7gEKCFRhc2tJbmZvEg8KB3Rhc2tfaWQYASAB",
            "KA0SIAoGc3RhdHVzGAIgASgOMhAuS0tTRy5UYXNrU3RhdHVzEhMKC3N0YXR1",
            "c190aW1lGAMgASgEEiUKB3RhcmdldHMYBCADKAsyFC5LS1NHLlRhc2tUYXJn",
            "ZXRJbmZvEhQKDGZpbmlzaF9jb3VudBgFIAEoDRIXCg9hY2NlcHR0aW5nX3Rp",
            "bWUYBiABKAQSIQoKYWNjZXB0X25wYxgHIAEoCzINLktLU0cuVGFza05wYxIh",
            "CgpmaW5pc2hfbnBjGAggASgLMg0uS0tTRy5UYXNrTnBjIpACCg5UYXNrVGFy",
            "Z2V0SW5mbxIiCgR0eXBlGAEgASgOMhQuS0tTRy5UYXNrVGFyZ2V0VHlwZRIR",
            "Cgl0YXJnZXRfaWQYAiABKA0SDAoEc3RlcBgDIAEoDRIQCghtYXhfc3RlcBgE",
            "IAEoDRINCgVpbmRleBgFIAEoDRIQCghzY2VuZV9pZBgGIAEoDRIJCgF4GAcg",
            "ASgCEgkKAXkYCCABKAISGQoRZG91YmxlX2FjdGlvbl91aWQYCSABKAQSDAoE",
            "dGltZRgKIAEoBBIKCgJpZBgLIAEoDRImCgpjb252b3lfcG9zGAwgASgLMhIu",
            "S0tTRy5Qb3NpdGlvbkRhdGESEwoLYWlfbmV4dF9wb3MYDSABKA0iegoNVGFz",
            "a0FjY2VwdFJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIi",
            "CgR0YXNrGAIgASgLMhQuS0tTRy5UYXNrVXBkYXRlRGF0YRIPCgd0YXNrX2lk",
            "GAMgASgNEhMKC3NlcXVlbmNlX2lkGAQgASgNIkoKDVRhc2tBY2NlcHRBcmcS",
            "DwoHdGFza19pZBgBIAEoDRITCgtzdWJfdGFza19pZBgCIAEoDRITCgtzZXF1",
            "ZW5jZV9pZBgDIAEoDSJWCg1UYXNrRmluaXNoUmVzEh8KBnJlc3VsdBgBIAEo",
            "DjIPLktLU0cuRXJyb3JDb2RlEg8KB3Rhc2tfaWQYAiABKA0SEwoLc2VxdWVu",
            "Y2VfaWQYAyABKA0iNQoNVGFza0ZpbmlzaEFyZxIPCgd0YXNrX2lkGAEgASgN",
            "EhMKC3NlcXVlbmNlX2lkGAIgASgNIjIKDlRhc2tEZWxldGVEYXRhEiAKCHRh",
            "c2tfaWRzGAEgAygLMg4uS0tTRy5QQnVpbnQzMiJECgxUYXNrQ2hlY2tBcmcS",
            "HwoHdGFza19pZBgBIAMoCzIOLktLU0cuUEJ1aW50MzISEwoLc2VxdWVuY2Vf",
            "aWQYAiABKA0ikQEKDFRhc2tDaGVja1JlcxIfCgZyZXN1bHQYASABKA4yDy5L",
            "S1NHLkVycm9yQ29kZRIiCgR0YXNrGAIgASgLMhQuS0tTRy5UYXNrVXBkYXRl",
            "RGF0YRITCgtzZXF1ZW5jZV9pZBgDIAEoDRInCgxjaGVja19yZXN1bHQYBCAD",
            "KAsyES5LS1NHLkNoZWNrUmVzdWx0IjUKDVRhc2tHaXZldXBBcmcSDwoHdGFz",
            "a19pZBgBIAEoDRITCgtzZXF1ZW5jZV9pZBgCIAEoDSKgAQoNVGFza0dpdmV1",
            "cFJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIcCgR0YXNr",
            "GAIgASgLMg4uS0tTRy5UYXNrSW5mbxIqCgxkZWxldGVfdGFza3MYAyABKAsy",
            "FC5LS1NHLlRhc2tEZWxldGVEYXRhEg8KB3Rhc2tfaWQYBCABKA0SEwoLc2Vx",
            "dWVuY2VfaWQYBSABKA0iXwoLVHJpZ2dlckluZm8SDwoHdGFza19pZBgBIAEo",
            "DRINCgVldmVudBgCIAEoDRIMCgR3aGVuGAMgASgNEgwKBHN0ZXAYBCABKA0S",
            "FAoMdmVjdG9yX2luZGV4GAUgASgNIjsKGFRhc2tUcmlnZ2VyQWxsTm90aWZ5",
            "RGF0YRIfCgRkYXRhGAEgAygLMhEuS0tTRy5UcmlnZ2VySW5mbyI/CglOcGNB",
            "Y3Rpb24SEQoJYWN0aW9uX2lkGAEgASgNEg4KBm5wY19pZBgCIAEoDRIPCgd0",
            "YXNrX2lkGAMgASgNIjAKClBsYXlBY3Rpb24SEQoJYWN0aW9uX2lkGAEgASgN",
            "Eg8KB3Rhc2tfaWQYAiABKA0iUAoRVGFyZ2V0VHJpZ2dlckluZm8SDwoHdGFz",
            "a19pZBgBIAEoDRIUCgx0YXJnZXRfaW5kZXgYAiABKA0SFAoMdGFyZ2V0bGli",
            "X2lkGAMgASgNIjkKDFBvc2l0aW9uRGF0YRIQCghzY2VuZV9pZBgBIAEoDRIX",
            "CgNwb3MYAiABKAsyCi5LS1NHLlZlYzMiOwoSR2V0Q29udm95TnBjUG9zQXJn",
            "Eg8KB3Rhc2tfaWQYASABKA0SFAoMdGFyZ2V0X2luZGV4GAIgASgNIlYKEkdl",
            "dENvbnZveU5wY1Bvc1JlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9y",
            "Q29kZRIfCgNwb3MYAiABKAsyEi5LS1NHLlBvc2l0aW9uRGF0YSIrCgdUYXNr",
            "TnBjEg4KBm5wY19pZBgBIAEoDRIQCghzY2VuZV9pZBgCIAEoDSI/CgtDaGVj",
            "a1Jlc3VsdBIPCgd0YXNrX2lkGAEgASgNEh8KBnJlc3VsdBgCIAEoDjIPLktL",
            "U0cuRXJyb3JDb2RlIjMKDFRhc2tEb25lSW5mbxIPCgd0YXNrX2lkGAEgASgN",
            "EhIKCnRpbWVfc3RhbXAYAiABKAQiSAoPRGFuY2VTdGF0dXNEYXRhEg8KB3Rh",
            "c2tfaWQYASABKA0SEAoIaXNfcGF1c2UYAiABKAgSEgoKZGFuY2VfdGltZRgD",
            "IAEoBSIoChRTZXRXb3JsZEV2ZW50U2lnbkFyZxIQCghldmVudF9pZBgBIAMo",
            "DSJyChRTZXRXb3JsZEV2ZW50U2lnblJlcxIjCgplcnJvcl9jb2RlGAEgASgO",
            "Mg8uS0tTRy5FcnJvckNvZGUSNQoPZXZlbnRfc2lnbl9wYWlyGAIgAygLMhwu",
            "S0tTRy5Sb2xlV29ybGRFdmVudFNpZ25QYWlyIjgKFlJvbGVXb3JsZEV2ZW50",
            "U2lnblBhaXISEAoIZXZlbnRfaWQYASABKA0SDAoEc2lnbhgCIAEoCCI/ChVS",
            "b2xlV29ybGRFdmVudE5ld1BhaXISDwoHdGFza19pZBgBIAEoDRIVCg1pc19u",
            "ZXdfcGxheWVyGAIgASgIIhsKCENvbmREYXRhEg8KB2NvbmRfaWQYASADKAVC",
            "AkgDYgZwcm90bzM="));
      // FromGeneratedCode reads the decoded bytes and resolves imports against the four dependency
      // descriptors; reading those properties first initializes those holders. The
      // GeneratedClrTypeInfo entries must follow the message order in the descriptor data, because
      // the classes below look themselves up by index: TaskUpdateData at 0 and TaskAcceptFailed at
      // 1. Each name array must match the C# property names for reflection to bind. The three
      // nulls per entry stand for no oneofs, no nested enums and no nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcTaskReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskUpdateData), global::TALNEVEX.TaskUpdateData.Parser, new[]{ "Tasks" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskAcceptFailed), global::TALNEVEX.TaskAcceptFailed.Parser, new[]{ "Taskid", "Errcode", "Membername" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskInfo), global::TALNEVEX.TaskInfo.Parser, new[]{ "TaskId", "Status", "StatusTime", "Targets", "FinishCount", "AccepttingTime", "AcceptNpc", "FinishNpc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskTargetInfo), global::TALNEVEX.TaskTargetInfo.Parser, new[]{ "Type", "TargetId", "Step", "MaxStep", "Index", "SceneId", "X", "Y", "DoubleActionUid", "Time", "Id", "ConvoyPos", "AiNextPos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskAcceptRes), global::TALNEVEX.TaskAcceptRes.Parser, new[]{ "Result", "Task", "TaskId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskAcceptArg), global::TALNEVEX.TaskAcceptArg.Parser, new[]{ "TaskId", "SubTaskId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskFinishRes), global::TALNEVEX.TaskFinishRes.Parser, new[]{ "Result", "TaskId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskFinishArg), global::TALNEVEX.TaskFinishArg.Parser, new[]{ "TaskId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskDeleteData), global::TALNEVEX.TaskDeleteData.Parser, new[]{ "TaskIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskCheckArg), global::TALNEVEX.TaskCheckArg.Parser, new[]{ "TaskId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskCheckRes), global::TALNEVEX.TaskCheckRes.Parser, new[]{ "Result", "Task", "SequenceId", "CheckResult" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskGiveupArg), global::TALNEVEX.TaskGiveupArg.Parser, new[]{ "TaskId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskGiveupRes), global::TALNEVEX.TaskGiveupRes.Parser, new[]{ "Result", "Task", "DeleteTasks", "TaskId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TriggerInfo), global::TALNEVEX.TriggerInfo.Parser, new[]{ "TaskId", "Event", "When", "Step", "VectorIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskTriggerAllNotifyData), global::TALNEVEX.TaskTriggerAllNotifyData.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.NpcAction), global::TALNEVEX.NpcAction.Parser, new[]{ "ActionId", "NpcId", "TaskId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PlayAction), global::TALNEVEX.PlayAction.Parser, new[]{ "ActionId", "TaskId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TargetTriggerInfo), global::TALNEVEX.TargetTriggerInfo.Parser, new[]{ "TaskId", "TargetIndex", "TargetlibId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PositionData), global::TALNEVEX.PositionData.Parser, new[]{ "SceneId", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetConvoyNpcPosArg), global::TALNEVEX.GetConvoyNpcPosArg.Parser, new[]{ "TaskId", "TargetIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetConvoyNpcPosRes), global::TALNEVEX.GetConvoyNpcPosRes.Parser, new[]{ "Result", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskNpc), global::TALNEVEX.TaskNpc.Parser, new[]{ "NpcId", "SceneId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CheckResult), global::TALNEVEX.CheckResult.Parser, new[]{ "TaskId", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TaskDoneInfo), global::TALNEVEX.TaskDoneInfo.Parser, new[]{ "TaskId", "TimeStamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DanceStatusData), global::TALNEVEX.DanceStatusData.Parser, new[]{ "TaskId", "IsPause", "DanceTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetWorldEventSignArg), global::TALNEVEX.SetWorldEventSignArg.Parser, new[]{ "EventId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SetWorldEventSignRes), global::TALNEVEX.SetWorldEventSignRes.Parser, new[]{ "ErrorCode", "EventSignPair" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleWorldEventSignPair), global::TALNEVEX.RoleWorldEventSignPair.Parser, new[]{ "EventId", "Sign" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleWorldEventNewPair), global::TALNEVEX.RoleWorldEventNewPair.Parser, new[]{ "TaskId", "IsNewPlayer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CondData), global::TALNEVEX.CondData.Parser, new[]{ "CondId" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 任务更新信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TaskUpdateData : pb::IMessage<TaskUpdateData> {
    /// <summary>
    /// The factory returns an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TaskUpdateData> _parser = new pb::MessageParser<TaskUpdateData>(() => new TaskUpdateData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskUpdateData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the descriptor data and in the type-info
      // list of the static constructor.
      get { return global::TALNEVEX.PbcTaskReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The instance-level descriptor required by IMessage simply forwards to the static one.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskUpdateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskUpdateData(TaskUpdateData other) : this() {
      // RepeatedField.Clone also clones each message element, so editing the copy's tasks leaves
      // this instance's tasks untouched.
      tasks_ = other.tasks_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskUpdateData Clone() {
      return new TaskUpdateData(this);
    }

    /// <summary>Field number for the "tasks" field.</summary>
    public const int TasksFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left by three, OR wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10. Each TaskInfo is written as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TaskInfo> _repeated_tasks_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.TaskInfo.Parser);
    /// <summary>
    /// Readonly and initialized here, so Tasks is never null. It has no setter; callers add, remove
    /// or clear entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TaskInfo> tasks_ = new pbc::RepeatedField<global::TALNEVEX.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.TaskInfo> Tasks {
      get { return tasks_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskUpdateData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskUpdateData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element pair in order. The same
      // tasks in a different order make the messages unequal.
      if(!tasks_.Equals(other.tasks_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing in the list hash keeps hashes consistent with Equals. Two
      // messages with equal task lists get equal hashes.
      int hash = 1;
      hash ^= tasks_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per task. An empty list writes no bytes at all.
      tasks_.WriteTo(output, _repeated_tasks_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each element the size includes its one-byte tag, its length prefix and the element's
      // own CalculateSize result. This must agree with WriteTo, or buffers sized from it will be
      // wrong.
      size += tasks_.CalculateSize(_repeated_tasks_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskUpdateData other) {
      // A null source is ignored, not treated as an error.
      if (other == null) {
        return;
      }
      // Appends instead of replacing: merging a source with 3 tasks into a message holding 2
      // leaves 5.
      tasks_.Add(other.tasks_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are skipped and not kept, so re-serializing drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 may occur many times; each occurrence appends its entry after the existing
            // ones instead of replacing them.
            tasks_.AddEntriesFrom(input, _repeated_tasks_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 任务接取失败
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TaskAcceptFailed : pb::IMessage<TaskAcceptFailed> {
    /// <summary>
    /// The factory returns an instance with all three fields at their defaults, which the parser
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TaskAcceptFailed> _parser = new pb::MessageParser<TaskAcceptFailed>(() => new TaskAcceptFailed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskAcceptFailed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the descriptor data and in the static
      // constructor's type-info list.
      get { return global::TALNEVEX.PbcTaskReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskAcceptFailed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskAcceptFailed(TaskAcceptFailed other) : this() {
      // All three fields are value types or immutable strings, so a field-by-field copy fully
      // separates the clone.
      taskid_ = other.taskid_;
      errcode_ = other.errcode_;
      membername_ = other.membername_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskAcceptFailed Clone() {
      return new TaskAcceptFailed(this);
    }

    /// <summary>Field number for the "taskid" field.</summary>
    public const int TaskidFieldNumber = 1;
    /// <summary>
    /// The default of 0 doubles as "not set": WriteTo and CalculateSize skip this field, and
    /// MergeFrom never lets a 0 overwrite a set value.
    /// </summary>
    private uint taskid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Taskid {
      get { return taskid_; }
      set {
        taskid_ = value;
      }
    }

    /// <summary>Field number for the "errcode" field.</summary>
    public const int ErrcodeFieldNumber = 2;
    /// <summary>
    /// ErrSuccess is the value that WriteTo, CalculateSize, GetHashCode and MergeFrom compare
    /// against to decide whether this field is present.
    /// </summary>
    private global::TALNEVEX.ErrorCode errcode_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Errcode {
      get { return errcode_; }
      set {
        errcode_ = value;
      }
    }

    /// <summary>Field number for the "membername" field.</summary>
    public const int MembernameFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so Membername is never null and its
    /// Length checks below are safe.
    /// </summary>
    private string membername_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Membername {
      get { return membername_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing the name means assigning
        // an empty string.
        membername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskAcceptFailed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskAcceptFailed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all three properties by value. The string comparison is ordinal, so names that
      // differ only in letter case are unequal.
      if (Taskid != other.Taskid) return false;
      if (Errcode != other.Errcode) return false;
      if (Membername != other.Membername) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are mixed in, so a fresh instance hashes to 1. This matches
      // WriteTo, which treats default values as absent.
      if (Taskid != 0) hash ^= Taskid.GetHashCode();
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Errcode.GetHashCode();
      if (Membername.Length != 0) hash ^= Membername.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Taskid != 0) {
        // Tag 8 is (1 << 3) | 0: field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt32(Taskid);
      }
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Tag 16 is (2 << 3) | 0: field 2 with varint wire type. The enum is written as its
        // integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) Errcode);
      }
      if (Membername.Length != 0) {
        // Tag 26 is (3 << 3) | 2: field 3, length-delimited. WriteString emits the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(Membername);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Taskid != 0) {
        // One byte for the tag plus the varint length. For example, Taskid 300 needs a 2-byte
        // varint, adding 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Taskid);
      }
      if (Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Errcode);
      }
      if (Membername.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "abc"
        // gives 1 + 3 = 4, and adding the tag gives 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Membername);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskAcceptFailed other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-default value. A source with Taskid
      // 0 leaves an existing Taskid in place, so merging cannot clear a field.
      if (other.Taskid != 0) {
        Taskid = other.Taskid;
      }
      if (other.Errcode != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Errcode = other.Errcode;
      }
      if (other.Membername.Length != 0) {
        Membername = other.Membername;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // The same tag values that WriteTo emits. Other tags are skipped and discarded.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Taskid = input.ReadUInt32();
            break;
          }
          case 16: {
            // Assigns the backing field directly. The integer read is cast to ErrorCode as it
            // stands, so a number outside the declared names is kept as that number.
            errcode_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 26: {
            // Goes through the property setter, so the null check also applies here. ReadString
            // returns the length-prefixed UTF-8 text.
            Membername = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
