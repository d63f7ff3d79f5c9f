/*
 * Holds two 32-bit ids, a 64-bit value and a flag as a protobuf message, and converts them to and
 * from the wire format. All four fields are varint scalars where 0 or false means unset. Those
 * values are left out of the output, the hash and merges, and read back as defaults. Because of
 * this rule, merging can raise or change a field but can never reset one to 0 or false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class ThirtySignInfo : pb::IMessage<ThirtySignInfo> {
    private static readonly pb::MessageParser<ThirtySignInfo> _parser = new pb::MessageParser<ThirtySignInfo>(() => new ThirtySignInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThirtySignInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 630 of the shared descriptor list; the index must match that list's order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[630]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 当前领取的最大ID
    /// </summary>
    public const int CurRewardFieldNumber = 1;
    private int curReward_;

    /// <summary>
    /// 用于检验的最大ID
    /// </summary>
    public const int MaxRewardIndexFieldNumber = 2;
    private int maxRewardIndex_;

    public const int LastRefreshTimeFieldNumber = 3;
    /// <summary>
    /// Signed 64-bit value sent as a plain varint, so negative values take the full 10 bytes.
    /// </summary>
    private long lastRefreshTime_;

    public const int IsEndFieldNumber = 4;
    private bool isEnd_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThirtySignInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThirtySignInfo(ThirtySignInfo other) : this() {
      // Only value fields, so a field-by-field copy fully separates the clone from the source.
      curReward_ = other.curReward_;
      maxRewardIndex_ = other.maxRewardIndex_;
      lastRefreshTime_ = other.lastRefreshTime_;
      isEnd_ = other.isEnd_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThirtySignInfo Clone() {
      return new ThirtySignInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurReward {
      get { return curReward_; }
      set {
        curReward_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxRewardIndex {
      get { return maxRewardIndex_; }
      set {
        maxRewardIndex_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsEnd {
      get { return isEnd_; }
      set {
        isEnd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThirtySignInfo);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThirtySignInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurReward != other.CurReward) return false;
      if (MaxRewardIndex != other.MaxRewardIndex) return false;
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if (IsEnd != other.IsEnd) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurReward != 0) hash ^= CurReward.GetHashCode();
      if (MaxRewardIndex != 0) hash ^= MaxRewardIndex.GetHashCode();
      // Zero and false are skipped, so a message with all defaults hashes to 1.
      if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
      if (IsEnd != false) hash ^= IsEnd.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurReward != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurReward);
      }
      if (MaxRewardIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxRewardIndex);
      }
      if (LastRefreshTime != 0L) {
        output.WriteRawTag(24);
        // Tag 24 is 3<<3|0. The value is written as a varint, so small values take few bytes.
        output.WriteInt64(LastRefreshTime);
      }
      if (IsEnd != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsEnd);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurReward);
      }
      if (MaxRewardIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxRewardIndex);
      }
      if (LastRefreshTime != 0L) {
        // Example: 1,000,000 needs 20 bits, which fit in three 7-bit varint groups, so this adds 1
        // + 3 = 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
      }
      if (IsEnd != false) {
        // One tag byte plus one byte for true; false is never written.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThirtySignInfo other) {
      if (other == null) {
        return;
      }
      // Zero means unset, so CurReward 0 in other leaves the current value; the same applies to
      // the two fields below.
      if (other.CurReward != 0) {
        CurReward = other.CurReward;
      }
      if (other.MaxRewardIndex != 0) {
        MaxRewardIndex = other.MaxRewardIndex;
      }
      if (other.LastRefreshTime != 0L) {
        LastRefreshTime = other.LastRefreshTime;
      }
      // A false IsEnd in other cannot turn a true IsEnd back to false.
      if (other.IsEnd != false) {
        IsEnd = other.IsEnd;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Later records for the same field overwrite earlier ones, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, or known fields sent with a non-varint wire type, are skipped so the
            // rest of the input still parses.
            input.SkipLastField();
            break;
          case 8: {
            CurReward = input.ReadInt32();
            break;
          }
          case 16: {
            MaxRewardIndex = input.ReadInt32();
            break;
          }
          case 24: {
            LastRefreshTime = input.ReadInt64();
            break;
          }
          case 32: {
            IsEnd = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
