/*
 * Two protobuf messages, a request and its reply, that carry only signed 64-bit integer fields:
 * the request has type, id, increment and a cooldown timestamp, and the reply has one count. Both
 * classes follow the same pattern. A static parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), which reads fields by wire tag. WriteTo and CalculateSize skip zero
 * fields, so a zero field and an absent field look the same on the wire. Their descriptors are
 * fixed positions in the shared reflection descriptor's message list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>操作服务器上的数字型统计</summary>
  public sealed class OperateServerCountArg : pb::IMessage<OperateServerCountArg>
  {
    /// <summary>
    /// The factory only builds an empty message; Parser.ParseFrom then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<OperateServerCountArg> _parser = new pb::MessageParser<OperateServerCountArg>(() => new OperateServerCountArg());
    public static pb::MessageParser<OperateServerCountArg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 is a position in the file descriptor's message list, so it must stay in step with
      // the order of messages in that descriptor.
      get { return global::TALNEVEX.PbcCountReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OperateServerCountArg() {
    }

    /// <summary>
    /// Every field is a long, so the copy shares nothing with the source and later changes to
    /// either side do not affect the other.
    /// </summary>
    public OperateServerCountArg(OperateServerCountArg other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      incrCount_ = other.incrCount_;
      cdTimeStamp_ = other.cdTimeStamp_;
    }

    public OperateServerCountArg Clone() {
      return new OperateServerCountArg(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private long type_;
    public long Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private long id_;
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "incr_count" field.</summary>
    public const int IncrCountFieldNumber = 3;
    private long incrCount_;
    public long IncrCount {
      get { return incrCount_; }
      set {
        incrCount_ = value;
      }
    }

    /// <summary>Field number for the "cd_time_stamp" field.</summary>
    public const int CdTimeStampFieldNumber = 4;
    private long cdTimeStamp_;
    public long CdTimeStamp {
      get { return cdTimeStamp_; }
      set {
        cdTimeStamp_ = value;
      }
    }

    /// <summary>
    /// The "as" cast yields null for any other type, so the typed overload returns false for it.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as OperateServerCountArg);
    }

    public bool Equals(OperateServerCountArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (IncrCount != other.IncrCount) return false;
      if (CdTimeStamp != other.CdTimeStamp) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-zero fields, so any message with all zero fields hashes to
    /// 1. XOR ignores which field holds a value: Type=5 with Id=0 and Type=0 with Id=5 give the
    /// same hash, although Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0L) hash ^= Type.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (IncrCount != 0L) hash ^= IncrCount.GetHashCode();
      if (CdTimeStamp != 0L) hash ^= CdTimeStamp.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint), so fields 1 to
    /// 4 give 8, 16, 24 and 32. Fields are written in field-number order, and a zero field is left
    /// out.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Type);
      }
      if (Id != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
      if (IncrCount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(IncrCount);
      }
      if (CdTimeStamp != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CdTimeStamp);
      }
    }

    /// <summary>
    /// Each tag fits in one byte, hence the 1 added per field. ComputeInt64Size gives the varint
    /// length: for example, 300 takes 2 bytes, and any negative value takes 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Type != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Type);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (IncrCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(IncrCount);
      }
      if (CdTimeStamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CdTimeStamp);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero fields are copied, so merging cannot reset a field here back to zero. A null
    /// argument leaves this message unchanged.
    /// </summary>
    public void MergeFrom(OperateServerCountArg other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0L) {
        Type = other.Type;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.IncrCount != 0L) {
        IncrCount = other.IncrCount;
      }
      if (other.CdTimeStamp != 0L) {
        CdTimeStamp = other.CdTimeStamp;
      }
    }

    /// <summary>
    /// ReadTag returns 0 at the end of input, which ends the loop. Unknown tags are skipped, and if
    /// a tag repeats, the last value read wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt64();
            break;
          }
          case 16: {
            Id = input.ReadInt64();
            break;
          }
          case 24: {
            IncrCount = input.ReadInt64();
            break;
          }
          case 32: {
            CdTimeStamp = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to the request above; its one field is filled by whatever produces the reply.
  /// </summary>
  public sealed class OperateServerCountRes : pb::IMessage<OperateServerCountRes>
  {
    private static readonly pb::MessageParser<OperateServerCountRes> _parser = new pb::MessageParser<OperateServerCountRes>(() => new OperateServerCountRes());
    public static pb::MessageParser<OperateServerCountRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 must match this message's position in the shared descriptor, directly after the
      // request at 6.
      get { return global::TALNEVEX.PbcCountReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OperateServerCountRes() {
    }

    public OperateServerCountRes(OperateServerCountRes other) : this() {
      countRealIncr_ = other.countRealIncr_;
    }

    public OperateServerCountRes Clone() {
      return new OperateServerCountRes(this);
    }

    /// <summary>Field number for the "count_real_incr" field.</summary>
    public const int CountRealIncrFieldNumber = 1;
    private long countRealIncr_;
    public long CountRealIncr {
      get { return countRealIncr_; }
      set {
        countRealIncr_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as OperateServerCountRes);
    }

    public bool Equals(OperateServerCountRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CountRealIncr != other.CountRealIncr) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A reply whose count is zero hashes to 1, the same as a new empty reply.
      if (CountRealIncr != 0L) hash ^= CountRealIncr.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with wire type varint. A zero count writes nothing, so the encoded reply is
    /// empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CountRealIncr != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CountRealIncr);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CountRealIncr != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CountRealIncr);
      }
      return size;
    }

    /// <summary>
    /// A zero count in the other message leaves this count as it is.
    /// </summary>
    public void MergeFrom(OperateServerCountRes other) {
      if (other == null) {
        return;
      }
      if (other.CountRealIncr != 0L) {
        CountRealIncr = other.CountRealIncr;
      }
    }

    /// <summary>
    /// Tag 8 sets the count, and any other tag is skipped. If tag 8 appears more than once, the
    /// last value is kept.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CountRealIncr = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
