/*
 * Wraps one ordered list of Entry messages as a protobuf message. Each Entry is written as its own
 * length-delimited record under tag 10, and parsing appends records back in arrival order. Merging
 * appends as well, and equality requires the same entries in the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 套装数据
  /// </summary>
  public sealed class Suit : pb::IMessage<Suit> {
    private static readonly pb::MessageParser<Suit> _parser = new pb::MessageParser<Suit>(() => new Suit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Suit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 632 of the shared descriptor list; the index must track that list's order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[632]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int SuitEntrysFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; the codec pairs that tag with Entry.Parser for every
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Entry> _repeated_suitEntrys_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Entry.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Entry> suitEntrys_ = new pbc::RepeatedField<global::TALNEVEX.Entry>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Suit() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Suit(Suit other) : this() {
      // Gives the copy its own list, so edits to one list do not change the other.
      suitEntrys_ = other.suitEntrys_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Suit Clone() {
      return new Suit(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Entry> SuitEntrys {
      get { return suitEntrys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Suit);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Suit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Count and element order must both match.
      if(!suitEntrys_.Equals(other.suitEntrys_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= suitEntrys_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      suitEntrys_.WriteTo(output, _repeated_suitEntrys_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums one tag byte, a length prefix and the element's own bytes for each entry; an empty
      // list costs 0.
      size += suitEntrys_.CalculateSize(_repeated_suitEntrys_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Suit other) {
      if (other == null) {
        return;
      }
      // Existing entries stay first and other's follow, so repeated merges duplicate entries.
      suitEntrys_.Add(other.suitEntrys_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds exactly one Entry; the loop ends when ReadTag returns 0 at
            // the end of the input.
            suitEntrys_.AddEntriesFrom(input, _repeated_suitEntrys_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
