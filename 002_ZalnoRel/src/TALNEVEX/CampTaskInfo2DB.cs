/*
 * Holds a record made of a reset time, a list of CampTaskInfo entries, two counters and a reward
 * time, and converts it to and from the protobuf binary format. WriteTo and CalculateSize walk the
 * fields in the same order and must stay in step, because a buffer sized by one is filled by the
 * other. MergeFrom(CodedInputStream) reverses WriteTo by switching on each tag. Zero-valued
 * integers are never written, so after a round trip a zero and an unset value read back the same.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  public sealed class CampTaskInfo2DB : pb::IMessage<CampTaskInfo2DB>, pb::IDeepCloneable<CampTaskInfo2DB> {
    /// <summary>
    /// Each tag below is the field number times eight plus the wire type, so field 1 as a varint is
    /// tag 8. Renumbering a field breaks data that is already stored.
    /// </summary>
    public const int ResetTimeFieldNumber = 1;
    private int resetTime_;

    public const int InfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited). Each CampTaskInfo entry is written
    /// under its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.CampTaskInfo> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.CampTaskInfo.Parser);
    /// <summary>
    /// The list is readonly and created here, so Infos is never null. Callers change the list in
    /// place rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.CampTaskInfo> infos_ = new pbc::RepeatedField<global::TALNEVEX.CampTaskInfo>();

    public const int RefreshTimesFieldNumber = 3;
    private int refreshTimes_;

    public const int RewardTimesFieldNumber = 4;
    private int rewardTimes_;

    public const int RewardTimeFieldNumber = 5;
    private int rewardTime_;

    /// <summary>
    /// Each parse starts from a fresh empty instance, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CampTaskInfo2DB> _parser = new pb::MessageParser<CampTaskInfo2DB>(() => new CampTaskInfo2DB());

    public static pb::MessageParser<CampTaskInfo2DB> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the shared reflection descriptor, so this index
      // must keep matching the message's place in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[154]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CampTaskInfo2DB() {
    }

    /// <summary>
    /// Scalars are copied by value and the list is cloned, so adding or removing entries on the
    /// copy leaves the source's list untouched.
    /// </summary>
    public CampTaskInfo2DB(CampTaskInfo2DB other) : this() {
      resetTime_ = other.resetTime_;
      infos_ = other.infos_.Clone();
      refreshTimes_ = other.refreshTimes_;
      rewardTimes_ = other.rewardTimes_;
      rewardTime_ = other.rewardTime_;
    }

    public CampTaskInfo2DB Clone() {
      return new CampTaskInfo2DB(this);
    }

    public int ResetTime {
      get {
        return resetTime_;
      }
      set {
        resetTime_ = value;
      }
    }

    public pbc::RepeatedField<global::TALNEVEX.CampTaskInfo> Infos {
      get {
        return infos_;
      }
    }

    public int RefreshTimes {
      get {
        return refreshTimes_;
      }
      set {
        refreshTimes_ = value;
      }
    }

    public int RewardTimes {
      get {
        return rewardTimes_;
      }
      set {
        rewardTimes_ = value;
      }
    }

    public int RewardTime {
      get {
        return rewardTime_;
      }
      set {
        rewardTime_ = value;
      }
    }

    public override bool Equals(object other) {
      // The as-cast turns null or any other type into null, which then compares unequal.
      return Equals(other as CampTaskInfo2DB);
    }

    public bool Equals(CampTaskInfo2DB other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ResetTime != other.ResetTime) return false;
      // Lists compare by count and then element by element in order, so the same entries in a
      // different order are unequal.
      if(!infos_.Equals(other.infos_)) return false;
      if (RefreshTimes != other.RefreshTimes) return false;
      if (RewardTimes != other.RewardTimes) return false;
      if (RewardTime != other.RewardTime) return false;
      return true;
    }

    public override int GetHashCode() {
      // Each non-zero scalar and the list hash are XORed into the starting value 1. XOR ignores
      // order, so RefreshTimes=2 with RewardTimes=3 hashes the same as RefreshTimes=3 with
      // RewardTimes=2. Only Equals tells those two records apart.
      int hash = 1;
      if (ResetTime != 0) hash ^= ResetTime.GetHashCode();
      hash ^= infos_.GetHashCode();
      if (RefreshTimes != 0) hash ^= RefreshTimes.GetHashCode();
      if (RewardTimes != 0) hash ^= RewardTimes.GetHashCode();
      if (RewardTime != 0) hash ^= RewardTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ResetTime != 0) {
        output.WriteRawTag(8);
        // A negative int32 is written as a sign-extended varint of 10 bytes, and ComputeInt32Size
        // counts the same 10.
        output.WriteInt32(ResetTime);
      }
      // An empty Infos writes nothing, not even a tag.
      infos_.WriteTo(output, _repeated_infos_codec);
      if (RefreshTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RefreshTimes);
      }
      if (RewardTimes != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RewardTimes);
      }
      if (RewardTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RewardTime);
      }
    }

    /// <summary>
    /// Returns exactly the number of bytes WriteTo produces. Each present scalar costs one tag byte
    /// plus its varint length, so ResetTime=300 adds 1+2=3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ResetTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResetTime);
      }
      size += infos_.CalculateSize(_repeated_infos_codec);
      if (RefreshTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshTimes);
      }
      if (RewardTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardTimes);
      }
      if (RewardTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardTime);
      }
      return size;
    }

    /// <summary>
    /// Non-zero scalars from the other record overwrite this one's, zeros leave the current value,
    /// and a null argument changes nothing.
    /// </summary>
    public void MergeFrom(CampTaskInfo2DB other) {
      if (other == null) {
        return;
      }
      if (other.ResetTime != 0) {
        ResetTime = other.ResetTime;
      }
      // Appends instead of replacing, so merging the same record twice doubles its entries.
      infos_.Add(other.infos_);
      if (other.RefreshTimes != 0) {
        RefreshTimes = other.RefreshTimes;
      }
      if (other.RewardTimes != 0) {
        RewardTimes = other.RewardTimes;
      }
      if (other.RewardTime != 0) {
        RewardTime = other.RewardTime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A scalar that appears more
      // than once keeps the last value read, and parsing into a non-empty instance adds to its
      // list.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unrecognised fields are skipped and not kept, so serializing again drops them.
            input.SkipLastField();
            break;
          case 8: {
            ResetTime = input.ReadInt32();
            break;
          }
          case 18: {
            infos_.AddEntriesFrom(input, _repeated_infos_codec);
            break;
          }
          case 24: {
            RefreshTimes = input.ReadInt32();
            break;
          }
          case 32: {
            RewardTimes = input.ReadInt32();
            break;
          }
          case 40: {
            RewardTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
