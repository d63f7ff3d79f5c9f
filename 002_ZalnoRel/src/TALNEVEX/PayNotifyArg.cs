/*
 * Defines a protobuf notification payload of five fields: a PayParamType, a string ParamId, an
 * Amount, an optional nested PayParameterInfo and a Count. The type field starts at PayParamNone,
 * and that value, like zero, an empty string or a null Data, counts as unset: it is not written,
 * not merged and not hashed. Copying clones Data deeply, and equality compares every field, with
 * Data compared by value. Decoding loops over tags until the input ends and skips any it does not
 * know.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

    #region Messages
  public sealed class PayNotifyArg : pb::IMessage<PayNotifyArg> {
    private static readonly pb::MessageParser<PayNotifyArg> _parser = new pb::MessageParser<PayNotifyArg>(() => new PayNotifyArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayNotifyArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 follows the Res message at index 5 in the same descriptor list from
      // PbcPayReflection.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayNotifyArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayNotifyArg(PayNotifyArg other) : this() {
      paramType_ = other.paramType_;
      paramId_ = other.paramId_;
      amount_ = other.amount_;
      // Data is cloned so the copy can be changed without touching the source; a null Data stays
      // null.
      Data = other.data_ != null ? other.Data.Clone() : null;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayNotifyArg Clone() {
      return new PayNotifyArg(this);
    }

    public const int ParamTypeFieldNumber = 1;
    /// <summary>
    /// PayParamNone is both the start value and the unset marker that WriteTo, CalculateSize,
    /// MergeFrom and GetHashCode check against.
    /// </summary>
    private global::TALNEVEX.PayParamType paramType_ = global::TALNEVEX.PayParamType.PayParamNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayParamType ParamType {
      get { return paramType_; }
      set {
        paramType_ = value;
      }
    }

    public const int ParamIdFieldNumber = 2;
    private string paramId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParamId {
      get { return paramId_; }
      set {
        // Rejects null with ArgumentNullException; the empty string stands for unset instead.
        paramId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AmountFieldNumber = 3;
    private int amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    public const int DataFieldNumber = 4;
    private global::TALNEVEX.PayParameterInfo data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayParameterInfo Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    public const int CountFieldNumber = 5;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayNotifyArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayNotifyArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParamType != other.ParamType) return false;
      if (ParamId != other.ParamId) return false;
      if (Amount != other.Amount) return false;
      // object.Equals handles null on either side and otherwise uses PayParameterInfo's own value
      // comparison.
      if (!object.Equals(Data, other.Data)) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each set field XORs in its hash; unset fields leave the start value 1 unchanged.
      if (ParamType != global::TALNEVEX.PayParamType.PayParamNone) hash ^= ParamType.GetHashCode();
      if (ParamId.Length != 0) hash ^= ParamId.GetHashCode();
      if (Amount != 0) hash ^= Amount.GetHashCode();
      if (data_ != null) hash ^= Data.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ParamType != global::TALNEVEX.PayParamType.PayParamNone) {
        output.WriteRawTag(8);
        // The enum goes out as its int value under tag 8 (field 1, varint).
        output.WriteEnum((int) ParamType);
      }
      if (ParamId.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18 is field 2 with wire type 2; tag 34 below is field 4 with the same
        // length-delimited type.
        output.WriteString(ParamId);
      }
      if (Amount != 0) {
        output.WriteRawTag(24);
        // An Amount of -1 is written as ten varint bytes because int32 varints are sign-extended.
        output.WriteInt32(Amount);
      }
      if (data_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Data);
      }
      if (Count != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ParamType != global::TALNEVEX.PayParamType.PayParamNone) {
        // Same checks in the same order as WriteTo; a ParamId of "abc" adds 1 tag byte + 1 length
        // byte + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ParamType);
      }
      if (ParamId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamId);
      }
      if (Amount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Amount);
      }
      if (data_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayNotifyArg other) {
      if (other == null) {
        return;
      }
      // Merging never sets ParamType back to PayParamNone, Amount or Count back to zero, or
      // ParamId back to empty.
      if (other.ParamType != global::TALNEVEX.PayParamType.PayParamNone) {
        ParamType = other.ParamType;
      }
      if (other.ParamId.Length != 0) {
        ParamId = other.ParamId;
      }
      if (other.Amount != 0) {
        Amount = other.Amount;
      }
      if (other.data_ != null) {
        if (data_ == null) {
          // Data is merged into the existing instance rather than swapped, so any of its fields
          // that the other side leaves unset are kept.
          data_ = new global::TALNEVEX.PayParameterInfo();
        }
        Data.MergeFrom(other.Data);
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and dropped, so they are lost when the message is
            // encoded again.
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the field directly with a cast, so enum numbers that PayParamType does not
            // name are kept.
            paramType_ = (global::TALNEVEX.PayParamType) input.ReadEnum();
            break;
          }
          case 18: {
            ParamId = input.ReadString();
            break;
          }
          case 24: {
            Amount = input.ReadInt32();
            break;
          }
          case 34: {
            if (data_ == null) {
              data_ = new global::TALNEVEX.PayParameterInfo();
            }
            // ReadMessage reads the length prefix and parses data_ only within that many bytes.
            input.ReadMessage(data_);
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint; a repeated tag overwrites the earlier Count.
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


  #endregion Designer generated code
}
