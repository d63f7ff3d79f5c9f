#if P_MONO
using Rpc = LibMonoRpc;
#endif
using pbc=global::Google.Protobuf;
using pb=global::Google.Protobuf.Reflection;
using pbr=global::Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class STC_ACHIEVE_POINT_REWARD : pbc::IMessage<STC_ACHIEVE_POINT_REWARD> {
  private static readonly pbc::MessageParser<STC_ACHIEVE_POINT_REWARD> _parser = new pbc::MessageParser<STC_ACHIEVE_POINT_REWARD>(() => new STC_ACHIEVE_POINT_REWARD());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbc::MessageParser<STC_ACHIEVE_POINT_REWARD> Parser { get { return _parser; } } 
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[148]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pb::MessageDescriptor pbc::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public STC_ACHIEVE_POINT_REWARD() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public STC_ACHIEVE_POINT_REWARD(STC_ACHIEVE_POINT_REWARD other) : this() {
    rewardId_ = other.rewardId_;
    rewardStatus_ = other.rewardStatus_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public STC_ACHIEVE_POINT_REWARD Clone() {
    return new STC_ACHIEVE_POINT_REWARD(this);
  }

  public const int RewardIdFieldNumber = 1;
  private uint rewardId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RewardId {
    get { return rewardId_; }
    set {
      rewardId_ = value;
    }
  }

  public const int RewardStatusFieldNumber = 2;
  private uint rewardStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint RewardStatus {
    get { return rewardStatus_; }
    set {
      rewardStatus_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as STC_ACHIEVE_POINT_REWARD);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(STC_ACHIEVE_POINT_REWARD other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RewardId != other.RewardId) return false;
    if (RewardStatus != other.RewardStatus) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (RewardId != 0) hash ^= RewardId.GetHashCode();
    if (RewardStatus != 0) hash ^= RewardStatus.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pbc::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pbc::CodedOutputStream output) {
    if (RewardId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(RewardId);
    }
    if (RewardStatus != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(RewardStatus);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RewardId != 0) {
      size += 1 + pbc::CodedOutputStream.ComputeUInt32Size(RewardId);
    }
    if (RewardStatus != 0) {
      size += 1 + pbc::CodedOutputStream.ComputeUInt32Size(RewardStatus);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(STC_ACHIEVE_POINT_REWARD other) {
    if (other == null) {
      return;
    }
    if (other.RewardId != 0) {
      RewardId = other.RewardId;
    }
    if (other.RewardStatus != 0) {
      RewardStatus = other.RewardStatus;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pbc::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          RewardId = input.ReadUInt32();
          break;
        }
        case 16: {
          RewardStatus = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class WeekEnd4v4Data : pbc::IMessage<WeekEnd4v4Data> {
  private static readonly pbc::MessageParser<WeekEnd4v4Data> _parser = new pbc::MessageParser<WeekEnd4v4Data>(() => new WeekEnd4v4Data());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbc::MessageParser<WeekEnd4v4Data> Parser { get { return _parser; } } 
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[149]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pb::MessageDescriptor pbc::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WeekEnd4v4Data() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WeekEnd4v4Data(WeekEnd4v4Data other) : this() {
    indexWeekEnd_ = other.indexWeekEnd_;
    activityID_ = other.activityID_;
    count_ = other.count_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public WeekEnd4v4Data Clone() {
    return new WeekEnd4v4Data(this);
  }

  public const int IndexWeekEndFieldNumber = 1;
  private uint indexWeekEnd_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint IndexWeekEnd {
    get { return indexWeekEnd_; }
    set {
      indexWeekEnd_ = value;
    }
  }

  public const int ActivityIDFieldNumber = 2;
  private uint activityID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint ActivityID {
    get { return activityID_; }
    set {
      activityID_ = value;
    }
  }

  public const int CountFieldNumber = 3;
  private uint count_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public uint Count {
    get { return count_; }
    set {
      count_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as WeekEnd4v4Data);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(WeekEnd4v4Data other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IndexWeekEnd != other.IndexWeekEnd) return false;
    if (ActivityID != other.ActivityID) return false;
    if (Count != other.Count) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (IndexWeekEnd != 0) hash ^= IndexWeekEnd.GetHashCode();
    if (ActivityID != 0) hash ^= ActivityID.GetHashCode();
    if (Count != 0) hash ^= Count.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pbc::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pbc::CodedOutputStream output) {
    if (IndexWeekEnd != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(IndexWeekEnd);
    }
    if (ActivityID != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(ActivityID);
    }
    if (Count != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Count);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (IndexWeekEnd != 0) {
      size += 1 + pbc::CodedOutputStream.ComputeUInt32Size(IndexWeekEnd);
    }
    if (ActivityID != 0) {
      size += 1 + pbc::CodedOutputStream.ComputeUInt32Size(ActivityID);
    }
    if (Count != 0) {
      size += 1 + pbc::CodedOutputStream.ComputeUInt32Size(Count);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(WeekEnd4v4Data other) {
    if (other == null) {
      return;
    }
    if (other.IndexWeekEnd != 0) {
      IndexWeekEnd = other.IndexWeekEnd;
    }
    if (other.ActivityID != 0) {
      ActivityID = other.ActivityID;
    }
    if (other.Count != 0) {
      Count = other.Count;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pbc::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          IndexWeekEnd = input.ReadUInt32();
          break;
        }
        case 16: {
          ActivityID = input.ReadUInt32();
          break;
        }
        case 24: {
          Count = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}
