/*
 * Describes one diamond-consumption record as a protobuf message of thirteen fields: a BillNo
 * string, eleven numeric fields (nine int, two uint) and an optional nested PayCallBackParam. It
 * is nested as field 2 of PayConsumeDiamondArg, which clones, compares, sizes, writes and merges
 * it through the members here. Every method visits the fields in field-number order and treats an
 * empty string, zero or null as unset, so those values are never written, never merged over
 * existing data and add nothing to the hash. Clone and the copy constructor give a deep copy,
 * since Param is cloned rather than shared.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

    #region Messages
  public sealed class PayConsumeInfo : pb::IMessage<PayConsumeInfo> {
    private static readonly pb::MessageParser<PayConsumeInfo> _parser = new pb::MessageParser<PayConsumeInfo>(() => new PayConsumeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayConsumeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 places this descriptor before the Arg (4) and Res (5) messages in
      // PbcPayReflection's list of message types.
      get { return global::TALNEVEX.PbcPayReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeInfo(PayConsumeInfo other) : this() {
      billNo_ = other.billNo_;
      consumeDiamond_ = other.consumeDiamond_;
      status_ = other.status_;
      ts_ = other.ts_;
      type_ = other.type_;
      index_ = other.index_;
      count_ = other.count_;
      lastCheckTime_ = other.lastCheckTime_;
      retryCount_ = other.retryCount_;
      midasErrCount_ = other.midasErrCount_;
      createTime_ = other.createTime_;
      // Param is the only field that holds a mutable message, so it alone is cloned; the string is
      // immutable and can be shared.
      Param = other.param_ != null ? other.Param.Clone() : null;
      consumeFreeDiamond_ = other.consumeFreeDiamond_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConsumeInfo Clone() {
      return new PayConsumeInfo(this);
    }

    public const int BillNoFieldNumber = 1;
    /// <summary>
    /// Starts as empty rather than null, so the Length checks in the other methods never meet null.
    /// </summary>
    private string billNo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BillNo {
      get { return billNo_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the non-null rule that those
        // Length checks depend on.
        billNo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ConsumeDiamondFieldNumber = 2;
    private int consumeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConsumeDiamond {
      get { return consumeDiamond_; }
      set {
        consumeDiamond_ = value;
      }
    }

    public const int StatusFieldNumber = 3;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    public const int TsFieldNumber = 4;
    private int ts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ts {
      get { return ts_; }
      set {
        ts_ = value;
      }
    }

    public const int TypeFieldNumber = 5;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int IndexFieldNumber = 6;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    public const int CountFieldNumber = 7;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public const int LastCheckTimeFieldNumber = 8;
    /// <summary>
    /// Unsigned, so it is written with WriteUInt32 and read with ReadUInt32; any uint value fits in
    /// at most five varint bytes.
    /// </summary>
    private uint lastCheckTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastCheckTime {
      get { return lastCheckTime_; }
      set {
        lastCheckTime_ = value;
      }
    }

    public const int RetryCountFieldNumber = 9;
    private int retryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RetryCount {
      get { return retryCount_; }
      set {
        retryCount_ = value;
      }
    }

    public const int MidasErrCountFieldNumber = 10;
    private int midasErrCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MidasErrCount {
      get { return midasErrCount_; }
      set {
        midasErrCount_ = value;
      }
    }

    public const int CreateTimeFieldNumber = 11;
    private uint createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    public const int ParamFieldNumber = 12;
    /// <summary>
    /// Null means absent; a present but empty PayCallBackParam is still written, as tag 98 followed
    /// by a zero length.
    /// </summary>
    private global::TALNEVEX.PayCallBackParam param_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PayCallBackParam Param {
      get { return param_; }
      set {
        param_ = value;
      }
    }

    public const int ConsumeFreeDiamondFieldNumber = 13;
    private int consumeFreeDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConsumeFreeDiamond {
      get { return consumeFreeDiamond_; }
      set {
        consumeFreeDiamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayConsumeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayConsumeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal comparison, so bill numbers that differ only in case are unequal.
      if (BillNo != other.BillNo) return false;
      if (ConsumeDiamond != other.ConsumeDiamond) return false;
      if (Status != other.Status) return false;
      if (Ts != other.Ts) return false;
      if (Type != other.Type) return false;
      if (Index != other.Index) return false;
      if (Count != other.Count) return false;
      if (LastCheckTime != other.LastCheckTime) return false;
      if (RetryCount != other.RetryCount) return false;
      if (MidasErrCount != other.MidasErrCount) return false;
      if (CreateTime != other.CreateTime) return false;
      // A null Param does not equal a present but empty one, even though neither carries any field
      // values.
      if (!object.Equals(Param, other.Param)) return false;
      if (ConsumeFreeDiamond != other.ConsumeFreeDiamond) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR lets equal contributions cancel: ConsumeDiamond 5 and Status 5 each add hash 5 and
      // leave 1, the same as an empty record, while Equals still tells them apart.
      if (BillNo.Length != 0) hash ^= BillNo.GetHashCode();
      if (ConsumeDiamond != 0) hash ^= ConsumeDiamond.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (Ts != 0) hash ^= Ts.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (LastCheckTime != 0) hash ^= LastCheckTime.GetHashCode();
      if (RetryCount != 0) hash ^= RetryCount.GetHashCode();
      if (MidasErrCount != 0) hash ^= MidasErrCount.GetHashCode();
      if (CreateTime != 0) hash ^= CreateTime.GetHashCode();
      if (param_ != null) hash ^= Param.GetHashCode();
      if (ConsumeFreeDiamond != 0) hash ^= ConsumeFreeDiamond.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BillNo.Length != 0) {
        // Tag 10 is field 1 with wire type 2; the string goes out as UTF-8 after its byte length.
        output.WriteRawTag(10);
        output.WriteString(BillNo);
      }
      if (ConsumeDiamond != 0) {
        output.WriteRawTag(16);
        // The scalar tags run 16, 24, 32 up to 104 in steps of 8 because each field number is
        // shifted left three bits and wire type 0 adds nothing; a negative value such as
        // ConsumeDiamond -1 is written as ten varint bytes.
        output.WriteInt32(ConsumeDiamond);
      }
      if (Status != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Status);
      }
      if (Ts != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Ts);
      }
      if (Type != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Type);
      }
      if (Index != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Index);
      }
      if (Count != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Count);
      }
      if (LastCheckTime != 0) {
        output.WriteRawTag(64);
        // The two uint fields use WriteUInt32 so large values are not sign-extended.
        output.WriteUInt32(LastCheckTime);
      }
      if (RetryCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(RetryCount);
      }
      if (MidasErrCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MidasErrCount);
      }
      if (CreateTime != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(CreateTime);
      }
      if (param_ != null) {
        // Tag 98 is field 12 (96) plus wire type 2, since the nested message is length-delimited.
        output.WriteRawTag(98);
        output.WriteMessage(Param);
      }
      if (ConsumeFreeDiamond != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ConsumeFreeDiamond);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BillNo.Length != 0) {
        // Every field number is below 16, so each tag takes one byte; a BillNo of "AB" costs 1 tag
        // byte + 1 length byte + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BillNo);
      }
      if (ConsumeDiamond != 0) {
        // ComputeInt32Size gives 10 for any negative value, matching what WriteInt32 emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeDiamond);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (Ts != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ts);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (LastCheckTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastCheckTime);
      }
      if (RetryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetryCount);
      }
      if (MidasErrCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MidasErrCount);
      }
      if (CreateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CreateTime);
      }
      if (param_ != null) {
        // ComputeMessageSize asks Param for its own size and adds the length prefix, so nested
        // sizes are worked out again on each call.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Param);
      }
      if (ConsumeFreeDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeFreeDiamond);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayConsumeInfo other) {
      // A null source leaves this record unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot clear a field; setting Status back to
      // 0 takes a direct assignment.
      if (other.BillNo.Length != 0) {
        BillNo = other.BillNo;
      }
      if (other.ConsumeDiamond != 0) {
        ConsumeDiamond = other.ConsumeDiamond;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.Ts != 0) {
        Ts = other.Ts;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.LastCheckTime != 0) {
        LastCheckTime = other.LastCheckTime;
      }
      if (other.RetryCount != 0) {
        RetryCount = other.RetryCount;
      }
      if (other.MidasErrCount != 0) {
        MidasErrCount = other.MidasErrCount;
      }
      if (other.CreateTime != 0) {
        CreateTime = other.CreateTime;
      }
      if (other.param_ != null) {
        // Param merges recursively into any existing value instead of being replaced, so fields
        // set only on this side survive.
        if (param_ == null) {
          param_ = new global::TALNEVEX.PayCallBackParam();
        }
        Param.MergeFrom(other.Param);
      }
      if (other.ConsumeFreeDiamond != 0) {
        ConsumeFreeDiamond = other.ConsumeFreeDiamond;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped; a known field number sent with an unexpected
            // wire type yields a different tag and lands here as well.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 repeats in the input, each read overwrites the last, so the final value
            // wins; this holds for every scalar case below.
            BillNo = input.ReadString();
            break;
          }
          case 16: {
            ConsumeDiamond = input.ReadInt32();
            break;
          }
          case 24: {
            Status = input.ReadInt32();
            break;
          }
          case 32: {
            Ts = input.ReadInt32();
            break;
          }
          case 40: {
            Type = input.ReadInt32();
            break;
          }
          case 48: {
            Index = input.ReadInt32();
            break;
          }
          case 56: {
            Count = input.ReadInt32();
            break;
          }
          case 64: {
            // Read as unsigned, matching the WriteUInt32 used in WriteTo.
            LastCheckTime = input.ReadUInt32();
            break;
          }
          case 72: {
            RetryCount = input.ReadInt32();
            break;
          }
          case 80: {
            MidasErrCount = input.ReadInt32();
            break;
          }
          case 88: {
            CreateTime = input.ReadUInt32();
            break;
          }
          case 98: {
            // Param is created only when tag 98 is first seen, so a repeated tag 98 merges into
            // that same instance.
            if (param_ == null) {
              param_ = new global::TALNEVEX.PayCallBackParam();
            }
            input.ReadMessage(param_);
            break;
          }
          case 104: {
            // Order of tags in the input does not matter; each case handles its tag whenever the
            // loop reads it.
            ConsumeFreeDiamond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


  #endregion Designer generated code
}
