/*
 * Wraps a single signed 64-bit guild id in a protobuf message that can be parsed, written, cloned,
 * merged and compared. The id lives in field 1 as a varint. Zero is its default, so a zero id is
 * never written and reads back the same as unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// *
  /// @brief RelationData包结构
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RelationData : pb::IMessage<RelationData> {
    /// <summary>
    /// Shared parser; each parse starts from a new RelationData.
    /// </summary>
    private static readonly pb::MessageParser<RelationData> _parser = new pb::MessageParser<RelationData>(() => new RelationData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RelationData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position in the shared reflection class's message list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[589]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RelationData() {
    }

    /// <summary>
    /// Copying the one value field is enough, since the message holds no lists or submessages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RelationData(RelationData other) : this() {
      guildId_ = other.guildId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RelationData Clone() {
      return new RelationData(this);
    }

    /// <summary>Field number for the "guild_id" field.</summary>
    public const int GuildIdFieldNumber = 1;
    /// <summary>
    /// Zero stands for unset in hashing, writing, sizing and merging.
    /// </summary>
    private long guildId_;
    /// <summary>
    /// *
    /// 公会id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RelationData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RelationData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Identity and null are handled first, so equality comes down to the guild id alone.
      if (GuildId != other.GuildId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Seed of 1, XORed with the id's hash only when the id is non-zero, so a zero id hashes to
      // 1.
      int hash = 1;
      if (GuildId != 0L) hash ^= GuildId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0 = 8).
      if (GuildId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GuildId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the varint length. An id of 300 gives 1 + 2 = 3, and any negative id
      // takes ten varint bytes, giving 11.
      if (GuildId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RelationData other) {
      if (other == null) {
        return;
      }
      if (other.GuildId != 0L) {
        GuildId = other.GuildId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0. If tag 8 appears more than once, the last value wins; any
      // other tag is skipped and its data is discarded.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            GuildId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
