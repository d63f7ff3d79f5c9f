/*
 * Defines three protobuf message classes on Google.Protobuf. The first is a task report holding
 * optional nested NPC, position, photo and action messages plus scalar ids. The second is a reply
 * holding an error code, a delay flag and a sequence id. The third holds a role id, a cache flag
 * and a watched-player uid. In each class the static parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream), WriteTo emits each non-default field in field-number order,
 * and CalculateSize must predict exactly the bytes WriteTo produces. Descriptors are looked up by
 * position in a shared reflection registry.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// (new) 上报任务状态到服务器
  /// </summary>
  public sealed class TaskReportArg : pb::IMessage<TaskReportArg> {
    /// <summary>
    /// Shared parser whose factory yields an empty TaskReportArg; parsing through it routes the
    /// bytes into MergeFrom(CodedInputStream) below, so all decoding logic lives in that one
    /// method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskReportArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position 461 from the registry's message list, so this index
      // must stay aligned with the registry's declaration order; a mismatch would make ToString
      // and other reflection-based code describe the wrong fields.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[461]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so code holding only an IMessage reaches the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskReportArg() {
    }

    /// <summary>
    /// Nested messages are deep-copied through their own Clone, so edits to the copy never reach
    /// the source's sub-objects, while value fields are copied directly. A null sub-message stays
    /// null rather than becoming an empty instance. This matters because a present but empty
    /// sub-message is still written, while null is not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskReportArg(TaskReportArg other) : this() {
      Npc = other.npc_ != null ? other.Npc.Clone() : null;
      Postion = other.postion_ != null ? other.Postion.Clone() : null;
      Photo = other.photo_ != null ? other.Photo.Clone() : null;
      publicvehicle_ = other.publicvehicle_;
      sceneobjectid_ = other.sceneobjectid_;
      trialchoice_ = other.trialchoice_;
      skillId_ = other.skillId_;
      timelineId_ = other.timelineId_;
      fakeitemid_ = other.fakeitemid_;
      blackCurtainid_ = other.blackCurtainid_;
      qteId_ = other.qteId_;
      sequenceId_ = other.sequenceId_;
      NpcAction = other.npcAction_ != null ? other.NpcAction.Clone() : null;
      PlayAction = other.playAction_ != null ? other.PlayAction.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskReportArg Clone() {
      return new TaskReportArg(this);
    }

    /// <summary>Field number for the "npc" field.</summary>
    public const int NpcFieldNumber = 1;
    /// <summary>
    /// Null means absent on the wire; a non-null but empty TaskReportNpc is still written as tag 10
    /// followed by a zero length. The setter does no validation, so assigning null clears the
    /// field.
    /// </summary>
    private global::TALNEVEX.TaskReportNpc npc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TaskReportNpc Npc {
      get { return npc_; }
      set {
        npc_ = value;
      }
    }

    /// <summary>Field number for the "postion" field.</summary>
    public const int PostionFieldNumber = 2;
    private global::TALNEVEX.TaskReportPostion postion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TaskReportPostion Postion {
      get { return postion_; }
      set {
        postion_ = value;
      }
    }

    /// <summary>Field number for the "photo" field.</summary>
    public const int PhotoFieldNumber = 3;
    private global::TALNEVEX.TaskReportPhoto photo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.TaskReportPhoto Photo {
      get { return photo_; }
      set {
        photo_ = value;
      }
    }

    /// <summary>Field number for the "publicvehicle" field.</summary>
    public const int PublicvehicleFieldNumber = 4;
    /// <summary>
    /// Scalar fields follow proto3 defaults: zero means unset and is never written, so a receiver
    /// cannot tell an explicit zero from an omitted value.
    /// </summary>
    private uint publicvehicle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Publicvehicle {
      get { return publicvehicle_; }
      set {
        publicvehicle_ = value;
      }
    }

    /// <summary>Field number for the "sceneobjectid" field.</summary>
    public const int SceneobjectidFieldNumber = 5;
    private uint sceneobjectid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sceneobjectid {
      get { return sceneobjectid_; }
      set {
        sceneobjectid_ = value;
      }
    }

    /// <summary>Field number for the "trialchoice" field.</summary>
    public const int TrialchoiceFieldNumber = 6;
    private uint trialchoice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Trialchoice {
      get { return trialchoice_; }
      set {
        trialchoice_ = value;
      }
    }

    /// <summary>Field number for the "skill_id" field.</summary>
    public const int SkillIdFieldNumber = 7;
    /// <summary>
    /// SkillId and TimelineId are signed and encoded as plain int32 varints, so a negative value is
    /// sign-extended and occupies ten bytes on the wire instead of at most five.
    /// </summary>
    private int skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "timelineId" field.</summary>
    public const int TimelineIdFieldNumber = 8;
    private int timelineId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimelineId {
      get { return timelineId_; }
      set {
        timelineId_ = value;
      }
    }

    /// <summary>Field number for the "fakeitemid" field.</summary>
    public const int FakeitemidFieldNumber = 9;
    private uint fakeitemid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Fakeitemid {
      get { return fakeitemid_; }
      set {
        fakeitemid_ = value;
      }
    }

    /// <summary>Field number for the "blackCurtainid" field.</summary>
    public const int BlackCurtainidFieldNumber = 10;
    private uint blackCurtainid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BlackCurtainid {
      get { return blackCurtainid_; }
      set {
        blackCurtainid_ = value;
      }
    }

    /// <summary>Field number for the "qteId" field.</summary>
    public const int QteIdFieldNumber = 11;
    private uint qteId_;
    /// <summary>
    /// 客户端需求，新加QTEId
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint QteId {
      get { return qteId_; }
      set {
        qteId_ = value;
      }
    }

    /// <summary>Field number for the "sequenceId" field.</summary>
    public const int SequenceIdFieldNumber = 12;
    private uint sequenceId_;
    /// <summary>
    /// 客户端需求，用于区分QTE导致的回滚
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SequenceId {
      get { return sequenceId_; }
      set {
        sequenceId_ = value;
      }
    }

    /// <summary>Field number for the "npcAction" field.</summary>
    public const int NpcActionFieldNumber = 13;
    /// <summary>
    /// NpcAction and PlayAction use the same null-means-absent rule as the first three nested
    /// fields and come after the scalars in field order.
    /// </summary>
    private global::TALNEVEX.NpcAction npcAction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.NpcAction NpcAction {
      get { return npcAction_; }
      set {
        npcAction_ = value;
      }
    }

    /// <summary>Field number for the "playAction" field.</summary>
    public const int PlayActionFieldNumber = 14;
    private global::TALNEVEX.PlayAction playAction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PlayAction PlayAction {
      get { return playAction_; }
      set {
        playAction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-TaskReportArg argument becomes null through the as-cast and therefore compares
      // unequal.
      return Equals(other as TaskReportArg);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference. Nested messages go through
    /// object.Equals, so two nulls match, but null against an empty instance does not. Scalars are
    /// compared directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskReportArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Npc, other.Npc)) return false;
      if (!object.Equals(Postion, other.Postion)) return false;
      if (!object.Equals(Photo, other.Photo)) return false;
      if (Publicvehicle != other.Publicvehicle) return false;
      if (Sceneobjectid != other.Sceneobjectid) return false;
      if (Trialchoice != other.Trialchoice) return false;
      if (SkillId != other.SkillId) return false;
      if (TimelineId != other.TimelineId) return false;
      if (Fakeitemid != other.Fakeitemid) return false;
      if (BlackCurtainid != other.BlackCurtainid) return false;
      if (QteId != other.QteId) return false;
      if (SequenceId != other.SequenceId) return false;
      if (!object.Equals(NpcAction, other.NpcAction)) return false;
      if (!object.Equals(PlayAction, other.PlayAction)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping null messages and
      // zero scalars, so an instance with every field at its default hashes to 1. Equal messages
      // have the same non-default fields with the same values, which keeps this consistent with
      // Equals.
      int hash = 1;
      if (npc_ != null) hash ^= Npc.GetHashCode();
      if (postion_ != null) hash ^= Postion.GetHashCode();
      if (photo_ != null) hash ^= Photo.GetHashCode();
      if (Publicvehicle != 0) hash ^= Publicvehicle.GetHashCode();
      if (Sceneobjectid != 0) hash ^= Sceneobjectid.GetHashCode();
      if (Trialchoice != 0) hash ^= Trialchoice.GetHashCode();
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (TimelineId != 0) hash ^= TimelineId.GetHashCode();
      if (Fakeitemid != 0) hash ^= Fakeitemid.GetHashCode();
      if (BlackCurtainid != 0) hash ^= BlackCurtainid.GetHashCode();
      if (QteId != 0) hash ^= QteId.GetHashCode();
      if (SequenceId != 0) hash ^= SequenceId.GetHashCode();
      if (npcAction_ != null) hash ^= NpcAction.GetHashCode();
      if (playAction_ != null) hash ^= PlayAction.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Output is built from the descriptor above, so it lists fields by their schema names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a one-byte tag followed by the value. The tag is the field
    /// number shifted left three bits OR'd with the wire type. For example, Npc is field 1 with
    /// length-delimited type 2, giving (1&lt;&lt;3)|2 = 10, and Publicvehicle is field 4 with
    /// varint type 0, giving 32. Every skip condition here must match CalculateSize, because the
    /// library sizes its output buffers from that method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (npc_ != null) {
        output.WriteRawTag(10);
        // WriteMessage emits the nested message's length as a varint and then its body through
        // that message's own WriteTo.
        output.WriteMessage(Npc);
      }
      if (postion_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Postion);
      }
      if (photo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Photo);
      }
      if (Publicvehicle != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Publicvehicle);
      }
      if (Sceneobjectid != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Sceneobjectid);
      }
      if (Trialchoice != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Trialchoice);
      }
      if (SkillId != 0) {
        // Tags 56 and 64 are fields 7 and 8 with varint type: 7<<3 = 56 and 8<<3 = 64.
        output.WriteRawTag(56);
        output.WriteInt32(SkillId);
      }
      if (TimelineId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TimelineId);
      }
      if (Fakeitemid != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Fakeitemid);
      }
      if (BlackCurtainid != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(BlackCurtainid);
      }
      if (QteId != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(QteId);
      }
      if (SequenceId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(SequenceId);
      }
      if (npcAction_ != null) {
        // Tag 106 is (13<<3)|2 and tag 114 is (14<<3)|2, both length-delimited nested messages.
        output.WriteRawTag(106);
        output.WriteMessage(NpcAction);
      }
      if (playAction_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(PlayAction);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For each non-default field, adds one byte for the tag plus the value's encoded size; the
      // tag fits one byte because every field number here is at most 15. For example,
      // Publicvehicle = 300 needs a two-byte varint and adds 3. A present but empty Npc adds 1 + 1
      // for its tag and zero length.
      int size = 0;
      if (npc_ != null) {
        // ComputeMessageSize counts the varint length prefix as well as the nested body, matching
        // what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Npc);
      }
      if (postion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Postion);
      }
      if (photo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Photo);
      }
      if (Publicvehicle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Publicvehicle);
      }
      if (Sceneobjectid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneobjectid);
      }
      if (Trialchoice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Trialchoice);
      }
      if (SkillId != 0) {
        // For a negative SkillId, ComputeInt32Size returns 10 because the value is sign-extended
        // to 64 bits before varint encoding.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillId);
      }
      if (TimelineId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimelineId);
      }
      if (Fakeitemid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Fakeitemid);
      }
      if (BlackCurtainid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BlackCurtainid);
      }
      if (QteId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QteId);
      }
      if (SequenceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SequenceId);
      }
      if (npcAction_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NpcAction);
      }
      if (playAction_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayAction);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. A null other is ignored, non-zero scalars from other
    /// overwrite, and zero scalars leave this side's value alone. For example, merging Fakeitemid 0
    /// onto Fakeitemid 7 keeps 7, so a merge can never reset a field to zero. Nested messages are
    /// merged recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskReportArg other) {
      if (other == null) {
        return;
      }
      if (other.npc_ != null) {
        if (npc_ == null) {
          // Creating an empty target first is required because calling MergeFrom on a null Npc
          // would throw. Afterwards this instance owns its own object rather than sharing other's.
          npc_ = new global::TALNEVEX.TaskReportNpc();
        }
        Npc.MergeFrom(other.Npc);
      }
      if (other.postion_ != null) {
        if (postion_ == null) {
          postion_ = new global::TALNEVEX.TaskReportPostion();
        }
        Postion.MergeFrom(other.Postion);
      }
      if (other.photo_ != null) {
        if (photo_ == null) {
          photo_ = new global::TALNEVEX.TaskReportPhoto();
        }
        Photo.MergeFrom(other.Photo);
      }
      if (other.Publicvehicle != 0) {
        Publicvehicle = other.Publicvehicle;
      }
      if (other.Sceneobjectid != 0) {
        Sceneobjectid = other.Sceneobjectid;
      }
      if (other.Trialchoice != 0) {
        Trialchoice = other.Trialchoice;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.TimelineId != 0) {
        TimelineId = other.TimelineId;
      }
      if (other.Fakeitemid != 0) {
        Fakeitemid = other.Fakeitemid;
      }
      if (other.BlackCurtainid != 0) {
        BlackCurtainid = other.BlackCurtainid;
      }
      if (other.QteId != 0) {
        QteId = other.QteId;
      }
      if (other.SequenceId != 0) {
        SequenceId = other.SequenceId;
      }
      if (other.npcAction_ != null) {
        if (npcAction_ == null) {
          npcAction_ = new global::TALNEVEX.NpcAction();
        }
        NpcAction.MergeFrom(other.NpcAction);
      }
      if (other.playAction_ != null) {
        if (playAction_ == null) {
          playAction_ = new global::TALNEVEX.PlayAction();
        }
        PlayAction.MergeFrom(other.PlayAction);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0 at the end of the input or the current length limit. A
      // tag that matches no case is skipped and not kept, so parsing then re-serializing drops it.
      // This covers an unknown field number and also a known number with an unexpected wire type,
      // such as 34 for field 4.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Reads into the existing instance when one is present. A nested message that appears
          // more than once under the same tag is therefore combined rather than replaced, while a
          // repeated scalar simply keeps its last value.
          case 10: {
            if (npc_ == null) {
              npc_ = new global::TALNEVEX.TaskReportNpc();
            }
            input.ReadMessage(npc_);
            break;
          }
          case 18: {
            if (postion_ == null) {
              postion_ = new global::TALNEVEX.TaskReportPostion();
            }
            input.ReadMessage(postion_);
            break;
          }
          case 26: {
            if (photo_ == null) {
              photo_ = new global::TALNEVEX.TaskReportPhoto();
            }
            input.ReadMessage(photo_);
            break;
          }
          case 32: {
            Publicvehicle = input.ReadUInt32();
            break;
          }
          case 40: {
            Sceneobjectid = input.ReadUInt32();
            break;
          }
          case 48: {
            Trialchoice = input.ReadUInt32();
            break;
          }
          case 56: {
            SkillId = input.ReadInt32();
            break;
          }
          case 64: {
            TimelineId = input.ReadInt32();
            break;
          }
          case 72: {
            Fakeitemid = input.ReadUInt32();
            break;
          }
          case 80: {
            BlackCurtainid = input.ReadUInt32();
            break;
          }
          case 88: {
            QteId = input.ReadUInt32();
            break;
          }
          case 96: {
            SequenceId = input.ReadUInt32();
            break;
          }
          case 106: {
            if (npcAction_ == null) {
              npcAction_ = new global::TALNEVEX.NpcAction();
            }
            input.ReadMessage(npcAction_);
            break;
          }
          case 114: {
            if (playAction_ == null) {
              playAction_ = new global::TALNEVEX.PlayAction();
            }
            input.ReadMessage(playAction_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory the parser calls for every parse, before merging the input bytes into the fresh
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<TaskReportArg> _parser = new pb::MessageParser<TaskReportArg>(() => new TaskReportArg());
  }

  /// <summary>
  /// (new)返回任务上报结果
  /// </summary>
  public sealed class TaskReportRes : pb::IMessage<TaskReportRes> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskReportRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 462 in the same registry list, directly after TaskReportArg's 461.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[462]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskReportRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskReportRes(TaskReportRes other) : this() {
      // All three fields are value types, so a plain copy already gives a fully independent
      // instance.
      result_ = other.result_;
      delayfinish_ = other.delayfinish_;
      sequenceId_ = other.sequenceId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskReportRes Clone() {
      return new TaskReportRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Initialised to ErrSuccess, which the serialization methods treat as the unset default. A
    /// success result therefore produces no bytes, and a reply decoded from an empty payload
    /// reports ErrSuccess.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "delayfinish" field.</summary>
    public const int DelayfinishFieldNumber = 2;
    private bool delayfinish_;
    /// <summary>
    /// 是否延迟到地图加载完成的时候再上报
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Delayfinish {
      get { return delayfinish_; }
      set {
        delayfinish_ = value;
      }
    }

    /// <summary>Field number for the "sequenceId" field.</summary>
    public const int SequenceIdFieldNumber = 3;
    /// <summary>
    /// As with the other scalars, zero is the unset value and is omitted from the wire.
    /// </summary>
    private uint sequenceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SequenceId {
      get { return sequenceId_; }
      set {
        sequenceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskReportRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskReportRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The enum is compared by value, so unnamed numeric codes still compare correctly.
      if (Result != other.Result) return false;
      if (Delayfinish != other.Delayfinish) return false;
      if (SequenceId != other.SequenceId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-success result contributes, matching the rule that ErrSuccess is the default.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Delayfinish != false) hash ^= Delayfinish.GetHashCode();
      if (SequenceId != 0) hash ^= SequenceId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1, 2 and 3 with varint type 0. The enum is written as its
    /// integer value, and true is written as the single byte 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Delayfinish != false) {
        output.WriteRawTag(16);
        output.WriteBool(Delayfinish);
      }
      if (SequenceId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(SequenceId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Delayfinish != false) {
        // A true bool always costs exactly two bytes: one for tag 16 and one for the value.
        size += 1 + 1;
      }
      if (SequenceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SequenceId);
      }
      return size;
    }

    /// <summary>
    /// Follows the same overlay rule, so a merge cannot set Result back to ErrSuccess or
    /// Delayfinish back to false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskReportRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Delayfinish != false) {
        Delayfinish = other.Delayfinish;
      }
      if (other.SequenceId != 0) {
        SequenceId = other.SequenceId;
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
            // The integer read is cast without a range check. A code not named in ErrorCode is
            // kept as that numeric value, and WriteTo sends it back unchanged.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Delayfinish = input.ReadBool();
            break;
          }
          case 24: {
            SequenceId = input.ReadUInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TaskReportRes> _parser = new pb::MessageParser<TaskReportRes>(() => new TaskReportRes());
  }

  /// <summary>
  /// Message with a 64-bit role id, a cache flag and a 64-bit watched-player uid. It follows the
  /// same pattern as the classes above, with its descriptor at position 463.
  /// </summary>
  public sealed class ReadRoleBriefInfo : pb::IMessage<ReadRoleBriefInfo> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReadRoleBriefInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[463]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadRoleBriefInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadRoleBriefInfo(ReadRoleBriefInfo other) : this() {
      // All fields are value types, so this copy is complete and independent of the source.
      roleId_ = other.roleId_;
      useCache_ = other.useCache_;
      watchPlayerUid_ = other.watchPlayerUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadRoleBriefInfo Clone() {
      return new ReadRoleBriefInfo(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Encoded as a uint64 varint of up to ten bytes; for example, 2^35 has 36 significant bits and
    /// takes six 7-bit groups, so six bytes.
    /// </summary>
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "useCache" field.</summary>
    public const int UseCacheFieldNumber = 2;
    private bool useCache_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseCache {
      get { return useCache_; }
      set {
        useCache_ = value;
      }
    }

    /// <summary>Field number for the "watchPlayerUid" field.</summary>
    public const int WatchPlayerUidFieldNumber = 3;
    private ulong watchPlayerUid_;
    /// <summary>
    /// 观战时需要传
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong WatchPlayerUid {
      get { return watchPlayerUid_; }
      set {
        watchPlayerUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReadRoleBriefInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReadRoleBriefInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (UseCache != other.UseCache) return false;
      if (WatchPlayerUid != other.WatchPlayerUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is compared against its default, 0UL or false, before contributing, so a
      // default instance hashes to 1.
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (UseCache != false) hash ^= UseCache.GetHashCode();
      if (WatchPlayerUid != 0UL) hash ^= WatchPlayerUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1 to 3 with varint type 0. Zero ids and a false flag are left
      // out.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (UseCache != false) {
        output.WriteRawTag(16);
        output.WriteBool(UseCache);
      }
      if (WatchPlayerUid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(WatchPlayerUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, RoleId = 1 adds 1 + 1 = 2, and UseCache true adds another 2, for a total of 4
      // bytes when WatchPlayerUid is zero.
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (UseCache != false) {
        size += 1 + 1;
      }
      if (WatchPlayerUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WatchPlayerUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReadRoleBriefInfo other) {
      // Non-default values from other overwrite this instance's values; defaults in other leave
      // this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.UseCache != false) {
        UseCache = other.UseCache;
      }
      if (other.WatchPlayerUid != 0UL) {
        WatchPlayerUid = other.WatchPlayerUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as the other parsers: stops on tag 0, skips and discards any tag that matches no
      // case, and lets a repeated field keep its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 16: {
            UseCache = input.ReadBool();
            break;
          }
          case 24: {
            WatchPlayerUid = input.ReadUInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory used by Parser to create the empty instance each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<ReadRoleBriefInfo> _parser = new pb::MessageParser<ReadRoleBriefInfo>(() => new ReadRoleBriefInfo());
  }

}
