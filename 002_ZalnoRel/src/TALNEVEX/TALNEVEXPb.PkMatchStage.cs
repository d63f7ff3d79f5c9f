/*
 * Holds four numbers, Ctime, Span, Robotpercent and the signed Lookupid, as a protobuf message
 * that reads and writes the wire format, clones, merges and compares by value; KMatchRole keeps a
 * list of these. All four are varints under tags 8, 16, 24 and 32. Each is left off the wire when
 * zero, and they are written in field-number order. Since the fields are plain values only, a copy
 * or clone shares nothing with its source.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class PkMatchStage : pb::IMessage<PkMatchStage> {
    private static readonly pb::MessageParser<PkMatchStage> _parser = new pb::MessageParser<PkMatchStage>(() => new PkMatchStage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PkMatchStage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 290 in the shared reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[290]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PkMatchStage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PkMatchStage(PkMatchStage other) : this() {
      ctime_ = other.ctime_;
      span_ = other.span_;
      robotpercent_ = other.robotpercent_;
      lookupid_ = other.lookupid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PkMatchStage Clone() {
      return new PkMatchStage(this);
    }

    /// <summary>Field number for the "ctime" field.</summary>
    public const int CtimeFieldNumber = 1;
    private uint ctime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Ctime {
      get { return ctime_; }
      set {
        ctime_ = value;
      }
    }

    /// <summary>Field number for the "span" field.</summary>
    public const int SpanFieldNumber = 2;
    private uint span_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Span {
      get { return span_; }
      set {
        span_ = value;
      }
    }

    /// <summary>Field number for the "robotpercent" field.</summary>
    public const int RobotpercentFieldNumber = 3;
    private uint robotpercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Robotpercent {
      get { return robotpercent_; }
      set {
        robotpercent_ = value;
      }
    }

    /// <summary>Field number for the "lookupid" field.</summary>
    public const int LookupidFieldNumber = 4;
    /// <summary>
    /// Unlike the other three fields this one is signed, which changes how negative values are
    /// encoded and sized.
    /// </summary>
    private int lookupid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lookupid {
      get { return lookupid_; }
      set {
        lookupid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PkMatchStage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PkMatchStage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ctime != other.Ctime) return false;
      if (Span != other.Span) return false;
      if (Robotpercent != other.Robotpercent) return false;
      if (Lookupid != other.Lookupid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Ctime != 0) hash ^= Ctime.GetHashCode();
      if (Span != 0) hash ^= Span.GetHashCode();
      if (Robotpercent != 0) hash ^= Robotpercent.GetHashCode();
      // Starts at 1 and XORs in each non-zero field, so an all-zero stage hashes to 1, and
      // messages equal under Equals always hash alike.
      if (Lookupid != 0) hash ^= Lookupid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type 0; tags 16 and 24 below follow the same pattern for
      // fields 2 and 3.
      if (Ctime != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Ctime);
      }
      if (Span != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Span);
      }
      if (Robotpercent != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Robotpercent);
      }
      if (Lookupid != 0) {
        output.WriteRawTag(32);
        // WriteInt32 sign-extends a negative value to 64 bits before varint encoding, so any
        // negative Lookupid takes 10 bytes.
        output.WriteInt32(Lookupid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Ctime != 0) {
        // Worked sizes: Ctime 300 needs two varint bytes, so 1 + 2 = 3; Span 100 fits in one byte,
        // giving 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ctime);
      }
      if (Span != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Span);
      }
      if (Robotpercent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Robotpercent);
      }
      if (Lookupid != 0) {
        // ComputeInt32Size mirrors the sign extension in WriteTo: Lookupid -1 costs 1 + 10 = 11
        // bytes, while Lookupid 1 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lookupid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PkMatchStage other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values are copied, so merging a stage with Span 0 keeps the current
      // Span.
      if (other.Ctime != 0) {
        Ctime = other.Ctime;
      }
      if (other.Span != 0) {
        Span = other.Span;
      }
      if (other.Robotpercent != 0) {
        Robotpercent = other.Robotpercent;
      }
      if (other.Lookupid != 0) {
        Lookupid = other.Lookupid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. A repeated tag keeps the last value,
      // and unknown tags are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Ctime = input.ReadUInt32();
            break;
          }
          case 16: {
            Span = input.ReadUInt32();
            break;
          }
          case 24: {
            Robotpercent = input.ReadUInt32();
            break;
          }
          case 32: {
            // ReadInt32 keeps the low 32 bits of the varint, undoing the sign extension so that -1
            // reads back as -1.
            Lookupid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
