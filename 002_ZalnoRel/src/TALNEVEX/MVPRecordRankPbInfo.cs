/*
 * Holds one ranked entry as a protobuf message: a team flag, team id and name, score, rank and an
 * ordered list of MVPRecordRolePbInfo messages in RoleList. MergeFrom(CodedInputStream) decodes
 * it, WriteTo encodes it, and CalculateSize gives the matching byte count. MergeFrom of another
 * instance overwrites non-default scalars and appends that instance's list entries. The static
 * codec _repeated_roleList_codec handles reading, writing and sizing of the list, and
 * MVPRecordPbInfo holds this message as its BestTeam.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
public sealed partial class MVPRecordRankPbInfo : pb::IMessage<MVPRecordRankPbInfo> {
  private static readonly pb::MessageParser<MVPRecordRankPbInfo> _parser = new pb::MessageParser<MVPRecordRankPbInfo>(() => new MVPRecordRankPbInfo());
  /// <summary>
  /// Codec for the repeated role field with tag 50, which is field 6 shifted left three bits plus
  /// wire type 2. Each element is written as its own tag and length-prefixed message and read back
  /// with MVPRecordRolePbInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.MVPRecordRolePbInfo> _repeated_roleList_codec
      = pb::FieldCodec.ForMessage(50, global::TALNEVEX.MVPRecordRolePbInfo.Parser);
  /// <summary>
  /// The list is created with the instance and is never null; RoleList has no setter, so callers
  /// add or remove entries in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.MVPRecordRolePbInfo> roleList_ = new pbc::RepeatedField<global::TALNEVEX.MVPRecordRolePbInfo>();
  /// <summary>
  /// Starts as empty so the Length checks never meet null; the TeamName setter rejects null.
  /// </summary>
  private string teamName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MVPRecordRankPbInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 8 of the same file descriptor's message types; the index must match this message's
    // position there.
    get { return global::TALNEVEX.PbcSceneEventReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MVPRecordRankPbInfo() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MVPRecordRankPbInfo(MVPRecordRankPbInfo other) : this() {
    isTeam_ = other.isTeam_;
    teamId_ = other.teamId_;
    teamName_ = other.teamName_;
    score_ = other.score_;
    rank_ = other.rank_;
    // RepeatedField.Clone makes a new list and clones each message element, so the copy shares no
    // role objects with other.
    roleList_ = other.roleList_.Clone();
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MVPRecordRankPbInfo Clone() {
    return new MVPRecordRankPbInfo(this);
  }

  /// <summary>Field number for the "is_team" field.</summary>
  public const int IsTeamFieldNumber = 1;
  private bool isTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsTeam {
    get { return isTeam_; }
    set {
      isTeam_ = value;
    }
  }

  /// <summary>Field number for the "team_id" field.</summary>
  public const int TeamIdFieldNumber = 2;
  private ulong teamId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong TeamId {
    get { return teamId_; }
    set {
      teamId_ = value;
    }
  }

  /// <summary>Field number for the "team_name" field.</summary>
  public const int TeamNameFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TeamName {
    get { return teamName_; }
    set {
      teamName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "score" field.</summary>
  public const int ScoreFieldNumber = 4;
  private long score_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Score {
    get { return score_; }
    set {
      score_ = value;
    }
  }

  /// <summary>Field number for the "rank" field.</summary>
  public const int RankFieldNumber = 5;
  private int rank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  /// <summary>Field number for the "role_list" field.</summary>
  public const int RoleListFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.MVPRecordRolePbInfo> RoleList {
    get { return roleList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MVPRecordRankPbInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MVPRecordRankPbInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsTeam != other.IsTeam) return false;
    if (TeamId != other.TeamId) return false;
    if (TeamName != other.TeamName) return false;
    if (Score != other.Score) return false;
    if (Rank != other.Rank) return false;
    // RepeatedField.Equals compares the count and each element in order, so the same roles in a
    // different order are unequal.
    if(!roleList_.Equals(other.roleList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (IsTeam != false) hash ^= IsTeam.GetHashCode();
    if (TeamId != 0UL) hash ^= TeamId.GetHashCode();
    if (TeamName.Length != 0) hash ^= TeamName.GetHashCode();
    if (Score != 0L) hash ^= Score.GetHashCode();
    if (Rank != 0) hash ^= Rank.GetHashCode();
    // The list hash is always mixed in, even for an empty list, and equal lists still give equal
    // hashes.
    hash ^= roleList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (IsTeam != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsTeam);
    }
    if (TeamId != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(TeamId);
    }
    if (TeamName.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(TeamName);
    }
    if (Score != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(Score);
    }
    if (Rank != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Rank);
    }
    // Writes every role entry after the scalar fields, each with tag 50; an empty list writes
    // nothing.
    roleList_.WriteTo(output, _repeated_roleList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (IsTeam != false) {
      // A true bool costs one tag byte plus one value byte; false is not written at all.
      size += 1 + 1;
    }
    if (TeamId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TeamId);
    }
    if (TeamName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamName);
    }
    if (Score != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
    }
    if (Rank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
    }
    size += roleList_.CalculateSize(_repeated_roleList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MVPRecordRankPbInfo other) {
    if (other == null) {
      return;
    }
    if (other.IsTeam != false) {
      IsTeam = other.IsTeam;
    }
    if (other.TeamId != 0UL) {
      TeamId = other.TeamId;
    }
    if (other.TeamName.Length != 0) {
      TeamName = other.TeamName;
    }
    if (other.Score != 0L) {
      Score = other.Score;
    }
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    // Appends other's role entries to the end of this list instead of replacing it. The same
    // element objects are added, so both messages then refer to those role instances.
    roleList_.Add(other.roleList_);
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
          IsTeam = input.ReadBool();
          break;
        }
        case 16: {
          TeamId = input.ReadUInt64();
          break;
        }
        case 26: {
          TeamName = input.ReadString();
          break;
        }
        case 32: {
          Score = input.ReadInt64();
          break;
        }
        case 40: {
          Rank = input.ReadInt32();
          break;
        }
        case 50: {
          // Each tag-50 occurrence adds one element through the codec, so roles spread across the
          // input are concatenated in the order they arrive.
          roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
          break;
        }
      }
    }
  }

}
}
