/*
 * Defines a protobuf message with two scalar fields: an enum status in field 1 and an unsigned
 * rest time in field 2. A field at its default, LimitedOfferNone or 0, counts as unset and is left
 * off the wire. WriteTo, CalculateSize, GetHashCode and MergeFrom(LimitedOfferStatus) all apply
 * the same default test. As a result, an unset field adds no bytes, does not change the hash and
 * never overwrites a value in a merge. Parser fills a fresh instance through
 * MergeFrom(CodedInputStream).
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
  public sealed class LimitedOfferStatus : pb::IMessage<LimitedOfferStatus> {
    private static readonly pb::MessageParser<LimitedOfferStatus> _parser = new pb::MessageParser<LimitedOfferStatus>(() => new LimitedOfferStatus());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LimitedOfferStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[651]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitedOfferStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitedOfferStatus(LimitedOfferStatus other) : this() {
      // Both fields are value types, so this copy shares nothing with the source.
      statusType_ = other.statusType_;
      restTime_ = other.restTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitedOfferStatus Clone() {
      return new LimitedOfferStatus(this);
    }

    /// <summary>Field number for the "StatusType" field.</summary>
    public const int StatusTypeFieldNumber = 1;
    /// <summary>
    /// LimitedOfferNone is the default value that the other methods treat as unset.
    /// </summary>
    private global::TALNEVEX.LimitedOfferStatusType statusType_ = global::TALNEVEX.LimitedOfferStatusType.LimitedOfferNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.LimitedOfferStatusType StatusType {
      get { return statusType_; }
      set {
        statusType_ = value;
      }
    }

    /// <summary>Field number for the "RestTime" field.</summary>
    public const int RestTimeFieldNumber = 2;
    private uint restTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RestTime {
      get { return restTime_; }
      set {
        restTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LimitedOfferStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LimitedOfferStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StatusType != other.StatusType) return false;
      if (RestTime != other.RestTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and skips default fields, so every all-default instance hashes to 1,
      // consistent with Equals.
      if (StatusType != global::TALNEVEX.LimitedOfferStatusType.LimitedOfferNone) hash ^= StatusType.GetHashCode();
      if (RestTime != 0) hash ^= RestTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StatusType != global::TALNEVEX.LimitedOfferStatusType.LimitedOfferNone) {
        // Tag 8 is (1 << 3) | 0, which marks field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) StatusType);
      }
      if (RestTime != 0) {
        // Tag 16 is (2 << 3) | 0, which marks field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(RestTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StatusType != global::TALNEVEX.LimitedOfferStatusType.LimitedOfferNone) {
        // Each field costs one byte for the tag plus the length of the varint; both tags are below
        // 128, so each fits in one byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StatusType);
      }
      if (RestTime != 0) {
        // For example, RestTime 300 is above 127 and below 16384, so it needs two varint bytes and
        // the field costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RestTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LimitedOfferStatus other) {
      if (other == null) {
        return;
      }
      // A default value in the source never clears a set value here: merging a source whose
      // StatusType is LimitedOfferNone keeps this message's status.
      if (other.StatusType != global::TALNEVEX.LimitedOfferStatusType.LimitedOfferNone) {
        StatusType = other.StatusType;
      }
      if (other.RestTime != 0) {
        RestTime = other.RestTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not stored, so they are missing from any later WriteTo.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast keeps any integer that is read, so a number with no matching
            // LimitedOfferStatusType member is stored and written back unchanged.
            statusType_ = (global::TALNEVEX.LimitedOfferStatusType) input.ReadEnum();
            break;
          }
          case 16: {
            RestTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
