/*
 * Wraps one optional StallDbInfo message for protobuf encoding, with null meaning absent. Copying
 * uses the nested message's Clone. Merging and reading create the nested message when first needed
 * and then merge into it, so data already present is combined with the incoming fields rather than
 * replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class StallSaveToDBInfo : pb::IMessage<StallSaveToDBInfo> {
    private static readonly pb::MessageParser<StallSaveToDBInfo> _parser = new pb::MessageParser<StallSaveToDBInfo>(() => new StallSaveToDBInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallSaveToDBInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor at position 33 of the PbcStallReflection message list. The index must
      // match this message's place in that list.
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveToDBInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveToDBInfo(StallSaveToDBInfo other) : this() {
      // The copy gets the result of StallInfo.Clone() instead of the source reference, and a null
      // source gives null.
      StallInfo = other.stallInfo_ != null ? other.StallInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveToDBInfo Clone() {
      return new StallSaveToDBInfo(this);
    }

    /// <summary>Field number for the "StallInfo" field.</summary>
    public const int StallInfoFieldNumber = 1;
    private global::TALNEVEX.StallDbInfo stallInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::TALNEVEX.StallDbInfo StallInfo {
      get { return stallInfo_; }
      set {
        stallInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallSaveToDBInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallSaveToDBInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two absent StallInfo values are equal. An absent one never equals a present one, even when
      // the present one is empty.
      if (!object.Equals(StallInfo, other.StallInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A message without StallInfo hashes to 1; otherwise the hash is 1 XOR the nested message's
      // hash.
      if (stallInfo_ != null) hash ^= StallInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (stallInfo_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type. It is followed by a length varint
        // and then the nested message bytes, which matches the 1 + ComputeMessageSize sum in
        // CalculateSize.
        output.WriteRawTag(10);
        output.WriteMessage(StallInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (stallInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StallInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallSaveToDBInfo other) {
      if (other == null) {
        return;
      }
      // A null other, or one without StallInfo, changes nothing, so a merge can never clear an
      // existing StallInfo.
      if (other.stallInfo_ != null) {
        if (stallInfo_ == null) {
          stallInfo_ = new global::TALNEVEX.StallDbInfo();
        }
        StallInfo.MergeFrom(other.StallInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of tag 10 merge into the same StallInfo instance through
            // ReadMessage, and all other tags are skipped.
            if (stallInfo_ == null) {
              stallInfo_ = new global::TALNEVEX.StallDbInfo();
            }
            input.ReadMessage(stallInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}
