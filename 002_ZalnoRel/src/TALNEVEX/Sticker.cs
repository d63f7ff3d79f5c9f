/*
 * Holds three independent ordered lists whose elements are PBint32 messages, each under its own
 * field number, and converts them to and from the protobuf wire format. Every element travels as a
 * separate length-delimited record tagged 10, 18 or 26, and parsing appends each record to the
 * list its tag names. Equality, hashing, copying and merging all handle the three lists the same
 * way. Nothing ties their lengths together; each list can hold any count, including zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class Sticker : pb::IMessage<Sticker> {
    private static readonly pb::MessageParser<Sticker> _parser = new pb::MessageParser<Sticker>(() => new Sticker());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Sticker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 631 of the shared descriptor list; the index must follow that list's order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[631]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int OwnStickersFieldNumber = 1;
    /// <summary>
    /// Tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2, so each element is written as its
    /// own nested message rather than as a packed number list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_ownStickers_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> ownStickers_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();

    public const int GridFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_grid_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> grid_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();

    public const int GridUnlockStatusFieldNumber = 3;
    private static readonly pb::FieldCodec<global::TALNEVEX.PBint32> _repeated_gridUnlockStatus_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.PBint32.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.PBint32> gridUnlockStatus_ = new pbc::RepeatedField<global::TALNEVEX.PBint32>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Sticker() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Sticker(Sticker other) : this() {
      // Each list is replaced by its own copy, so changes to the clone's lists do not reach the
      // source.
      ownStickers_ = other.ownStickers_.Clone();
      grid_ = other.grid_.Clone();
      gridUnlockStatus_ = other.gridUnlockStatus_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Sticker Clone() {
      return new Sticker(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> OwnStickers {
      get { return ownStickers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> Grid {
      get { return grid_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBint32> GridUnlockStatus {
      get { return gridUnlockStatus_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Sticker);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Sticker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists must match in count and order of elements; the first mismatching list ends the
      // check.
      if(!ownStickers_.Equals(other.ownStickers_)) return false;
      if(!grid_.Equals(other.grid_)) return false;
      if(!gridUnlockStatus_.Equals(other.gridUnlockStatus_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each list hash depends on element order, and the three are XOR-ed into the starting value
      // 1.
      hash ^= ownStickers_.GetHashCode();
      hash ^= grid_.GetHashCode();
      hash ^= gridUnlockStatus_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes all of field 1, then field 2, then field 3. Empty lists add no bytes, so a fully
      // empty message serializes to zero bytes.
      ownStickers_.WriteTo(output, _repeated_ownStickers_codec);
      grid_.WriteTo(output, _repeated_grid_codec);
      gridUnlockStatus_.WriteTo(output, _repeated_gridUnlockStatus_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: an element whose own size is 3 costs 1 tag byte + 1 length byte + 3 = 5 bytes,
      // and a list of two such elements costs 10.
      size += ownStickers_.CalculateSize(_repeated_ownStickers_codec);
      size += grid_.CalculateSize(_repeated_grid_codec);
      size += gridUnlockStatus_.CalculateSize(_repeated_gridUnlockStatus_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Sticker other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so each list grows by other's elements, and merging twice
      // duplicates them.
      ownStickers_.Add(other.ownStickers_);
      grid_.Add(other.grid_);
      gridUnlockStatus_.Add(other.gridUnlockStatus_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Records may arrive in any order or interleaved across fields; each is appended to its own
      // list in arrival order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A field number that arrives with a wire type other than 2 does not match these cases
          // and is skipped by the default branch.
          case 10: {
            ownStickers_.AddEntriesFrom(input, _repeated_ownStickers_codec);
            break;
          }
          case 18: {
            grid_.AddEntriesFrom(input, _repeated_grid_codec);
            break;
          }
          case 26: {
            gridUnlockStatus_.AddEntriesFrom(input, _repeated_gridUnlockStatus_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
