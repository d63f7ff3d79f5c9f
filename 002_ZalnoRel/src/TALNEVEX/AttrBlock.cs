/*
 * Models a protobuf message made of a list of Entry messages under field 1 and an int32 block id
 * under field 2, and serves as the element type of LibAttr's repeated field. Parser builds an
 * empty instance and feeds the bytes to MergeFrom(CodedInputStream). Writing goes through WriteTo,
 * whose byte count CalculateSize has to match. Clone, Equals, GetHashCode and both MergeFrom
 * overloads each walk the same two fields, so a new field must be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class AttrBlock : pb::IMessage<AttrBlock> {
    /// <summary>
    /// The factory makes a fresh empty AttrBlock for each parse, so parsed results do not share
    /// fields with one another.
    /// </summary>
    private static readonly pb::MessageParser<AttrBlock> _parser = new pb::MessageParser<AttrBlock>(() => new AttrBlock());
    public static pb::MessageParser<AttrBlock> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the message list of
      // PbcGamelibReflection.Descriptor, so this index has to match where the message sits in that
      // list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[86]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttrBlock() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttrBlock(AttrBlock other) : this() {
      // The list is cloned rather than shared, so adding to the copy's AttrList leaves the
      // source's list unchanged.
      attrList_ = other.attrList_.Clone();
      blockId_ = other.blockId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttrBlock Clone() {
      return new AttrBlock(this);
    }

    /// <summary>Field number for the "attrList" field.</summary>
    public const int AttrListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), the form in which each Entry is
    /// written and read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.Entry> _repeated_attrList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.Entry.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.Entry> attrList_ = new pbc::RepeatedField<global::TALNEVEX.Entry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.Entry> AttrList {
      get { return attrList_; }
    }

    /// <summary>Field number for the "blockId" field.</summary>
    public const int BlockIdFieldNumber = 2;
    private int blockId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlockId {
      get { return blockId_; }
      set {
        blockId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AttrBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttrBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements pairwise in order, so the same entries in a
      // different order are not equal.
      if(!attrList_.Equals(other.attrList_)) return false;
      if (BlockId != other.BlockId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= attrList_.GetHashCode();
      // A zero id is left out of the hash, just as it is left out of the wire data.
      if (BlockId != 0) hash ^= BlockId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      attrList_.WriteTo(output, _repeated_attrList_codec);
      if (BlockId != 0) {
        // Tag 16 is field 2 with varint wire type; a zero id is never written, so a reader sees an
        // absent id as 0.
        output.WriteRawTag(16);
        output.WriteInt32(BlockId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += attrList_.CalculateSize(_repeated_attrList_codec);
      if (BlockId != 0) {
        // One tag byte plus the varint length: a BlockId of 300 needs 2 varint bytes for a total
        // of 3, while any negative id is sign-extended and takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlockId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttrBlock other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended after the existing ones, and a zero id in other never
      // clears a non-zero id here.
      attrList_.Add(other.attrList_);
      if (other.BlockId != 0) {
        BlockId = other.BlockId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so serialising the result again leaves
            // them out.
            input.SkipLastField();
            break;
          case 10: {
            // Every occurrence of field 1 appends, so entries spread over several pieces of input
            // all end up in one list.
            attrList_.AddEntriesFrom(input, _repeated_attrList_codec);
            break;
          }
          case 16: {
            BlockId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
