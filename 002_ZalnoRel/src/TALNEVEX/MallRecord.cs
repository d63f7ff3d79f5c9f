/*
 * Defines a protobuf message whose only state is a repeated list of EachMallRecord messages,
 * stored as field 1. The shared Parser fills an empty instance through
 * MergeFrom(CodedInputStream). CalculateSize and WriteTo both pass the list through the same
 * static codec, so the computed size matches the bytes written. Equality, hashing, cloning and
 * merging all act on the list as a whole.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MallRecord : pb::IMessage<MallRecord> {
    private static readonly pb::MessageParser<MallRecord> _parser = new pb::MessageParser<MallRecord>(() => new MallRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MallRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[652]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MallRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MallRecord(MallRecord other) : this() {
      // Clones the list along with each EachMallRecord message in it, so editing the copy leaves
      // the source as it was.
      records_ = other.records_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MallRecord Clone() {
      return new MallRecord(this);
    }

    /// <summary>Field number for the "Records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, which marks field 1 with the length-delimited wire type; each
    /// record is sent as its own length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.EachMallRecord> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.EachMallRecord.Parser);
    /// <summary>
    /// The list is created here and is readonly, so Records is never null; an empty list means no
    /// records and is written as zero bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.EachMallRecord> records_ = new pbc::RepeatedField<global::TALNEVEX.EachMallRecord>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.EachMallRecord> Records {
      get { return records_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MallRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MallRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: two lists holding the same records in a different order are unequal.
      if(!records_.Equals(other.records_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= records_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      records_.WriteTo(output, _repeated_records_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MallRecord other) {
      if (other == null) {
        return;
      }
      // This appends: merging a source with 2 records into a message holding 3 leaves 5, and
      // repeating the merge adds duplicates.
      records_.Add(other.records_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipped tags are dropped and are missing from any later WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 appends one record, so records can be spread across the input and their
            // order follows it.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
