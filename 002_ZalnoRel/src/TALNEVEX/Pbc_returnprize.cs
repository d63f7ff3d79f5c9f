/*
 * Defines six message types, built on Google.Protobuf, that move return-prize data to and from the
 * protocol buffer wire format. ReturnPrizeNtf carries a ReturnTasks list, an end time, a
 * ReturnPrizeLoginAward and a type number. ReturnPrizeTaskUpdateInfoNtf carries only the
 * ReturnTasks list, and ReturnTasks holds repeated ReturnTaskInfo entries. GetReturnTaskPrizeReq
 * holds one task id, and GetReturnTaskPrizeRes holds one ErrorCode. Each type follows the same
 * cycle: a static parser creates an empty instance, MergeFrom(CodedInputStream) fills it tag by
 * tag, and CalculateSize and WriteTo emit only fields that differ from their defaults.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed partial class ReturnPrizeNtf : pb::IMessage<ReturnPrizeNtf> {
    /// <summary>
    /// ReturnPrizeNtf groups the return task list, an end time, a login award and a type number.
    /// The shared parser's factory lambda yields a fresh empty instance, which the parser then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ReturnPrizeNtf> _parser = new pb::MessageParser<ReturnPrizeNtf>(() => new ReturnPrizeNtf());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<ReturnPrizeNtf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Each type reads a fixed slot of the file descriptor's message list, here 2 and slots 3
      // through 7 for the types below, so every index must match the declaration order in that
      // descriptor.
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnPrizeNtf() {
      // OnConstruction is a partial method with no body in this class, so the call has no effect
      // unless another part of the partial class supplies one; the copy constructor chains here
      // and runs the hook too.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnPrizeNtf(ReturnPrizeNtf other) : this() {
      // Sub-messages are cloned rather than shared, so later changes to the copy's sub-messages
      // leave the source untouched; a null field stays null, keeping "absent" distinct from
      // "empty".
      Returntasks = other.returntasks_ != null ? other.Returntasks.Clone() : null;
      endtime_ = other.endtime_;
      Loginaward = other.loginaward_ != null ? other.Loginaward.Clone() : null;
      returnprizetype_ = other.returnprizetype_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnPrizeNtf Clone() {
      return new ReturnPrizeNtf(this);
    }

    /// <summary>Field number for the "returntasks" field.</summary>
    public const int ReturntasksFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent and WriteTo emits nothing for it. An empty non-null instance
    /// is written as tag 10 plus a zero length byte, and parsing that back yields a non-null empty
    /// ReturnTasks.
    /// </summary>
    private global::TALNEVEX.ReturnTasks returntasks_ = null;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ReturnTasks Returntasks {
      get { return returntasks_; }
      set {
        returntasks_ = value;
      }
    }

    /// <summary>Field number for the "endtime" field.</summary>
    public const int EndtimeFieldNumber = 2;
    /// <summary>
    /// Sent as an unsigned varint; 0 is the default and is never written, so a receiver cannot tell
    /// 0 from "not set".
    /// </summary>
    private ulong endtime_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Endtime {
      get { return endtime_; }
      set {
        endtime_ = value;
      }
    }

    /// <summary>Field number for the "loginaward" field.</summary>
    public const int LoginawardFieldNumber = 3;
    /// <summary>
    /// Same presence rule as returntasks_: null is written as nothing, while a non-null instance is
    /// always written, even when empty.
    /// </summary>
    private global::TALNEVEX.ReturnPrizeLoginAward loginaward_ = null;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ReturnPrizeLoginAward Loginaward {
      get { return loginaward_; }
      set {
        loginaward_ = value;
      }
    }

    /// <summary>Field number for the "returnprizetype" field.</summary>
    public const int ReturnprizetypeFieldNumber = 4;
    /// <summary>
    /// 0 is the default and is never written, so a reader sees 0 whenever the sender left it unset.
    /// </summary>
    private uint returnprizetype_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Returnprizetype {
      get { return returnprizetype_; }
      set {
        returnprizetype_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The "as" cast turns an object of any other type into null, which the typed overload then
      // rejects.
      return Equals(other as ReturnPrizeNtf);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(ReturnPrizeNtf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, so an absent sub-message
      // never equals an empty one.
      if (!object.Equals(Returntasks, other.Returntasks)) return false;
      if (Endtime != other.Endtime) return false;
      if (!object.Equals(Loginaward, other.Loginaward)) return false;
      if (Returnprizetype != other.Returnprizetype) return false;

      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so instances that compare equal also hash
      // alike. With only Endtime = 5 set, hash = 1 ^ 5 = 4.
      int hash = 1;
      if (returntasks_ != null) hash ^= Returntasks.GetHashCode();
      if (Endtime != 0UL) hash ^= Endtime.GetHashCode();
      if (loginaward_ != null) hash ^= Loginaward.GetHashCode();
      if (Returnprizetype != 0) hash ^= Returnprizetype.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this output is not the binary
      // wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and each is skipped at its default, mirroring
      // CalculateSize; the two must agree, because an enclosing message uses the computed size as
      // this message's length prefix.
      if (returntasks_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited sub-message;
        // WriteMessage puts the length before the body.
        output.WriteRawTag(10);
        output.WriteMessage(Returntasks);
      }
      if (Endtime != 0UL) {
        // Tag 16 is field 2 with wire type 0 (2 << 3 | 0), a varint.
        output.WriteRawTag(16);
        output.WriteUInt64(Endtime);
      }
      if (loginaward_ != null) {
        // Tag 26 = 3 << 3 | 2: field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(Loginaward);
      }
      if (Returnprizetype != 0) {
        // Tag 32 = 4 << 3 | 0: field 4, varint.
        output.WriteRawTag(32);
        output.WriteUInt32(Returnprizetype);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Each present field costs one tag byte, since every field number here is below 16, plus its
      // encoded value. Example: Endtime = 300 needs a two-byte varint and adds 1 + 2 = 3; an empty
      // non-null Returntasks adds 1 + 1 for the tag and its zero length.
      int size = 0;
      if (returntasks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Returntasks);
      }
      if (Endtime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Endtime);
      }
      if (loginaward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Loginaward);
      }
      if (Returnprizetype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Returnprizetype);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(ReturnPrizeNtf other) {
      // A null source merges nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.returntasks_ != null) {
        // A missing target sub-message is created empty first, then the source is merged into it,
        // so fields the source leaves at default keep their current values.
        if (returntasks_ == null) {
          returntasks_ = new global::TALNEVEX.ReturnTasks();
        }
        Returntasks.MergeFrom(other.Returntasks);
      }
      // Scalars are overwritten only when the source holds a non-default value: merging a source
      // whose Endtime is 0 keeps this instance's Endtime.
      if (other.Endtime != 0UL) {
        Endtime = other.Endtime;
      }
      if (other.loginaward_ != null) {
        if (loginaward_ == null) {
          loginaward_ = new global::TALNEVEX.ReturnPrizeLoginAward();
        }
        Loginaward.MergeFrom(other.Loginaward);
      }
      if (other.Returnprizetype != 0) {
        Returnprizetype = other.Returnprizetype;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current length-limited
      // sub-message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, such as fields a sender knows but this type does not, are skipped and
            // not stored, so re-serializing this object will not reproduce them.
            input.SkipLastField();
            break;
          case 10: {
            // Reusing an existing instance means a second occurrence of field 1 on the wire merges
            // into what was read earlier rather than replacing it.
            if (returntasks_ == null) {
              returntasks_ = new global::TALNEVEX.ReturnTasks();
            }
            input.ReadMessage(returntasks_);
            break;
          }
          case 16: {
            // For scalar fields the last occurrence on the wire wins.
            Endtime = input.ReadUInt64();
            break;
          }
          case 26: {
            if (loginaward_ == null) {
              loginaward_ = new global::TALNEVEX.ReturnPrizeLoginAward();
            }
            input.ReadMessage(loginaward_);
            break;
          }
          case 32: {
            Returnprizetype = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ReturnTaskInfo : pb::IMessage<ReturnTaskInfo> {
    /// <summary>
    /// ReturnTaskInfo holds one task's id and step plus two flags; ReturnTasks parses each of its
    /// list entries with this parser.
    /// </summary>
    private static readonly pb::MessageParser<ReturnTaskInfo> _parser = new pb::MessageParser<ReturnTaskInfo>(() => new ReturnTaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<ReturnTaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnTaskInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnTaskInfo(ReturnTaskInfo other) : this() {
      // All four fields are value types, so a plain field copy gives an independent instance.
      taskid_ = other.taskid_;
      step_ = other.step_;
      isfinish_ = other.isfinish_;
      istaken_ = other.istaken_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnTaskInfo Clone() {
      return new ReturnTaskInfo(this);
    }

    /// <summary>Field number for the "taskid" field.</summary>
    public const int TaskidFieldNumber = 1;
    /// <summary>
    /// Task id 0 is the default and is never written.
    /// </summary>
    private uint taskid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Taskid {
      get { return taskid_; }
      set {
        taskid_ = value;
      }
    }

    /// <summary>Field number for the "step" field.</summary>
    public const int StepFieldNumber = 2;
    /// <summary>
    /// Step 0 is the default and is never written.
    /// </summary>
    private uint step_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Step {
      get { return step_; }
      set {
        step_ = value;
      }
    }

    /// <summary>Field number for the "isfinish" field.</summary>
    public const int IsfinishFieldNumber = 3;
    /// <summary>
    /// false is the default and is never written; true costs a tag byte plus one value byte.
    /// </summary>
    private bool isfinish_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Isfinish {
      get { return isfinish_; }
      set {
        isfinish_ = value;
      }
    }

    /// <summary>Field number for the "istaken" field.</summary>
    public const int IstakenFieldNumber = 4;
    private bool istaken_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Istaken {
      get { return istaken_; }
      set {
        istaken_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ReturnTaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(ReturnTaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Taskid != other.Taskid) return false;
      if (Step != other.Step) return false;
      if (Isfinish != other.Isfinish) return false;
      // Every field is compared, so two entries for the same Taskid at different steps are
      // unequal.
      if (Istaken != other.Istaken) return false;

      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Example: Taskid = 5, Step = 3 and both flags false gives 1 ^ 5 ^ 3 = 7. With both flags
      // true, each flag XORs in true.GetHashCode() = 1, and the two cancel, leaving 7 again.
      int hash = 1;
      if (Taskid != 0) hash ^= Taskid.GetHashCode();
      if (Step != 0) hash ^= Step.GetHashCode();
      if (Isfinish != false) hash ^= Isfinish.GetHashCode();
      if (Istaken != false) hash ^= Istaken.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Taskid != 0) {
        // Tag 8 = 1 << 3 | 0: field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Taskid);
      }
      if (Step != 0) {
        // Tag 16 = 2 << 3 | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(Step);
      }
      if (Isfinish != false) {
        // Tag 24 = 3 << 3 | 0; a bool travels as a varint of 0 or 1.
        output.WriteRawTag(24);
        output.WriteBool(Isfinish);
      }
      if (Istaken != false) {
        output.WriteRawTag(32);
        output.WriteBool(Istaken);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Taskid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Taskid);
      }
      if (Step != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Step);
      }
      if (Isfinish != false) {
        // A true bool always encodes as the single byte 1, hence the fixed 1 + 1.
        size += 1 + 1;
      }
      if (Istaken != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(ReturnTaskInfo other) {
      if (other == null) {
        return;
      }
      if (other.Taskid != 0) {
        Taskid = other.Taskid;
      }
      if (other.Step != 0) {
        Step = other.Step;
      }
      // Because false is the default, a merge can set a flag to true but can never clear it back
      // to false.
      if (other.Isfinish != false) {
        Isfinish = other.Isfinish;
      }
      if (other.Istaken != false) {
        Istaken = other.Istaken;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Taskid = input.ReadUInt32();
            break;
          }
          case 16: {
            Step = input.ReadUInt32();
            break;
          }
          case 24: {
            Isfinish = input.ReadBool();
            break;
          }
          case 32: {
            Istaken = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ReturnTasks : pb::IMessage<ReturnTasks> {
    /// <summary>
    /// ReturnTasks wraps one repeated list of ReturnTaskInfo; ReturnPrizeNtf and
    /// ReturnPrizeTaskUpdateInfoNtf both embed it as their field 1.
    /// </summary>
    private static readonly pb::MessageParser<ReturnTasks> _parser = new pb::MessageParser<ReturnTasks>(() => new ReturnTasks());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<ReturnTasks> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnTasks() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnTasks(ReturnTasks other) : this() {
      // The list is cloned so the copy owns its own RepeatedField; no null check is needed because
      // the field is readonly and initialized with a new list.
      allreturntasks_ = other.allreturntasks_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnTasks Clone() {
      return new ReturnTasks(this);
    }

    /// <summary>Field number for the "allreturntasks" field.</summary>
    public const int AllreturntasksFieldNumber = 1;
    /// <summary>
    /// The codec pairs tag 10 with the ReturnTaskInfo parser, and WriteTo, CalculateSize and
    /// AddEntriesFrom all use it, so each entry goes out and comes back as its own length-delimited
    /// field 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ReturnTaskInfo> _repeated_allreturntasks_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ReturnTaskInfo.Parser);
    /// <summary>
    /// Readonly and created up front: callers change the contents through Allreturntasks but cannot
    /// replace the list, and an empty list writes zero bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ReturnTaskInfo> allreturntasks_ = new pbc::RepeatedField<global::TALNEVEX.ReturnTaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TALNEVEX.ReturnTaskInfo> Allreturntasks {
      get { return allreturntasks_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ReturnTasks);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(ReturnTasks other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then the elements in order, so the same
      // tasks in a different order are unequal.
      if(!allreturntasks_.Equals(other.allreturntasks_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // The list is XORed in unconditionally; equal lists give equal hashes, so instances that
      // compare equal still hash alike.
      hash ^= allreturntasks_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each entry as tag 10, its length and its body. Example: two entries with Taskid = 5
      // and Step = 3 are 4 bytes each and take 2 × (1 + 1 + 4) = 12 bytes.
      allreturntasks_.WriteTo(output, _repeated_allreturntasks_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the size counts the per-entry tag and length bytes too.
      size += allreturntasks_.CalculateSize(_repeated_allreturntasks_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(ReturnTasks other) {
      if (other == null) {
        return;
      }
      // Merging appends the source's entries after the current ones; nothing is matched by Taskid
      // or removed, so merging the same list twice doubles its length.
      allreturntasks_.Add(other.allreturntasks_);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 occurrence adds one entry, and entries from separate occurrences
            // accumulate, so a list split across the stream is rejoined in wire order.
            allreturntasks_.AddEntriesFrom(input, _repeated_allreturntasks_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ReturnPrizeTaskUpdateInfoNtf : pb::IMessage<ReturnPrizeTaskUpdateInfoNtf> {
    /// <summary>
    /// ReturnPrizeTaskUpdateInfoNtf carries only the ReturnTasks list, with the same field number
    /// and tag as field 1 of ReturnPrizeNtf.
    /// </summary>
    private static readonly pb::MessageParser<ReturnPrizeTaskUpdateInfoNtf> _parser = new pb::MessageParser<ReturnPrizeTaskUpdateInfoNtf>(() => new ReturnPrizeTaskUpdateInfoNtf());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<ReturnPrizeTaskUpdateInfoNtf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnPrizeTaskUpdateInfoNtf() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnPrizeTaskUpdateInfoNtf(ReturnPrizeTaskUpdateInfoNtf other) : this() {
      // Clones the list holder so the copy is independent; a null source field stays null.
      Returntasks = other.returntasks_ != null ? other.Returntasks.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ReturnPrizeTaskUpdateInfoNtf Clone() {
      return new ReturnPrizeTaskUpdateInfoNtf(this);
    }

    /// <summary>Field number for the "returntasks" field.</summary>
    public const int ReturntasksFieldNumber = 1;
    /// <summary>
    /// Null means absent: WriteTo then emits nothing and the whole message encodes to zero bytes.
    /// </summary>
    private global::TALNEVEX.ReturnTasks returntasks_ = null;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ReturnTasks Returntasks {
      get { return returntasks_; }
      set {
        returntasks_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ReturnPrizeTaskUpdateInfoNtf);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(ReturnPrizeTaskUpdateInfoNtf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Returntasks, other.Returntasks)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (returntasks_ != null) hash ^= Returntasks.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 again: field 1, length-delimited, with its length written before the ReturnTasks
      // body.
      if (returntasks_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Returntasks);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (returntasks_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Returntasks);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(ReturnPrizeTaskUpdateInfoNtf other) {
      if (other == null) {
        return;
      }
      // Only a present source list is merged; it is appended into this instance's ReturnTasks,
      // which is created empty first when missing.
      if (other.returntasks_ != null) {
        if (returntasks_ == null) {
          returntasks_ = new global::TALNEVEX.ReturnTasks();
        }
        Returntasks.MergeFrom(other.Returntasks);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // An existing instance is reused, so repeated occurrences of field 1 append their
            // entries to the same list.
            if (returntasks_ == null) {
              returntasks_ = new global::TALNEVEX.ReturnTasks();
            }
            input.ReadMessage(returntasks_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class GetReturnTaskPrizeReq : pb::IMessage<GetReturnTaskPrizeReq> {
    /// <summary>
    /// GetReturnTaskPrizeReq carries one task id as a single unsigned varint field.
    /// </summary>
    private static readonly pb::MessageParser<GetReturnTaskPrizeReq> _parser = new pb::MessageParser<GetReturnTaskPrizeReq>(() => new GetReturnTaskPrizeReq());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetReturnTaskPrizeReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetReturnTaskPrizeReq() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetReturnTaskPrizeReq(GetReturnTaskPrizeReq other) : this() {
      // Single value-type field, so a plain copy is enough.
      returntaskid_ = other.returntaskid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetReturnTaskPrizeReq Clone() {
      return new GetReturnTaskPrizeReq(this);
    }

    /// <summary>Field number for the "returntaskid" field.</summary>
    public const int ReturntaskidFieldNumber = 1;
    /// <summary>
    /// Returntaskid 0 is the default and is never written, so a request holding 0 reaches the wire
    /// as an empty message and parses back as 0.
    /// </summary>
    private uint returntaskid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Returntaskid {
      get { return returntaskid_; }
      set {
        returntaskid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetReturnTaskPrizeReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetReturnTaskPrizeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Returntaskid != other.Returntaskid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Returntaskid != 0) hash ^= Returntaskid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Returntaskid != 0) {
        output.WriteRawTag(8);
        // Tag 8 = 1 << 3 | 0: field 1 as a varint. An id of 150, for instance, takes two varint
        // bytes, giving 3 bytes in all with the tag.
        output.WriteUInt32(Returntaskid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Returntaskid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Returntaskid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetReturnTaskPrizeReq other) {
      if (other == null) {
        return;
      }
      if (other.Returntaskid != 0) {
        // Only a non-zero source id overwrites this one.
        Returntaskid = other.Returntaskid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Returntaskid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class GetReturnTaskPrizeRes : pb::IMessage<GetReturnTaskPrizeRes> {
    /// <summary>
    /// GetReturnTaskPrizeRes carries one ErrorCode result as an enum field.
    /// </summary>
    private static readonly pb::MessageParser<GetReturnTaskPrizeRes> _parser = new pb::MessageParser<GetReturnTaskPrizeRes>(() => new GetReturnTaskPrizeRes());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GetReturnTaskPrizeRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcReturnprizeReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetReturnTaskPrizeRes() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetReturnTaskPrizeRes(GetReturnTaskPrizeRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GetReturnTaskPrizeRes Clone() {
      return new GetReturnTaskPrizeRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at ErrSuccess, the value this class treats as its default throughout.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetReturnTaskPrizeRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GetReturnTaskPrizeRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // A success result adds nothing to the hash, so every success response hashes to 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // A success result is not written at all, so a success response is zero bytes long; a reader
      // sees ErrSuccess only because that is the field's starting value.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // Tag 8 = 1 << 3 | 0; the enum goes out as its int value in varint form.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GetReturnTaskPrizeRes other) {
      if (other == null) {
        return;
      }
      // Merging a success result changes nothing: if this Result holds a failure code, merging a
      // source holding ErrSuccess keeps the failure.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The int from ReadEnum is cast straight to ErrorCode, so a number with no named
            // member is kept as that raw value rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
