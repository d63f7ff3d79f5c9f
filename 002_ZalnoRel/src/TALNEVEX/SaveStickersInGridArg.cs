/*
 * Defines a protobuf message that carries one repeated list of PosToStickerId entries. Its
 * descriptor comes from the PbcSticker registry. The static Parser creates an instance and fills
 * it through MergeFrom. WriteTo and CalculateSize emit and measure each entry as a
 * length-delimited record under field 1.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class SaveStickersInGridArg : pb::IMessage<SaveStickersInGridArg> {
    private static readonly pb::MessageParser<SaveStickersInGridArg> _parser = new pb::MessageParser<SaveStickersInGridArg>(() => new SaveStickersInGridArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SaveStickersInGridArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 must match this message's position in the PbcSticker descriptor's message list, or
      // reflection and JSON will use the wrong type.
      get { return global::TALNEVEX.PbcStickerReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 10 is (1&lt;&lt;3)|2: each entry is written with its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PosToStickerId> _repeated_posToStickerId_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.PosToStickerId.Parser);
    /// <summary>
    /// Readonly and exposed only by a getter, so callers fill the list in place. The copy
    /// constructor is the only place that assigns a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PosToStickerId> posToStickerId_ = new pbc::RepeatedField<global::TALNEVEX.PosToStickerId>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SaveStickersInGridArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SaveStickersInGridArg(SaveStickersInGridArg other) : this() {
      // The clone gets its own list, so changing one message's entries doesn't change the other's
      // list.
      posToStickerId_ = other.posToStickerId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SaveStickersInGridArg Clone() {
      return new SaveStickersInGridArg(this);
    }

    public const int PosToStickerIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PosToStickerId> PosToStickerId {
      get { return posToStickerId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SaveStickersInGridArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SaveStickersInGridArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!posToStickerId_.Equals(other.posToStickerId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= posToStickerId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, and CalculateSize then returns 0, so the two stay in
      // agreement.
      posToStickerId_.WriteTo(output, _repeated_posToStickerId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += posToStickerId_.CalculateSize(_repeated_posToStickerId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SaveStickersInGridArg other) {
      if (other == null) {
        return;
      }
      posToStickerId_.Add(other.posToStickerId_);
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
            posToStickerId_.AddEntriesFrom(input, _repeated_posToStickerId_codec);
            break;
          }
        }
      }
    }

  }
  
}

#endregion Designer generated code
