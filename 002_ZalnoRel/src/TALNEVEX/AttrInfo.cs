/*
 * Holds one attribute as a pair of 32-bit integers, a type and a value, and converts it to and
 * from the protobuf wire format. Parsing goes through the shared Parser, which builds an empty
 * instance and fills it with MergeFrom(CodedInputStream). Writing pairs CalculateSize with
 * WriteTo, and both skip any field that is zero, so an all-zero instance serializes to no bytes at
 * all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///属性类型不能超过256，所以暂时找到装备的时候用（之后如果要改成是否是属性，放在中间值配置就可以）
  /// </summary>
  public sealed class AttrInfo : pb::IMessage<AttrInfo> {
    private static readonly pb::MessageParser<AttrInfo> _parser = new pb::MessageParser<AttrInfo>(() => new AttrInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttrInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 picks this type from the reflection descriptor's message list, so it must stay in
      // step with the order of that list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttrInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttrInfo(AttrInfo other) : this() {
      // Both fields are value types, so plain assignment already gives an independent copy.
      attrType_ = other.attrType_;
      attrValue_ = other.attrValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttrInfo Clone() {
      return new AttrInfo(this);
    }

    /// <summary>Field number for the "AttrType" field.</summary>
    public const int AttrTypeFieldNumber = 1;
    private int attrType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttrType {
      get { return attrType_; }
      set {
        attrType_ = value;
      }
    }

    /// <summary>Field number for the "AttrValue" field.</summary>
    public const int AttrValueFieldNumber = 2;
    private int attrValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttrValue {
      get { return attrValue_; }
      set {
        attrValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AttrInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttrInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttrType != other.AttrType) return false;
      if (AttrValue != other.AttrValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields are left out of the hash just as they are left off the wire, and XOR lets
      // equal values cancel: AttrType 5 with AttrValue 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an
      // empty instance, while equal instances still always hash alike.
      int hash = 1;
      if (AttrType != 0) hash ^= AttrType.GetHashCode();
      if (AttrValue != 0) hash ^= AttrValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttrType != 0) {
        // Tag 8 is field number 1 shifted left three bits with varint wire type 0; tag 16 below is
        // field 2 built the same way.
        output.WriteRawTag(8);
        output.WriteInt32(AttrType);
      }
      if (AttrValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AttrValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttrType != 0) {
        // The leading 1 is the one-byte tag, and the varint takes 1 byte for 3, 2 bytes for 300
        // and 10 bytes for any negative value, so AttrType 300 adds 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrType);
      }
      if (AttrValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttrValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttrInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero.
      if (other.AttrType != 0) {
        AttrType = other.AttrType;
      }
      if (other.AttrValue != 0) {
        AttrValue = other.AttrValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and their data dropped, so fields this type does not
            // know are lost on a read and write round trip.
            input.SkipLastField();
            break;
          case 8: {
            AttrType = input.ReadInt32();
            break;
          }
          case 16: {
            AttrValue = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
