/*
 * Defines four protobuf messages: an arrow position paired with an id, a delegation record with
 * current and expired delegation lists, one delegation entry with two optional task NPCs, and a
 * set that holds delegations with cost and remaining-award counters. Each class follows the same
 * cycle: WriteTo emits only fields that differ from their default, CalculateSize predicts the same
 * byte count, MergeFrom(CodedInputStream) reads tags until the input ends, and MergeFrom(other)
 * overlays non-default values. DelegationRecord and DelegationSetData both hold lists of
 * DelegationData, and DelegationData nests TaskNpc messages, so parsing and merging recurse
 * through these types.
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
  /// Message pairing an ArrowPos value with a numeric arrow id; both fields are scalars, so a copy
  /// shares no mutable state with its source.
  /// </summary>
  public sealed class ArrowPair : pb::IMessage<ArrowPair> {
    /// <summary>
    /// One shared parser per type; the factory gives each parse a fresh empty ArrowPair, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<ArrowPair> _parser = new pb::MessageParser<ArrowPair>(() => new ArrowPair());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArrowPair> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its fixed position in the PbcUnclassifiedReflection
      // descriptor's message list, so reflection-based tools such as JsonFormatter depend on that
      // index matching this type.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[626]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArrowPair() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArrowPair(ArrowPair other) : this() {
      // Both fields are value types, so plain assignment gives a copy that is fully independent of
      // the source.
      pos_ = other.pos_;
      arrowId_ = other.arrowId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArrowPair Clone() {
      return new ArrowPair(this);
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 1;
    /// <summary>
    /// Starts at InUse, and every serialize, size, hash and merge check treats InUse as the "not
    /// set" value that is never written.
    /// </summary>
    private global::TALNEVEX.ArrowPos pos_ = global::TALNEVEX.ArrowPos.InUse;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ArrowPos Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "arrowId" field.</summary>
    public const int ArrowIdFieldNumber = 2;
    private uint arrowId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ArrowId {
      get { return arrowId_; }
      set {
        arrowId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns any non-ArrowPair argument into null, which the typed overload then
      // reports as not equal.
      return Equals(other as ArrowPair);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArrowPair other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field values, so two separate instances with the same Pos and ArrowId are equal.
      if (Pos != other.Pos) return false;
      if (ArrowId != other.ArrowId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only fields that differ from their default, so equal messages
      // give equal hashes no matter how their defaults were reached.
      int hash = 1;
      if (Pos != global::TALNEVEX.ArrowPos.InUse) hash ^= Pos.GetHashCode();
      if (ArrowId != 0) hash ^= ArrowId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A Pos of InUse is left off the wire, so a reader cannot tell an explicit InUse from a
      // missing field; both read back as InUse.
      if (Pos != global::TALNEVEX.ArrowPos.InUse) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint), as the protobuf
        // encoding requires.
        output.WriteRawTag(8);
        output.WriteEnum((int) Pos);
      }
      if (ArrowId != 0) {
        // Tag 16 is field 2 with wire type 0; an ArrowId of 0 is skipped, so zero and absent read
        // back the same.
        output.WriteRawTag(16);
        output.WriteUInt32(ArrowId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pos != global::TALNEVEX.ArrowPos.InUse) {
        // Each present field costs one tag byte plus its varint length; the result must match what
        // WriteTo emits, because callers use it to size buffers and length prefixes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Pos);
      }
      if (ArrowId != 0) {
        // Worked case: ArrowId 300 takes a two-byte varint, so this adds 1 + 2 = 3 bytes; an
        // ArrowId of 5 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ArrowId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArrowPair other) {
      // Merging from null does nothing, so callers need not check the argument first.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a message whose Pos is InUse never resets
      // this instance's Pos.
      if (other.Pos != global::TALNEVEX.ArrowPos.InUse) {
        Pos = other.Pos;
      }
      if (other.ArrowId != 0) {
        ArrowId = other.ArrowId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including fields added by a newer schema, are skipped rather than
            // failing, so their data is dropped on a later write.
            input.SkipLastField();
            break;
          case 8: {
            // Reads the raw number and casts it to ArrowPos without range checks, so an unlisted
            // number is kept as is; the setter is bypassed and the field assigned directly.
            pos_ = (global::TALNEVEX.ArrowPos) input.ReadEnum();
            break;
          }
          case 16: {
            ArrowId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding two timestamps or counters as ulong, the current and expired delegation lists,
  /// and two int counters; Clone copies the lists so a copy can be changed apart from its source.
  /// </summary>
  public sealed class DelegationRecord : pb::IMessage<DelegationRecord> {
    private static readonly pb::MessageParser<DelegationRecord> _parser = new pb::MessageParser<DelegationRecord>(() => new DelegationRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DelegationRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Sits at the next index of the shared descriptor's message list after ArrowPair; the index
      // must match the type order in that descriptor.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[627]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationRecord(DelegationRecord other) : this() {
      lastRefreshTime_ = other.lastRefreshTime_;
      lastAwardTime_ = other.lastAwardTime_;
      // The lists are cloned instead of shared, so adding to or removing from one instance's list
      // does not change the other's.
      delegations_ = other.delegations_.Clone();
      expiredDelegations_ = other.expiredDelegations_.Clone();
      costDelegation_ = other.costDelegation_;
      leftAwardTimes_ = other.leftAwardTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationRecord Clone() {
      return new DelegationRecord(this);
    }

    /// <summary>Field number for the "LastRefreshTime" field.</summary>
    public const int LastRefreshTimeFieldNumber = 1;
    private ulong lastRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "LastAwardTime" field.</summary>
    public const int LastAwardTimeFieldNumber = 2;
    private ulong lastAwardTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastAwardTime {
      get { return lastAwardTime_; }
      set {
        lastAwardTime_ = value;
      }
    }

    /// <summary>Field number for the "Delegations" field.</summary>
    public const int DelegationsFieldNumber = 3;
    /// <summary>
    /// The codec holds the full tag 26, which is field 3 with wire type 2 (length-delimited), and
    /// uses DelegationData's parser for each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.DelegationData> _repeated_delegations_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.DelegationData.Parser);
    /// <summary>
    /// Read-only and created at construction, so Delegations is never null; callers change its
    /// contents but cannot replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.DelegationData> delegations_ = new pbc::RepeatedField<global::TALNEVEX.DelegationData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.DelegationData> Delegations {
      get { return delegations_; }
    }

    /// <summary>Field number for the "ExpiredDelegations" field.</summary>
    public const int ExpiredDelegationsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2; it shares DelegationData's parser with the
    /// current-delegation list, and only the field number tells the two lists apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.DelegationData> _repeated_expiredDelegations_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.DelegationData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.DelegationData> expiredDelegations_ = new pbc::RepeatedField<global::TALNEVEX.DelegationData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.DelegationData> ExpiredDelegations {
      get { return expiredDelegations_; }
    }

    /// <summary>Field number for the "CostDelegation" field.</summary>
    public const int CostDelegationFieldNumber = 5;
    private int costDelegation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostDelegation {
      get { return costDelegation_; }
      set {
        costDelegation_ = value;
      }
    }

    /// <summary>Field number for the "LeftAwardTimes" field.</summary>
    public const int LeftAwardTimesFieldNumber = 6;
    private int leftAwardTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftAwardTimes {
      get { return leftAwardTimes_; }
      set {
        leftAwardTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DelegationRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DelegationRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field by field comparison; the first mismatch returns false without checking the rest.
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if (LastAwardTime != other.LastAwardTime) return false;
      // List equality compares length and elements in order, so the same entries in another order
      // are not equal.
      if(!delegations_.Equals(other.delegations_)) return false;
      if(!expiredDelegations_.Equals(other.expiredDelegations_)) return false;
      if (CostDelegation != other.CostDelegation) return false;
      if (LeftAwardTimes != other.LeftAwardTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at zero add nothing, while the lists always add their hash; an empty list
      // contributes a constant, so equal records still hash alike.
      if (LastRefreshTime != 0UL) hash ^= LastRefreshTime.GetHashCode();
      if (LastAwardTime != 0UL) hash ^= LastAwardTime.GetHashCode();
      hash ^= delegations_.GetHashCode();
      hash ^= expiredDelegations_.GetHashCode();
      if (CostDelegation != 0) hash ^= CostDelegation.GetHashCode();
      if (LeftAwardTimes != 0) hash ^= LeftAwardTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An unset and a zero LastRefreshTime are written the same way: not at all.
      if (LastRefreshTime != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(LastRefreshTime);
      }
      if (LastAwardTime != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(LastAwardTime);
      }
      // The list writes one tagged, length-prefixed record per element; an empty list writes
      // nothing, and fields appear on the wire in field-number order.
      delegations_.WriteTo(output, _repeated_delegations_codec);
      expiredDelegations_.WriteTo(output, _repeated_expiredDelegations_codec);
      if (CostDelegation != 0) {
        output.WriteRawTag(40);
        // CostDelegation is a signed int32, so a negative value is written as a ten-byte varint
        // rather than a short one.
        output.WriteInt32(CostDelegation);
      }
      if (LeftAwardTimes != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(LeftAwardTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastRefreshTime != 0UL) {
        // A 64-bit value takes 1 to 10 varint bytes; a value of 1 adds 1 + 1 = 2 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastRefreshTime);
      }
      if (LastAwardTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastAwardTime);
      }
      // Covers tag and length prefix for every element, so this must use the same codec as WriteTo
      // for the totals to agree.
      size += delegations_.CalculateSize(_repeated_delegations_codec);
      size += expiredDelegations_.CalculateSize(_repeated_expiredDelegations_codec);
      if (CostDelegation != 0) {
        // Worked case: CostDelegation of -1 adds 1 + 10 = 11 bytes because negative int32 values
        // are sign-extended to 64 bits; a value of 3 adds only 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostDelegation);
      }
      if (LeftAwardTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftAwardTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DelegationRecord other) {
      // A null source leaves this record unchanged.
      if (other == null) {
        return;
      }
      if (other.LastRefreshTime != 0UL) {
        LastRefreshTime = other.LastRefreshTime;
      }
      if (other.LastAwardTime != 0UL) {
        LastAwardTime = other.LastAwardTime;
      }
      // Lists are appended, not replaced, so merging a record into itself or merging the same
      // source twice duplicates its entries.
      delegations_.Add(other.delegations_);
      expiredDelegations_.Add(other.expiredDelegations_);
      // Scalars overwrite only when non-zero, so a merge can never set CostDelegation or
      // LeftAwardTimes back to zero.
      if (other.CostDelegation != 0) {
        CostDelegation = other.CostDelegation;
      }
      if (other.LeftAwardTimes != 0) {
        LeftAwardTimes = other.LeftAwardTimes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order or repeat; a later scalar value replaces an earlier one,
      // and list entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LastRefreshTime = input.ReadUInt64();
            break;
          }
          case 16: {
            LastAwardTime = input.ReadUInt64();
            break;
          }
          case 26: {
            // Each tag-26 occurrence parses one length-prefixed DelegationData and appends it to
            // the list.
            delegations_.AddEntriesFrom(input, _repeated_delegations_codec);
            break;
          }
          case 34: {
            // Entries under tag 34 go only to the expired list, even though they use the same
            // element type as the current list.
            expiredDelegations_.AddEntriesFrom(input, _repeated_expiredDelegations_codec);
            break;
          }
          case 40: {
            CostDelegation = input.ReadInt32();
            break;
          }
          case 48: {
            LeftAwardTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One delegation entry: four numeric fields plus two optional TaskNpc sub-messages, which are
  /// null until set, merged or parsed.
  /// </summary>
  public sealed class DelegationData : pb::IMessage<DelegationData> {
    private static readonly pb::MessageParser<DelegationData> _parser = new pb::MessageParser<DelegationData>(() => new DelegationData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DelegationData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[628]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationData(DelegationData other) : this() {
      id_ = other.id_;
      finishTimes_ = other.finishTimes_;
      status_ = other.status_;
      taskId_ = other.taskId_;
      // Sub-messages are cloned when present and stay null when absent, so the copy never aliases
      // the source's TaskNpc objects.
      AcceptNpc = other.acceptNpc_ != null ? other.AcceptNpc.Clone() : null;
      FinishNpc = other.finishNpc_ != null ? other.FinishNpc.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationData Clone() {
      return new DelegationData(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "FinishTimes" field.</summary>
    public const int FinishTimesFieldNumber = 2;
    private int finishTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishTimes {
      get { return finishTimes_; }
      set {
        finishTimes_ = value;
      }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// Status is unsigned, so the signed-compare pitfalls of the int fields do not apply; zero is
    /// still the unwritten value.
    /// </summary>
    private uint status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "TaskId" field.</summary>
    public const int TaskIdFieldNumber = 4;
    private uint taskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    /// <summary>Field number for the "AcceptNpc" field.</summary>
    public const int AcceptNpcFieldNumber = 5;
    /// <summary>
    /// Null means absent; unlike the scalar fields, a present but empty TaskNpc differs from a
    /// missing one and is still written.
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
    public const int FinishNpcFieldNumber = 6;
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
      return Equals(other as DelegationData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DelegationData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (FinishTimes != other.FinishTimes) return false;
      if (Status != other.Status) return false;
      if (TaskId != other.TaskId) return false;
      // object.Equals handles null on either side, so two entries with no AcceptNpc are equal,
      // while null and an empty TaskNpc are not.
      if (!object.Equals(AcceptNpc, other.AcceptNpc)) return false;
      if (!object.Equals(FinishNpc, other.FinishNpc)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (FinishTimes != 0) hash ^= FinishTimes.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      // The null check uses the field while the hash uses the property; both hold the same
      // reference, so the check guards the call.
      if (acceptNpc_ != null) hash ^= AcceptNpc.GetHashCode();
      if (finishNpc_ != null) hash ^= FinishNpc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (FinishTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FinishTimes);
      }
      if (Status != 0) {
        // Tag 24 is field 3 and tag 32 is field 4, both wire type 0 (varint).
        output.WriteRawTag(24);
        output.WriteUInt32(Status);
      }
      if (TaskId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(TaskId);
      }
      if (acceptNpc_ != null) {
        // Tag 42 is field 5 with wire type 2; WriteMessage adds the nested message's length before
        // its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(AcceptNpc);
      }
      if (finishNpc_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(FinishNpc);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (FinishTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishTimes);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Status);
      }
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TaskId);
      }
      if (acceptNpc_ != null) {
        // ComputeMessageSize counts the nested message plus its length prefix, and the 1 covers
        // the tag; an empty TaskNpc still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AcceptNpc);
      }
      if (finishNpc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinishNpc);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DelegationData other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.FinishTimes != 0) {
        FinishTimes = other.FinishTimes;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
      if (other.acceptNpc_ != null) {
        // Creates an empty target when absent so the merge below can fill it, making a sub-message
        // present here whenever it is present in the source.
        if (acceptNpc_ == null) {
          acceptNpc_ = new global::TALNEVEX.TaskNpc();
        }
        // Nested messages merge field by field instead of being replaced, so values already in
        // this AcceptNpc survive where the source holds defaults.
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            FinishTimes = input.ReadInt32();
            break;
          }
          case 24: {
            Status = input.ReadUInt32();
            break;
          }
          case 32: {
            TaskId = input.ReadUInt32();
            break;
          }
          case 42: {
            // A repeated tag 42 merges into the existing AcceptNpc rather than replacing it,
            // matching protobuf's rule for singular embedded messages.
            if (acceptNpc_ == null) {
              acceptNpc_ = new global::TALNEVEX.TaskNpc();
            }
            // ReadMessage reads the length prefix and limits parsing to that many bytes, so the
            // nested loop stops at the sub-message's end and not at the end of the outer input.
            input.ReadMessage(acceptNpc_);
            break;
          }
          case 50: {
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
  /// Message carrying a delegation list and the same two counters as DelegationRecord, without the
  /// time fields or the expired list.
  /// </summary>
  public sealed class DelegationSetData : pb::IMessage<DelegationSetData> {
    private static readonly pb::MessageParser<DelegationSetData> _parser = new pb::MessageParser<DelegationSetData>(() => new DelegationSetData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DelegationSetData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Comes right after DelegationData in the shared descriptor's message list; reflection-based
      // formatting depends on this index.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[629]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationSetData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationSetData(DelegationSetData other) : this() {
      // The list is cloned so the copy's Delegations can change on its own; the two int counters
      // are copied by value.
      delegations_ = other.delegations_.Clone();
      costDelegation_ = other.costDelegation_;
      leftAwardTimes_ = other.leftAwardTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelegationSetData Clone() {
      return new DelegationSetData(this);
    }

    /// <summary>Field number for the "Delegations" field.</summary>
    public const int DelegationsFieldNumber = 1;
    /// <summary>
    /// Here Delegations is field 1 (tag 10), CostDelegation field 2 and LeftAwardTimes field 3, so
    /// these bytes do not parse correctly as a DelegationRecord or the reverse.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.DelegationData> _repeated_delegations_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.DelegationData.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.DelegationData> delegations_ = new pbc::RepeatedField<global::TALNEVEX.DelegationData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.DelegationData> Delegations {
      get { return delegations_; }
    }

    /// <summary>Field number for the "CostDelegation" field.</summary>
    public const int CostDelegationFieldNumber = 2;
    private int costDelegation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostDelegation {
      get { return costDelegation_; }
      set {
        costDelegation_ = value;
      }
    }

    /// <summary>Field number for the "LeftAwardTimes" field.</summary>
    public const int LeftAwardTimesFieldNumber = 3;
    private int leftAwardTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftAwardTimes {
      get { return leftAwardTimes_; }
      set {
        leftAwardTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DelegationSetData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DelegationSetData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!delegations_.Equals(other.delegations_)) return false;
      if (CostDelegation != other.CostDelegation) return false;
      if (LeftAwardTimes != other.LeftAwardTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when empty, while counters at zero are skipped.
      hash ^= delegations_.GetHashCode();
      if (CostDelegation != 0) hash ^= CostDelegation.GetHashCode();
      if (LeftAwardTimes != 0) hash ^= LeftAwardTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list goes first, with one tag-10 record per element, followed by the counters when
      // non-zero.
      delegations_.WriteTo(output, _repeated_delegations_codec);
      if (CostDelegation != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CostDelegation);
      }
      if (LeftAwardTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LeftAwardTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must use the same codec as WriteTo, otherwise the computed size and the written bytes
      // differ.
      size += delegations_.CalculateSize(_repeated_delegations_codec);
      if (CostDelegation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostDelegation);
      }
      if (LeftAwardTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftAwardTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DelegationSetData other) {
      if (other == null) {
        return;
      }
      // Appends the source's entries after this instance's, keeping their order; the counters
      // below overwrite only when non-zero.
      delegations_.Add(other.delegations_);
      if (other.CostDelegation != 0) {
        CostDelegation = other.CostDelegation;
      }
      if (other.LeftAwardTimes != 0) {
        LeftAwardTimes = other.LeftAwardTimes;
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
            // Each tag-10 occurrence adds one parsed DelegationData, so several delegations in one
            // input build up the list in arrival order.
            delegations_.AddEntriesFrom(input, _repeated_delegations_codec);
            break;
          }
          case 16: {
            // A negative CostDelegation arrives as a ten-byte varint and is read back as the same
            // negative int.
            CostDelegation = input.ReadInt32();
            break;
          }
          case 24: {
            LeftAwardTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
