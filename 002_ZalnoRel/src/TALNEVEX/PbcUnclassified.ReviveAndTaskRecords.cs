/*
 * Defines three protobuf messages that read and write the binary wire format: ReviveRecord holds a
 * scene id, an optional Vec3 position and a float facing value; WarehousePage holds a name and a
 * list of Item messages; and TaskRecord holds a list of TaskInfo, a trial choice number and a list
 * of TaskDoneInfo. Each type works the same way. Parser builds an empty instance and fills it
 * through MergeFrom(CodedInputStream). CalculateSize and WriteTo produce the bytes and skip
 * scalars left at their default. Clone, Equals and GetHashCode cover the same fields, and each
 * Descriptor is found by index in PbcUnclassifiedReflection.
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
  /// Zero scalars and a null position are left off the wire and read back as zero or null, so an
  /// unset field and one explicitly set to its default cannot be told apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReviveRecord : pb::IMessage<ReviveRecord> {
    /// <summary>
    /// The shared parser creates a fresh empty record for each parse and merges the input into it,
    /// so every parsed instance starts from defaults.
    /// </summary>
    private static readonly pb::MessageParser<ReviveRecord> _parser = new pb::MessageParser<ReviveRecord>(() => new ReviveRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReviveRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the file's message list, so the index must stay in
      // step with the order of messages in that descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[425]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReviveRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReviveRecord(ReviveRecord other) : this() {
      sceneId_ = other.sceneId_;
      // Position is a nested message, so it is cloned rather than shared, which makes the copy
      // independent of the source; a null position stays null.
      Position = other.position_ != null ? other.Position.Clone() : null;
      face_ = other.face_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReviveRecord Clone() {
      return new ReviveRecord(this);
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 1;
    private uint sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// Null means the position field is absent: WriteTo and CalculateSize both skip it while it is
    /// null.
    /// </summary>
    private global::TALNEVEX.Vec3 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 3;
    /// <summary>
    /// Encoded as fixed 32-bit, so a non-zero value always costs its one-byte tag plus four bytes,
    /// whatever its magnitude.
    /// </summary>
    private float face_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReviveRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReviveRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneId != other.SceneId) return false;
      // object.Equals covers one or both positions being null and otherwise defers to Vec3's own
      // value equality.
      if (!object.Equals(Position, other.Position)) return false;
      if (Face != other.Face) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, following the same rule as WriteTo, so
      // equal records hash the same.
      int hash = 1;
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text for debugging through the protobuf JSON formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits plus the wire type: field 1 varint
      // gives 1<<3|0 = 8, field 2 length-delimited gives 2<<3|2 = 18, and field 3 fixed32 gives
      // 3<<3|5 = 29.
      if (SceneId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SceneId);
      }
      if (position_ != null) {
        output.WriteRawTag(18);
        // Writes the nested Vec3 as a length prefix followed by its own bytes.
        output.WriteMessage(Position);
      }
      if (Face != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Face);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because protobuf uses this size for the length
      // prefix when this record is nested in another message. For example, SceneId 300 is the
      // two-byte varint AC 02, so that field costs 1 + 2 = 3 bytes.
      int size = 0;
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Face != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReviveRecord other) {
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source holds a non-zero value, so merging can never
      // reset a field back to zero.
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.position_ != null) {
        // The nested position is merged field by field rather than replaced, and an empty Vec3 is
        // created first when this record has none.
        if (position_ == null) {
          position_ = new global::TALNEVEX.Vec3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped, including known field numbers sent with
            // an unexpected wire type, so they are not written back out.
            input.SkipLastField();
            break;
          case 8: {
            SceneId = input.ReadUInt32();
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 merges into the existing position instead of
            // replacing it, as protobuf requires for embedded messages.
            if (position_ == null) {
              position_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 29: {
            Face = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a named list of Item messages. The list object is created once and never replaced;
  /// callers change the page by editing it through Item.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class WarehousePage : pb::IMessage<WarehousePage> {
    private static readonly pb::MessageParser<WarehousePage> _parser = new pb::MessageParser<WarehousePage>(() => new WarehousePage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WarehousePage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[426]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WarehousePage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WarehousePage(WarehousePage other) : this() {
      name_ = other.name_;
      // The item list is cloned so that adding to or removing from the copy leaves the source's
      // list unchanged.
      item_ = other.item_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WarehousePage Clone() {
      return new WarehousePage(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string so the Length checks in hashing, writing and sizing never meet a
    /// null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // Rejects null with an ArgumentNullException; an empty string is the value meaning
        // "unset".
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>
    /// Codec for each element: tag 18 is field 2 length-delimited, and every Item is written with
    /// its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Item> _repeated_item_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.Item.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Item> item_ = new pbc::RepeatedField<global::TALNEVEX.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.Item> Item {
      get { return item_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WarehousePage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WarehousePage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      // RepeatedField equality compares the elements one by one in order, so the same items in a
      // different order are not equal.
      if(!item_.Equals(other.item_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= item_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      // Writes nothing when the list is empty.
      item_.WriteTo(output, _repeated_item_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += item_.CalculateSize(_repeated_item_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WarehousePage other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Appends the other page's items after the existing ones rather than replacing them, so
      // duplicates are kept.
      item_.Add(other.item_);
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
            // A later name field in the stream overwrites an earlier one.
            Name = input.ReadString();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one Item to the list.
            item_.AddEntriesFrom(input, _repeated_item_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds the task list, a trial choice number and the completed-task list. Both lists keep the
  /// order in which elements were added or read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TaskRecord : pb::IMessage<TaskRecord> {
    private static readonly pb::MessageParser<TaskRecord> _parser = new pb::MessageParser<TaskRecord>(() => new TaskRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TaskRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[427]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TaskRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TaskRecord(TaskRecord other) : this() {
      // Both lists are cloned so the copy can be changed independently, and the trial choice is a
      // plain value copy.
      tasks_ = other.tasks_.Clone();
      trialChoice_ = other.trialChoice_;
      completeTasks_ = other.completeTasks_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TaskRecord Clone() {
      return new TaskRecord(this);
    }

    /// <summary>Field number for the "tasks" field.</summary>
    public const int TasksFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 length-delimited (1&lt;&lt;3|2); each TaskInfo carries its own tag and
    /// length.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TaskInfo> _repeated_tasks_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.TaskInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.TaskInfo> tasks_ = new pbc::RepeatedField<global::TALNEVEX.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.TaskInfo> Tasks {
      get { return tasks_; }
    }

    /// <summary>Field number for the "trialChoice" field.</summary>
    public const int TrialChoiceFieldNumber = 2;
    private uint trialChoice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint TrialChoice {
      get { return trialChoice_; }
      set {
        trialChoice_ = value;
      }
    }

    /// <summary>Field number for the "completeTasks" field.</summary>
    public const int CompleteTasksFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 length-delimited (3&lt;&lt;3|2) for each TaskDoneInfo element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TaskDoneInfo> _repeated_completeTasks_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.TaskDoneInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.TaskDoneInfo> completeTasks_ = new pbc::RepeatedField<global::TALNEVEX.TaskDoneInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.TaskDoneInfo> CompleteTasks {
      get { return completeTasks_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TaskRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TaskRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match element by element and in order, along with the trial choice.
      if(!tasks_.Equals(other.tasks_)) return false;
      if (TrialChoice != other.TrialChoice) return false;
      if(!completeTasks_.Equals(other.completeTasks_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Both lists are hashed whether or not they are empty, but the trial choice is hashed only
      // when non-zero.
      hash ^= tasks_.GetHashCode();
      if (TrialChoice != 0) hash ^= TrialChoice.GetHashCode();
      hash ^= completeTasks_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order 1, 2, 3; empty lists and a zero trial choice
      // write nothing.
      tasks_.WriteTo(output, _repeated_tasks_codec);
      if (TrialChoice != 0) {
        // Tag 16 is field 2 varint (2<<3|0); a choice of 5 costs 1 + 1 = 2 bytes.
        output.WriteRawTag(16);
        output.WriteUInt32(TrialChoice);
      }
      completeTasks_.WriteTo(output, _repeated_completeTasks_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += tasks_.CalculateSize(_repeated_tasks_codec);
      if (TrialChoice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TrialChoice);
      }
      size += completeTasks_.CalculateSize(_repeated_completeTasks_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TaskRecord other) {
      if (other == null) {
        return;
      }
      // Both lists append the other record's entries, so a task present in both records appears
      // twice after merging, while a zero trial choice leaves the current one in place.
      tasks_.Add(other.tasks_);
      if (other.TrialChoice != 0) {
        TrialChoice = other.TrialChoice;
      }
      completeTasks_.Add(other.completeTasks_);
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
            // Each tag 10 appends one TaskInfo, and each tag 26 below appends one TaskDoneInfo.
            tasks_.AddEntriesFrom(input, _repeated_tasks_codec);
            break;
          }
          case 16: {
            TrialChoice = input.ReadUInt32();
            break;
          }
          case 26: {
            completeTasks_.AddEntriesFrom(input, _repeated_completeTasks_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
