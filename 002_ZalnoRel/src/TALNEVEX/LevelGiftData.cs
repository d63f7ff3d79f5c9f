/*
 * Defines a protobuf message whose only state is a repeated list of MapInt32Int32 entries, stored
 * as field 1. The shared Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream). CalculateSize and WriteTo both hand the list to the same static
 * codec, so the computed size matches the bytes written. Clone, Equals and
 * MergeFrom(LevelGiftData) all act on the list as a whole.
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
  public sealed class LevelGiftData : pb::IMessage<LevelGiftData> {
    /// <summary>
    /// All callers share this parser, and its factory gives it a fresh empty message to merge each
    /// input into.
    /// </summary>
    private static readonly pb::MessageParser<LevelGiftData> _parser = new pb::MessageParser<LevelGiftData>(() => new LevelGiftData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LevelGiftData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[649]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelGiftData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelGiftData(LevelGiftData other) : this() {
      // RepeatedField.Clone copies the list and clones each message element, so editing the copy
      // leaves the source unchanged.
      levelGiftId_ = other.levelGiftId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelGiftData Clone() {
      return new LevelGiftData(this);
    }

    /// <summary>Field number for the "LevelGiftId" field.</summary>
    public const int LevelGiftIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits, with wire type 2: (1 &lt;&lt; 3) | 2 = 10. Each
    /// entry is written as its own length-prefixed MapInt32Int32.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapInt32Int32> _repeated_levelGiftId_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.MapInt32Int32.Parser);
    /// <summary>
    /// The list is created here and is readonly, so LevelGiftId is never null; callers change its
    /// contents, not the reference.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> levelGiftId_ = new pbc::RepeatedField<global::TALNEVEX.MapInt32Int32>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapInt32Int32> LevelGiftId {
      get { return levelGiftId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LevelGiftData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LevelGiftData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each element in order, so the same entries in a
      // different order are unequal.
      if(!levelGiftId_.Equals(other.levelGiftId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= levelGiftId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      levelGiftId_.WriteTo(output, _repeated_levelGiftId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += levelGiftId_.CalculateSize(_repeated_levelGiftId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LevelGiftData other) {
      if (other == null) {
        return;
      }
      // This appends rather than replaces: merging a source with two entries into a message with
      // three leaves five, and merging the same source twice adds its entries twice.
      levelGiftId_.Add(other.levelGiftId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped and not kept, so a later WriteTo leaves them out.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 reads one length-delimited entry and appends it, so
            // entries keep their input order.
            levelGiftId_.AddEntriesFrom(input, _repeated_levelGiftId_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
