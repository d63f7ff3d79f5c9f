/*
 * Holds one score-sync record for two camps and converts it to and from the protobuf wire format.
 * The record has a role list for each side, each side's score and id, and an end time for the
 * dungeon scene. WriteTo and CalculateSize walk the fields in the same order and skip the same
 * zero values, so the computed size matches the bytes written. MergeFrom(CodedInputStream) reads
 * the fields back by tag. The two role lists are only ever appended to, so a reused instance keeps
 * growing unless the lists are cleared.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// *房间得分同步信息
  /// </summary>
  public sealed class ArenaSyncScoreData : pb::IMessage<ArenaSyncScoreData> {
    /// <summary>
    /// Shared parser; its factory gives each parse a new, empty message to merge into, so parsed
    /// role lists start empty.
    /// </summary>
    private static readonly pb::MessageParser<ArenaSyncScoreData> _parser = new pb::MessageParser<ArenaSyncScoreData>(() => new ArenaSyncScoreData());
    /// <summary>
    /// Readonly, so callers holding Camp1Roles always see the same list object; its contents change
    /// in place, and only the copy constructor assigns a different list.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> camp1Roles_ = new pbc::RepeatedField<ulong>();
    private readonly pbc::RepeatedField<ulong> camp2Roles_ = new pbc::RepeatedField<ulong>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArenaSyncScoreData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[220]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaSyncScoreData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaSyncScoreData(ArenaSyncScoreData other) : this() {
      // Clone gives the copy its own lists, so adding roles to the copy leaves this one unchanged;
      // the scalar fields are plain values and copy directly.
      camp1Roles_ = other.camp1Roles_.Clone();
      camp2Roles_ = other.camp2Roles_.Clone();
      camp1Score_ = other.camp1Score_;
      camp2Score_ = other.camp2Score_;
      camp1Id_ = other.camp1Id_;
      camp2Id_ = other.camp2Id_;
      dungeonsEndTime_ = other.dungeonsEndTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaSyncScoreData Clone() {
      return new ArenaSyncScoreData(this);
    }

    /// <summary>Field number for the "camp1Roles" field.</summary>
    public const int Camp1RolesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so the roles are written as one
    /// packed, length-prefixed run of varints rather than one tag per id.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_camp1Roles_codec
        = pb::FieldCodec.ForUInt64(10);
    /// <summary>
    /// *阵营1玩家
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> Camp1Roles {
      get { return camp1Roles_; }
    }

    /// <summary>Field number for the "camp2Roles" field.</summary>
    public const int Camp2RolesFieldNumber = 2;
    private static readonly pb::FieldCodec<ulong> _repeated_camp2Roles_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    ///阵营2玩家
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> Camp2Roles {
      get { return camp2Roles_; }
    }

    /// <summary>Field number for the "camp1Score" field.</summary>
    public const int Camp1ScoreFieldNumber = 3;
    private int camp1Score_;
    /// <summary>
    /// *阵营1得分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp1Score {
      get { return camp1Score_; }
      set {
        camp1Score_ = value;
      }
    }

    /// <summary>Field number for the "camp2Score" field.</summary>
    public const int Camp2ScoreFieldNumber = 4;
    private int camp2Score_;
    /// <summary>
    ///*阵营2得分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp2Score {
      get { return camp2Score_; }
      set {
        camp2Score_ = value;
      }
    }

    /// <summary>Field number for the "camp1Id" field.</summary>
    public const int Camp1IdFieldNumber = 5;
    private int camp1Id_;
    /// <summary>
    /// *阵营1Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp1Id {
      get { return camp1Id_; }
      set {
        camp1Id_ = value;
      }
    }

    /// <summary>Field number for the "camp2Id" field.</summary>
    public const int Camp2IdFieldNumber = 6;
    private int camp2Id_;
    /// <summary>
    ///*阵营2Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp2Id {
      get { return camp2Id_; }
      set {
        camp2Id_ = value;
      }
    }

    /// <summary>Field number for the "dungeonsEndTime" field.</summary>
    public const int DungeonsEndTimeFieldNumber = 7;
    private ulong dungeonsEndTime_;
    /// <summary>
    ///*场景终结时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DungeonsEndTime {
      get { return dungeonsEndTime_; }
      set {
        dungeonsEndTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArenaSyncScoreData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArenaSyncScoreData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same roles listed in a
      // different order make two messages unequal.
      if(!camp1Roles_.Equals(other.camp1Roles_)) return false;
      if(!camp2Roles_.Equals(other.camp2Roles_)) return false;
      if (Camp1Score != other.Camp1Score) return false;
      if (Camp2Score != other.Camp2Score) return false;
      if (Camp1Id != other.Camp1Id) return false;
      if (Camp2Id != other.Camp2Id) return false;
      if (DungeonsEndTime != other.DungeonsEndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of the list hashes and the non-zero scalars, leaving zeros out as the wire form does.
      // Equal messages give equal hashes, but swapping the Camp1Score and Camp2Score values also
      // gives the same hash, since XOR ignores which field a value came from.
      hash ^= camp1Roles_.GetHashCode();
      hash ^= camp2Roles_.GetHashCode();
      if (Camp1Score != 0) hash ^= Camp1Score.GetHashCode();
      if (Camp2Score != 0) hash ^= Camp2Score.GetHashCode();
      if (Camp1Id != 0) hash ^= Camp1Id.GetHashCode();
      if (Camp2Id != 0) hash ^= Camp2Id.GetHashCode();
      if (DungeonsEndTime != 0UL) hash ^= DungeonsEndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Roles are written first, then the scalars in field-number order; a field holding 0 writes
      // nothing, so a message with only default values encodes as zero bytes.
      camp1Roles_.WriteTo(output, _repeated_camp1Roles_codec);
      camp2Roles_.WriteTo(output, _repeated_camp2Roles_codec);
      if (Camp1Score != 0) {
        // 24 is field 3 as a varint (3 << 3 | 0); the tags 32, 40, 48 and 56 below follow the same
        // rule for fields 4 to 7.
        output.WriteRawTag(24);
        output.WriteInt32(Camp1Score);
      }
      if (Camp2Score != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Camp2Score);
      }
      if (Camp1Id != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Camp1Id);
      }
      if (Camp2Id != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Camp2Id);
      }
      if (DungeonsEndTime != 0UL) {
        output.WriteRawTag(56);
        output.WriteUInt64(DungeonsEndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo field for field; if one of them skips a value the other writes, the
      // computed size no longer matches the bytes.
      size += camp1Roles_.CalculateSize(_repeated_camp1Roles_codec);
      size += camp2Roles_.CalculateSize(_repeated_camp2Roles_codec);
      if (Camp1Score != 0) {
        // One tag byte plus the varint length: a Camp1Score of 300 takes 2 varint bytes, 3 in all,
        // while a negative score such as -1 is sign-extended to 10 varint bytes, 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp1Score);
      }
      if (Camp2Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp2Score);
      }
      if (Camp1Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp1Id);
      }
      if (Camp2Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp2Id);
      }
      if (DungeonsEndTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DungeonsEndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArenaSyncScoreData other) {
      if (other == null) {
        return;
      }
      // Roles are appended, not replaced, so merging the same message twice lists each of its
      // roles twice.
      camp1Roles_.Add(other.camp1Roles_);
      camp2Roles_.Add(other.camp2Roles_);
      // A zero in other counts as unset and never overwrites: merging a Camp1Score of 0 onto 5
      // leaves 5, so a score cannot be reset to 0 through a merge.
      if (other.Camp1Score != 0) {
        Camp1Score = other.Camp1Score;
      }
      if (other.Camp2Score != 0) {
        Camp2Score = other.Camp2Score;
      }
      if (other.Camp1Id != 0) {
        Camp1Id = other.Camp1Id;
      }
      if (other.Camp2Id != 0) {
        Camp2Id = other.Camp2Id;
      }
      if (other.DungeonsEndTime != 0UL) {
        DungeonsEndTime = other.DungeonsEndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each tag's field number and
      // wire type select the case.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and dropped, so they do not survive a read followed by a
            // rewrite.
            input.SkipLastField();
            break;
          // Both 10 (packed) and 8 (one varint per tag) are accepted for field 1, so either
          // encoding is read; AddEntriesFrom appends to any entries already present.
          case 10:
          case 8: {
            camp1Roles_.AddEntriesFrom(input, _repeated_camp1Roles_codec);
            break;
          }
          case 18:
          case 16: {
            camp2Roles_.AddEntriesFrom(input, _repeated_camp2Roles_codec);
            break;
          }
          case 24: {
            // Scalars are overwritten, so if a field appears twice in the input, the last value
            // wins.
            Camp1Score = input.ReadInt32();
            break;
          }
          case 32: {
            Camp2Score = input.ReadInt32();
            break;
          }
          case 40: {
            Camp1Id = input.ReadInt32();
            break;
          }
          case 48: {
            Camp2Id = input.ReadInt32();
            break;
          }
          case 56: {
            DungeonsEndTime = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

}
