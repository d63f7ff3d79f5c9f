/*
 * Holds a team's result record and the per-role results inside it as two protocol buffer messages,
 * with MvpTeamResultInfo carrying a list of MvpRoleResult entries. Each message reads itself from
 * a CodedInputStream in MergeFrom, writes itself in WriteTo and reports its encoded byte count in
 * CalculateSize. All three methods switch on the same field tags, so a tag change must be made in
 * every one of them. Fields equal to zero are left off the wire and read back as zero, so an unset
 * field and a zero field look the same. Descriptors are looked up by index in
 * PbcSceneEventReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// PVP队排名数据
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MvpTeamResultInfo : pb::IMessage<MvpTeamResultInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty instance that
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MvpTeamResultInfo> _parser = new pb::MessageParser<MvpTeamResultInfo>(() => new MvpTeamResultInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MvpTeamResultInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 picks this message's entry in PbcSceneEventReflection's message list, so a
      // reorder of that list would make this return another type's descriptor.
      get { return global::TALNEVEX.PbcSceneEventReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MvpTeamResultInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MvpTeamResultInfo(MvpTeamResultInfo other) : this() {
      score_ = other.score_;
      // The list is cloned rather than shared, so editing the copy's RoleList leaves the source
      // untouched; RepeatedField.Clone also clones each message element.
      roleList_ = other.roleList_.Clone();
      roleNum_ = other.roleNum_;
      deadTimes_ = other.deadTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MvpTeamResultInfo Clone() {
      return new MvpTeamResultInfo(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    private int score_;
    /// <summary>
    /// 分数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2&lt;&lt;3|2, length-delimited), so each MvpRoleResult
    /// is written as its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MvpRoleResult> _repeated_roleList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MvpRoleResult.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can add or clear entries but cannot
    /// replace the list, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MvpRoleResult> roleList_ = new pbc::RepeatedField<global::TALNEVEX.MvpRoleResult>();
    /// <summary>
    /// 各个人的数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.MvpRoleResult> RoleList {
      get { return roleList_; }
    }

    /// <summary>Field number for the "roleNum" field.</summary>
    public const int RoleNumFieldNumber = 3;
    private int roleNum_;
    /// <summary>
    /// 队伍人数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RoleNum {
      get { return roleNum_; }
      set {
        roleNum_ = value;
      }
    }

    /// <summary>Field number for the "deadTimes" field.</summary>
    public const int DeadTimesFieldNumber = 4;
    private int deadTimes_;
    /// <summary>
    /// 队内死亡的总次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeadTimes {
      get { return deadTimes_; }
      set {
        deadTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MvpTeamResultInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MvpTeamResultInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      // RepeatedField.Equals compares count and then each element in order, so the same roles in a
      // different order make two teams unequal.
      if(!roleList_.Equals(other.roleList_)) return false;
      if (RoleNum != other.RoleNum) return false;
      if (DeadTimes != other.DeadTimes) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Zero scalars are skipped to match their absence on the wire; the list is always mixed in,
      // so all empty lists contribute alike.
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      hash ^= roleList_.GetHashCode();
      if (RoleNum != 0) hash ^= RoleNum.GetHashCode();
      if (DeadTimes != 0) hash ^= DeadTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        // Tag 8 is field 1 as a varint (1<<3|0); a zero score is not written because a reader
        // yields zero anyway.
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
      // Writes one tag-18 entry per element; an empty list writes nothing.
      roleList_.WriteTo(output, _repeated_roleList_codec);
      if (RoleNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RoleNum);
      }
      if (DeadTimes != 0) {
        // Tag 32 is field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(DeadTimes);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0) {
        // One tag byte plus the varint length: Score 300 needs 2 varint bytes, so 3 in total,
        // while any negative int32 takes 10 varint bytes, so 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      // Counts each element's tag, length prefix and body, matching what WriteTo emits for the
      // list.
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      if (RoleNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleNum);
      }
      if (DeadTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadTimes);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MvpTeamResultInfo other) {
      if (other == null) {
        return;
      }
      // Only nonzero scalars overwrite, so merging can never reset a field to zero; list entries
      // are appended, so merging 2 roles into a team with 3 leaves 5.
      if (other.Score != 0) {
        Score = other.Score;
      }
      roleList_.Add(other.roleList_);
      if (other.RoleNum != 0) {
        RoleNum = other.RoleNum;
      }
      if (other.DeadTimes != 0) {
        DeadTimes = other.DeadTimes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data discarded, since the class has no store for
            // unknown fields.
            input.SkipLastField();
            break;
          case 8: {
            // If the same scalar tag appears more than once, each read overwrites the last, so the
            // final value wins.
            Score = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends rather than replaces, so repeated tag-18 entries accumulate in arrival
            // order.
            roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
            break;
          }
          case 24: {
            RoleNum = input.ReadInt32();
            break;
          }
          case 32: {
            DeadTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 角色结算数据汇总
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MvpRoleResult : pb::IMessage<MvpRoleResult> {
    private static readonly pb::MessageParser<MvpRoleResult> _parser = new pb::MessageParser<MvpRoleResult>(() => new MvpRoleResult());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MvpRoleResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 is the next entry after MvpTeamResultInfo's index 19 in the same descriptor list.
      get { return global::TALNEVEX.PbcSceneEventReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MvpRoleResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MvpRoleResult(MvpRoleResult other) : this() {
      // All fields are value types, so copying them makes a fully independent instance.
      score_ = other.score_;
      deadTimes_ = other.deadTimes_;
      roleId_ = other.roleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MvpRoleResult Clone() {
      return new MvpRoleResult(this);
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 1;
    private int score_;
    /// <summary>
    /// 分数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "deadTimes" field.</summary>
    public const int DeadTimesFieldNumber = 2;
    private int deadTimes_;
    /// <summary>
    /// 玩家死亡总次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeadTimes {
      get { return deadTimes_; }
      set {
        deadTimes_ = value;
      }
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 3;
    private ulong roleId_;
    /// <summary>
    /// 角色id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MvpRoleResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MvpRoleResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Score != other.Score) return false;
      if (DeadTimes != other.DeadTimes) return false;
      if (RoleId != other.RoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Score != 0) hash ^= Score.GetHashCode();
      if (DeadTimes != 0) hash ^= DeadTimes.GetHashCode();
      // Compared against unsigned zero because RoleId is a ulong; a zero id adds nothing to the
      // hash.
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Score != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Score);
      }
      if (DeadTimes != 0) {
        // Tag 16 is field 2 as a varint, whereas DeadTimes in MvpTeamResultInfo is field 4 with
        // tag 32, so the two messages' tag tables cannot be shared.
        output.WriteRawTag(16);
        output.WriteInt32(DeadTimes);
      }
      if (RoleId != 0UL) {
        output.WriteRawTag(24);
        // RoleId is written as a uint64 varint: ids up to 127 take one byte, and the full 64-bit
        // range takes up to 10.
        output.WriteUInt64(RoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (DeadTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadTimes);
      }
      if (RoleId != 0UL) {
        // Uses the unsigned size routine so the count matches the WriteUInt64 encoding above.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MvpRoleResult other) {
      if (other == null) {
        return;
      }
      // Same rule as the team merge: only nonzero values replace the current ones.
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.DeadTimes != 0) {
        DeadTimes = other.DeadTimes;
      }
      if (other.RoleId != 0UL) {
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
            Score = input.ReadInt32();
            break;
          }
          case 16: {
            DeadTimes = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 here is field 3 read as uint64, while the same tag in MvpTeamResultInfo is
            // RoleNum read as int32.
            RoleId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
