/*
 * Defines three message types that go to and from the Protocol Buffers binary format through
 * Google.Protobuf. ThemeDungeonsRecord holds a list of ThemeDungeonsInfo entries and one unsigned
 * counter; ThemeDungeonsInfo holds one signed id; MemberPosInfo pairs an unsigned 64-bit id with
 * an optional nested Vec3. Scalars treat zero as unset: writing, sizing, hashing and object
 * merging all skip a zero, so a zero can never overwrite a nonzero value by merge. The list is
 * never null and goes through a static codec fixed to tag 10, and in every type CalculateSize must
 * count exactly the bytes WriteTo emits.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  #region Messages
  /// <summary>
  /// Its state is the list of entries, which starts empty and is never null, plus one counter where
  /// zero means unset.
  /// </summary>
  public sealed class ThemeDungeonsRecord : pb::IMessage<ThemeDungeonsRecord> {
    private static readonly pb::MessageParser<ThemeDungeonsRecord> _parser = new pb::MessageParser<ThemeDungeonsRecord>(() => new ThemeDungeonsRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThemeDungeonsRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[488]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThemeDungeonsRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThemeDungeonsRecord(ThemeDungeonsRecord other) : this() {
      // dungeons_ is readonly and set at construction, so it is never null and is cloned without a
      // null check; the uint is copied by value.
      dungeons_ = other.dungeons_.Clone();
      awardLastWeek_ = other.awardLastWeek_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThemeDungeonsRecord Clone() {
      return new ThemeDungeonsRecord(this);
    }

    /// <summary>Field number for the "dungeons" field.</summary>
    public const int DungeonsFieldNumber = 1;
    /// <summary>
    /// Codec for list entries bound to tag 10 (field 1, length-delimited); it writes each entry as
    /// its own tag, length and body, and when reading it builds each entry with
    /// ThemeDungeonsInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ThemeDungeonsInfo> _repeated_dungeons_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ThemeDungeonsInfo.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place and can
    /// neither replace it nor set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ThemeDungeonsInfo> dungeons_ = new pbc::RepeatedField<global::TALNEVEX.ThemeDungeonsInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.ThemeDungeonsInfo> Dungeons {
      get { return dungeons_; }
    }

    /// <summary>Field number for the "awardLastWeek" field.</summary>
    public const int AwardLastWeekFieldNumber = 2;
    private uint awardLastWeek_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AwardLastWeek {
      get { return awardLastWeek_; }
      set {
        awardLastWeek_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThemeDungeonsRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThemeDungeonsRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so the same
      // entries in a different order are unequal.
      if(!dungeons_.Equals(other.dungeons_)) return false;
      if (AwardLastWeek != other.AwardLastWeek) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always mixed in because the list is never null; an empty list still adds its own hash.
      hash ^= dungeons_.GetHashCode();
      if (AwardLastWeek != 0) hash ^= AwardLastWeek.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list; otherwise it writes one tag-10 entry per element, in
      // list order.
      dungeons_.WriteTo(output, _repeated_dungeons_codec);
      if (AwardLastWeek != 0) {
        // Tag 16 is field 2 with wire type 0 (varint), from 2 << 3 | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(AwardLastWeek);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += dungeons_.CalculateSize(_repeated_dungeons_codec);
      if (AwardLastWeek != 0) {
        // Example: an AwardLastWeek of 200 needs a 2-byte varint, so it adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AwardLastWeek);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThemeDungeonsRecord other) {
      if (other == null) {
        return;
      }
      // Appends every entry of other after the existing ones instead of replacing the list, so
      // merging the same record twice doubles its entries.
      dungeons_.Add(other.dungeons_);
      // Only a nonzero value overwrites: merging an other holding 0 into a record holding 5 leaves
      // 5.
      if (other.AwardLastWeek != 0) {
        AwardLastWeek = other.AwardLastWeek;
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
            // Reads this entry, plus any that follow at once with the same tag, and appends each
            // in stream order; entries scattered through the input all end up in the list.
            dungeons_.AddEntriesFrom(input, _repeated_dungeons_codec);
            break;
          }
          case 16: {
            // A later occurrence of tag 16 overwrites an earlier one, so the last value in the
            // stream wins.
            AwardLastWeek = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// RoleId of 0 means unset and a null Pos means absent; both are skipped in writing, sizing and
  /// hashing.
  /// </summary>
  public sealed class MemberPosInfo : pb::IMessage<MemberPosInfo> {
    private static readonly pb::MessageParser<MemberPosInfo> _parser = new pb::MessageParser<MemberPosInfo>(() => new MemberPosInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MemberPosInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[489]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberPosInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberPosInfo(MemberPosInfo other) : this() {
      roleId_ = other.roleId_;
      // A present Pos is copied through its Clone rather than shared, and a null Pos stays null.
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberPosInfo Clone() {
      return new MemberPosInfo(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 2;
    private global::TALNEVEX.Vec3 pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MemberPosInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MemberPosInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only set fields contribute, so instances that pass Equals always hash the same.
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0UL) {
        // Tag 8 is field 1 with wire type 0 (varint), from 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        // Example: a RoleId of 300 encodes as a 2-byte varint, giving 1 + 2 = 3 bytes; the largest
        // ulong needs 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MemberPosInfo other) {
      if (other == null) {
        return;
      }
      // A zero RoleId in other is treated as unset, so it cannot clear a nonzero id here.
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      if (other.pos_ != null) {
        // Pos is created empty only when absent, then merged into rather than replaced, so
        // coordinates set here and unset in other are kept.
        if (pos_ == null) {
          Pos = new global::TALNEVEX.Vec3();
        }
        Pos.MergeFrom(other.Pos);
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
            // A repeated tag 8 overwrites the earlier value, so the last one in the stream wins.
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            // A second Pos in the input merges into the Vec3 built from the first instead of
            // starting fresh.
            if (pos_ == null) {
              pos_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(pos_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one signed id where zero means unset, so an instance holding 0 writes zero bytes and
  /// equals a new instance.
  /// </summary>
  public sealed class ThemeDungeonsInfo : pb::IMessage<ThemeDungeonsInfo> {
    private static readonly pb::MessageParser<ThemeDungeonsInfo> _parser = new pb::MessageParser<ThemeDungeonsInfo>(() => new ThemeDungeonsInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThemeDungeonsInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[490]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThemeDungeonsInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThemeDungeonsInfo(ThemeDungeonsInfo other) : this() {
      dungeonsId_ = other.dungeonsId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThemeDungeonsInfo Clone() {
      return new ThemeDungeonsInfo(this);
    }

    /// <summary>Field number for the "dungeonsId" field.</summary>
    public const int DungeonsIdFieldNumber = 1;
    private int dungeonsId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonsId {
      get { return dungeonsId_; }
      set {
        dungeonsId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThemeDungeonsInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThemeDungeonsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DungeonsId != other.DungeonsId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DungeonsId != 0) hash ^= DungeonsId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DungeonsId != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends a negative value to 64 bits, so any negative id takes 10 varint
        // bytes on the wire.
        output.WriteInt32(DungeonsId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonsId != 0) {
        // Example: a DungeonsId of 5 adds 1 + 1 = 2 bytes, while -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonsId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThemeDungeonsInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so merging it cannot reset a nonzero id here.
      if (other.DungeonsId != 0) {
        DungeonsId = other.DungeonsId;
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
            // A later tag 8 overwrites the earlier value, so the last id in the stream wins.
            DungeonsId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}
