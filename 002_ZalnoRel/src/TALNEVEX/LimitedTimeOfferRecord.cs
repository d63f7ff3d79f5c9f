/*
 * Defines a protobuf message that records an offer's state in fields 1 to 9. Five fields are
 * flags: opened, active, started, first pay and ended. Four are unsigned times: opened time, role
 * continue time, its start and next start time. All nine are varints, so field n is tagged n << 3
 * and the tags run 8, 16, and so on up to 72. A false flag or a zero time counts as unset: WriteTo
 * and CalculateSize leave it out, GetHashCode ignores it and MergeFrom(LimitedTimeOfferRecord)
 * does not copy it. Parser builds an empty record and fills it through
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
  public sealed class LimitedTimeOfferRecord : pb::IMessage<LimitedTimeOfferRecord> {
    private static readonly pb::MessageParser<LimitedTimeOfferRecord> _parser = new pb::MessageParser<LimitedTimeOfferRecord>(() => new LimitedTimeOfferRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LimitedTimeOfferRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[650]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitedTimeOfferRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitedTimeOfferRecord(LimitedTimeOfferRecord other) : this() {
      // All nine fields are bool or uint values, so the clone shares nothing with the source.
      isOpened_ = other.isOpened_;
      openedTime_ = other.openedTime_;
      roleContinueTime_ = other.roleContinueTime_;
      roleContinueTimeStart_ = other.roleContinueTimeStart_;
      isActive_ = other.isActive_;
      isStarted_ = other.isStarted_;
      hasFirstPay_ = other.hasFirstPay_;
      isEnded_ = other.isEnded_;
      nextStartTime_ = other.nextStartTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitedTimeOfferRecord Clone() {
      return new LimitedTimeOfferRecord(this);
    }

    /// <summary>Field number for the "IsOpened" field.</summary>
    public const int IsOpenedFieldNumber = 1;
    private bool isOpened_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOpened {
      get { return isOpened_; }
      set {
        isOpened_ = value;
      }
    }

    /// <summary>Field number for the "OpenedTime" field.</summary>
    public const int OpenedTimeFieldNumber = 2;
    /// <summary>
    /// The time fields are plain unsigned numbers; nothing in this class converts them or checks
    /// their range.
    /// </summary>
    private uint openedTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OpenedTime {
      get { return openedTime_; }
      set {
        openedTime_ = value;
      }
    }

    /// <summary>Field number for the "RoleContinueTime" field.</summary>
    public const int RoleContinueTimeFieldNumber = 3;
    private uint roleContinueTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoleContinueTime {
      get { return roleContinueTime_; }
      set {
        roleContinueTime_ = value;
      }
    }

    /// <summary>Field number for the "RoleContinueTimeStart" field.</summary>
    public const int RoleContinueTimeStartFieldNumber = 4;
    private uint roleContinueTimeStart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoleContinueTimeStart {
      get { return roleContinueTimeStart_; }
      set {
        roleContinueTimeStart_ = value;
      }
    }

    /// <summary>Field number for the "IsActive" field.</summary>
    public const int IsActiveFieldNumber = 5;
    private bool isActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActive {
      get { return isActive_; }
      set {
        isActive_ = value;
      }
    }

    /// <summary>Field number for the "IsStarted" field.</summary>
    public const int IsStartedFieldNumber = 6;
    private bool isStarted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsStarted {
      get { return isStarted_; }
      set {
        isStarted_ = value;
      }
    }

    /// <summary>Field number for the "HasFirstPay" field.</summary>
    public const int HasFirstPayFieldNumber = 7;
    private bool hasFirstPay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFirstPay {
      get { return hasFirstPay_; }
      set {
        hasFirstPay_ = value;
      }
    }

    /// <summary>Field number for the "IsEnded" field.</summary>
    public const int IsEndedFieldNumber = 8;
    private bool isEnded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsEnded {
      get { return isEnded_; }
      set {
        isEnded_ = value;
      }
    }

    /// <summary>Field number for the "NextStartTime" field.</summary>
    public const int NextStartTimeFieldNumber = 9;
    private uint nextStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NextStartTime {
      get { return nextStartTime_; }
      set {
        nextStartTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LimitedTimeOfferRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LimitedTimeOfferRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in declaration order and stops at the first difference; since unset
      // just means false or 0, an unset field equals only another unset field.
      if (IsOpened != other.IsOpened) return false;
      if (OpenedTime != other.OpenedTime) return false;
      if (RoleContinueTime != other.RoleContinueTime) return false;
      if (RoleContinueTimeStart != other.RoleContinueTimeStart) return false;
      if (IsActive != other.IsActive) return false;
      if (IsStarted != other.IsStarted) return false;
      if (HasFirstPay != other.HasFirstPay) return false;
      if (IsEnded != other.IsEnded) return false;
      if (NextStartTime != other.NextStartTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true flags and nonzero times are mixed into the hash, so a freshly constructed
      // record, like any record with every field at its default, hashes to 1.
      if (IsOpened != false) hash ^= IsOpened.GetHashCode();
      if (OpenedTime != 0) hash ^= OpenedTime.GetHashCode();
      if (RoleContinueTime != 0) hash ^= RoleContinueTime.GetHashCode();
      if (RoleContinueTimeStart != 0) hash ^= RoleContinueTimeStart.GetHashCode();
      if (IsActive != false) hash ^= IsActive.GetHashCode();
      if (IsStarted != false) hash ^= IsStarted.GetHashCode();
      if (HasFirstPay != false) hash ^= HasFirstPay.GetHashCode();
      if (IsEnded != false) hash ^= IsEnded.GetHashCode();
      if (NextStartTime != 0) hash ^= NextStartTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order; a record with every flag false and every time 0
      // writes no bytes at all.
      if (IsOpened != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsOpened);
      }
      if (OpenedTime != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(OpenedTime);
      }
      if (RoleContinueTime != 0) {
        // Tag 24 is (3 << 3) | 0, which marks field 3 as a varint. The later tags follow the same
        // rule, from 32 for field 4 up to 72 for field 9.
        output.WriteRawTag(24);
        output.WriteUInt32(RoleContinueTime);
      }
      if (RoleContinueTimeStart != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(RoleContinueTimeStart);
      }
      if (IsActive != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsActive);
      }
      if (IsStarted != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsStarted);
      }
      if (HasFirstPay != false) {
        output.WriteRawTag(56);
        output.WriteBool(HasFirstPay);
      }
      if (IsEnded != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsEnded);
      }
      if (NextStartTime != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(NextStartTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsOpened != false) {
        // A bool always takes one tag byte and one value byte, so a true flag costs exactly 2
        // bytes and needs no size call.
        size += 1 + 1;
      }
      if (OpenedTime != 0) {
        // A time costs its tag byte plus 1 to 5 varint bytes. For example, 70000 is above 16383
        // and below 2097152, so it takes 3 bytes and the field costs 1 + 3 = 4.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OpenedTime);
      }
      if (RoleContinueTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoleContinueTime);
      }
      if (RoleContinueTimeStart != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoleContinueTimeStart);
      }
      if (IsActive != false) {
        size += 1 + 1;
      }
      if (IsStarted != false) {
        size += 1 + 1;
      }
      if (HasFirstPay != false) {
        size += 1 + 1;
      }
      if (IsEnded != false) {
        size += 1 + 1;
      }
      if (NextStartTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NextStartTime);
      }
      // With all nine fields set, the five flags cost 10 bytes and each nonzero time costs at
      // least 2, so the total is at least 10 + 4 × 2 = 18 bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LimitedTimeOfferRecord other) {
      if (other == null) {
        return;
      }
      // A merge can only set flags to true and times to nonzero values. A source with IsEnded
      // false leaves this record's IsEnded true, so clearing a field takes a direct assignment.
      if (other.IsOpened != false) {
        IsOpened = other.IsOpened;
      }
      if (other.OpenedTime != 0) {
        OpenedTime = other.OpenedTime;
      }
      if (other.RoleContinueTime != 0) {
        RoleContinueTime = other.RoleContinueTime;
      }
      if (other.RoleContinueTimeStart != 0) {
        RoleContinueTimeStart = other.RoleContinueTimeStart;
      }
      if (other.IsActive != false) {
        IsActive = other.IsActive;
      }
      if (other.IsStarted != false) {
        IsStarted = other.IsStarted;
      }
      if (other.HasFirstPay != false) {
        HasFirstPay = other.HasFirstPay;
      }
      if (other.IsEnded != false) {
        IsEnded = other.IsEnded;
      }
      if (other.NextStartTime != 0) {
        NextStartTime = other.NextStartTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag after tag until ReadTag returns 0 at the end of the input; if a field appears
      // more than once, the last value read is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and not kept, so they are lost on
            // re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // ReadBool treats any nonzero varint as true.
            IsOpened = input.ReadBool();
            break;
          }
          case 16: {
            OpenedTime = input.ReadUInt32();
            break;
          }
          case 24: {
            RoleContinueTime = input.ReadUInt32();
            break;
          }
          case 32: {
            RoleContinueTimeStart = input.ReadUInt32();
            break;
          }
          case 40: {
            IsActive = input.ReadBool();
            break;
          }
          case 48: {
            IsStarted = input.ReadBool();
            break;
          }
          case 56: {
            HasFirstPay = input.ReadBool();
            break;
          }
          case 64: {
            IsEnded = input.ReadBool();
            break;
          }
          case 72: {
            // A time from the input is stored as read; nothing here checks it against OpenedTime
            // or the other times.
            NextStartTime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
