/*
 * Holds five message types that read and write themselves in the Google.Protobuf wire format: a
 * snapshot bundling nested messages, a list of UnitAppearance entries and two scalar ids; a
 * two-int argument message and a reply that adds an ErrorCode; a uint/int pair; and a bool/int
 * message. Each type follows one path: its static Parser builds an empty instance and fills it
 * through MergeFrom(CodedInputStream), which dispatches on each wire tag. WriteTo emits set fields
 * in field-number order, and CalculateSize must add up exactly the bytes WriteTo produces. Fields
 * at their default (0, false, null or ErrSuccess) are not written, not hashed and not merged, so
 * receivers cannot tell a default value from an absent one. Property setters store nested messages
 * by reference, and only Clone copies them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Snapshot message with seven fields: fields 1, 4, 5 and 7 are nested messages that stay null
  /// until set, field 2 is a list of UnitAppearance, and fields 3 and 6 are varint scalars.
  /// </summary>
  public sealed class ReconectSync : pb::IMessage<ReconectSync> {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty ReconectSync for every parse, so parsed
    /// instances never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ReconectSync> _parser = new pb::MessageParser<ReconectSync>(() => new ReconectSync());
    public static pb::MessageParser<ReconectSync> Parser { get { return _parser; } }

    /// <summary>
    /// Resolves by position in the MessageTypes list of the shared reflection descriptor, so this
    /// index must match the message's place in that list; the four types below use the next four
    /// positions in order.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[464]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReconectSync() {
    }

    /// <summary>
    /// Copy constructor used by Clone: scalars are copied by value, while each non-null nested
    /// message and the repeated list are cloned, so edits to the copy do not reach the original.
    /// </summary>
    public ReconectSync(ReconectSync other) : this() {
      // Null stays null instead of becoming an empty message, which keeps field 1 absent in the
      // copy and out of its WriteTo output.
      RoleData = other.roleData_ != null ? other.RoleData.Clone() : null;
      othersInView_ = other.othersInView_.Clone();
      sceneId_ = other.sceneId_;
      Dungeons = other.dungeons_ != null ? other.Dungeons.Clone() : null;
      GameRoleInfo = other.gameRoleInfo_ != null ? other.GameRoleInfo.Clone() : null;
      dungeonId_ = other.dungeonId_;
      TaskTriggers = other.taskTriggers_ != null ? other.TaskTriggers.Clone() : null;
    }

    public ReconectSync Clone() {
      return new ReconectSync(this);
    }

    /// <summary>Field number for the "RoleData" field.</summary>
    public const int RoleDataFieldNumber = 1;
    private global::TALNEVEX.RoleAllInfo roleData_;
    public global::TALNEVEX.RoleAllInfo RoleData {
      get { return roleData_; }
      set {
        roleData_ = value;
      }
    }

    /// <summary>Field number for the "OthersInView" field.</summary>
    public const int OthersInViewFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18, that is field number 2 shifted left three bits plus wire type
    /// 2 for length-delimited data; WriteTo, CalculateSize and the parser all hand this same codec
    /// to the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.UnitAppearance> _repeated_othersInView_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.UnitAppearance.Parser);
    /// <summary>
    /// Readonly and never null: callers change this list in place, because the property has no
    /// setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.UnitAppearance> othersInView_ = new pbc::RepeatedField<global::TALNEVEX.UnitAppearance>();
    public pbc::RepeatedField<global::TALNEVEX.UnitAppearance> OthersInView {
      get { return othersInView_; }
    }

    /// <summary>Field number for the "SceneId" field.</summary>
    public const int SceneIdFieldNumber = 3;
    private uint sceneId_;
    public uint SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "Dungeons" field.</summary>
    public const int DungeonsFieldNumber = 4;
    private global::TALNEVEX.DungeonsReconnectInfo dungeons_;
    public global::TALNEVEX.DungeonsReconnectInfo Dungeons {
      get { return dungeons_; }
      set {
        dungeons_ = value;
      }
    }

    /// <summary>Field number for the "GameRoleInfo" field.</summary>
    public const int GameRoleInfoFieldNumber = 5;
    private global::TALNEVEX.GameRoleReconnectInfo gameRoleInfo_;
    public global::TALNEVEX.GameRoleReconnectInfo GameRoleInfo {
      get { return gameRoleInfo_; }
      set {
        gameRoleInfo_ = value;
      }
    }

    /// <summary>Field number for the "DungeonId" field.</summary>
    public const int DungeonIdFieldNumber = 6;
    private int dungeonId_;
    public int DungeonId {
      get { return dungeonId_; }
      set {
        dungeonId_ = value;
      }
    }

    /// <summary>Field number for the "task_triggers" field.</summary>
    public const int TaskTriggersFieldNumber = 7;
    private global::TALNEVEX.TaskTriggerAllNotifyData taskTriggers_;
    public global::TALNEVEX.TaskTriggerAllNotifyData TaskTriggers {
      get { return taskTriggers_; }
      set {
        taskTriggers_ = value;
      }
    }

    /// <summary>
    /// Falls through to the typed overload; the as cast yields null for any other type, which that
    /// overload turns into false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ReconectSync);
    }

    public bool Equals(ReconectSync other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and null against a set message as unequal, and
      // otherwise defers to the nested message's own Equals.
      if (!object.Equals(RoleData, other.RoleData)) return false;
      // List comparison is element by element in order, so the same units in a different order
      // make the messages unequal.
      if(!othersInView_.Equals(other.othersInView_)) return false;
      if (SceneId != other.SceneId) return false;
      if (!object.Equals(Dungeons, other.Dungeons)) return false;
      if (!object.Equals(GameRoleInfo, other.GameRoleInfo)) return false;
      if (DungeonId != other.DungeonId) return false;
      if (!object.Equals(TaskTriggers, other.TaskTriggers)) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so any two
      // messages that Equals accepts produce the same hash.
      int hash = 1;
      if (roleData_ != null) hash ^= RoleData.GetHashCode();
      hash ^= othersInView_.GetHashCode();
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (dungeons_ != null) hash ^= Dungeons.GetHashCode();
      if (gameRoleInfo_ != null) hash ^= GameRoleInfo.GetHashCode();
      if (DungeonId != 0) hash ^= DungeonId.GetHashCode();
      if (taskTriggers_ != null) hash ^= TaskTriggers.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields in ascending field-number order, each as a one-byte tag followed by its value;
    /// nested messages are written with a length prefix ahead of their body.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (roleData_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2).
        output.WriteRawTag(10);
        output.WriteMessage(RoleData);
      }
      // Writes one tag-18 entry per element, and nothing at all for an empty list.
      othersInView_.WriteTo(output, _repeated_othersInView_codec);
      if (SceneId != 0) {
        // Tag 24 is field 3 with wire type 0 for varints; a SceneId of 0 is skipped, and receivers
        // read it back as 0 anyway.
        output.WriteRawTag(24);
        output.WriteUInt32(SceneId);
      }
      if (dungeons_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Dungeons);
      }
      if (gameRoleInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(GameRoleInfo);
      }
      // Negative ids still go out, as int32 varints sign-extended to ten bytes; for example a
      // DungeonId of -1 costs 1 tag byte plus 10.
      if (DungeonId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DungeonId);
      }
      if (taskTriggers_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(TaskTriggers);
      }
    }

    /// <summary>
    /// Must total exactly what WriteTo writes: each present field costs 1 tag byte plus its encoded
    /// length, because every tag used here fits in one byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (roleData_ != null) {
        // ComputeMessageSize counts the child's length prefix as well as its body, matching what
        // WriteMessage writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleData);
      }
      size += othersInView_.CalculateSize(_repeated_othersInView_codec);
      if (SceneId != 0) {
        // For example SceneId 300 needs two varint bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
      }
      if (dungeons_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dungeons);
      }
      if (gameRoleInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameRoleInfo);
      }
      if (DungeonId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonId);
      }
      if (taskTriggers_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TaskTriggers);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one: nested messages merge field by field, list entries
    /// are appended after the existing ones, and scalars are overwritten only when the other value
    /// is nonzero, so a merge never resets SceneId or DungeonId to 0.
    /// </summary>
    public void MergeFrom(ReconectSync other) {
      if (other == null) {
        return;
      }
      if (other.roleData_ != null) {
        // Creates an empty child first so the merge has a target; the other message's child object
        // itself is never stored here.
        if (roleData_ == null) {
          roleData_ = new global::TALNEVEX.RoleAllInfo();
        }
        RoleData.MergeFrom(other.RoleData);
      }
      // Appends rather than replaces, so merging the same source twice duplicates its units.
      othersInView_.Add(other.othersInView_);
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.dungeons_ != null) {
        if (dungeons_ == null) {
          dungeons_ = new global::TALNEVEX.DungeonsReconnectInfo();
        }
        Dungeons.MergeFrom(other.Dungeons);
      }
      if (other.gameRoleInfo_ != null) {
        if (gameRoleInfo_ == null) {
          gameRoleInfo_ = new global::TALNEVEX.GameRoleReconnectInfo();
        }
        GameRoleInfo.MergeFrom(other.GameRoleInfo);
      }
      if (other.DungeonId != 0) {
        DungeonId = other.DungeonId;
      }
      if (other.taskTriggers_ != null) {
        if (taskTriggers_ == null) {
          taskTriggers_ = new global::TALNEVEX.TaskTriggerAllNotifyData();
        }
        TaskTriggers.MergeFrom(other.TaskTriggers);
      }
    }

    /// <summary>
    /// Parses one encoded message. ReadTag returns 0 at the end of the input or of the current
    /// length limit, which ends the loop. Any tag not listed is skipped, so unknown fields are
    /// dropped and not kept for re-serialization.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing child, so a field-1 entry that appears again in the stream merges
            // into the earlier one instead of replacing it.
            if (roleData_ == null) {
              roleData_ = new global::TALNEVEX.RoleAllInfo();
            }
            input.ReadMessage(roleData_);
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one UnitAppearance, so the list grows across repeated
            // entries and also across repeated parses into the same instance.
            othersInView_.AddEntriesFrom(input, _repeated_othersInView_codec);
            break;
          }
          case 24: {
            // A later occurrence of tag 24 overwrites an earlier one; the last value in the stream
            // wins.
            SceneId = input.ReadUInt32();
            break;
          }
          case 34: {
            if (dungeons_ == null) {
              dungeons_ = new global::TALNEVEX.DungeonsReconnectInfo();
            }
            input.ReadMessage(dungeons_);
            break;
          }
          case 42: {
            if (gameRoleInfo_ == null) {
              gameRoleInfo_ = new global::TALNEVEX.GameRoleReconnectInfo();
            }
            input.ReadMessage(gameRoleInfo_);
            break;
          }
          case 48: {
            // Read as int32, the counterpart of WriteInt32 in WriteTo, so negative ids survive the
            // round trip.
            DungeonId = input.ReadInt32();
            break;
          }
          case 58: {
            if (taskTriggers_ == null) {
              taskTriggers_ = new global::TALNEVEX.TaskTriggerAllNotifyData();
            }
            input.ReadMessage(taskTriggers_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two-int message; both fields are plain values, so Clone, Equals and MergeFrom only copy or
  /// compare ints.
  /// </summary>
  public sealed class ChangeEyeArg : pb::IMessage<ChangeEyeArg> {
    private static readonly pb::MessageParser<ChangeEyeArg> _parser = new pb::MessageParser<ChangeEyeArg>(() => new ChangeEyeArg());
    public static pb::MessageParser<ChangeEyeArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[465]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChangeEyeArg() {
    }

    /// <summary>
    /// Copies both ints; with no nested data, the copy is fully independent of the source.
    /// </summary>
    public ChangeEyeArg(ChangeEyeArg other) : this() {
      eyeId_ = other.eyeId_;
      eyeStyleId_ = other.eyeStyleId_;
    }

    public ChangeEyeArg Clone() {
      return new ChangeEyeArg(this);
    }

    /// <summary>Field number for the "EyeId" field.</summary>
    public const int EyeIdFieldNumber = 1;
    private int eyeId_;
    public int EyeId {
      get { return eyeId_; }
      set {
        eyeId_ = value;
      }
    }

    /// <summary>Field number for the "EyeStyleId" field.</summary>
    public const int EyeStyleIdFieldNumber = 2;
    private int eyeStyleId_;
    public int EyeStyleId {
      get { return eyeStyleId_; }
      set {
        eyeStyleId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChangeEyeArg);
    }

    public bool Equals(ChangeEyeArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EyeId != other.EyeId) return false;
      if (EyeStyleId != other.EyeStyleId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (EyeId != 0) hash ^= EyeId.GetHashCode();
      if (EyeStyleId != 0) hash ^= EyeStyleId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 with the varint wire type; a zero in either field writes
    /// nothing, so an all-zero instance encodes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (EyeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EyeId);
      }
      if (EyeStyleId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EyeStyleId);
      }
    }

    /// <summary>
    /// For example EyeId 5 and EyeStyleId 0 give 1 + 1 = 2 bytes, since 5 fits in one varint byte
    /// and the zero field is left out.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (EyeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeId);
      }
      if (EyeStyleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeStyleId);
      }
      return size;
    }

    /// <summary>
    /// A zero in the other instance leaves the matching field here unchanged; only nonzero values
    /// replace the current ones.
    /// </summary>
    public void MergeFrom(ChangeEyeArg other) {
      if (other == null) {
        return;
      }
      if (other.EyeId != 0) {
        EyeId = other.EyeId;
      }
      if (other.EyeStyleId != 0) {
        EyeStyleId = other.EyeStyleId;
      }
    }

    /// <summary>
    /// Unknown tags are skipped, and a repeated tag 8 or 16 keeps the last value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            EyeId = input.ReadInt32();
            break;
          }
          case 16: {
            EyeStyleId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an ErrorCode result with the same two ints as ChangeEyeArg, but under field numbers 2
  /// and 3, so the two types' encodings are not interchangeable.
  /// </summary>
  public sealed class ChangeEyeRes : pb::IMessage<ChangeEyeRes> {
    private static readonly pb::MessageParser<ChangeEyeRes> _parser = new pb::MessageParser<ChangeEyeRes>(() => new ChangeEyeRes());
    public static pb::MessageParser<ChangeEyeRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[466]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChangeEyeRes() {
    }

    public ChangeEyeRes(ChangeEyeRes other) : this() {
      result_ = other.result_;
      eyeId_ = other.eyeId_;
      eyeStyleId_ = other.eyeStyleId_;
    }

    public ChangeEyeRes Clone() {
      return new ChangeEyeRes(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to ErrSuccess, the value every default check in this class compares against, so a
    /// success result is never written and is read back from an empty field 1.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "EyeId" field.</summary>
    public const int EyeIdFieldNumber = 2;
    private int eyeId_;
    public int EyeId {
      get { return eyeId_; }
      set {
        eyeId_ = value;
      }
    }

    /// <summary>Field number for the "EyeStyleId" field.</summary>
    public const int EyeStyleIdFieldNumber = 3;
    private int eyeStyleId_;
    public int EyeStyleId {
      get { return eyeStyleId_; }
      set {
        eyeStyleId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChangeEyeRes);
    }

    public bool Equals(ChangeEyeRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (EyeId != other.EyeId) return false;
      if (EyeStyleId != other.EyeStyleId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (EyeId != 0) hash ^= EyeId.GetHashCode();
      if (EyeStyleId != 0) hash ^= EyeStyleId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field 1 goes out as an enum varint only when it differs from ErrSuccess; fields 2 and 3 then
    /// follow under tags 16 and 24.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // Written through its int value, the same form ReadEnum returns on the way back in.
        output.WriteEnum((int) Result);
      }
      if (EyeId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EyeId);
      }
      if (EyeStyleId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EyeStyleId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (EyeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeId);
      }
      if (EyeStyleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EyeStyleId);
      }
      return size;
    }

    /// <summary>
    /// As in the other types, merging cannot set Result back to ErrSuccess, because that value
    /// counts as absent.
    /// </summary>
    public void MergeFrom(ChangeEyeRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.EyeId != 0) {
        EyeId = other.EyeId;
      }
      if (other.EyeStyleId != 0) {
        EyeStyleId = other.EyeStyleId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The int that is read is cast straight to ErrorCode without a range check, so a
            // number the enum does not name is stored as is and written back out unchanged.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            EyeId = input.ReadInt32();
            break;
          }
          case 24: {
            EyeStyleId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Key/value message with an unsigned key and a signed value, both varints; as in the other
  /// types, a zero key or a zero value is not encoded.
  /// </summary>
  public sealed class CounterIntPair : pb::IMessage<CounterIntPair> {
    private static readonly pb::MessageParser<CounterIntPair> _parser = new pb::MessageParser<CounterIntPair>(() => new CounterIntPair());
    public static pb::MessageParser<CounterIntPair> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[467]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CounterIntPair() {
    }

    public CounterIntPair(CounterIntPair other) : this() {
      pairKey_ = other.pairKey_;
      pairValue_ = other.pairValue_;
    }

    public CounterIntPair Clone() {
      return new CounterIntPair(this);
    }

    /// <summary>Field number for the "PairKey" field.</summary>
    public const int PairKeyFieldNumber = 1;
    private uint pairKey_;
    public uint PairKey {
      get { return pairKey_; }
      set {
        pairKey_ = value;
      }
    }

    /// <summary>Field number for the "PairValue" field.</summary>
    public const int PairValueFieldNumber = 2;
    private int pairValue_;
    public int PairValue {
      get { return pairValue_; }
      set {
        pairValue_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CounterIntPair);
    }

    public bool Equals(CounterIntPair other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PairKey != other.PairKey) return false;
      if (PairValue != other.PairValue) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (PairKey != 0) hash ^= PairKey.GetHashCode();
      if (PairValue != 0) hash ^= PairValue.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (PairKey != 0) {
        output.WriteRawTag(8);
        // Written as uint32, so even keys above int.MaxValue take at most five varint bytes.
        output.WriteUInt32(PairKey);
      }
      if (PairValue != 0) {
        output.WriteRawTag(16);
        // The value is int32, so a negative value takes ten bytes; for example a PairValue of -5
        // costs 1 + 10 = 11 bytes in CalculateSize.
        output.WriteInt32(PairValue);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (PairKey != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PairKey);
      }
      if (PairValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PairValue);
      }
      return size;
    }

    /// <summary>
    /// Copies each nonzero field from the other pair; merging a pair whose key is 0 keeps this
    /// pair's key.
    /// </summary>
    public void MergeFrom(CounterIntPair other) {
      if (other == null) {
        return;
      }
      if (other.PairKey != 0) {
        PairKey = other.PairKey;
      }
      if (other.PairValue != 0) {
        PairValue = other.PairValue;
      }
    }

    /// <summary>
    /// Tag 8 reads the key and tag 16 the value; the two may arrive in either order.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PairKey = input.ReadUInt32();
            break;
          }
          case 16: {
            PairValue = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a bool in field 1 and an int in field 2; false and 0 are its defaults and are not
  /// encoded.
  /// </summary>
  public sealed class TakeVehicleArg : pb::IMessage<TakeVehicleArg> {
    private static readonly pb::MessageParser<TakeVehicleArg> _parser = new pb::MessageParser<TakeVehicleArg>(() => new TakeVehicleArg());
    public static pb::MessageParser<TakeVehicleArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[468]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TakeVehicleArg() {
    }

    public TakeVehicleArg(TakeVehicleArg other) : this() {
      isGetOn_ = other.isGetOn_;
      curStatus_ = other.curStatus_;
    }

    public TakeVehicleArg Clone() {
      return new TakeVehicleArg(this);
    }

    /// <summary>Field number for the "IsGetOn" field.</summary>
    public const int IsGetOnFieldNumber = 1;
    private bool isGetOn_;
    public bool IsGetOn {
      get { return isGetOn_; }
      set {
        isGetOn_ = value;
      }
    }

    /// <summary>Field number for the "CurStatus" field.</summary>
    public const int CurStatusFieldNumber = 2;
    private int curStatus_;
    public int CurStatus {
      get { return curStatus_; }
      set {
        curStatus_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TakeVehicleArg);
    }

    public bool Equals(TakeVehicleArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsGetOn != other.IsGetOn) return false;
      if (CurStatus != other.CurStatus) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A false flag is left out of the hash, matching how WriteTo and MergeFrom treat false as
      // absent.
      if (IsGetOn != false) hash ^= IsGetOn.GetHashCode();
      if (CurStatus != 0) hash ^= CurStatus.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 carries the bool as a single varint byte and is sent only when the flag is true; tag
    /// 16 carries CurStatus.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsGetOn != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsGetOn);
      }
      if (CurStatus != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurStatus);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (IsGetOn != false) {
        // A true bool always costs the 1-byte tag plus one value byte, so no size computation is
        // needed.
        size += 1 + 1;
      }
      if (CurStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurStatus);
      }
      return size;
    }

    public void MergeFrom(TakeVehicleArg other) {
      if (other == null) {
        return;
      }
      // Merging cannot turn IsGetOn from true to false, because a false source flag counts as
      // unset.
      if (other.IsGetOn != false) {
        IsGetOn = other.IsGetOn;
      }
      if (other.CurStatus != 0) {
        CurStatus = other.CurStatus;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // ReadBool reads any nonzero varint as true, so the flag comes back out of WriteTo as
            // a single byte of 1.
            IsGetOn = input.ReadBool();
            break;
          }
          case 16: {
            CurStatus = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
