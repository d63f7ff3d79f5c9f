/*
 * Builds a protobuf message from two unsigned counters and four repeated lists of nested messages,
 * and gives it the Google.Protobuf members to copy, compare, hash, size, write and parse it.
 * CalculateSize and WriteTo visit the same fields in field-number order and skip any scalar equal
 * to zero. MergeFrom(CodedInputStream) reads tags back and sends each one to its field, and
 * unknown tags are thrown away. Four static codecs tie each list to its wire tag, so writing,
 * sizing and parsing agree. Merging overwrites a scalar only when the source value is nonzero, and
 * it appends list entries instead of replacing them.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX
{
     public sealed class AchievementRecord : IMessage<AchievementRecord>, IEquatable<AchievementRecord>, IDeepCloneable<AchievementRecord> {
    /// <summary>
    /// One parser is shared by all callers; its factory creates a fresh empty instance for each
    /// parse, and MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly MessageParser<AchievementRecord> _parser = new MessageParser<AchievementRecord>(() => new AchievementRecord());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<AchievementRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the shared file descriptor's message list,
      // so this index must match where this type sits in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[595]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public AchievementRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public AchievementRecord(AchievementRecord other) : this() {
      achievementpoint_ = other.achievementpoint_;
      badgelevel_ = other.badgelevel_;
      achievements_ = other.achievements_.Clone();
      completeInfo_ = other.completeInfo_.Clone();
      pointRewardList_ = other.pointRewardList_.Clone();
      badgeLevelRewardList_ = other.badgeLevelRewardList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public AchievementRecord Clone() {
      return new AchievementRecord(this);
    }

    public const int AchievementpointFieldNumber = 1;
    private uint achievementpoint_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Achievementpoint {
      get { return achievementpoint_; }
      set {
        achievementpoint_ = value;
      }
    }

    public const int BadgelevelFieldNumber = 2;
    private uint badgelevel_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Badgelevel {
      get { return badgelevel_; }
      set {
        badgelevel_ = value;
      }
    }

    public const int AchievementsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, from (3 &lt;&lt; 3) | 2, meaning length-delimited. The
    /// same codec object is used for writing, sizing and parsing, which keeps the three consistent.
    /// </summary>
    private static readonly FieldCodec<global::TALNEVEX.Achievement> _repeated_achievements_codec
        = FieldCodec.ForMessage(26, global::TALNEVEX.Achievement.Parser);
    /// <summary>
    /// The list is readonly and has only a getter, so callers change it in place and can never
    /// replace it or set it to null.
    /// </summary>
    private readonly RepeatedField<global::TALNEVEX.Achievement> achievements_ = new RepeatedField<global::TALNEVEX.Achievement>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public RepeatedField<global::TALNEVEX.Achievement> Achievements {
      get { return achievements_; }
    }

    public const int CompleteInfoFieldNumber = 4;
    private static readonly FieldCodec<global::TALNEVEX.CompleteInfo> _repeated_completeInfo_codec
        = FieldCodec.ForMessage(34, global::TALNEVEX.CompleteInfo.Parser);
    private readonly RepeatedField<global::TALNEVEX.CompleteInfo> completeInfo_ = new RepeatedField<global::TALNEVEX.CompleteInfo>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public RepeatedField<global::TALNEVEX.CompleteInfo> CompleteInfo {
      get { return completeInfo_; }
    }

    public const int PointRewardListFieldNumber = 5;
    private static readonly FieldCodec<global::TALNEVEX.PBint32> _repeated_pointRewardList_codec
        = FieldCodec.ForMessage(42, global::TALNEVEX.PBint32.Parser);
    private readonly RepeatedField<global::TALNEVEX.PBint32> pointRewardList_ = new RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public RepeatedField<global::TALNEVEX.PBint32> PointRewardList {
      get { return pointRewardList_; }
    }

    public const int BadgeLevelRewardListFieldNumber = 6;
    private static readonly FieldCodec<global::TALNEVEX.PBint32> _repeated_badgeLevelRewardList_codec
        = FieldCodec.ForMessage(50, global::TALNEVEX.PBint32.Parser);
    private readonly RepeatedField<global::TALNEVEX.PBint32> badgeLevelRewardList_ = new RepeatedField<global::TALNEVEX.PBint32>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public RepeatedField<global::TALNEVEX.PBint32> BadgeLevelRewardList {
      get { return badgeLevelRewardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as AchievementRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(AchievementRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared element by element in order, so the same entries in a different order
      // make the records unequal.
      if (Achievementpoint != other.Achievementpoint) return false;
      if (Badgelevel != other.Badgelevel) return false;
      if (!achievements_.Equals(other.achievements_)) return false;
      if (!completeInfo_.Equals(other.completeInfo_)) return false;
      if (!pointRewardList_.Equals(other.pointRewardList_)) return false;
      if (!badgeLevelRewardList_.Equals(other.badgeLevelRewardList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars are left out of the hash, which matches their omission on the wire. For
      // example, with both counters 0 the hash stays 1 until the four lists are XORed in.
      if (Achievementpoint != 0) hash ^= Achievementpoint.GetHashCode();
      if (Badgelevel != 0) hash ^= Badgelevel.GetHashCode();
      hash ^= achievements_.GetHashCode();
      hash ^= completeInfo_.GetHashCode();
      hash ^= pointRewardList_.GetHashCode();
      hash ^= badgeLevelRewardList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      // Scalars use varint tags 8 (field 1) and 16 (field 2). Zero is the proto3 default and
      // writes nothing, so a record with zero counters and empty lists serializes to zero bytes.
      if (Achievementpoint != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Achievementpoint);
      }
      if (Badgelevel != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Badgelevel);
      }
      achievements_.WriteTo(output, _repeated_achievements_codec);
      completeInfo_.WriteTo(output, _repeated_completeInfo_codec);
      pointRewardList_.WriteTo(output, _repeated_pointRewardList_codec);
      badgeLevelRewardList_.WriteTo(output, _repeated_badgeLevelRewardList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Achievementpoint != 0) {
        // The size is one tag byte plus the varint length of the value; for example,
        // Achievementpoint 300 needs 1 + 2 = 3 bytes.
        size += 1 + CodedOutputStream.ComputeUInt32Size(Achievementpoint);
      }
      if (Badgelevel != 0) {
        size += 1 + CodedOutputStream.ComputeUInt32Size(Badgelevel);
      }
      // Each list adds a tag, a length prefix and a payload for every element; an empty list adds
      // 0.
      size += achievements_.CalculateSize(_repeated_achievements_codec);
      size += completeInfo_.CalculateSize(_repeated_completeInfo_codec);
      size += pointRewardList_.CalculateSize(_repeated_pointRewardList_codec);
      size += badgeLevelRewardList_.CalculateSize(_repeated_badgeLevelRewardList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(AchievementRecord other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only a nonzero value is copied, so a zero in the source cannot reset a value already set
      // here.
      if (other.Achievementpoint != 0) {
        Achievementpoint = other.Achievementpoint;
      }
      if (other.Badgelevel != 0) {
        Badgelevel = other.Badgelevel;
      }
      // Entries are appended, so merging the same source twice duplicates them.
      achievements_.Add(other.achievements_);
      completeInfo_.Add(other.completeInfo_);
      pointRewardList_.Add(other.pointRewardList_);
      badgeLevelRewardList_.Add(other.badgeLevelRewardList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. If a scalar appears twice, the
      // last value wins, while list entries from every occurrence add up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are consumed and dropped, not kept; this includes a known field
            // number that arrives with an unexpected wire type, such as tag 10 for field 1.
            input.SkipLastField();
            break;
          case 8: {
            Achievementpoint = input.ReadUInt32();
            break;
          }
          case 16: {
            Badgelevel = input.ReadUInt32();
            break;
          }
          case 26: {
            achievements_.AddEntriesFrom(input, _repeated_achievements_codec);
            break;
          }
          case 34: {
            completeInfo_.AddEntriesFrom(input, _repeated_completeInfo_codec);
            break;
          }
          case 42: {
            pointRewardList_.AddEntriesFrom(input, _repeated_pointRewardList_codec);
            break;
          }
          case 50: {
            badgeLevelRewardList_.AddEntriesFrom(input, _repeated_badgeLevelRewardList_codec);
            break;
          }
        }
      }
    }
    }
}
