/*
 * Stores a current type number, two lists of MapKeyValue records and two more unsigned numbers,
 * and converts them to and from the protobuf binary format. The scalar fields follow the
 * zero-means-absent rule: zero is not written, not merged and not hashed. The two lists, by
 * contrast, are always hashed and compared, and on merge the source's entries are appended. The
 * codecs at the end supply the list tags for WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream). These three must agree on every field for the computed size to
 * match the output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class SQARecord : pb::IMessage<SQARecord> {
    private static readonly pb::MessageParser<SQARecord> _parser = new pb::MessageParser<SQARecord>(() => new SQARecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SQARecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { 
      // Index 198 in the shared descriptor list; it must match this message's place there for
      // reflection and JSON output to work.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[198]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SQARecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SQARecord(SQARecord other) : this() {
      // Scalars are copied by value and both lists through Clone, so the new record shares no list
      // object with the source.
      curQaType_ = other.curQaType_;
      triggerTime_ = other.triggerTime_.Clone();
      usedCount_ = other.usedCount_.Clone();
      lastResetTime_ = other.lastResetTime_;
      lastEndTime_ = other.lastEndTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SQARecord Clone() {
      return new SQARecord(this);
    }

    /// <summary>Field number for the "curQaType" field.</summary>
    public const int CurQaTypeFieldNumber = 1;
    private uint curQaType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CurQaType {
      get { return curQaType_; }
      set {
        curQaType_ = value;
      }
    }

    /// <summary>Field number for the "triggerTime" field.</summary>
    public const int TriggerTimeFieldNumber = 2;
    /// <summary>
    /// Both lists are readonly and never null. They can only be edited through the list itself, for
    /// example with Add or Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.MapKeyValue> triggerTime_ = new pbc::RepeatedField<global::TALNEVEX.MapKeyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapKeyValue> TriggerTime {
      get { return triggerTime_; }
    }

    /// <summary>Field number for the "usedCount" field.</summary>
    public const int UsedCountFieldNumber = 3;
    private readonly pbc::RepeatedField<global::TALNEVEX.MapKeyValue> usedCount_ = new pbc::RepeatedField<global::TALNEVEX.MapKeyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.MapKeyValue> UsedCount {
      get { return usedCount_; }
    }

    /// <summary>Field number for the "lastResetTime" field.</summary>
    public const int LastResetTimeFieldNumber = 4;
    private uint lastResetTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastResetTime {
      get { return lastResetTime_; }
      set {
        lastResetTime_ = value;
      }
    }

    /// <summary>Field number for the "lastEndTime" field.</summary>
    public const int LastEndTimeFieldNumber = 5;
    private uint lastEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastEndTime {
      get { return lastEndTime_; }
      set {
        lastEndTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SQARecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SQARecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same entries in another order make the
      // records unequal.
      if (CurQaType != other.CurQaType) return false;
      if(!triggerTime_.Equals(other.triggerTime_)) return false;
      if(!usedCount_.Equals(other.usedCount_)) return false;
      if (LastResetTime != other.LastResetTime) return false;
      if (LastEndTime != other.LastEndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurQaType != 0) hash ^= CurQaType.GetHashCode();
      // Lists are XORed in even when empty, while zero scalars are skipped, so even an all-zero
      // record's hash depends on the empty lists' hashes.
      hash ^= triggerTime_.GetHashCode();
      hash ^= usedCount_.GetHashCode();
      if (LastResetTime != 0) hash ^= LastResetTime.GetHashCode();
      if (LastEndTime != 0) hash ^= LastEndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output follows field numbers 1 to 5: the varint at tag 8, the triggerTime entries at tag
      // 18, the usedCount entries at tag 26, then tags 32 and 40. Each list entry is written as
      // its own tag, length and message bytes, and an empty list writes nothing.
      if (CurQaType != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CurQaType);
      }
      triggerTime_.WriteTo(output, _repeated_triggerTime_codec);
      usedCount_.WriteTo(output, _repeated_usedCount_codec);
      if (LastResetTime != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(LastResetTime);
      }
      if (LastEndTime != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(LastEndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same checks as WriteTo. Each scalar adds one tag byte plus one to five varint
      // bytes; for example, LastResetTime 100 adds 1 + 1 = 2, while 200 adds 1 + 2 = 3.
      if (CurQaType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurQaType);
      }
      size += triggerTime_.CalculateSize(_repeated_triggerTime_codec);
      size += usedCount_.CalculateSize(_repeated_usedCount_codec);
      if (LastResetTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastResetTime);
      }
      if (LastEndTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastEndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SQARecord other) {
      if (other == null) {
        return;
      }
      if (other.CurQaType != 0) {
        CurQaType = other.CurQaType;
      }
      // Lists are appended rather than replaced, so merging a clone into the original doubles
      // every entry. The scalar fields only change when the source holds a non-zero value.
      triggerTime_.Add(other.triggerTime_);
      usedCount_.Add(other.usedCount_);
      if (other.LastResetTime != 0) {
        LastResetTime = other.LastResetTime;
      }
      if (other.LastEndTime != 0) {
        LastEndTime = other.LastEndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0. List tags may appear several times and each entry
      // read is appended, while a scalar tag that appears twice keeps only the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped without being stored, so they disappear when the record is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            CurQaType = input.ReadUInt32();
            break;
          }
          case 18: {
            triggerTime_.AddEntriesFrom(input, _repeated_triggerTime_codec);
            break;
          }
          case 26: {
            usedCount_.AddEntriesFrom(input, _repeated_usedCount_codec);
            break;
          }
          case 32: {
            LastResetTime = input.ReadUInt32();
            break;
          }
          case 40: {
            LastEndTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

    #region Codecs
    /// <summary>
    /// Tags 18 and 26 are fields 2 and 3 with wire type 2 (length-prefixed). Both lists decode
    /// their elements with MapKeyValue.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.MapKeyValue> _repeated_triggerTime_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.MapKeyValue.Parser);
    private static readonly pb::FieldCodec<global::TALNEVEX.MapKeyValue> _repeated_usedCount_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.MapKeyValue.Parser);
    #endregion

  }

}

#endregion Designer generated code
