/*
 * Implements a message whose only field is a repeated list of ActivityTimeInfo entries; its
 * descriptor is looked up in a separate activity reflection class. The list is created once and
 * has no setter, so callers change its contents in place. Copying, equality, hashing, sizing,
 * writing and parsing all go through that RepeatedField, using one shared codec for field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class NtfActivityTimeInfoList : pb::IMessage<NtfActivityTimeInfoList> {
    private static readonly pb::MessageParser<NtfActivityTimeInfoList> _parser = new pb::MessageParser<NtfActivityTimeInfoList>(() => new NtfActivityTimeInfoList());
    public static pb::MessageParser<NtfActivityTimeInfoList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 71 in MessageTypes must match this message's place in that descriptor, or
      // reflection resolves the wrong schema.
      get { return global::TALNEVEX.PbcActivityReflection.Descriptor.MessageTypes[71]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtfActivityTimeInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtfActivityTimeInfoList(NtfActivityTimeInfoList other) : this() {
      // For message elements, RepeatedField.Clone clones each entry, so the copy can be changed
      // without touching the original's elements.
      activityTimeInfoList_ = other.activityTimeInfoList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NtfActivityTimeInfoList Clone() {
      return new NtfActivityTimeInfoList(this);
    }

    /// <summary>
    /// Never null, even on an empty or freshly parsed message; an absent field is simply an empty
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ActivityTimeInfo> activityTimeInfoList_ = new pbc::RepeatedField<global::TALNEVEX.ActivityTimeInfo>();

    public const int ActivityTimeInfoListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type. Each element is encoded as its own
    /// tag, length and body record, so three entries produce three records.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ActivityTimeInfo> _repeated_activityTimeInfoList_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.ActivityTimeInfo.Parser);
    public pbc::RepeatedField<global::TALNEVEX.ActivityTimeInfo> ActivityTimeInfoList {
      get { return activityTimeInfoList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NtfActivityTimeInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NtfActivityTimeInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element, so the same entries in a different order are
      // not equal.
      if(!activityTimeInfoList_.Equals(other.activityTimeInfoList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike scalar fields, the list's hash is always mixed in; an empty list still contributes
      // its own hash code.
      hash ^= activityTimeInfoList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty message serializes to zero bytes.
      activityTimeInfoList_.WriteTo(output, _repeated_activityTimeInfoList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += activityTimeInfoList_.CalculateSize(_repeated_activityTimeInfoList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NtfActivityTimeInfoList other) {
      if (other == null) {
        return;
      }
      // Merging appends the source's entries after the existing ones rather than replacing them.
      activityTimeInfoList_.Add(other.activityTimeInfoList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and are lost when the message is written again.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record appends one entry, so records spread across the input accumulate
            // in wire order.
            activityTimeInfoList_.AddEntriesFrom(input, _repeated_activityTimeInfoList_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
