/*
 * Holds two 64-bit identifiers and an optional nested Vec3, and converts them to and from the
 * protobuf binary format. The static parser creates empty instances, and
 * MergeFrom(CodedInputStream) fills them tag by tag. WriteTo emits only fields that differ from
 * their defaults, and CalculateSize must count exactly the bytes WriteTo writes. Clone, Equals and
 * GetHashCode handle the nested Vec3 through its own methods, with null meaning the field is
 * absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class EnterWallSyncInfo : pb::IMessage<EnterWallSyncInfo> {
    /// <summary>
    /// The factory gives the parser a fresh empty instance for each parse, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<EnterWallSyncInfo> _parser = new pb::MessageParser<EnterWallSyncInfo>(() => new EnterWallSyncInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<EnterWallSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the message type at position 52 in the reflection descriptor's list, so this
      // index has to stay in step with that list's order.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterWallSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterWallSyncInfo(EnterWallSyncInfo other) : this() {
      wallUuid_ = other.wallUuid_;
      uuid_ = other.uuid_;
      // The nested message goes through Clone instead of being assigned, so later changes to the
      // copy's WallSpeed do not reach the source; null stays null.
      wallSpeed_ = other.wallSpeed_ != null ? other.wallSpeed_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EnterWallSyncInfo Clone() {
      return new EnterWallSyncInfo(this);
    }

    /// <summary>Field number for the "wallUuid" field.</summary>
    public const int WallUuidFieldNumber = 1;
    private ulong wallUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong WallUuid {
      get { return wallUuid_; }
      set {
        wallUuid_ = value;
      }
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 2;
    private ulong uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "wallSpeed" field.</summary>
    public const int WallSpeedFieldNumber = 3;
    private global::TALNEVEX.Vec3 wallSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.Vec3 WallSpeed {
      get { return wallSpeed_; }
      set {
        wallSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as EnterWallSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EnterWallSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WallUuid != other.WallUuid) return false;
      if (Uuid != other.Uuid) return false;
      if (!object.Equals(WallSpeed, other.WallSpeed)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A field is only mixed in when it is not at its default, which matches the WriteTo rule, so
      // a default instance always hashes to 1.
      if (WallUuid != 0UL) hash ^= WallUuid.GetHashCode();
      if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
      if (wallSpeed_ != null) hash ^= WallSpeed.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WallUuid != 0UL) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0 = 8.
        // Likewise tag 16 is field 2 and tag 26 is (3 << 3) | 2 for a length-delimited message.
        output.WriteRawTag(8);
        output.WriteUInt64(WallUuid);
      }
      if (Uuid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Uuid);
      }
      if (wallSpeed_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(WallSpeed);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (WallUuid != 0UL) {
        // The 1 is the single tag byte, because every tag below 128 fits in one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallUuid);
      }
      if (Uuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
      }
      if (wallSpeed_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WallSpeed);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EnterWallSyncInfo other) {
      if (other == null) {
        return;
      }
      // Zero counts as not set, so merging a message that holds 0 here cannot clear a value
      // already present.
      if (other.WallUuid != 0UL) {
        WallUuid = other.WallUuid;
      }
      if (other.Uuid != 0UL) {
        Uuid = other.Uuid;
      }
      if (other.wallSpeed_ != null) {
        if (wallSpeed_ == null) {
          wallSpeed_ = new global::TALNEVEX.Vec3();
        }
        WallSpeed.MergeFrom(other.WallSpeed);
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
            WallUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            Uuid = input.ReadUInt64();
            break;
          }
          case 26: {
            // A repeated occurrence of tag 26 merges into the existing Vec3 instead of replacing
            // it, following protobuf rules for embedded messages.
            if (wallSpeed_ == null) {
              wallSpeed_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(wallSpeed_);
            break;
          }
        }
      }
    }

  }

}
#endregion Designer generated code
