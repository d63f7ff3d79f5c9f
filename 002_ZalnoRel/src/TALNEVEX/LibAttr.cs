/*
 * Wraps a single repeated field of AttrBlock messages under field 1, so a whole set of blocks,
 * each with its own entries, travels as one message. Reading parses each length-delimited block
 * with AttrBlock.Parser and appends it, and writing emits the blocks in list order. Clone, Equals,
 * GetHashCode and both MergeFrom overloads act on that one list alone. An empty list writes
 * nothing and has size 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class LibAttr : pb::IMessage<LibAttr> {
    private static readonly pb::MessageParser<LibAttr> _parser = new pb::MessageParser<LibAttr>(() => new LibAttr());
    public static pb::MessageParser<LibAttr> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Selected by position in the message list of PbcGamelibReflection.Descriptor, so this index
      // must track the message's place there.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[87]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LibAttr() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LibAttr(LibAttr other) : this() {
      // The copy gets its own list, so later adds or removals on either instance do not show in
      // the other.
      attrBlock_ = other.attrBlock_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LibAttr Clone() {
      return new LibAttr(this);
    }

    /// <summary>Field number for the "attrBlock" field.</summary>
    public const int AttrBlockFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited: each block goes out as a length prefix followed by the
    /// bytes of AttrBlock.WriteTo.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.AttrBlock> _repeated_attrBlock_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AttrBlock.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.AttrBlock> attrBlock_ = new pbc::RepeatedField<global::TALNEVEX.AttrBlock>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.AttrBlock> AttrBlock {
      get { return attrBlock_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LibAttr);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LibAttr other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison is order-sensitive, so the same blocks in a different order make the
      // messages unequal.
      if(!attrBlock_.Equals(other.attrBlock_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XORing in the list hash makes the result depend on the list contents
      // alone.
      hash ^= attrBlock_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      attrBlock_.WriteTo(output, _repeated_attrBlock_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each block costs one tag byte, a varint length and its own size. A block of 3 bytes
      // therefore adds 1 + 1 + 3 = 5.
      size += attrBlock_.CalculateSize(_repeated_attrBlock_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LibAttr other) {
      if (other == null) {
        return;
      }
      // The other message's blocks are appended, never replacing the ones already here.
      attrBlock_.Add(other.attrBlock_);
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
            // The list is not cleared first, so calling MergeFrom on a non-empty instance adds the
            // parsed blocks after the existing ones.
            attrBlock_.AddEntriesFrom(input, _repeated_attrBlock_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
