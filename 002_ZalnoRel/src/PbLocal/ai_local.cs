/*
 * Defines five message types that the protobuf runtime can parse, copy, compare, merge and
 * serialise. Each type pairs a static parser with a descriptor looked up by index in the
 * PblAiReflection file descriptor. The first two types carry no fields, so they encode to zero
 * bytes. The other three hold only optional NodeVariableData sub-messages, where null means the
 * field is absent. Bytes flow in through MergeFrom(CodedInputStream), and out through
 * CalculateSize and WriteTo, which must test the same fields in the same way so the computed size
 * matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>
  /// 跟随全员目标
  /// </summary>
  public sealed class MAIAutoFollowGetOwnerTargets : pb::IMessage<MAIAutoFollowGetOwnerTargets> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance; the runtime fills that instance by
    /// calling MergeFrom on the input, so parsing never changes an existing object.
    /// </summary>
    private static readonly pb::MessageParser<MAIAutoFollowGetOwnerTargets> _parser = new pb::MessageParser<MAIAutoFollowGetOwnerTargets>(() => new MAIAutoFollowGetOwnerTargets());

    /// <summary>
    /// Tells the debugger to step over this member, as it does for every member marked the same way
    /// below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIAutoFollowGetOwnerTargets> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 33 in the file descriptor's message list; it must match this message's place in
      // the schema, or reflection and JSON formatting would describe the wrong type.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds only an IMessage reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetOwnerTargets() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetOwnerTargets(MAIAutoFollowGetOwnerTargets other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetOwnerTargets Clone() {
      return new MAIAutoFollowGetOwnerTargets(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast gives null for any other type, and the typed overload then returns false.
      return Equals(other as MAIAutoFollowGetOwnerTargets);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIAutoFollowGetOwnerTargets other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A message with no fields has no state to differ, so any two non-null instances count as
      // equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The constant 1 matches Equals, which treats all instances as equal, so all of them must
      // share one hash code.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON text for logs and debugging; this text is not the wire
      // encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Stays 0 to agree with WriteTo, which writes no bytes.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIAutoFollowGetOwnerTargets other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or of a length-limited sub-message, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here, so each field is skipped and dropped, because nothing
            // stores it; input from a newer schema still parses.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 清除目标
  /// </summary>
  public sealed class MAIClearTargets : pb::IMessage<MAIClearTargets> {
    private static readonly pb::MessageParser<MAIClearTargets> _parser = new pb::MessageParser<MAIClearTargets>(() => new MAIClearTargets());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIClearTargets> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 follows the previous message's 33; both depend on the order in which messages
      // appear in the schema.
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIClearTargets() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIClearTargets(MAIClearTargets other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIClearTargets Clone() {
      return new MAIClearTargets(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIClearTargets);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIClearTargets other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As with the other empty message, any two non-null instances compare equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Zero, the same as the empty message above, because WriteTo writes nothing.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIClearTargets other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // All fields are skipped, so parsing any well-formed input leaves this instance
            // unchanged.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 跟随队长
  /// </summary>
  public sealed class MAIAutoFollowGetCaptainTargets : pb::IMessage<MAIAutoFollowGetCaptainTargets> {
    /// <summary>
    /// Unlike the two types above, this message has one optional sub-message field, so its encoding
    /// and equality depend on that field.
    /// </summary>
    private static readonly pb::MessageParser<MAIAutoFollowGetCaptainTargets> _parser = new pb::MessageParser<MAIAutoFollowGetCaptainTargets>(() => new MAIAutoFollowGetCaptainTargets());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIAutoFollowGetCaptainTargets> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetCaptainTargets() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetCaptainTargets(MAIAutoFollowGetCaptainTargets other) : this() {
      // Calls the source field's own Clone rather than reusing its reference; a null field stays
      // null, so absence carries over to the copy.
      checkTime_ = other.checkTime_ != null ? other.checkTime_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetCaptainTargets Clone() {
      return new MAIAutoFollowGetCaptainTargets(this);
    }

    /// <summary>Field number for the "checkTime" field.</summary>
    public const int CheckTimeFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode all skip it in that
    /// case.
    /// </summary>
    private global::PbLocal.NodeVariableData checkTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData CheckTime {
      get { return checkTime_; }
      set {
        // The setter stores the caller's reference as is and accepts null, which clears the field.
        checkTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIAutoFollowGetCaptainTargets);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIAutoFollowGetCaptainTargets other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is, before it
      // calls NodeVariableData.Equals.
      if (!object.Equals(CheckTime, other.CheckTime)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Leaves the hash at 1 when the field is absent, so absent and present fields usually give
      // different hashes.
      if (checkTime_ != null) hash ^= CheckTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (checkTime_ != null) {
        // Tag 10 is the field number shifted left by three bits, with wire type 2
        // (length-delimited) in the low bits: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(CheckTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (checkTime_ != null) {
        // The 1 counts the one-byte tag; ComputeMessageSize adds the length prefix to the body.
        // For a 5-byte body this gives 1 + (1 + 5) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CheckTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIAutoFollowGetCaptainTargets other) {
      if (other == null) {
        return;
      }
      // Only a field that is set in the source changes this instance, so merging never clears a
      // field that is already set.
      if (other.checkTime_ != null) {
        if (checkTime_ == null) {
          // A new empty sub-message is created and merged into, so this instance never holds the
          // source's own NodeVariableData object.
          checkTime_ = new global::PbLocal.NodeVariableData();
        }
        CheckTime.MergeFrom(other.CheckTime);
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
            // Creating the sub-message only when it is missing means that if field 1 appears twice
            // in the input, the second occurrence merges into the first.
            if (checkTime_ == null) {
              checkTime_ = new global::PbLocal.NodeVariableData();
            }
            // ReadMessage reads the length prefix, then parses exactly that many bytes into the
            // existing sub-message.
            input.ReadMessage(checkTime_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 攻击跟随队友
  /// </summary>
  public sealed class MAIAutoFollowGetAttackTeamMateTargets : pb::IMessage<MAIAutoFollowGetAttackTeamMateTargets> {
    /// <summary>
    /// Has the same single-field shape as the previous type, with the field named Distance and the
    /// descriptor at index 36.
    /// </summary>
    private static readonly pb::MessageParser<MAIAutoFollowGetAttackTeamMateTargets> _parser = new pb::MessageParser<MAIAutoFollowGetAttackTeamMateTargets>(() => new MAIAutoFollowGetAttackTeamMateTargets());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIAutoFollowGetAttackTeamMateTargets> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetAttackTeamMateTargets() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetAttackTeamMateTargets(MAIAutoFollowGetAttackTeamMateTargets other) : this() {
      // Copies the sub-message through its Clone, so a later change to the source's Distance
      // property doesn't replace the copy's field.
      distance_ = other.distance_ != null ? other.distance_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIAutoFollowGetAttackTeamMateTargets Clone() {
      return new MAIAutoFollowGetAttackTeamMateTargets(this);
    }

    /// <summary>Field number for the "distance" field.</summary>
    public const int DistanceFieldNumber = 1;
    /// <summary>
    /// Null marks Distance as absent; a present but empty NodeVariableData still encodes as tag 10
    /// and a zero length.
    /// </summary>
    private global::PbLocal.NodeVariableData distance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData Distance {
      get { return distance_; }
      set {
        distance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIAutoFollowGetAttackTeamMateTargets);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIAutoFollowGetAttackTeamMateTargets other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the property, so two messages that both lack Distance are equal.
      if (!object.Equals(Distance, other.Distance)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the sub-message's hash into the starting value 1 only when the field is set.
      if (distance_ != null) hash ^= Distance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (distance_ != null) {
        // Written only when set, which keeps the output consistent with the size counted in
        // CalculateSize.
        output.WriteRawTag(10);
        output.WriteMessage(Distance);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (distance_ != null) {
        // For example, a 200-byte body needs a two-byte length varint, giving 1 + 2 + 200 = 203
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Distance);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIAutoFollowGetAttackTeamMateTargets other) {
      if (other == null) {
        return;
      }
      // A null source field is skipped; a set one is merged field by field into this instance's
      // own sub-message.
      if (other.distance_ != null) {
        if (distance_ == null) {
          distance_ = new global::PbLocal.NodeVariableData();
        }
        Distance.MergeFrom(other.Distance);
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
            // A second Distance entry in the stream merges into the first instead of replacing it.
            if (distance_ == null) {
              distance_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(distance_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 获取Buff信息
  /// </summary>
  public sealed class MAIGetBuffInfo : pb::IMessage<MAIGetBuffInfo> {
    /// <summary>
    /// The largest type here: six independent optional sub-message fields, numbered 1 to 6 in
    /// declaration order.
    /// </summary>
    private static readonly pb::MessageParser<MAIGetBuffInfo> _parser = new pb::MessageParser<MAIGetBuffInfo>(() => new MAIGetBuffInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MAIGetBuffInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblAiReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIGetBuffInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIGetBuffInfo(MAIGetBuffInfo other) : this() {
      // Each of the six fields is copied on its own; any one of them may be null while the others
      // are set.
      isSelf_ = other.isSelf_ != null ? other.isSelf_.Clone() : null;
      target_ = other.target_ != null ? other.target_.Clone() : null;
      buffId_ = other.buffId_ != null ? other.buffId_.Clone() : null;
      storeBuffLevel_ = other.storeBuffLevel_ != null ? other.storeBuffLevel_.Clone() : null;
      storeBuffAppendCount_ = other.storeBuffAppendCount_ != null ? other.storeBuffAppendCount_.Clone() : null;
      storeBuffLeftTime_ = other.storeBuffLeftTime_ != null ? other.storeBuffLeftTime_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MAIGetBuffInfo Clone() {
      return new MAIGetBuffInfo(this);
    }

    /// <summary>Field number for the "is_self" field.</summary>
    public const int IsSelfFieldNumber = 1;
    /// <summary>
    /// Field 1; null means absent, and the other five fields follow the same rule.
    /// </summary>
    private global::PbLocal.NodeVariableData isSelf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData IsSelf {
      get { return isSelf_; }
      set {
        isSelf_ = value;
      }
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 2;
    /// <summary>
    /// Field 2; its tag on the wire is (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private global::PbLocal.NodeVariableData target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "buff_id" field.</summary>
    public const int BuffIdFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26.
    /// </summary>
    private global::PbLocal.NodeVariableData buffId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData BuffId {
      get { return buffId_; }
      set {
        buffId_ = value;
      }
    }

    /// <summary>Field number for the "store_buff_level" field.</summary>
    public const int StoreBuffLevelFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34.
    /// </summary>
    private global::PbLocal.NodeVariableData storeBuffLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData StoreBuffLevel {
      get { return storeBuffLevel_; }
      set {
        storeBuffLevel_ = value;
      }
    }

    /// <summary>Field number for the "store_buff_append_count" field.</summary>
    public const int StoreBuffAppendCountFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 42.
    /// </summary>
    private global::PbLocal.NodeVariableData storeBuffAppendCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData StoreBuffAppendCount {
      get { return storeBuffAppendCount_; }
      set {
        storeBuffAppendCount_ = value;
      }
    }

    /// <summary>Field number for the "store_buff_left_time" field.</summary>
    public const int StoreBuffLeftTimeFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50; every tag stays below 128, so each one encodes in one byte.
    /// </summary>
    private global::PbLocal.NodeVariableData storeBuffLeftTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.NodeVariableData StoreBuffLeftTime {
      get { return storeBuffLeftTime_; }
      set {
        storeBuffLeftTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MAIGetBuffInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MAIGetBuffInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Stops at the first field that differs; two messages are equal only when all six fields
      // match, with a null field matching only a null field.
      if (!object.Equals(IsSelf, other.IsSelf)) return false;
      if (!object.Equals(Target, other.Target)) return false;
      if (!object.Equals(BuffId, other.BuffId)) return false;
      if (!object.Equals(StoreBuffLevel, other.StoreBuffLevel)) return false;
      if (!object.Equals(StoreBuffAppendCount, other.StoreBuffAppendCount)) return false;
      if (!object.Equals(StoreBuffLeftTime, other.StoreBuffLeftTime)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field that is set XORs its hash into the running value, and absent fields leave it
      // unchanged.
      if (isSelf_ != null) hash ^= IsSelf.GetHashCode();
      if (target_ != null) hash ^= Target.GetHashCode();
      if (buffId_ != null) hash ^= BuffId.GetHashCode();
      if (storeBuffLevel_ != null) hash ^= StoreBuffLevel.GetHashCode();
      if (storeBuffAppendCount_ != null) hash ^= StoreBuffAppendCount.GetHashCode();
      if (storeBuffLeftTime_ != null) hash ^= StoreBuffLeftTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each one only when it is set.
      if (isSelf_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(IsSelf);
      }
      if (target_ != null) {
        // Tag 18 marks field 2 as length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(Target);
      }
      if (buffId_ != null) {
        // Tag 26 = (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteMessage(BuffId);
      }
      if (storeBuffLevel_ != null) {
        // Tag 34 = (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteMessage(StoreBuffLevel);
      }
      if (storeBuffAppendCount_ != null) {
        // Tag 42 = (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteMessage(StoreBuffAppendCount);
      }
      if (storeBuffLeftTime_ != null) {
        // Tag 50 = (6 << 3) | 2.
        output.WriteRawTag(50);
        output.WriteMessage(StoreBuffLeftTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one tag byte plus the prefixed body for each field that is set. With only IsSelf
      // (3-byte body) and BuffId (4-byte body) set: (1 + 1 + 3) + (1 + 1 + 4) = 11.
      int size = 0;
      if (isSelf_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IsSelf);
      }
      if (target_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Target);
      }
      if (buffId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffId);
      }
      if (storeBuffLevel_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreBuffLevel);
      }
      if (storeBuffAppendCount_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreBuffAppendCount);
      }
      if (storeBuffLeftTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoreBuffLeftTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MAIGetBuffInfo other) {
      if (other == null) {
        return;
      }
      // Each of the six blocks below works on its own, so a source with only some fields set
      // updates just those fields.
      if (other.isSelf_ != null) {
        if (isSelf_ == null) {
          isSelf_ = new global::PbLocal.NodeVariableData();
        }
        // Merges into this instance's sub-message, so values from an earlier merge or parse remain
        // unless the source overwrites them.
        IsSelf.MergeFrom(other.IsSelf);
      }
      if (other.target_ != null) {
        if (target_ == null) {
          target_ = new global::PbLocal.NodeVariableData();
        }
        Target.MergeFrom(other.Target);
      }
      if (other.buffId_ != null) {
        if (buffId_ == null) {
          buffId_ = new global::PbLocal.NodeVariableData();
        }
        BuffId.MergeFrom(other.BuffId);
      }
      if (other.storeBuffLevel_ != null) {
        if (storeBuffLevel_ == null) {
          storeBuffLevel_ = new global::PbLocal.NodeVariableData();
        }
        StoreBuffLevel.MergeFrom(other.StoreBuffLevel);
      }
      if (other.storeBuffAppendCount_ != null) {
        if (storeBuffAppendCount_ == null) {
          storeBuffAppendCount_ = new global::PbLocal.NodeVariableData();
        }
        StoreBuffAppendCount.MergeFrom(other.StoreBuffAppendCount);
      }
      if (other.storeBuffLeftTime_ != null) {
        if (storeBuffLeftTime_ == null) {
          storeBuffLeftTime_ = new global::PbLocal.NodeVariableData();
        }
        StoreBuffLeftTime.MergeFrom(other.StoreBuffLeftTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags may come in any order; each case matches one field's tag, and unrecognised tags
        // fall through to the default.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Field 1 (IsSelf); the sub-message is created on first sight, then filled from the
          // length-delimited bytes.
          case 10: {
            if (isSelf_ == null) {
              isSelf_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(isSelf_);
            break;
          }
          // Field 2 (Target).
          case 18: {
            if (target_ == null) {
              target_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(target_);
            break;
          }
          // Field 3 (BuffId).
          case 26: {
            if (buffId_ == null) {
              buffId_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(buffId_);
            break;
          }
          // Field 4 (StoreBuffLevel).
          case 34: {
            if (storeBuffLevel_ == null) {
              storeBuffLevel_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(storeBuffLevel_);
            break;
          }
          // Field 5 (StoreBuffAppendCount).
          case 42: {
            if (storeBuffAppendCount_ == null) {
              storeBuffAppendCount_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(storeBuffAppendCount_);
            break;
          }
          // Field 6 (StoreBuffLeftTime); like the other cases, a repeated occurrence merges into
          // the existing sub-message.
          case 50: {
            if (storeBuffLeftTime_ == null) {
              storeBuffLeftTime_ = new global::PbLocal.NodeVariableData();
            }
            input.ReadMessage(storeBuffLeftTime_);
            break;
          }
        }
      }
    }

  }

  #endregion Designer generated code
}

#pragma warning restore 1591, 0612, 3021
