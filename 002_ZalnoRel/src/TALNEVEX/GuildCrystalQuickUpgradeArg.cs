/*
 * Carries a single int Id in a guild-crystal quick-upgrade request. Id 0 is the default: it is not
 * written, and MergeFrom(other) ignores it, so a request with Id 0 is zero bytes on the wire.
 * Every other member works from that one field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 公会水晶
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GuildCrystalQuickUpgradeArg : pb::IMessage<GuildCrystalQuickUpgradeArg> {
    private static readonly pb::MessageParser<GuildCrystalQuickUpgradeArg> _parser = new pb::MessageParser<GuildCrystalQuickUpgradeArg>(() => new GuildCrystalQuickUpgradeArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GuildCrystalQuickUpgradeArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 83 locates this message in the guild descriptor's message list and has to follow
      // that list's order.
      get { return global::TALNEVEX.PbcGuildReflection.Descriptor.MessageTypes[83]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalQuickUpgradeArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalQuickUpgradeArg(GuildCrystalQuickUpgradeArg other) : this() {
      // Copying the int value is enough for Clone to produce an independent instance.
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildCrystalQuickUpgradeArg Clone() {
      return new GuildCrystalQuickUpgradeArg(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GuildCrystalQuickUpgradeArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GuildCrystalQuickUpgradeArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Requests are equal exactly when their Id values are equal.
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Id 0 leaves the hash at 1. Otherwise the int's own value is XORed in, so Id 3 gives 1 ^ 3
      // = 2.
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 marks field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint length of Id. Id 100 gives 2 and Id 200 gives 3; a negative
        // Id takes a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GuildCrystalQuickUpgradeArg other) {
      if (other == null) {
        return;
      }
      // A zero source Id is treated as unset and leaves this Id as it was.
      if (other.Id != 0) {
        Id = other.Id;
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
            // The last field-1 value read wins; any other tag is skipped and not kept.
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
