/*
 * Defines four protobuf message types for guild data. Two pair a role id with an award list: one
 * holds plain integers and the other holds key-value messages. A third carries only an integer
 * award list, and a fourth carries a scene uid. Each type follows the same cycle: Parser builds an
 * empty instance, and MergeFrom(CodedInputStream) fills it tag by tag. CalculateSize and WriteTo
 * must agree on which fields are emitted, while Clone, Equals and GetHashCode copy or compare
 * field by field. Zero scalars are skipped on write and ignored when merging, and repeated fields
 * are appended, never replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Message holding RoleId as field 1 (int64) and AwardList as field 2 (repeated int32, written
  /// packed); the debugger attribute makes debuggers step over its members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildOrganizePersonAwardList : pb::IMessage<GuildOrganizePersonAwardList> {
    /// <summary>
    /// One static parser is shared by all callers; its factory lambda supplies a fresh empty
    /// instance for each parse, which is then filled through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GuildOrganizePersonAwardList> _parser = new pb::MessageParser<GuildOrganizePersonAwardList>(() => new GuildOrganizePersonAwardList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildOrganizePersonAwardList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the guild reflection descriptor, so it must match the
      // message's position there or reflection and JSON formatting would describe the wrong type.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[215]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildOrganizePersonAwardList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildOrganizePersonAwardList(GuildOrganizePersonAwardList other) : this() {
      // RoleId is copied by value while the list is cloned, so adding to or clearing the copy's
      // list leaves the source's list unchanged.
      roleId_ = other.roleId_;
      awardList_ = other.awardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildOrganizePersonAwardList Clone() {
      return new GuildOrganizePersonAwardList(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "unset" value: WriteTo omits it, CalculateSize counts
    /// nothing for it, and MergeFrom(other) does not copy it.
    /// </summary>
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "AwardList" field.</summary>
    public const int AwardListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited), so on write the whole list goes out
    /// packed as one tag, one length and then the varint values.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_awardList_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly, so callers change the contents through AwardList but cannot swap the list; to
    /// replace it, Clear and then Add.
    /// </summary>
    private readonly pbc::RepeatedField<int> awardList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> AwardList {
      get { return awardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildOrganizePersonAwardList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildOrganizePersonAwardList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      // RepeatedField equality compares element by element in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!awardList_.Equals(other.awardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero keeps the hash of a default RoleId equal to the starting value, matching
      // Equals, which treats two zero ids as equal.
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      hash ^= awardList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint); the field is written only when non-zero,
      // following the proto3 default rule.
      if (RoleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleId);
      }
      // An empty list writes nothing at all, not even a tag.
      awardList_.WriteTo(output, _repeated_awardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0L) {
        // One byte for tag 8 plus the varint length: RoleId 300 gives 1 + 2 = 3 bytes, and any
        // negative RoleId costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      // Packed size is tag, length prefix and payload: the list [1, 300] gives 1 + 1 + (1 + 2) = 5
      // bytes, and an empty list adds 0.
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildOrganizePersonAwardList other) {
      if (other == null) {
        return;
      }
      // Because zero is skipped here, merging cannot reset a non-zero RoleId back to 0.
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      // Entries are appended after the existing ones: this [2] merged with other [1] becomes [2,
      // 1], with duplicates kept.
      awardList_.Add(other.awardList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or current limit, ending the loop; fields may
      // arrive in any order, and a repeated RoleId tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so they are lost if the message is
            // written out again.
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadInt64();
            break;
          }
          case 18:
          // Both encodings of field 2 are accepted: 18 for packed and 16 for one varint per
          // element; AddEntriesFrom uses the tag just read to decide how to decode.
          case 16: {
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as the message above, but AwardList holds MapKeyValue messages instead of
  /// integers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildPersonAwardList : pb::IMessage<GuildPersonAwardList> {
    private static readonly pb::MessageParser<GuildPersonAwardList> _parser = new pb::MessageParser<GuildPersonAwardList>(() => new GuildPersonAwardList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildPersonAwardList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[216]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildPersonAwardList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildPersonAwardList(GuildPersonAwardList other) : this() {
      roleId_ = other.roleId_;
      // The list is cloned, so the copy gets its own list and later adds or removes on either side
      // do not affect the other.
      awardList_ = other.awardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildPersonAwardList Clone() {
      return new GuildPersonAwardList(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "AwardList" field.</summary>
    public const int AwardListFieldNumber = 2;
    /// <summary>
    /// Message elements cannot be packed: each MapKeyValue is written with its own tag 18 and
    /// length prefix, and its size is computed the same way.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapKeyValue> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MapKeyValue.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.MapKeyValue> awardList_ = new pbc::RepeatedField<global::TALNEVEX.MapKeyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MapKeyValue> AwardList {
      get { return awardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildPersonAwardList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildPersonAwardList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      // Elements are compared in order using MapKeyValue's own equality.
      if(!awardList_.Equals(other.awardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      hash ^= awardList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleId);
      }
      // Each element produces a separate tag-length-body record; an empty list writes nothing.
      awardList_.WriteTo(output, _repeated_awardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildPersonAwardList other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      // Appends other's elements after the existing ones, adding them to this list.
      awardList_.Add(other.awardList_);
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
            RoleId = input.ReadInt64();
            break;
          }
          // Only tag 18 is handled because messages are always length-delimited; a varint under
          // field 2 (tag 16) falls to the default case and is skipped.
          case 18: {
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a single repeated int32 AwardList as field 1, written packed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildOrganizePersonAwardNtfRes : pb::IMessage<GuildOrganizePersonAwardNtfRes> {
    private static readonly pb::MessageParser<GuildOrganizePersonAwardNtfRes> _parser = new pb::MessageParser<GuildOrganizePersonAwardNtfRes>(() => new GuildOrganizePersonAwardNtfRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildOrganizePersonAwardNtfRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[217]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildOrganizePersonAwardNtfRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildOrganizePersonAwardNtfRes(GuildOrganizePersonAwardNtfRes other) : this() {
      // Only the list needs copying; cloning it keeps the copy independent of the source.
      awardList_ = other.awardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildOrganizePersonAwardNtfRes Clone() {
      return new GuildOrganizePersonAwardNtfRes(this);
    }

    /// <summary>Field number for the "AwardList" field.</summary>
    public const int AwardListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the list is written packed; for [5, 6] that is 1 tag
    /// byte, 1 length byte and 2 value bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_awardList_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> awardList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> AwardList {
      get { return awardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildOrganizePersonAwardNtfRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildOrganizePersonAwardNtfRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!awardList_.Equals(other.awardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With no scalar fields, the hash depends only on the list contents mixed into the starting
      // value 1.
      hash ^= awardList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list, so an empty message serializes to zero bytes.
      awardList_.WriteTo(output, _repeated_awardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildOrganizePersonAwardNtfRes other) {
      if (other == null) {
        return;
      }
      // Appends; merging never removes entries already present.
      awardList_.Add(other.awardList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
          // Accepts packed (10) and unpacked (8) encodings of field 1 alike.
          case 8: {
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message carrying a single int64 SceneUid as field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildHuntCloseNtf2GsInfo : pb::IMessage<GuildHuntCloseNtf2GsInfo> {
    private static readonly pb::MessageParser<GuildHuntCloseNtf2GsInfo> _parser = new pb::MessageParser<GuildHuntCloseNtf2GsInfo>(() => new GuildHuntCloseNtf2GsInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildHuntCloseNtf2GsInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[218]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntCloseNtf2GsInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntCloseNtf2GsInfo(GuildHuntCloseNtf2GsInfo other) : this() {
      sceneUid_ = other.sceneUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildHuntCloseNtf2GsInfo Clone() {
      return new GuildHuntCloseNtf2GsInfo(this);
    }

    /// <summary>Field number for the "SceneUid" field.</summary>
    public const int SceneUidFieldNumber = 1;
    private long sceneUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long SceneUid {
      get { return sceneUid_; }
      set {
        sceneUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntCloseNtf2GsInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildHuntCloseNtf2GsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneUid != other.SceneUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so the hash of a default message stays 1.
      if (SceneUid != 0L) hash ^= SceneUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // SceneUid 0 is not written, so a message with only a zero uid serializes to zero bytes.
      if (SceneUid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SceneUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SceneUid != 0L) {
        // One tag byte plus the varint: SceneUid 1 takes 2 bytes, and a negative uid takes 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SceneUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildHuntCloseNtf2GsInfo other) {
      if (other == null) {
        return;
      }
      // A zero SceneUid in other leaves the current value unchanged.
      if (other.SceneUid != 0L) {
        SceneUid = other.SceneUid;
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
            // A later occurrence of tag 8 in the same input overwrites the earlier value.
            SceneUid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#pragma warning restore 1591, 0612, 3021
