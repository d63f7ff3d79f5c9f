/*
 * A protobuf message of three scalar fields: a 64-bit GuildId and two unsigned 32-bit values,
 * SceneUid and MemberCount. It has no nested messages, so Clone is a plain field copy. Bytes come
 * in through Parser or MergeFrom(CodedInputStream) and go out through CalculateSize and WriteTo,
 * which must agree field for field. A zero in any field means unset: it is not written, not
 * hashed, and not copied by MergeFrom(other).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class GuildHuntTreasureEventNotifyInfo : pb::IMessage<GuildHuntTreasureEventNotifyInfo> {
    private static readonly pb::MessageParser<GuildHuntTreasureEventNotifyInfo> _parser = new pb::MessageParser<GuildHuntTreasureEventNotifyInfo>(() => new GuildHuntTreasureEventNotifyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildHuntTreasureEventNotifyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 in the same guild reflection file's message list that GuildAllInfo indexes at 1;
      // it must follow that list's order.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntTreasureEventNotifyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntTreasureEventNotifyInfo(GuildHuntTreasureEventNotifyInfo other) : this() {
      // All three fields are value types, so the copy shares nothing with the source.
      guildId_ = other.guildId_;
      sceneUid_ = other.sceneUid_;
      memberCount_ = other.memberCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildHuntTreasureEventNotifyInfo Clone() {
      return new GuildHuntTreasureEventNotifyInfo(this);
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 1;
    private long guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "sceneUid" field.</summary>
    public const int SceneUidFieldNumber = 2;
    private uint sceneUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneUid {
      get { return sceneUid_; }
      set {
        sceneUid_ = value;
      }
    }

    /// <summary>Field number for the "memberCount" field.</summary>
    public const int MemberCountFieldNumber = 3;
    private uint memberCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MemberCount {
      get { return memberCount_; }
      set {
        memberCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuildHuntTreasureEventNotifyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuildHuntTreasureEventNotifyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildId != other.GuildId) return false;
      if (SceneUid != other.SceneUid) return false;
      if (MemberCount != other.MemberCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only nonzero fields are XORed in, matching the zero-means-unset rule; for example, a
      // message with only MemberCount = 3 hashes to 1 ^ 3 = 2.
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      if (SceneUid != 0) hash ^= SceneUid.GetHashCode();
      if (MemberCount != 0) hash ^= MemberCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 shifted left by three with wire type 0 (varint).
      if (GuildId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GuildId);
      }
      if (SceneUid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SceneUid);
      }
      if (MemberCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MemberCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the varint length; for example, MemberCount = 200 costs 1 + 2 = 3 bytes,
      // while a negative GuildId costs 1 + 10 bytes because int64 varints sign-extend.
      if (GuildId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      if (SceneUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneUid);
      }
      if (MemberCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MemberCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuildHuntTreasureEventNotifyInfo other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when nonzero, so merging cannot clear a value that is already
      // set.
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
      if (other.SceneUid != 0) {
        SceneUid = other.SceneUid;
      }
      if (other.MemberCount != 0) {
        MemberCount = other.MemberCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; unknown tags are skipped and dropped,
      // and if a field repeats, its last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            GuildId = input.ReadInt64();
            break;
          }
          case 16: {
            SceneUid = input.ReadUInt32();
            break;
          }
          case 24: {
            MemberCount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
