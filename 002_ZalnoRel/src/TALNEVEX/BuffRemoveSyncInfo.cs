/*
 * Carries an entity identifier together with a list of 64-bit buff identifiers, and converts the
 * pair to and from the protobuf wire format. The list is a RepeatedField that is never replaced
 * after construction, so callers change it in place. A static codec built for field 2 drives how
 * that list is sized, written and read. Parsing runs through the shared Parser into
 * MergeFrom(CodedInputStream), and writing pairs CalculateSize with WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
  public sealed class BuffRemoveSyncInfo : pb::IMessage<BuffRemoveSyncInfo> {
    private static readonly pb::MessageParser<BuffRemoveSyncInfo> _parser = new pb::MessageParser<BuffRemoveSyncInfo>(() => new BuffRemoveSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffRemoveSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffRemoveSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffRemoveSyncInfo(BuffRemoveSyncInfo other) : this() {
      entityId_ = other.entityId_;
      // The list is cloned so the copy and the source can be changed independently; the entity id
      // is a plain value and needs no clone.
      buffUuidList_ = other.buffUuidList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffRemoveSyncInfo Clone() {
      return new BuffRemoveSyncInfo(this);
    }

    /// <summary>Field number for the "EntityId" field.</summary>
    public const int EntityIdFieldNumber = 1;
    private ulong entityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "BuffUuidList" field.</summary>
    public const int BuffUuidListFieldNumber = 2;
    private static readonly pb::FieldCodec<ulong> _repeated_buffUuidList_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    /// Readonly and never null; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> buffUuidList_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> BuffUuidList {
      get { return buffUuidList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuffRemoveSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffRemoveSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityId != other.EntityId) return false;
      // List equality compares element by element and in order, so [1, 2] and [2, 1] are unequal.
      if(!buffUuidList_.Equals(other.buffUuidList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EntityId != 0UL) hash ^= EntityId.GetHashCode();
      // The list hash is mixed in even when the list is empty, unlike EntityId, which is skipped
      // at zero.
      hash ^= buffUuidList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EntityId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(EntityId);
      }
      buffUuidList_.WriteTo(output, _repeated_buffUuidList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EntityId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityId);
      }
      // Packed size is the tag, a length varint and the values: entries 1 and 300 take 1 + 2 data
      // bytes, so with a one-byte tag and a one-byte length the total is 5.
      size += buffUuidList_.CalculateSize(_repeated_buffUuidList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffRemoveSyncInfo other) {
      if (other == null) {
        return;
      }
      if (other.EntityId != 0UL) {
        EntityId = other.EntityId;
      }
      // The other list is appended and not merged by value, so [1, 2] merged with [2, 3] gives [1,
      // 2, 2, 3].
      buffUuidList_.Add(other.buffUuidList_);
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
            EntityId = input.ReadUInt64();
            break;
          }
          // Both the packed form under tag 18 and one varint per entry under tag 16 are accepted;
          // AddEntriesFrom tells them apart by the tag, and each occurrence appends to the list.
          case 18:
          case 16: {
            buffUuidList_.AddEntriesFrom(input, _repeated_buffUuidList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
