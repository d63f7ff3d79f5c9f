/*
 * Holds three unsigned 32-bit counters and moves them to and from the protobuf wire format. Parser
 * creates a fresh instance and fills it through MergeFrom(CodedInputStream). WriteTo and
 * CalculateSize walk the same three fields in the same order, so the size they report matches the
 * bytes written. Fields left at zero are skipped throughout, following proto3 default rules: they
 * are not written, not hashed and not copied by MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
/// ！！！！PBDT_CheckinRecord
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class CheckinRecord : pb::IMessage<CheckinRecord> {
  /// <summary>
  /// Shared by all parses; the lambda gives each parse a new empty CheckinRecord to merge into.
  /// </summary>
  private static readonly pb::MessageParser<CheckinRecord> _parser = new pb::MessageParser<CheckinRecord>(() => new CheckinRecord());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CheckinRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the reflection file's message list, so
    // the index has to stay in step with that list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[155]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CheckinRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CheckinRecord(CheckinRecord other) : this() {
    // All fields are value types, so a plain field copy makes the clone independent of the
    // original.
    checkinInfo_ = other.checkinInfo_;
    checkinTime_ = other.checkinTime_;
    checkinCount_ = other.checkinCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CheckinRecord Clone() {
    return new CheckinRecord(this);
  }

  /// <summary>Field number for the "checkinInfo" field.</summary>
  public const int CheckinInfoFieldNumber = 1;
  private uint checkinInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CheckinInfo {
    get { return checkinInfo_; }
    set {
      checkinInfo_ = value;
    }
  }

  /// <summary>Field number for the "checkinTime" field.</summary>
  public const int CheckinTimeFieldNumber = 2;
  private uint checkinTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CheckinTime {
    get { return checkinTime_; }
    set {
      checkinTime_ = value;
    }
  }

  /// <summary>Field number for the "checkinCount" field.</summary>
  public const int CheckinCountFieldNumber = 3;
  private uint checkinCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CheckinCount {
    get { return checkinCount_; }
    set {
      checkinCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CheckinRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CheckinRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CheckinInfo != other.CheckinInfo) return false;
    if (CheckinTime != other.CheckinTime) return false;
    if (CheckinCount != other.CheckinCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-zero fields, so a field at its default leaves the hash as
    // if it were absent. Records that Equals calls equal therefore hash alike.
    int hash = 1;
    if (CheckinInfo != 0) hash ^= CheckinInfo.GetHashCode();
    if (CheckinTime != 0) hash ^= CheckinTime.GetHashCode();
    if (CheckinCount != 0) hash ^= CheckinCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (CheckinInfo != 0) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteUInt32(CheckinInfo);
    }
    if (CheckinTime != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(CheckinTime);
    }
    if (CheckinCount != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(CheckinCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (CheckinInfo != 0) {
      // The tag of fields 1 to 3 fits in one byte, hence the 1. A value of 300 needs two varint
      // bytes, so that field adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CheckinInfo);
    }
    if (CheckinTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CheckinTime);
    }
    if (CheckinCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CheckinCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CheckinRecord other) {
    if (other == null) {
      return;
    }
    // A zero in other cannot be told apart from an unset field, so it does not overwrite a value
    // already held here.
    if (other.CheckinInfo != 0) {
      CheckinInfo = other.CheckinInfo;
    }
    if (other.CheckinTime != 0) {
      CheckinTime = other.CheckinTime;
    }
    if (other.CheckinCount != 0) {
      CheckinCount = other.CheckinCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a tag is seen twice, the
    // later value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped rather than rejected, so data carrying extra fields
          // still parses.
          input.SkipLastField();
          break;
        case 8: {
          CheckinInfo = input.ReadUInt32();
          break;
        }
        case 16: {
          CheckinTime = input.ReadUInt32();
          break;
        }
        case 24: {
          CheckinCount = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
