/*
 * Defines three protocol buffer message classes that share one pattern: each field lives in a
 * private backing field behind a property, and repeated fields are read-only lists whose contents
 * callers change in place. WriteTo emits each scalar only when it differs from zero or the empty
 * string, as a one-byte tag followed by the value. CalculateSize mirrors WriteTo exactly, so the
 * byte count it predicts matches what WriteTo writes. MergeFrom(CodedInputStream) loops over tags
 * until the input ends, and MergeFrom(other) overwrites only with non-default values and appends
 * repeated entries. Each Descriptor property picks its entry by a fixed index into the shared
 * PbcUnclassifiedReflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///PVP相关
  /// </summary>
  public sealed class PkRoleRec : pb::IMessage<PkRoleRec> {
    /// <summary>
    /// The parser builds an empty PkRoleRec through this factory and then fills it with MergeFrom
    /// from the input.
    /// </summary>
    private static readonly pb::MessageParser<PkRoleRec> _parser = new pb::MessageParser<PkRoleRec>(() => new PkRoleRec());
    /// <summary>
    /// Tag 42 is (field 5 &lt;&lt; 3) | wire type 2, so WriteTo emits Records as one packed,
    /// length-prefixed block rather than one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_records_codec
        = pb::FieldCodec.ForUInt32(42);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PkRoleRec() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PkRoleRec(PkRoleRec other) : this() {
      point_ = other.point_;
      win_ = other.win_;
      lose_ = other.lose_;
      draw_ = other.draw_;
      // Clone gives the copy its own list, so adding to or clearing the copy's Records leaves the
      // original unchanged.
      records_ = other.records_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PkRoleRec Clone() {
      return new PkRoleRec(this);
    }

    /// <summary>Field number for the "point" field.</summary>
    public const int PointFieldNumber = 1;
    private uint point_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Point {
      get { return point_; }
      set {
        point_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 2;
    private uint win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "lose" field.</summary>
    public const int LoseFieldNumber = 3;
    private uint lose_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Lose {
      get { return lose_; }
      set {
        lose_ = value;
      }
    }

    /// <summary>Field number for the "draw" field.</summary>
    public const int DrawFieldNumber = 4;
    private uint draw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Draw {
      get { return draw_; }
      set {
        draw_ = value;
      }
    }

    /// <summary>Field number for the "Records" field.</summary>
    public const int RecordsFieldNumber = 5;
    /// <summary>
    /// Readonly with a getter only: the list is never replaced, and callers change it through Add,
    /// Clear and similar calls.
    /// </summary>
    private readonly pbc::RepeatedField<uint> records_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Records {
      get { return records_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PkRoleRec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PkRoleRec other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Point != other.Point) return false;
      if (Win != other.Win) return false;
      if (Lose != other.Lose) return false;
      if (Draw != other.Draw) return false;
      // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are not
      // equal.
      if(!records_.Equals(other.records_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at zero are skipped, so a message with all scalars at 0 hashes to 1 ^
      // records_.GetHashCode(), the same as a fresh instance with the same Records.
      int hash = 1;
      if (Point != 0) hash ^= Point.GetHashCode();
      if (Win != 0) hash ^= Win.GetHashCode();
      if (Lose != 0) hash ^= Lose.GetHashCode();
      if (Draw != 0) hash ^= Draw.GetHashCode();
      hash ^= records_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default and is not written, so Point = 0 adds no bytes and reads back
      // as 0 anyway.
      if (Point != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint). Win, Lose and Draw follow with 16, 24
        // and 32 for fields 2 to 4.
        output.WriteRawTag(8);
        output.WriteUInt32(Point);
      }
      if (Win != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Win);
      }
      if (Lose != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Lose);
      }
      if (Draw != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Draw);
      }
      // An empty Records writes nothing. Otherwise all values go under tag 42 with a single length
      // prefix.
      records_.WriteTo(output, _repeated_records_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Point != 0) {
        // One byte for the tag, because field numbers below 16 fit in one tag byte, plus the
        // varint length of the value. For example, Point = 300 needs a 2-byte varint, so it adds
        // 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Point);
      }
      if (Win != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Win);
      }
      if (Lose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lose);
      }
      if (Draw != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Draw);
      }
      // This covers the tag, the length prefix and the packed varints together, and is 0 for an
      // empty list.
      size += records_.CalculateSize(_repeated_records_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PkRoleRec other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // A zero in other cannot clear a value here. Only nonzero values overwrite, so 5 merged with
      // 0 stays 5.
      if (other.Point != 0) {
        Point = other.Point;
      }
      if (other.Win != 0) {
        Win = other.Win;
      }
      if (other.Lose != 0) {
        Lose = other.Lose;
      }
      if (other.Draw != 0) {
        Draw = other.Draw;
      }
      // Entries are appended, not replaced. Records [1,2] merged with [3] becomes [1,2,3].
      records_.Add(other.records_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input, or the current length limit, is exhausted, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields with unrecognised tags are skipped and not stored, so writing this message
            // again drops them.
            input.SkipLastField();
            break;
          // If the same scalar tag appears more than once, each read overwrites the last, so the
          // final value wins.
          case 8: {
            Point = input.ReadUInt32();
            break;
          }
          case 16: {
            Win = input.ReadUInt32();
            break;
          }
          case 24: {
            Lose = input.ReadUInt32();
            break;
          }
          case 32: {
            Draw = input.ReadUInt32();
            break;
          }
          // Both encodings of field 5 are accepted: 42 for the packed, length-delimited form and
          // 40 for single unpacked varints. AddEntriesFrom appends in both cases.
          case 42:
          case 40: {
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PkRoleRec> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 271 is this message's position in the MessageTypes list of the shared file
      // descriptor. That list follows declaration order, so the number must change if messages are
      // reordered.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[271]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

  public sealed class PvpRoleInfo : pb::IMessage<PvpRoleInfo> {
    /// <summary>
    /// The parser creates an empty PvpRoleInfo and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<PvpRoleInfo> _parser = new pb::MessageParser<PvpRoleInfo>(() => new PvpRoleInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpRoleInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpRoleInfo(PvpRoleInfo other) : this() {
      roleid_ = other.roleid_;
      camp_ = other.camp_;
      level_ = other.level_;
      // Strings are immutable, so copying the reference gives an independent value.
      name_ = other.name_;
      profession_ = other.profession_;
      militaryRank_ = other.militaryRank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpRoleInfo Clone() {
      return new PvpRoleInfo(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 2;
    private uint camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Starts as "" and the setter rejects null, since CheckNotNull throws ArgumentNullException.
    /// Name is therefore never null, and the Name.Length checks below need no null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "profession" field.</summary>
    public const int ProfessionFieldNumber = 5;
    private uint profession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Profession {
      get { return profession_; }
      set {
        profession_ = value;
      }
    }

    /// <summary>Field number for the "MilitaryRank" field.</summary>
    public const int MilitaryRankFieldNumber = 6;
    private uint militaryRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MilitaryRank {
      get { return militaryRank_; }
      set {
        militaryRank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpRoleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpRoleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Camp != other.Camp) return false;
      if (Level != other.Level) return false;
      // String == compares characters ordinally, and the comparison is case-sensitive.
      if (Name != other.Name) return false;
      if (Profession != other.Profession) return false;
      if (MilitaryRank != other.MilitaryRank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Roleid is a ulong, hence the 0UL comparisons here and in WriteTo, CalculateSize and
      // MergeFrom.
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Profession != 0) hash ^= Profession.GetHashCode();
      if (MilitaryRank != 0) hash ^= MilitaryRank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24, 40 and 48 are varints for fields 1, 2, 3, 5 and 6. Tag 34 is field 4 with
      // wire type 2, because a string is length-delimited.
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        // A ulong varint takes 1 to 10 bytes, growing by one byte per 7 significant bits.
        output.WriteUInt64(Roleid);
      }
      if (Camp != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Camp);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Level);
      }
      // An empty Name is the default and is not written.
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Profession != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Profession);
      }
      if (MilitaryRank != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(MilitaryRank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Camp);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. "abc" adds 1
        // (tag) + 1 (length) + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Profession != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Profession);
      }
      if (MilitaryRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MilitaryRank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpRoleInfo other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // An empty Name in other leaves the current Name in place. A non-empty one replaces it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Profession != 0) {
        Profession = other.Profession;
      }
      if (other.MilitaryRank != 0) {
        MilitaryRank = other.MilitaryRank;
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
            // A Roleid too large for a 32-bit field is read in full here, because field 1 is
            // decoded as 64-bit.
            Roleid = input.ReadUInt64();
            break;
          }
          case 16: {
            Camp = input.ReadUInt32();
            break;
          }
          case 24: {
            Level = input.ReadUInt32();
            break;
          }
          case 34: {
            // ReadString reads the length prefix, then decodes that many bytes as UTF-8.
            Name = input.ReadString();
            break;
          }
          case 40: {
            Profession = input.ReadUInt32();
            break;
          }
          case 48: {
            MilitaryRank = input.ReadUInt32();
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpRoleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[272]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

  public sealed class RoleBuff : pb::IMessage<RoleBuff> {
    /// <summary>
    /// The parser creates an empty RoleBuff and merges the input into it, which also parses each
    /// nested Buff.
    /// </summary>
    private static readonly pb::MessageParser<RoleBuff> _parser = new pb::MessageParser<RoleBuff>(() => new RoleBuff());
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2. Each Buff is written as its own tag, length
    /// and nested message bytes, and messages are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Buff> _repeated_bufflist_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.Buff.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBuff() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBuff(RoleBuff other) : this() {
      roleid_ = other.roleid_;
      // Gives the copy its own list, so adding or removing Buff entries on the copy leaves this
      // instance's list unchanged.
      bufflist_ = other.bufflist_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBuff Clone() {
      return new RoleBuff(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private ulong roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "bufflist" field.</summary>
    public const int BufflistFieldNumber = 2;
    private readonly pbc::RepeatedField<global::TALNEVEX.Buff> bufflist_ = new pbc::RepeatedField<global::TALNEVEX.Buff>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Buff> Bufflist {
      get { return bufflist_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleBuff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleBuff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      // Compares the lists element by element in order, using Buff equality for each pair.
      if(!bufflist_.Equals(other.bufflist_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Roleid != 0UL) hash ^= Roleid.GetHashCode();
      // The list hash is mixed in even when the list is empty, so two RoleBuff values that are
      // Equal also hash the same.
      hash ^= bufflist_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roleid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Roleid);
      }
      // Each element is written in list order under tag 18. An empty list writes nothing.
      bufflist_.WriteTo(output, _repeated_bufflist_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Roleid);
      }
      // For each Buff this counts one tag byte, the varint length prefix and that Buff's own
      // CalculateSize.
      size += bufflist_.CalculateSize(_repeated_bufflist_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleBuff other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0UL) {
        Roleid = other.Roleid;
      }
      // Appends other's Buff entries after the existing ones and keeps no check for duplicates, so
      // merging the same RoleBuff twice lists its buffs twice.
      bufflist_.Add(other.bufflist_);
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
            Roleid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 reads one length-delimited Buff and appends it, so
            // separate entries keep their wire order.
            bufflist_.AddEntriesFrom(input, _repeated_bufflist_codec);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleBuff> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 273 selects this message from the shared descriptor's MessageTypes list, right after
      // PvpRoleInfo at 272.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[273]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}

#endregion Designer generated code
