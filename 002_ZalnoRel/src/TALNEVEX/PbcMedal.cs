/*
 * Defines three protobuf messages for a medal prestige exchange: a request carrying a role uid and
 * medal id, a reply carrying a prestige addition, medal id and ErrorCode, and a record of base and
 * extra prestige gained for a medal. Each message is written with WriteTo after CalculateSize has
 * sized the output, and is read through its static Parser, which builds an empty instance and
 * fills it with MergeFrom(CodedInputStream). Fields at their default (zero, or ErrSuccess for the
 * enum) are never put on the wire, so a field read back as zero may simply have been absent.
 * Descriptors come from PbcMedalReflection by index, so their order must match that file's message
 * list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {

  /// <summary>
  /// Request message; both fields are plain value types, so Clone and the copy constructor yield a
  /// fully independent instance.
  /// </summary>
  public sealed class GetPrestigeAdditionArg : pb::IMessage<GetPrestigeAdditionArg> {
    /// <summary>
    /// The parser's factory hands it a fresh empty instance each time, which MergeFrom then fills,
    /// so parsing never shares state between calls.
    /// </summary>
    private static readonly pb::MessageParser<GetPrestigeAdditionArg> _parser = new pb::MessageParser<GetPrestigeAdditionArg>(() => new GetPrestigeAdditionArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetPrestigeAdditionArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message's position in PbcMedalReflection's message list; reordering
      // that list without changing this index would return another message's descriptor.
      get { return global::TALNEVEX.PbcMedalReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPrestigeAdditionArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPrestigeAdditionArg(GetPrestigeAdditionArg other) : this() {
      // Only value-typed fields exist here, so copying the backing fields is a complete deep copy.
      roleUid_ = other.roleUid_;
      medalId_ = other.medalId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPrestigeAdditionArg Clone() {
      return new GetPrestigeAdditionArg(this);
    }

    /// <summary>Field number for the "RoleUid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "not set": WriteTo and CalculateSize skip it, and MergeFrom(other) will not
    /// copy it over a non-zero value.
    /// </summary>
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "MedalId" field.</summary>
    public const int MedalIdFieldNumber = 2;
    private uint medalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MedalId {
      get { return medalId_; }
      set {
        medalId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetPrestigeAdditionArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetPrestigeAdditionArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      if (MedalId != other.MedalId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1 and XORs in only non-default fields, so a message whose fields are all
      // default hashes to 1, and equal messages always hash alike because Equals compares the same
      // fields.
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (MedalId != 0) hash ^= MedalId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left three bits with varint wire type 0 (1 << 3 | 0); the MedalId
      // tag 16 is likewise 2 << 3 | 0.
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (MedalId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MedalId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        // Each present field costs one tag byte plus its varint length; for example RoleUid 300
        // needs 2 varint bytes and MedalId 5 needs 1, giving 3 + 2 = 5 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (MedalId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MedalId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetPrestigeAdditionArg other) {
      if (other == null) {
        return;
      }
      // Merging copies only fields that are non-zero in other, so merging cannot reset a field
      // back to zero.
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.MedalId != 0) {
        MedalId = other.MedalId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of the input, which ends the loop; if a field appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are read past and dropped, since this class keeps no store of
            // unknown fields, so re-serialising loses them.
            input.SkipLastField();
            break;
          case 8: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 16: {
            MedalId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// GetPrestigeAdditionRes
  /// </summary>
  public sealed class GetPrestigeAdditionRes : pb::IMessage<GetPrestigeAdditionRes> {
    /// <summary>
    /// Reply message; Result starts at ErrSuccess rather than the numeric zero of the other fields,
    /// and ErrSuccess is treated as the unset value throughout.
    /// </summary>
    private static readonly pb::MessageParser<GetPrestigeAdditionRes> _parser = new pb::MessageParser<GetPrestigeAdditionRes>(() => new GetPrestigeAdditionRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetPrestigeAdditionRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position in PbcMedalReflection's message list and must stay
      // aligned with it.
      get { return global::TALNEVEX.PbcMedalReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPrestigeAdditionRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPrestigeAdditionRes(GetPrestigeAdditionRes other) : this() {
      prestigeAddition_ = other.prestigeAddition_;
      medalId_ = other.medalId_;
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetPrestigeAdditionRes Clone() {
      return new GetPrestigeAdditionRes(this);
    }

    /// <summary>Field number for the "PrestigeAddition" field.</summary>
    public const int PrestigeAdditionFieldNumber = 1;
    private int prestigeAddition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PrestigeAddition {
      get { return prestigeAddition_; }
      set {
        prestigeAddition_ = value;
      }
    }

    /// <summary>Field number for the "MedalId" field.</summary>
    public const int MedalIdFieldNumber = 2;
    private uint medalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MedalId {
      get { return medalId_; }
      set {
        medalId_ = value;
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 3;
    /// <summary>
    /// Field initialiser makes a new or parsed reply read as ErrSuccess unless field 3 is present
    /// on the wire.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetPrestigeAdditionRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetPrestigeAdditionRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PrestigeAddition != other.PrestigeAddition) return false;
      if (MedalId != other.MedalId) return false;
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PrestigeAddition != 0) hash ^= PrestigeAddition.GetHashCode();
      if (MedalId != 0) hash ^= MedalId.GetHashCode();
      // ErrSuccess is skipped like zero elsewhere, keeping the hash consistent with a message that
      // never carried field 3.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // PrestigeAddition is signed and written as int32, so a negative value is still emitted,
      // because only exactly zero is skipped.
      if (PrestigeAddition != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PrestigeAddition);
      }
      if (MedalId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MedalId);
      }
      // Tag 24 is field 3 with varint wire type (3 << 3 | 0); the enum goes out as its underlying
      // int value.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PrestigeAddition != 0) {
        // ComputeInt32Size sign-extends negatives to ten bytes, so PrestigeAddition of -1 costs 1
        // + 10 = 11 bytes, while 100 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PrestigeAddition);
      }
      if (MedalId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MedalId);
      }
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetPrestigeAdditionRes other) {
      if (other == null) {
        return;
      }
      if (other.PrestigeAddition != 0) {
        PrestigeAddition = other.PrestigeAddition;
      }
      if (other.MedalId != 0) {
        MedalId = other.MedalId;
      }
      // A result of ErrSuccess in other leaves this reply's existing error code untouched.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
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
            PrestigeAddition = input.ReadInt32();
            break;
          }
          case 16: {
            MedalId = input.ReadUInt32();
            break;
          }
          case 24: {
            // ReadEnum returns a raw int and the cast keeps any number, so a value with no named
            // ErrorCode member is stored and written back unchanged; the backing field is set
            // directly, bypassing the property setter.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Prestige change record; unlike the other two messages its MedalId is a signed int, encoded as
  /// int32 on the wire, not uint32.
  /// </summary>
  public sealed class PrestigeChangeData : pb::IMessage<PrestigeChangeData> {
    private static readonly pb::MessageParser<PrestigeChangeData> _parser = new pb::MessageParser<PrestigeChangeData>(() => new PrestigeChangeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PrestigeChangeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in PbcMedalReflection's message list.
      get { return global::TALNEVEX.PbcMedalReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrestigeChangeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrestigeChangeData(PrestigeChangeData other) : this() {
      // All three fields are ints, so the copy is complete and independent of other.
      addPrestige_ = other.addPrestige_;
      extraAddPrestige_ = other.extraAddPrestige_;
      medalId_ = other.medalId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrestigeChangeData Clone() {
      return new PrestigeChangeData(this);
    }

    /// <summary>Field number for the "AddPrestige" field.</summary>
    public const int AddPrestigeFieldNumber = 1;
    private int addPrestige_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddPrestige {
      get { return addPrestige_; }
      set {
        addPrestige_ = value;
      }
    }

    /// <summary>Field number for the "ExtraAddPrestige" field.</summary>
    public const int ExtraAddPrestigeFieldNumber = 2;
    private int extraAddPrestige_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExtraAddPrestige {
      get { return extraAddPrestige_; }
      set {
        extraAddPrestige_ = value;
      }
    }

    /// <summary>Field number for the "MedalId" field.</summary>
    public const int MedalIdFieldNumber = 3;
    /// <summary>
    /// Signed here, so a negative MedalId is legal and serialises in ten varint bytes, whereas the
    /// uint MedalId of the other messages cannot be negative.
    /// </summary>
    private int medalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MedalId {
      get { return medalId_; }
      set {
        medalId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PrestigeChangeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PrestigeChangeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AddPrestige != other.AddPrestige) return false;
      if (ExtraAddPrestige != other.ExtraAddPrestige) return false;
      if (MedalId != other.MedalId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AddPrestige != 0) hash ^= AddPrestige.GetHashCode();
      if (ExtraAddPrestige != 0) hash ^= ExtraAddPrestige.GetHashCode();
      // As in the other messages, zero fields are left out of the XOR so a default record hashes
      // to 1.
      if (MedalId != 0) hash ^= MedalId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AddPrestige != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AddPrestige);
      }
      if (ExtraAddPrestige != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ExtraAddPrestige);
      }
      if (MedalId != 0) {
        output.WriteRawTag(24);
        // Tags 8, 16 and 24 carry fields 1, 2 and 3, each as a varint, matching the cases
        // MergeFrom(CodedInputStream) reads.
        output.WriteInt32(MedalId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AddPrestige != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddPrestige);
      }
      if (ExtraAddPrestige != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraAddPrestige);
      }
      if (MedalId != 0) {
        // With AddPrestige 10, ExtraAddPrestige 0 and MedalId 7, the size is (1 + 1) + 0 + (1 + 1)
        // = 4 bytes, since the zero field is skipped.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MedalId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PrestigeChangeData other) {
      if (other == null) {
        return;
      }
      if (other.AddPrestige != 0) {
        AddPrestige = other.AddPrestige;
      }
      if (other.ExtraAddPrestige != 0) {
        ExtraAddPrestige = other.ExtraAddPrestige;
      }
      // Non-zero fields from other overwrite this instance's values; zero fields are treated as
      // absent and keep the current values.
      if (other.MedalId != 0) {
        MedalId = other.MedalId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag and value pairs until the input is exhausted; fields of a wire type other than
      // varint under a known number fall to the default branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AddPrestige = input.ReadInt32();
            break;
          }
          case 16: {
            ExtraAddPrestige = input.ReadInt32();
            break;
          }
          case 24: {
            MedalId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion
#endregion
