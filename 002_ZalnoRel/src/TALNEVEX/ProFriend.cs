/*
 * Defines seven protobuf message types for the TALNEVEX friend messages, each able to copy,
 * compare, hash, size, write and read itself in the protobuf wire format. Each field equal to its
 * default (zero or the enum's first named value) is left off the wire, and a reader that sees no
 * tag for it keeps the default, so "absent" and "zero" cannot be told apart. Decoding runs through
 * the static Parser, which makes an empty instance and feeds it to MergeFrom(CodedInputStream).
 * Encoding callers size a buffer with CalculateSize and then call WriteTo, so the two must agree
 * byte for byte. FriendDegreeEventData is the only type that nests another, holding a list of
 * FriendDegreeUid entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DoubleActiveEndArg : pb::IMessage<DoubleActiveEndArg> {
    /// <summary>
    /// One shared parser per type; its factory supplies the empty instance that parsing fills, so
    /// the parser holds no per-message state and can be reused.
    /// </summary>
    private static readonly pb::MessageParser<DoubleActiveEndArg> _parser = new pb::MessageParser<DoubleActiveEndArg>(() => new DoubleActiveEndArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DoubleActiveEndArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in PbcFriendReflection's message list, so the
      // index must match this message's place there; a shifted index would make reflection and
      // JSON output describe the wrong message.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndArg(DoubleActiveEndArg other) : this() {
      // The only field is a value type, so copying it gives a fully independent instance.
      roleId_ = other.roleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndArg Clone() {
      return new DoubleActiveEndArg(this);
    }

    /// <summary>
    /// Field number 1 is what forms wire tag 8 below: (1 &lt;&lt; 3) | 0 for a varint field.
    /// </summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        // Any ulong is accepted, and storing 0 makes the field count as unset for writing, sizing
        // and merging.
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The "as" cast turns any other type, or null, into null, which the typed overload answers
      // with false.
      return Equals(other as DoubleActiveEndArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DoubleActiveEndArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by value only, so two distinct instances with the same RoleId are equal.
      if (RoleId != other.RoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and mixes in only non-default fields, so an empty message and one
      // with RoleId 0 hash the same, matching Equals.
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces the JSON form from the descriptor for logs and debugging; default-valued fields
      // are not shown.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero RoleId writes nothing, so an empty message encodes to zero bytes.
      if (RoleId != 0UL) {
        // Tag byte 8 is field 1 with wire type 0 (varint); it must match case 8 in the reader.
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        // The leading 1 is the tag byte; for RoleId 300 the varint needs two 7-bit groups, giving
        // 1 + 2 = 3 bytes, exactly what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DoubleActiveEndArg other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so merging can never reset RoleId back to 0.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; a repeated field 1 leaves the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or differently typed tags are skipped and dropped, so newer senders with
            // extra fields still parse.
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 is field 1 as a varint; the value is decoded as an unsigned 64-bit number.
            RoleId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DoubleActiveEndRes : pb::IMessage<DoubleActiveEndRes> {
    /// <summary>
    /// Same parser pattern as the other types: the factory gives an empty instance that MergeFrom
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<DoubleActiveEndRes> _parser = new pb::MessageParser<DoubleActiveEndRes>(() => new DoubleActiveEndRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DoubleActiveEndRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 21 in PbcFriendReflection's message list must stay aligned with this type.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndRes(DoubleActiveEndRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndRes Clone() {
      return new DoubleActiveEndRes(this);
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default, so a success result is the zero value that is left off the wire.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DoubleActiveEndRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DoubleActiveEndRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A success result adds nothing to the hash, matching how it is skipped in writing and
      // sizing.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A success result writes nothing, so a plain success reply encodes to zero bytes and a
      // decoder reads it back as ErrSuccess.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum is written as its int value, a varint under tag 8.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Enum size follows the int32 varint rules: a value of 2 costs 1 + 1 = 2 bytes, while a
        // negative value is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DoubleActiveEndRes other) {
      if (other == null) {
        return;
      }
      // Merging in an ErrSuccess result leaves the current Result unchanged, so an error code once
      // set is not cleared by a merge.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
          case 8: {
            // The number is cast straight to ErrorCode, so a value with no named member is kept as
            // that number rather than rejected.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DoubleActiveEndData : pb::IMessage<DoubleActiveEndData> {
    private static readonly pb::MessageParser<DoubleActiveEndData> _parser = new pb::MessageParser<DoubleActiveEndData>(() => new DoubleActiveEndData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DoubleActiveEndData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 22 in PbcFriendReflection's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndData(DoubleActiveEndData other) : this() {
      // Copies the single ulong field, so the clone shares nothing with the source.
      roleId_ = other.roleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEndData Clone() {
      return new DoubleActiveEndData(this);
    }

    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DoubleActiveEndData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DoubleActiveEndData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero RoleId changes the seed of 1, matching Equals on an empty instance.
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is left off the wire; a reader then gets 0 back by default.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DoubleActiveEndData other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        // A source with RoleId 0 changes nothing here.
        RoleId = other.RoleId;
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
          case 8: {
            // Field 1 as a varint; a later occurrence in the same input replaces an earlier one.
            RoleId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///友好度事件
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FriendDegreeEventData : pb::IMessage<FriendDegreeEventData> {
    private static readonly pb::MessageParser<FriendDegreeEventData> _parser = new pb::MessageParser<FriendDegreeEventData>(() => new FriendDegreeEventData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FriendDegreeEventData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 23 in PbcFriendReflection's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeEventData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeEventData(FriendDegreeEventData other) : this() {
      sourceType_ = other.sourceType_;
      // The list is cloned rather than shared, so adding to or editing entries in the copy does
      // not reach the source.
      friends_ = other.friends_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeEventData Clone() {
      return new FriendDegreeEventData(this);
    }

    public const int SourceTypeFieldNumber = 1;
    /// <summary>
    /// FriendDegreeNone is the default, so it is the value left off the wire.
    /// </summary>
    private global::TALNEVEX.FriendDegreeSourceType sourceType_ = global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.FriendDegreeSourceType SourceType {
      get { return sourceType_; }
      set {
        sourceType_ = value;
      }
    }

    public const int FriendsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18, (2 &lt;&lt; 3) | 2, a length-delimited entry; each
    /// FriendDegreeUid is written and read as its own tagged, length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.FriendDegreeUid> _repeated_friends_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.FriendDegreeUid.Parser);
    /// <summary>
    /// The list is readonly with a getter only, so callers change its contents but never replace
    /// it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.FriendDegreeUid> friends_ = new pbc::RepeatedField<global::TALNEVEX.FriendDegreeUid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.FriendDegreeUid> Friends {
      get { return friends_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FriendDegreeEventData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FriendDegreeEventData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SourceType != other.SourceType) return false;
      // List equality compares entries pairwise in order, so the same friends in another order are
      // not equal.
      if(!friends_.Equals(other.friends_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) hash ^= SourceType.GetHashCode();
      // The list hash is always mixed in, even when empty, so it stays consistent with the
      // order-sensitive list equality.
      hash ^= friends_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) SourceType);
      }
      // Entries are written after field 1, one tag-18 block per entry; an empty list writes
      // nothing.
      friends_.WriteTo(output, _repeated_friends_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SourceType);
      }
      // Each entry costs tag + length + body: an entry with SrcUid 1 and DstUid 2 has a 4-byte
      // body, so it adds 1 + 1 + 4 = 6 bytes.
      size += friends_.CalculateSize(_repeated_friends_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FriendDegreeEventData other) {
      if (other == null) {
        return;
      }
      if (other.SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) {
        SourceType = other.SourceType;
      }
      // Entries from the source are appended after the existing ones, never deduplicated, so
      // merging the same message twice doubles the list.
      friends_.Add(other.friends_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The enum number is cast as read, so values with no named member are kept.
            sourceType_ = (global::TALNEVEX.FriendDegreeSourceType) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag 18 reads one length-delimited FriendDegreeUid and appends it, so entries
            // build up in wire order.
            friends_.AddEntriesFrom(input, _repeated_friends_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FriendDegreeUid : pb::IMessage<FriendDegreeUid> {
    private static readonly pb::MessageParser<FriendDegreeUid> _parser = new pb::MessageParser<FriendDegreeUid>(() => new FriendDegreeUid());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FriendDegreeUid> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 24 in PbcFriendReflection's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeUid() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeUid(FriendDegreeUid other) : this() {
      // Both fields are plain ulongs, so this gives an independent copy.
      srcUid_ = other.srcUid_;
      dstUid_ = other.dstUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeUid Clone() {
      return new FriendDegreeUid(this);
    }

    public const int SrcUidFieldNumber = 1;
    private ulong srcUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong SrcUid {
      get { return srcUid_; }
      set {
        srcUid_ = value;
      }
    }

    public const int DstUidFieldNumber = 2;
    private ulong dstUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong DstUid {
      get { return dstUid_; }
      set {
        dstUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FriendDegreeUid);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FriendDegreeUid other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match; swapping SrcUid and DstUid gives a different message for Equals.
      if (SrcUid != other.SrcUid) return false;
      if (DstUid != other.DstUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SrcUid != 0UL) hash ^= SrcUid.GetHashCode();
      // The two ids are combined by XOR, so equal non-zero ids cancel: SrcUid 5 with DstUid 5
      // hashes to 1 like an empty message, and Equals still tells them apart.
      if (DstUid != 0UL) hash ^= DstUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SrcUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(SrcUid);
      }
      if (DstUid != 0UL) {
        // Tag 16 is field 2 as a varint, written after field 1 to keep field-number order.
        output.WriteRawTag(16);
        output.WriteUInt64(DstUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SrcUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SrcUid);
      }
      if (DstUid != 0UL) {
        // With SrcUid 1 and DstUid 2, each field costs 1 + 1, so the message body is 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DstUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FriendDegreeUid other) {
      if (other == null) {
        return;
      }
      if (other.SrcUid != 0UL) {
        SrcUid = other.SrcUid;
      }
      // Each id is merged on its own, so a source with only DstUid set keeps this instance's
      // SrcUid.
      if (other.DstUid != 0UL) {
        DstUid = other.DstUid;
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
          case 8: {
            SrcUid = input.ReadUInt64();
            break;
          }
          // Tag 16 reads field 2; a missing tag leaves DstUid at 0.
          case 16: {
            DstUid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///友好度统计结果
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FriendDegreeStatistic : pb::IMessage<FriendDegreeStatistic> {
    private static readonly pb::MessageParser<FriendDegreeStatistic> _parser = new pb::MessageParser<FriendDegreeStatistic>(() => new FriendDegreeStatistic());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FriendDegreeStatistic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 25 in PbcFriendReflection's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeStatistic() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeStatistic(FriendDegreeStatistic other) : this() {
      sourceType_ = other.sourceType_;
      // Both fields are value types, so the copy is independent.
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendDegreeStatistic Clone() {
      return new FriendDegreeStatistic(this);
    }

    public const int SourceTypeFieldNumber = 1;
    private global::TALNEVEX.FriendDegreeSourceType sourceType_ = global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.FriendDegreeSourceType SourceType {
      get { return sourceType_; }
      set {
        sourceType_ = value;
      }
    }

    public const int CountFieldNumber = 2;
    /// <summary>
    /// Count is a signed int32; a value of 0 counts as unset on the wire.
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FriendDegreeStatistic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FriendDegreeStatistic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SourceType != other.SourceType) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) hash ^= SourceType.GetHashCode();
      // Count is mixed in only when non-zero, so a zero count hashes like an absent one.
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) SourceType);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negatives, so a negative Count takes ten varint bytes.
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SourceType);
      }
      if (Count != 0) {
        // Count 5 costs 1 + 1 = 2 bytes; Count -1 costs 1 + 10 = 11, matching what WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FriendDegreeStatistic other) {
      if (other == null) {
        return;
      }
      if (other.SourceType != global::TALNEVEX.FriendDegreeSourceType.FriendDegreeNone) {
        SourceType = other.SourceType;
      }
      if (other.Count != 0) {
        // A zero Count in the source leaves this Count unchanged rather than resetting it.
        Count = other.Count;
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
          case 8: {
            sourceType_ = (global::TALNEVEX.FriendDegreeSourceType) input.ReadEnum();
            break;
          }
          case 16: {
            // Read as int32, so a sign-extended negative number comes back as the original
            // negative int.
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DoubleActiveEnterArg : pb::IMessage<DoubleActiveEnterArg> {
    private static readonly pb::MessageParser<DoubleActiveEnterArg> _parser = new pb::MessageParser<DoubleActiveEnterArg>(() => new DoubleActiveEnterArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DoubleActiveEnterArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 26 in PbcFriendReflection's message list.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEnterArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEnterArg(DoubleActiveEnterArg other) : this() {
      passiveUuid_ = other.passiveUuid_;
      // Copies both scalar fields; nothing is shared with the source.
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DoubleActiveEnterArg Clone() {
      return new DoubleActiveEnterArg(this);
    }

    public const int PassiveUuidFieldNumber = 1;
    private ulong passiveUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong PassiveUuid {
      get { return passiveUuid_; }
      set {
        passiveUuid_ = value;
      }
    }

    public const int IndexFieldNumber = 2;
    /// <summary>
    /// Index is a signed int32, with zero standing for unset on the wire.
    /// </summary>
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DoubleActiveEnterArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DoubleActiveEnterArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PassiveUuid != other.PassiveUuid) return false;
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (PassiveUuid != 0UL) hash ^= PassiveUuid.GetHashCode();
      // Both fields are XORed into the seed of 1 only when non-zero.
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PassiveUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(PassiveUuid);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        // Written under tag 16 after PassiveUuid, keeping field-number order.
        output.WriteInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (PassiveUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PassiveUuid);
      }
      if (Index != 0) {
        // Index 3 adds 1 + 1 = 2 bytes; a negative Index adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DoubleActiveEnterArg other) {
      if (other == null) {
        return;
      }
      if (other.PassiveUuid != 0UL) {
        PassiveUuid = other.PassiveUuid;
      }
      if (other.Index != 0) {
        // Because only non-zero values are copied, a merge cannot set Index back to 0.
        Index = other.Index;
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
          case 8: {
            // Tag 8 fills PassiveUuid as an unsigned 64-bit varint.
            PassiveUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            // Tag 16 fills Index; any other tag reaches the skip branch.
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
