/*
 * Defines four protocol buffer message classes. TaskSyncTeam carries a team task sync record: task
 * and target ids, an X/Z position, a count and a scene id. RoleWorldEvent holds daily and weekly
 * counters plus four repeated lists, RoleWorldEventDBNtf wraps one RoleWorldEvent, and
 * PlatformUnit holds a single signed Floor value. Every class works the same way: properties hold
 * the values, WriteTo emits each non-default field in field-number order, CalculateSize predicts
 * exactly the bytes WriteTo will produce, and the MergeFrom overloads read tags from a stream or
 * fold in another instance. RoleWorldEventDBNtf nests RoleWorldEvent as field 1, so writing it
 * uses the inner CalculateSize for a length prefix, and reading it hands a length-bounded read to
 * the inner MergeFrom. Descriptors come from positions 606 to 609 of the shared
 * PbcUnclassifiedReflection descriptor, so those indices must stay in step with that descriptor's
 * message order.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// 组队任务
  /// </summary>
  public sealed class TaskSyncTeam : pb::IMessage<TaskSyncTeam> {
    /// <summary>
    /// The factory builds an empty TaskSyncTeam, which parsing then fills through
    /// MergeFrom(CodedInputStream); one parser instance is shared by every caller.
    /// </summary>
    private static readonly pb::MessageParser<TaskSyncTeam> _parser = new pb::MessageParser<TaskSyncTeam>(() => new TaskSyncTeam());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskSyncTeam> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection and JSON formatting find this type by its position in the shared descriptor's
      // message list; if messages there are added or reordered, index 606 must move with them or
      // the wrong type would be described.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[606]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskSyncTeam() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskSyncTeam(TaskSyncTeam other) : this() {
      // Every field here is a uint or float value, so plain assignment gives the copy fully
      // separate state and no nested clone is needed, unlike in RoleWorldEvent.
      taskid_ = other.taskid_;
      targetid_ = other.targetid_;
      targettype_ = other.targettype_;
      x_ = other.x_;
      z_ = other.z_;
      addnewtaskid_ = other.addnewtaskid_;
      count_ = other.count_;
      fixedsceneid_ = other.fixedsceneid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskSyncTeam Clone() {
      // Clone goes through the copy constructor, so any field added to this class must also be
      // copied there or clones will silently lose it.
      return new TaskSyncTeam(this);
    }

    /// <summary>Field number for the "taskid" field.</summary>
    public const int TaskidFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar: zero means unset, so a Taskid of 0 is never written and cannot be told apart
    /// from an absent field after a round trip.
    /// </summary>
    private uint taskid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Taskid {
      get { return taskid_; }
      set {
        taskid_ = value;
      }
    }

    /// <summary>Field number for the "targetid" field.</summary>
    public const int TargetidFieldNumber = 2;
    private uint targetid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Targetid {
      get { return targetid_; }
      set {
        targetid_ = value;
      }
    }

    /// <summary>Field number for the "targettype" field.</summary>
    public const int TargettypeFieldNumber = 3;
    private uint targettype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Targettype {
      get { return targettype_; }
      set {
        targettype_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 4;
    /// <summary>
    /// X travels as a fixed 4-byte float (wire type 5) rather than a varint, which is why its tag
    /// is 37 (4 × 8 + 5) and why a nonzero X always costs 1 + 4 bytes.
    /// </summary>
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "z" field.</summary>
    public const int ZFieldNumber = 5;
    /// <summary>
    /// Z is also a fixed 4-byte float, with tag 45 (5 × 8 + 5).
    /// </summary>
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    /// <summary>Field number for the "addnewtaskid" field.</summary>
    public const int AddnewtaskidFieldNumber = 6;
    private uint addnewtaskid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Addnewtaskid {
      get { return addnewtaskid_; }
      set {
        addnewtaskid_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 7;
    private uint count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "fixedsceneid" field.</summary>
    public const int FixedsceneidFieldNumber = 8;
    /// <summary>
    /// Fixedsceneid is field 8 with tag 64 (8 × 8 + 0); every field number in this file is at most
    /// 15, so each tag fits in one byte, which CalculateSize relies on when it adds 1 per field.
    /// </summary>
    private uint fixedsceneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Fixedsceneid {
      get { return fixedsceneid_; }
      set {
        fixedsceneid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any object of another type into null, which the typed overload
      // then reports as unequal.
      return Equals(other as TaskSyncTeam);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskSyncTeam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value in declaration order, and the first difference returns false
      // without checking the rest.
      if (Taskid != other.Taskid) return false;
      if (Targetid != other.Targetid) return false;
      if (Targettype != other.Targettype) return false;
      // Floats are compared with the != operator, so -0F and 0F count as equal here.
      if (X != other.X) return false;
      if (Z != other.Z) return false;
      if (Addnewtaskid != other.Addnewtaskid) return false;
      if (Count != other.Count) return false;
      if (Fixedsceneid != other.Fixedsceneid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeding with 1 and skipping zero fields makes a default instance hash to 1, so equal
      // instances hash alike; because XOR is order-free, swapping equal values between two uint
      // fields leaves the hash unchanged.
      int hash = 1;
      if (Taskid != 0) hash ^= Taskid.GetHashCode();
      if (Targetid != 0) hash ^= Targetid.GetHashCode();
      if (Targettype != 0) hash ^= Targettype.GetHashCode();
      // The X != 0F test also skips -0F, keeping the hash consistent with Equals, which treats -0F
      // and 0F as equal.
      if (X != 0F) hash ^= X.GetHashCode();
      if (Z != 0F) hash ^= Z.GetHashCode();
      if (Addnewtaskid != 0) hash ^= Addnewtaskid.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Fixedsceneid != 0) hash ^= Fixedsceneid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON text for logs and debugging; it is not the wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, and only those not at their default; for
    /// example, Taskid = 300 with all else zero yields the bytes 08 AC 02, the tag 8 followed by
    /// 300 as a two-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Taskid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Taskid);
      }
      if (Targetid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Targetid);
      }
      if (Targettype != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Targettype);
      }
      // A negative-zero X compares equal to 0F and is not written, so a reader receives 0F.
      if (X != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(X);
      }
      if (Z != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Z);
      }
      if (Addnewtaskid != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Addnewtaskid);
      }
      if (Count != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Count);
      }
      if (Fixedsceneid != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Fixedsceneid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must total exactly what WriteTo emits, because length prefixes for nested writes and
      // buffer sizing depend on it; for Taskid = 300 alone it returns 1 + 2 = 3.
      int size = 0;
      if (Taskid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Taskid);
      }
      if (Targetid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Targetid);
      }
      if (Targettype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Targettype);
      }
      if (X != 0F) {
        // A float is always four fixed bytes, so no varint size computation is needed.
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      if (Addnewtaskid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Addnewtaskid);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      if (Fixedsceneid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Fixedsceneid);
      }
      return size;
    }

    /// <summary>
    /// Copies only the nonzero fields of other, so a zero in other can never clear a value already
    /// set here; to reset a field, assign it directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskSyncTeam other) {
      // A null other leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.Taskid != 0) {
        Taskid = other.Taskid;
      }
      if (other.Targetid != 0) {
        Targetid = other.Targetid;
      }
      if (other.Targettype != 0) {
        Targettype = other.Targettype;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
      if (other.Addnewtaskid != 0) {
        Addnewtaskid = other.Addnewtaskid;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Fixedsceneid != 0) {
        Fixedsceneid = other.Fixedsceneid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadTag returns 0 at the end of the input, or at the end of a length-limited nested
      // message, which ends the loop; each tag packs field number and wire type together, so a
      // known field number arriving with the wrong wire type falls to default.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored anywhere, so re-serializing this
            // instance drops them; for example, tag 32 (field 4 sent as a varint) is skipped and X
            // keeps its previous value.
            input.SkipLastField();
            break;
          case 8: {
            // Scalars are overwritten as they are read, so if a field appears twice the last value
            // wins, and parsing into an existing instance keeps any fields the input does not
            // mention.
            Taskid = input.ReadUInt32();
            break;
          }
          case 16: {
            Targetid = input.ReadUInt32();
            break;
          }
          case 24: {
            Targettype = input.ReadUInt32();
            break;
          }
          // Only tag 37 fills X, since it requires the fixed 32-bit wire type that ReadFloat
          // expects.
          case 37: {
            X = input.ReadFloat();
            break;
          }
          case 45: {
            Z = input.ReadFloat();
            break;
          }
          case 48: {
            Addnewtaskid = input.ReadUInt32();
            break;
          }
          case 56: {
            Count = input.ReadUInt32();
            break;
          }
          case 64: {
            Fixedsceneid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// RoleWorldEvent
  /// </summary>
  public sealed class RoleWorldEvent : pb::IMessage<RoleWorldEvent> {
    /// <summary>
    /// Shared parser whose factory creates an empty RoleWorldEvent for each parse.
    /// </summary>
    private static readonly pb::MessageParser<RoleWorldEvent> _parser = new pb::MessageParser<RoleWorldEvent>(() => new RoleWorldEvent());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleWorldEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 607 in the shared descriptor's message list identifies this type, one past
      // TaskSyncTeam.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[607]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleWorldEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleWorldEvent(RoleWorldEvent other) : this() {
      // Scalars copy directly, while each repeated list is cloned, so the copy owns separate list
      // instances and later adds or removes on one side do not touch the other.
      todaycount_ = other.todaycount_;
      currentfathertaskid_ = other.currentfathertaskid_.Clone();
      todaymax_ = other.todaymax_;
      weekcount_ = other.weekcount_;
      weekmax_ = other.weekmax_;
      currentfinishedtaskid_ = other.currentfinishedtaskid_.Clone();
      eventSignPair_ = other.eventSignPair_.Clone();
      taskNewPlayer_ = other.taskNewPlayer_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleWorldEvent Clone() {
      return new RoleWorldEvent(this);
    }

    /// <summary>Field number for the "todaycount" field.</summary>
    public const int TodaycountFieldNumber = 1;
    private uint todaycount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Todaycount {
      get { return todaycount_; }
      set {
        todaycount_ = value;
      }
    }

    /// <summary>Field number for the "currentfathertaskid" field.</summary>
    public const int CurrentfathertaskidFieldNumber = 2;
    /// <summary>
    /// The codec writes each list element as its own length-delimited entry under tag 18 (2 × 8 +
    /// 2) and parses it with PBint32.Parser; being static, it is shared by every instance.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_currentfathertaskid_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers change its content but
    /// can never replace it or set it to null, which is why no code here checks it for null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> currentfathertaskid_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> Currentfathertaskid {
      get { return currentfathertaskid_; }
    }

    /// <summary>Field number for the "todaymax" field.</summary>
    public const int TodaymaxFieldNumber = 3;
    private uint todaymax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Todaymax {
      get { return todaymax_; }
      set {
        todaymax_ = value;
      }
    }

    /// <summary>Field number for the "weekcount" field.</summary>
    public const int WeekcountFieldNumber = 4;
    private uint weekcount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Weekcount {
      get { return weekcount_; }
      set {
        weekcount_ = value;
      }
    }

    /// <summary>Field number for the "weekmax" field.</summary>
    public const int WeekmaxFieldNumber = 5;
    private uint weekmax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Weekmax {
      get { return weekmax_; }
      set {
        weekmax_ = value;
      }
    }

    /// <summary>Field number for the "currentfinishedtaskid" field.</summary>
    public const int CurrentfinishedtaskidFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 × 8 + 2), so each element is a separate
    /// length-delimited PBint32.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_currentfinishedtaskid_codec
        = pb::FieldCodec.ForMessage(50, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> currentfinishedtaskid_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> Currentfinishedtaskid {
      get { return currentfinishedtaskid_; }
    }

    /// <summary>Field number for the "eventSignPair" field.</summary>
    public const int EventSignPairFieldNumber = 7;
    /// <summary>
    /// Tag 58 (7 × 8 + 2) carries each RoleWorldEventSignPair as its own length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleWorldEventSignPair> _repeated_eventSignPair_codec
        = pb::FieldCodec.ForMessage(58, global::TALNEVEX.RoleWorldEventSignPair.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleWorldEventSignPair> eventSignPair_ = new pbc::RepeatedField<global::TALNEVEX.RoleWorldEventSignPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RoleWorldEventSignPair> EventSignPair {
      get { return eventSignPair_; }
    }

    /// <summary>Field number for the "task_newPlayer" field.</summary>
    public const int TaskNewPlayerFieldNumber = 8;
    /// <summary>
    /// Tag 66 (8 × 8 + 2) carries each RoleWorldEventNewPair; the schema name task_newPlayer
    /// appears in C# as TaskNewPlayer.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RoleWorldEventNewPair> _repeated_taskNewPlayer_codec
        = pb::FieldCodec.ForMessage(66, global::TALNEVEX.RoleWorldEventNewPair.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RoleWorldEventNewPair> taskNewPlayer_ = new pbc::RepeatedField<global::TALNEVEX.RoleWorldEventNewPair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RoleWorldEventNewPair> TaskNewPlayer {
      get { return taskNewPlayer_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleWorldEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleWorldEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Todaycount != other.Todaycount) return false;
      // RepeatedField equality compares element by element in order, so the same entries in a
      // different order make the messages unequal.
      if(!currentfathertaskid_.Equals(other.currentfathertaskid_)) return false;
      if (Todaymax != other.Todaymax) return false;
      if (Weekcount != other.Weekcount) return false;
      if (Weekmax != other.Weekmax) return false;
      if(!currentfinishedtaskid_.Equals(other.currentfinishedtaskid_)) return false;
      if(!eventSignPair_.Equals(other.eventSignPair_)) return false;
      if(!taskNewPlayer_.Equals(other.taskNewPlayer_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero scalars are skipped as in TaskSyncTeam, but every list's hash is mixed in regardless
      // of its content.
      int hash = 1;
      if (Todaycount != 0) hash ^= Todaycount.GetHashCode();
      hash ^= currentfathertaskid_.GetHashCode();
      if (Todaymax != 0) hash ^= Todaymax.GetHashCode();
      if (Weekcount != 0) hash ^= Weekcount.GetHashCode();
      if (Weekmax != 0) hash ^= Weekmax.GetHashCode();
      hash ^= currentfinishedtaskid_.GetHashCode();
      hash ^= eventSignPair_.GetHashCode();
      hash ^= taskNewPlayer_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Lists and scalars are interleaved in field-number order: field 1, list 2, fields 3 to 5,
    /// then lists 6 to 8; an empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Todaycount != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Todaycount);
      }
      currentfathertaskid_.WriteTo(output, _repeated_currentfathertaskid_codec);
      if (Todaymax != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Todaymax);
      }
      if (Weekcount != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Weekcount);
      }
      if (Weekmax != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Weekmax);
      }
      currentfinishedtaskid_.WriteTo(output, _repeated_currentfinishedtaskid_codec);
      eventSignPair_.WriteTo(output, _repeated_eventSignPair_codec);
      taskNewPlayer_.WriteTo(output, _repeated_taskNewPlayer_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Todaycount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Todaycount);
      }
      // A list's size counts, for each element, one tag byte, the element's length prefix and the
      // element's own size.
      size += currentfathertaskid_.CalculateSize(_repeated_currentfathertaskid_codec);
      if (Todaymax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Todaymax);
      }
      if (Weekcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weekcount);
      }
      if (Weekmax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weekmax);
      }
      size += currentfinishedtaskid_.CalculateSize(_repeated_currentfinishedtaskid_codec);
      size += eventSignPair_.CalculateSize(_repeated_eventSignPair_codec);
      size += taskNewPlayer_.CalculateSize(_repeated_taskNewPlayer_codec);
      return size;
    }

    /// <summary>
    /// Scalars merge only when nonzero, but lists append other's entries after the existing ones;
    /// merging a list [a] with another list [a, b] gives [a, a, b], so merging the same source
    /// twice duplicates entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleWorldEvent other) {
      if (other == null) {
        return;
      }
      if (other.Todaycount != 0) {
        Todaycount = other.Todaycount;
      }
      currentfathertaskid_.Add(other.currentfathertaskid_);
      if (other.Todaymax != 0) {
        Todaymax = other.Todaymax;
      }
      if (other.Weekcount != 0) {
        Weekcount = other.Weekcount;
      }
      if (other.Weekmax != 0) {
        Weekmax = other.Weekmax;
      }
      // The remaining three lists are appended in the same way, preserving other's element order
      // after the existing entries.
      currentfinishedtaskid_.Add(other.currentfinishedtaskid_);
      eventSignPair_.Add(other.eventSignPair_);
      taskNewPlayer_.Add(other.taskNewPlayer_);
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
            Todaycount = input.ReadUInt32();
            break;
          }
          // Each occurrence of tag 18 adds one element parsed from its own length-delimited block,
          // so elements keep their wire order and accumulate on top of any entries already in the
          // list.
          case 18: {
            currentfathertaskid_.AddEntriesFrom(input, _repeated_currentfathertaskid_codec);
            break;
          }
          case 24: {
            Todaymax = input.ReadUInt32();
            break;
          }
          case 32: {
            Weekcount = input.ReadUInt32();
            break;
          }
          case 40: {
            Weekmax = input.ReadUInt32();
            break;
          }
          case 50: {
            currentfinishedtaskid_.AddEntriesFrom(input, _repeated_currentfinishedtaskid_codec);
            break;
          }
          // Entries are added in the order they arrive, appended after whatever eventSignPair_
          // already holds.
          case 58: {
            eventSignPair_.AddEntriesFrom(input, _repeated_eventSignPair_codec);
            break;
          }
          case 66: {
            taskNewPlayer_.AddEntriesFrom(input, _repeated_taskNewPlayer_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// RoleWorldEventDBNtf
  /// </summary>
  public sealed class RoleWorldEventDBNtf : pb::IMessage<RoleWorldEventDBNtf> {
    private static readonly pb::MessageParser<RoleWorldEventDBNtf> _parser = new pb::MessageParser<RoleWorldEventDBNtf>(() => new RoleWorldEventDBNtf());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleWorldEventDBNtf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 608 in the shared descriptor's message list identifies this wrapper type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[608]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleWorldEventDBNtf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleWorldEventDBNtf(RoleWorldEventDBNtf other) : this() {
      // A null nested record stays null rather than becoming an empty RoleWorldEvent, so absence
      // survives the copy; otherwise the record is cloned through RoleWorldEvent's copy
      // constructor, including its lists.
      Roleworldeventdbinfo = other.roleworldeventdbinfo_ != null ? other.Roleworldeventdbinfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleWorldEventDBNtf Clone() {
      return new RoleWorldEventDBNtf(this);
    }

    /// <summary>Field number for the "roleworldeventdbinfo" field.</summary>
    public const int RoleworldeventdbinfoFieldNumber = 1;
    /// <summary>
    /// For a message field, null means absent, whereas for scalars zero means absent; an empty but
    /// non-null RoleWorldEvent is still written, as tag 10 followed by length 0.
    /// </summary>
    private global::TALNEVEX.RoleWorldEvent roleworldeventdbinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.RoleWorldEvent Roleworldeventdbinfo {
      get { return roleworldeventdbinfo_; }
      set {
        roleworldeventdbinfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleWorldEventDBNtf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleWorldEventDBNtf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus non-null as unequal, and otherwise
      // defers to RoleWorldEvent.Equals.
      if (!object.Equals(Roleworldeventdbinfo, other.Roleworldeventdbinfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null nested record contributes nothing, so an empty wrapper hashes to 1.
      if (roleworldeventdbinfo_ != null) hash ^= Roleworldeventdbinfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (roleworldeventdbinfo_ != null) {
        output.WriteRawTag(10);
        // WriteMessage first writes the nested length, taken from RoleWorldEvent.CalculateSize,
        // then the nested fields; if that count and the written bytes disagree, the outer stream
        // is corrupted.
        output.WriteMessage(Roleworldeventdbinfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (roleworldeventdbinfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested size; for an empty nested
        // record that is 1, so the field totals 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Roleworldeventdbinfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleWorldEventDBNtf other) {
      if (other == null) {
        return;
      }
      if (other.roleworldeventdbinfo_ != null) {
        // When this side has no record, an empty one is created first and then merged into, so the
        // nested lists of both sides are appended rather than this record being replaced.
        if (roleworldeventdbinfo_ == null) {
          roleworldeventdbinfo_ = new global::TALNEVEX.RoleWorldEvent();
        }
        Roleworldeventdbinfo.MergeFrom(other.Roleworldeventdbinfo);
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
            // Repeated occurrences of tag 10 merge into the same nested instance instead of
            // replacing it; ReadMessage limits the nested read to the length prefix, so the inner
            // loop stops at that boundary.
            if (roleworldeventdbinfo_ == null) {
              roleworldeventdbinfo_ = new global::TALNEVEX.RoleWorldEvent();
            }
            input.ReadMessage(roleworldeventdbinfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PlatformUnit
  /// </summary>
  public sealed class PlatformUnit : pb::IMessage<PlatformUnit> {
    private static readonly pb::MessageParser<PlatformUnit> _parser = new pb::MessageParser<PlatformUnit>(() => new PlatformUnit());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlatformUnit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 609 in the shared descriptor's message list identifies this type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[609]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlatformUnit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlatformUnit(PlatformUnit other) : this() {
      // The single int field is copied by value.
      floor_ = other.floor_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlatformUnit Clone() {
      return new PlatformUnit(this);
    }

    /// <summary>Field number for the "floor" field.</summary>
    public const int FloorFieldNumber = 1;
    /// <summary>
    /// Floor is a signed int32 encoded as a plain varint, not zigzag, so 3 costs 1 byte but -1
    /// costs 10 bytes, or 11 with its tag.
    /// </summary>
    private int floor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Floor {
      get { return floor_; }
      set {
        floor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlatformUnit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlatformUnit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Floor != other.Floor) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Floor != 0) hash ^= Floor.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Floor != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends a negative value to 64 bits before varint encoding, which is
        // where the 10 bytes come from.
        output.WriteInt32(Floor);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Floor != 0) {
        // ComputeInt32Size returns 10 for any negative value, matching what WriteInt32 emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Floor);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlatformUnit other) {
      if (other == null) {
        return;
      }
      // A zero Floor in other cannot clear a nonzero Floor here, since zero counts as unset.
      if (other.Floor != 0) {
        Floor = other.Floor;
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
            // ReadInt32 keeps the low 32 bits of the varint, so the 10-byte form of a negative
            // number reads back as the original value.
            Floor = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}
