/*
 * Holds a signed Expid and an unsigned Rolecount and moves them to and from the Protocol Buffers
 * wire format through the Google.Protobuf IMessage contract. Parsing starts at the static Parser,
 * which builds an empty instance and feeds it bytes through MergeFrom(CodedInputStream). WriteTo
 * and CalculateSize must agree byte for byte, because serialization helpers such as ToByteArray
 * size the buffer with CalculateSize before calling WriteTo. Both methods skip a field whose value
 * is zero. Clone, Equals and GetHashCode copy or compare the two fields directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class KMatchExp : pb::IMessage<KMatchExp>
  {
    private static readonly pb::MessageParser<KMatchExp> _parser = new pb::MessageParser<KMatchExp>(() => new KMatchExp());
    private int expid_ = 0;
    private uint rolecount_ = 0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<KMatchExp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor
    {
      // The index picks this message's descriptor out of the shared file descriptor, so it must
      // stay in step with where the message sits in that schema.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[297]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public KMatchExp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public KMatchExp(KMatchExp other) : this() {
      // Both fields are value types, so the copy shares no state with the source.
      expid_ = other.expid_;
      rolecount_ = other.rolecount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public KMatchExp Clone() {
      return new KMatchExp(this);
    }

    /// <summary>Field number for the "expid" field.</summary>
    public const int ExpidFieldNumber = 1;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Expid {
      get { return expid_; }
      set {
        expid_ = value;
      }
    }

    /// <summary>Field number for the "rolecount" field.</summary>
    public const int RolecountFieldNumber = 2;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Rolecount {
      get { return rolecount_; }
      set {
        rolecount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as KMatchExp);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(KMatchExp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A field that was never set and a field set to zero compare equal, because both are stored
      // as zero.
      if (Expid != other.Expid) return false;
      if (Rolecount != other.Rolecount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped to match WriteTo, so an instance where both fields are zero hashes
      // to 1.
      if (Expid != 0) hash ^= Expid.GetHashCode();
      if (Rolecount != 0) hash ^= Rolecount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Expid != 0) {
        // Tag 8 is field 1 with varint wire type, (1 << 3) | 0, and it must match case 8 in the
        // parser.
        output.WriteRawTag(8);
        // A negative Expid is written as a ten-byte varint, because Int32 values are sign-extended
        // to 64 bits.
        output.WriteInt32(Expid);
      }
      if (Rolecount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Rolecount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Expid != 0) {
        // The leading 1 is the one-byte tag. For example, Expid -1 adds 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Expid);
      }
      if (Rolecount != 0) {
        // For example, Rolecount 300 needs a two-byte varint, so it adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rolecount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(KMatchExp other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging a source whose Expid is 0 leaves this Expid
      // unchanged.
      if (other.Expid != 0) {
        Expid = other.Expid;
      }
      if (other.Rolecount != 0) {
        Rolecount = other.Rolecount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears twice,
      // the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags are skipped and not kept, so writing the message again drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Expid = input.ReadInt32();
            break;
          }
          case 16: {
            Rolecount = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
