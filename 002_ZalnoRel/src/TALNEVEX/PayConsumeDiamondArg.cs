/*
 * Holds a 64-bit role identifier and an optional nested PayConsumeInfo as a protobuf message, with
 * the parser, copy, equality, hashing and wire encode/decode members that the Google.Protobuf
 * runtime calls. WriteTo and CalculateSize check the same fields in the same order and skip the
 * same default values, so the size reported matches the bytes written. MergeFrom(CodedInputStream)
 * reads tags until the stream returns zero. MergeFrom(PayConsumeDiamondArg) copies only
 * non-default values, so neither merge can reset a field to zero or null. Clone gives a deep copy
 * because the nested message is cloned as well.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

    #region Messages
  public sealed class PayConsumeDiamondArg : pb::IMessage<PayConsumeDiamondArg> {
    private static readonly pb::MessageParser<PayConsumeDiamondArg> _parser = new pb::MessageParser<PayConsumeDiamondArg>(() => new PayConsumeDiamondArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayConsumeDiamondArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 picks this message's descriptor by its declaration position among the message
      // types of the descriptor PbcPayReflection builds, so the index must follow that order.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeDiamondArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeDiamondArg(PayConsumeDiamondArg other) : this() {
      roleUid_ = other.roleUid_;
      // Clones the nested message so the copy and the source never share one mutable
      // PayConsumeInfo; a null source stays null.
      ConsumeInfo = other.consumeInfo_ != null ? other.ConsumeInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeDiamondArg Clone() {
      return new PayConsumeDiamondArg(this);
    }

    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    public const int ConsumeInfoFieldNumber = 2;
    private global::TALNEVEX.PayConsumeInfo consumeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayConsumeInfo ConsumeInfo {
      get { return consumeInfo_; }
      set {
        consumeInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayConsumeDiamondArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayConsumeDiamondArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      // object.Equals compares the nested messages by value, but an unset (null) ConsumeInfo does
      // not equal a present empty one.
      if (!object.Equals(ConsumeInfo, other.ConsumeInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their defaults add nothing, so an empty message hashes to 1.
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      if (consumeInfo_ != null) hash ^= ConsumeInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      if (consumeInfo_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited), so the nested message's byte
        // length is written before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(ConsumeInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        // One tag byte plus the varint length of the value: a RoleUid of 300 needs 2 varint bytes,
        // giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      if (consumeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConsumeInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayConsumeDiamondArg other) {
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      if (other.consumeInfo_ != null) {
        // A present nested message is merged field by field into the existing one instead of
        // replacing it; an empty instance is created first so there is something to merge into.
        if (consumeInfo_ == null) {
          consumeInfo_ = new global::TALNEVEX.PayConsumeInfo();
        }
        ConsumeInfo.MergeFrom(other.ConsumeInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so they are lost if this message is written
            // out again.
            input.SkipLastField();
            break;
          case 8: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 18: {
            // If field 2 appears more than once in the input, each occurrence merges into the same
            // instance.
            if (consumeInfo_ == null) {
              consumeInfo_ = new global::TALNEVEX.PayConsumeInfo();
            }
            input.ReadMessage(consumeInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion


  #endregion Designer generated code
}
