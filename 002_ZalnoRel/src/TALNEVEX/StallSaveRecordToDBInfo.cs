/*
 * Bundles a signed 64-bit time value with a list of StallItemRecordDbInfo entries for protobuf
 * serialization. The list property has only a getter, so callers change entries through
 * RecordList's own methods. All encoding of the entries goes through one static codec built on
 * StallItemRecordDbInfo.Parser. Only the time field follows the skip-if-zero rule; an empty list
 * simply writes nothing.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Messages
  public sealed class StallSaveRecordToDBInfo : pb::IMessage<StallSaveRecordToDBInfo> {
    private static readonly pb::MessageParser<StallSaveRecordToDBInfo> _parser = new pb::MessageParser<StallSaveRecordToDBInfo>(() => new StallSaveRecordToDBInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StallSaveRecordToDBInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcStallReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveRecordToDBInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveRecordToDBInfo(StallSaveRecordToDBInfo other) : this() {
      recordTime_ = other.recordTime_;
      // RepeatedField.Clone gives the copy its own list, so adding or removing entries on one
      // instance does not change the other.
      recordList_ = other.recordList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StallSaveRecordToDBInfo Clone() {
      return new StallSaveRecordToDBInfo(this);
    }

    /// <summary>Field number for the "RecordTime" field.</summary>
    public const int RecordTimeFieldNumber = 1;
    private long recordTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long RecordTime {
      get { return recordTime_; }
      set {
        recordTime_ = value;
      }
    }

    /// <summary>Field number for the "RecordList" field.</summary>
    public const int RecordListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type. Each entry is written as its own tag,
    /// length and message bytes, and is read back with StallItemRecordDbInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.StallItemRecordDbInfo> _repeated_recordList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.StallItemRecordDbInfo.Parser);
    /// <summary>
    /// The field is readonly and created here, so RecordList is never null and every instance
    /// starts with an empty list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.StallItemRecordDbInfo> recordList_ = new pbc::RepeatedField<global::TALNEVEX.StallItemRecordDbInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.StallItemRecordDbInfo> RecordList {
      get { return recordList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StallSaveRecordToDBInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StallSaveRecordToDBInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RecordTime != other.RecordTime) return false;
      // RepeatedField.Equals compares entries pairwise in order, so the same records in a
      // different order make the two messages unequal.
      if(!recordList_.Equals(other.recordList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RecordTime != 0L) hash ^= RecordTime.GetHashCode();
      // The list hash is mixed in even when the list is empty. Because it is computed from the
      // entries, equal lists give equal hashes.
      hash ^= recordList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RecordTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RecordTime);
      }
      recordList_.WriteTo(output, _repeated_recordList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RecordTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RecordTime);
      }
      size += recordList_.CalculateSize(_repeated_recordList_codec);
      return size;
    }

    /// <summary>
    /// Copies RecordTime only when other's value is non-zero. It appends all of other's entries
    /// after the existing ones rather than replacing them, so merging the same message twice
    /// doubles the list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StallSaveRecordToDBInfo other) {
      if (other == null) {
        return;
      }
      if (other.RecordTime != 0L) {
        RecordTime = other.RecordTime;
      }
      recordList_.Add(other.recordList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RecordTime = input.ReadInt64();
            break;
          }
          // Each occurrence of tag 18 appends to the list, so entries spread across the input
          // build up in arrival order.
          case 18: {
            recordList_.AddEntriesFrom(input, _repeated_recordList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}
