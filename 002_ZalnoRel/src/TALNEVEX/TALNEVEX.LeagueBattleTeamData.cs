/*
 * Carries a record made of an unsigned 64-bit LeagueTeamid, a Name, a Serverid and Servername,
 * Score, Rank, the counters TotalNum and TotalWin, and a list of LeagueBattleRoleBrief entries,
 * and converts it to and from Protocol Buffers bytes. The eight scalar fields follow proto3 rules:
 * a zero number or an empty string is not written or hashed, and it does not overwrite anything on
 * merge. The members list is handled as a unit through RepeatedField and the static codec. The
 * codec sets the tag, so WriteTo, CalculateSize and the parser all use the same one. Clone gives
 * the copy its own list, while MergeFrom appends list entries instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

public sealed class LeagueBattleTeamData : pb::IMessage<LeagueBattleTeamData> {
  private static readonly pb::MessageParser<LeagueBattleTeamData> _parser = new pb::MessageParser<LeagueBattleTeamData>(() => new LeagueBattleTeamData());
  /// <summary>
  /// Tag 74 is field 9 with length-delimited wire type, (9 &lt;&lt; 3) | 2. Each member is written
  /// as its own tagged, length-prefixed entry and read back with LeagueBattleRoleBrief.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.LeagueBattleRoleBrief> _repeated_members_codec
      = pb::FieldCodec.ForMessage(74, global::TALNEVEX.LeagueBattleRoleBrief.Parser);

  private ulong leagueTeamid_;
  /// <summary>
  /// Strings start as empty rather than null, so the Length checks in WriteTo, CalculateSize,
  /// GetHashCode and MergeFrom need no null test. The setters keep that rule.
  /// </summary>
  private string name_ = "";
  private uint serverid_;
  private string servername_ = "";
  private uint score_;
  private uint rank_;
  private uint totalNum_;
  private uint totalWin_;
  /// <summary>
  /// The list has no setter, so callers fill it in place. Only the copy constructor replaces the
  /// instance.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.LeagueBattleRoleBrief> members_ = new pbc::RepeatedField<global::TALNEVEX.LeagueBattleRoleBrief>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LeagueBattleTeamData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // This position in the shared descriptor's message list must match this message's place in the
    // schema.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[296]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LeagueBattleTeamData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LeagueBattleTeamData(LeagueBattleTeamData other) : this() {
    leagueTeamid_ = other.leagueTeamid_;
    name_ = other.name_;
    serverid_ = other.serverid_;
    servername_ = other.servername_;
    score_ = other.score_;
    rank_ = other.rank_;
    totalNum_ = other.totalNum_;
    totalWin_ = other.totalWin_;
    // RepeatedField.Clone gives the copy its own list, so adding or removing members on one
    // message leaves the other's list as it is.
    members_ = other.members_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LeagueBattleTeamData Clone() {
    return new LeagueBattleTeamData(this);
  }

  /// <summary>Field number for the "LeagueTeamid" field.</summary>
  public const int LeagueTeamidFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong LeagueTeamid {
    get { return leagueTeamid_; }
    set {
      leagueTeamid_ = value;
    }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, which keeps name_ non-null. To clear
      // the field, assign an empty string.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "serverid" field.</summary>
  public const int ServeridFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Serverid {
    get { return serverid_; }
    set {
      serverid_ = value;
    }
  }

  /// <summary>Field number for the "servername" field.</summary>
  public const int ServernameFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Servername {
    get { return servername_; }
    set {
      servername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "score" field.</summary>
  public const int ScoreFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Score {
    get { return score_; }
    set {
      score_ = value;
    }
  }

  /// <summary>Field number for the "rank" field.</summary>
  public const int RankFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  /// <summary>Field number for the "totalNum" field.</summary>
  public const int TotalNumFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TotalNum {
    get { return totalNum_; }
    set {
      totalNum_ = value;
    }
  }

  /// <summary>Field number for the "totalWin" field.</summary>
  public const int TotalWinFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TotalWin {
    get { return totalWin_; }
    set {
      totalWin_ = value;
    }
  }

  /// <summary>Field number for the "members" field.</summary>
  public const int MembersFieldNumber = 9;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TALNEVEX.LeagueBattleRoleBrief> Members {
    get { return members_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LeagueBattleTeamData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LeagueBattleTeamData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LeagueTeamid != other.LeagueTeamid) return false;
    // String == compares ordinally, so names that differ only in letter case are unequal.
    if (Name != other.Name) return false;
    if (Serverid != other.Serverid) return false;
    if (Servername != other.Servername) return false;
    if (Score != other.Score) return false;
    if (Rank != other.Rank) return false;
    if (TotalNum != other.TotalNum) return false;
    if (TotalWin != other.TotalWin) return false;
    // RepeatedField equality compares the count and then each element in order, so the same
    // members in a different order make the messages unequal.
    if(!members_.Equals(other.members_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero and empty fields are left out of the XOR, as WriteTo leaves them out, so messages that
    // are equal hash equally.
    if (LeagueTeamid != 0UL) hash ^= LeagueTeamid.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Serverid != 0) hash ^= Serverid.GetHashCode();
    if (Servername.Length != 0) hash ^= Servername.GetHashCode();
    if (Score != 0) hash ^= Score.GetHashCode();
    if (Rank != 0) hash ^= Rank.GetHashCode();
    if (TotalNum != 0) hash ^= TotalNum.GetHashCode();
    if (TotalWin != 0) hash ^= TotalWin.GetHashCode();
    // The list hash is always mixed in, even when the list is empty.
    hash ^= members_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (LeagueTeamid != 0UL) {
      // Tag 8 is field 1 as a varint. Each tag written here must equal the matching case in
      // MergeFrom(CodedInputStream).
      output.WriteRawTag(8);
      output.WriteUInt64(LeagueTeamid);
    }
    if (Name.Length != 0) {
      // Tag 18 is field 2 with length-delimited wire type, (2 << 3) | 2. WriteString writes a
      // varint byte count and then the UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Serverid != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Serverid);
    }
    if (Servername.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Servername);
    }
    if (Score != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(Score);
    }
    if (Rank != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(Rank);
    }
    if (TotalNum != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(TotalNum);
    }
    if (TotalWin != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(TotalWin);
    }
    // Members are written last because field 9 has the highest number. The codec writes nothing
    // for an empty list.
    members_.WriteTo(output, _repeated_members_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (LeagueTeamid != 0UL) {
      // Every field number is below 16, so each tag fits in one byte, which is the 1 added here.
      // For example, LeagueTeamid 200 is a two-byte varint and adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LeagueTeamid);
    }
    if (Name.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, Name "abc"
      // adds 1 + (1 + 3) = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Serverid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serverid);
    }
    if (Servername.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Servername);
    }
    if (Score != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Score);
    }
    if (Rank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rank);
    }
    if (TotalNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalNum);
    }
    if (TotalWin != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalWin);
    }
    // The codec adds up the tag, length prefix and body of every element.
    size += members_.CalculateSize(_repeated_members_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LeagueBattleTeamData other) {
    if (other == null) {
      return;
    }
    if (other.LeagueTeamid != 0UL) {
      LeagueTeamid = other.LeagueTeamid;
    }
    // An empty Name in the source does not clear this Name; only a nonempty value replaces it.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Serverid != 0) {
      Serverid = other.Serverid;
    }
    if (other.Servername.Length != 0) {
      Servername = other.Servername;
    }
    if (other.Score != 0) {
      Score = other.Score;
    }
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    if (other.TotalNum != 0) {
      TotalNum = other.TotalNum;
    }
    if (other.TotalWin != 0) {
      TotalWin = other.TotalWin;
    }
    // Members are appended, not replaced. For example, merging a source with 3 members into one
    // with 2 leaves 5.
    members_.Add(other.members_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop runs until ReadTag returns 0 at the end of the input. A scalar that appears twice
    // keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags, and known field numbers sent with a different wire type (which produce a
        // different tag), land here and are discarded.
        default:
          input.SkipLastField();
          break;
        case 8: {
          LeagueTeamid = input.ReadUInt64();
          break;
        }
        case 18: {
          Name = input.ReadString();
          break;
        }
        case 24: {
          Serverid = input.ReadUInt32();
          break;
        }
        case 34: {
          Servername = input.ReadString();
          break;
        }
        case 40: {
          Score = input.ReadUInt32();
          break;
        }
        case 48: {
          Rank = input.ReadUInt32();
          break;
        }
        case 56: {
          TotalNum = input.ReadUInt32();
          break;
        }
        case 64: {
          TotalWin = input.ReadUInt32();
          break;
        }
        // Each tag-74 occurrence appends one parsed member, so members keep their order on the
        // wire.
        case 74: {
          members_.AddEntriesFrom(input, _repeated_members_codec);
          break;
        }
      }
    }
  }
}

}

#endregion Designer generated code
