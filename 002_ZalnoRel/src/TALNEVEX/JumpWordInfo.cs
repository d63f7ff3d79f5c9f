/*
 * Models a flat protobuf message of three int32 fields and one uint64 field, Type, Count, Entity
 * and AttackTypeSource, numbered 1 to 4, and converts it to and from the wire format. Every field
 * follows the proto3 default rule: a zero is never written, never merged in and never hashed, so
 * zero and absent cannot be told apart. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree on exactly which fields they
 * emit.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class JumpWordInfo : pb::IMessage<JumpWordInfo> {
    private static readonly pb::MessageParser<JumpWordInfo> _parser = new pb::MessageParser<JumpWordInfo>(() => new JumpWordInfo());
    public static pb::MessageParser<JumpWordInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the message list of PbcGamelibReflection.Descriptor, so the index
      // must match this message's place there.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[84]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JumpWordInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JumpWordInfo(JumpWordInfo other) : this() {
      // All four fields are value types, so assigning them gives the copy fully independent state.
      type_ = other.type_;
      count_ = other.count_;
      entity_ = other.entity_;
      attackTypeSource_ = other.attackTypeSource_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JumpWordInfo Clone() {
      return new JumpWordInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "entity" field.</summary>
    public const int EntityFieldNumber = 3;
    private ulong entity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Entity {
      get { return entity_; }
      set {
        entity_ = value;
      }
    }

    /// <summary>Field number for the "attackTypeSource" field.</summary>
    public const int AttackTypeSourceFieldNumber = 4;
    private int attackTypeSource_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackTypeSource {
      get { return attackTypeSource_; }
      set {
        attackTypeSource_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as JumpWordInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(JumpWordInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality needs all four fields to match, including zeros, so a default instance equals
      // only another default instance.
      if (Type != other.Type) return false;
      if (Count != other.Count) return false;
      if (Entity != other.Entity) return false;
      if (AttackTypeSource != other.AttackTypeSource) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each non-zero field's hash. For example, Type 4 and Count
      // 1 give 1 ^ 4 ^ 1 = 4, and Equals settles any such overlap.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Entity != 0UL) hash ^= Entity.GetHashCode();
      if (AttackTypeSource != 0) hash ^= AttackTypeSource.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        // Each tag is the field number times 8 plus the wire type, so 8, 16, 24 and 32 are fields
        // 1 to 4, all varints.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      if (Entity != 0UL) {
        output.WriteRawTag(24);
        // Entity is written as an unsigned varint, which grows to 10 bytes for values at or above
        // 2^63.
        output.WriteUInt64(Entity);
      }
      if (AttackTypeSource != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AttackTypeSource);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Each present field costs one tag byte plus its varint. A negative int32 is sign-extended
        // to 64 bits, so a Count of -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (Entity != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Entity);
      }
      if (AttackTypeSource != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackTypeSource);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(JumpWordInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero fields of other overwrite this one. If this Count is 5 and other's Count is
      // 0, Count stays 5, so merging cannot reset a field to zero.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Entity != 0UL) {
        Entity = other.Entity;
      }
      if (other.AttackTypeSource != 0) {
        AttackTypeSource = other.AttackTypeSource;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // When a tag appears more than once, each read overwrites the property, so the last value in
      // the input wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are consumed and discarded so that parsing can carry on past them.
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
          case 24: {
            Entity = input.ReadUInt64();
            break;
          }
          case 32: {
            AttackTypeSource = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
