/*
 * Defines three protobuf messages: OpenSystemRewardArg with one uint SystemId, OpenSystemRewardRes
 * with an optional nested ErrorInfo, and SystemRecord with a list of SysOpenRecord entries and a
 * list of PBint32 wrappers named forceClosedSystems. Each follows the same contract with
 * Google.Protobuf. MergeFrom(CodedInputStream) reads tags until ReadTag returns 0, WriteTo emits
 * only fields that hold non-default data, and CalculateSize must report exactly the bytes that
 * WriteTo produces. The three classes share no state with one another. Each keeps a static parser,
 * and SystemRecord also keeps static codecs that fix the element tag of its two lists. Their
 * descriptors come from positions 484, 485 and 486 of PbcUnclassifiedReflection.Descriptor's
 * message list.
 */
#pragma warning disable 1591, 0612, 3021
#region 设计器生成的代码

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  #region Messages
  /// <summary>
  /// A message with a single field; a SystemId of 0 is indistinguishable from an absent one on the
  /// wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenSystemRewardArg : pb::IMessage<OpenSystemRewardArg> {
    private static readonly pb::MessageParser<OpenSystemRewardArg> _parser = new pb::MessageParser<OpenSystemRewardArg>(() => new OpenSystemRewardArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OpenSystemRewardArg> Parser { get { return _parser; } }

    /// <summary>
    /// The index 484 must match this message's position in the shared descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[484]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemRewardArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemRewardArg(OpenSystemRewardArg other) : this() {
      systemId_ = other.systemId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemRewardArg Clone() {
      return new OpenSystemRewardArg(this);
    }

    /// <summary>Field number for the "system_id" field.</summary>
    public const int SystemIdFieldNumber = 1;
    /// <summary>
    /// Unsigned, so the range is 0 to 4294967295; 0 is the default and is never written.
    /// </summary>
    private uint systemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint SystemId {
      get { return systemId_; }
      set {
        systemId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OpenSystemRewardArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OpenSystemRewardArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SystemId != other.SystemId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A zero SystemId is skipped, so a default instance hashes to 1, consistent with Equals
      // treating it as equal to any other default instance.
      if (SystemId != 0) hash ^= SystemId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0. For example, SystemId 150 is written as a 2-byte varint
      // after the tag, 3 bytes in all, which is the total CalculateSize returns.
      if (SystemId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SystemId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SystemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SystemId);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero SystemId overwrites this one, so merging a default instance leaves the value
    /// as it is; a null argument is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OpenSystemRewardArg other) {
      if (other == null) {
        return;
      }
      if (other.SystemId != 0) {
        SystemId = other.SystemId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // If field 1 occurs several times, the last value read wins; unknown tags are skipped with
      // SkipLastField.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SystemId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message whose only content is an optional ErrorInfo; a null Error means the field is absent,
  /// and no bytes are written for it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenSystemRewardRes : pb::IMessage<OpenSystemRewardRes> {
    private static readonly pb::MessageParser<OpenSystemRewardRes> _parser = new pb::MessageParser<OpenSystemRewardRes>(() => new OpenSystemRewardRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OpenSystemRewardRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index 485 must match this message's position in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[485]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemRewardRes() {
    }

    /// <summary>
    /// Error is cloned when present, so changes made through the copy's Error leave the original's
    /// Error unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemRewardRes(OpenSystemRewardRes other) : this() {
      Error = other.error_ != null ? other.Error.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpenSystemRewardRes Clone() {
      return new OpenSystemRewardRes(this);
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::TALNEVEX.ErrorInfo error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorInfo Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OpenSystemRewardRes);
    }

    /// <summary>
    /// object.Equals treats two null Errors as equal and one null as unequal, then uses ErrorInfo's
    /// own comparison.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OpenSystemRewardRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (error_ != null) hash ^= Error.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2. WriteMessage writes a length prefix and then the
      // ErrorInfo bytes, which is why CalculateSize adds one tag byte to ComputeMessageSize, which
      // counts both the prefix and the body.
      if (error_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (error_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      return size;
    }

    /// <summary>
    /// An incoming Error is merged field by field into the existing one, which is created first if
    /// it is missing, rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OpenSystemRewardRes other) {
      if (other == null) {
        return;
      }
      if (other.error_ != null) {
        if (error_ == null) {
          error_ = new global::TALNEVEX.ErrorInfo();
        }
        Error.MergeFrom(other.Error);
      }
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
            // Reading into the existing ErrorInfo makes repeated occurrences of field 1 merge into
            // one object.
            if (error_ == null) {
              error_ = new global::TALNEVEX.ErrorInfo();
            }
            input.ReadMessage(error_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two lists that are readonly and never null; they are exposed through getters only, so
  /// callers edit their contents in place.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SystemRecord : pb::IMessage<SystemRecord> {
    private static readonly pb::MessageParser<SystemRecord> _parser = new pb::MessageParser<SystemRecord>(() => new SystemRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SystemRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index 486 must match this message's position in the shared descriptor's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[486]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SystemRecord() {
    }

    /// <summary>
    /// Both lists are cloned, so adding to or removing from the copy's lists does not alter the
    /// original's lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SystemRecord(SystemRecord other) : this() {
      systems_ = other.systems_.Clone();
      forceClosedSystems_ = other.forceClosedSystems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SystemRecord Clone() {
      return new SystemRecord(this);
    }

    /// <summary>Field number for the "systems" field.</summary>
    public const int SystemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each SysOpenRecord is written as its own
    /// length-delimited element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SysOpenRecord> _repeated_systems_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SysOpenRecord.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SysOpenRecord> systems_ = new pbc::RepeatedField<global::TALNEVEX.SysOpenRecord>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.SysOpenRecord> Systems {
      get { return systems_; }
    }

    /// <summary>Field number for the "forceClosedSystems" field.</summary>
    public const int ForceClosedSystemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so each PBint32 wrapper is a nested message and not a
    /// packed int.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_forceClosedSystems_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> forceClosedSystems_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> ForceClosedSystems {
      get { return forceClosedSystems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SystemRecord);
    }

    /// <summary>
    /// Both lists are compared element by element in order, so the same entries in a different
    /// order make the records unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SystemRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!systems_.Equals(other.systems_)) return false;
      if(!forceClosedSystems_.Equals(other.forceClosedSystems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Each list's hash is XORed into a starting value of 1; unlike the scalar fields in the
      // other classes, nothing is skipped.
      int hash = 1;
      hash ^= systems_.GetHashCode();
      hash ^= forceClosedSystems_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // All of systems is written before any of forceClosedSystems, and an empty list writes
      // nothing.
      systems_.WriteTo(output, _repeated_systems_codec);
      forceClosedSystems_.WriteTo(output, _repeated_forceClosedSystems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += systems_.CalculateSize(_repeated_systems_codec);
      size += forceClosedSystems_.CalculateSize(_repeated_forceClosedSystems_codec);
      return size;
    }

    /// <summary>
    /// Both lists are appended to without removing duplicates: merging a record that lists the same
    /// system again keeps both entries. A null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SystemRecord other) {
      if (other == null) {
        return;
      }
      systems_.Add(other.systems_);
      forceClosedSystems_.Add(other.forceClosedSystems_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each occurrence of a tag adds its element(s) to the end of the matching list, so the order
      // of elements read from the input is kept; other tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            systems_.AddEntriesFrom(input, _repeated_systems_codec);
            break;
          }
          case 18: {
            forceClosedSystems_.AddEntriesFrom(input, _repeated_forceClosedSystems_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
