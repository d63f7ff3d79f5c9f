/*
 * Stores a set of team counters and timestamps as unsigned integers, a list of TeamCountInfo
 * entries, an optional RoleTeamCostInfo and a list of ints, and converts them to and from the
 * protobuf binary format. Scalars of 0 and a null Teamcost are omitted when writing, so after a
 * round trip they are indistinguishable from unset. Both lists are readonly and change only in
 * place, through merging, parsing or edits by callers. CalculateSize must match WriteTo byte for
 * byte. MergeFrom(CodedInputStream) accepts the int list in both packed and unpacked form.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {
  public sealed class TeamRecord : pb::IMessage<TeamRecord>, pb::IDeepCloneable<TeamRecord> {
    public const int LastdayuptimeFieldNumber = 1;
    /// <summary>
    /// The time and count fields are uint and go on the wire as unsigned varints. Values up to 127
    /// take one byte, and 4294967295 takes five.
    /// </summary>
    private uint lastdayuptime_;

    public const int LastweekuptimeFieldNumber = 2;
    private uint lastweekuptime_;

    public const int GoddessGetRewardTodayFieldNumber = 3;
    private uint goddessGetRewardToday_;

    public const int TeamcountinsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4, length-delimited. Each TeamCountInfo is written under its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.TeamCountInfo> _repeated_teamcountins_codec =
        pb::FieldCodec.ForMessage(34, global::TALNEVEX.TeamCountInfo.Parser);
    /// <summary>
    /// The list is readonly and created here, so Teamcountins never returns null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.TeamCountInfo> teamcountins_ = new pbc::RepeatedField<global::TALNEVEX.TeamCountInfo>();

    public const int TeamcostFieldNumber = 5;
    /// <summary>
    /// Null means absent. Presence is tracked by null, not by a default value.
    /// </summary>
    private global::TALNEVEX.RoleTeamCostInfo teamcost_;

    public const int WeeknestrewardcountFieldNumber = 6;
    private uint weeknestrewardcount_;

    public const int DiamondcostcountFieldNumber = 7;
    private uint diamondcostcount_;

    public const int UseticketcountFieldNumber = 8;
    private uint useticketcount_;

    public const int DragonhelpfetchedrewFieldNumber = 9;
    private static readonly pb::FieldCodec<int> _repeated_dragonhelpfetchedrew_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> dragonhelpfetchedrew_ = new pbc::RepeatedField<int>();

    private static readonly pb::MessageParser<TeamRecord> _parser = new pb::MessageParser<TeamRecord>(() => new TeamRecord());

    public static pb::MessageParser<TeamRecord> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in the shared reflection descriptor, so the index must
      // match this message's place there.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[153]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TeamRecord() {
    }

    /// <summary>
    /// Scalars are copied by value, while both lists and Teamcost are cloned. The copy and the
    /// source therefore share no list or cost object.
    /// </summary>
    public TeamRecord(TeamRecord other) : this() {
      lastdayuptime_ = other.lastdayuptime_;
      lastweekuptime_ = other.lastweekuptime_;
      goddessGetRewardToday_ = other.goddessGetRewardToday_;
      teamcountins_ = other.teamcountins_.Clone();
      Teamcost = other.teamcost_ != null ? other.Teamcost.Clone() : null;
      weeknestrewardcount_ = other.weeknestrewardcount_;
      diamondcostcount_ = other.diamondcostcount_;
      useticketcount_ = other.useticketcount_;
      dragonhelpfetchedrew_ = other.dragonhelpfetchedrew_.Clone();
    }

    public TeamRecord Clone() {
      return new TeamRecord(this);
    }

    public uint Lastdayuptime {
      get {
        return lastdayuptime_;
      }
      set {
        lastdayuptime_ = value;
      }
    }

    public uint Lastweekuptime {
      get {
        return lastweekuptime_;
      }
      set {
        lastweekuptime_ = value;
      }
    }

    public uint GoddessGetRewardToday {
      get {
        return goddessGetRewardToday_;
      }
      set {
        goddessGetRewardToday_ = value;
      }
    }

    /// <summary>
    /// There is no setter. Callers fill or clear the existing list, and the field number, codec and
    /// Equals all work on that one instance.
    /// </summary>
    public pbc::RepeatedField<global::TALNEVEX.TeamCountInfo> Teamcountins {
      get {
        return teamcountins_;
      }
    }

    public global::TALNEVEX.RoleTeamCostInfo Teamcost {
      get {
        return teamcost_;
      }
      set {
        teamcost_ = value;
      }
    }

    public uint Weeknestrewardcount {
      get {
        return weeknestrewardcount_;
      }
      set {
        weeknestrewardcount_ = value;
      }
    }

    public uint Diamondcostcount {
      get {
        return diamondcostcount_;
      }
      set {
        diamondcostcount_ = value;
      }
    }

    public uint Useticketcount {
      get {
        return useticketcount_;
      }
      set {
        useticketcount_ = value;
      }
    }

    /// <summary>
    /// This list also has no setter. Values are added to or removed from the existing instance.
    /// </summary>
    public pbc::RepeatedField<int> Dragonhelpfetchedrew {
      get {
        return dragonhelpfetchedrew_;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TeamRecord);
    }

    public bool Equals(TeamRecord other) {
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Lastdayuptime != other.Lastdayuptime) return false;
      if (Lastweekuptime != other.Lastweekuptime) return false;
      if (GoddessGetRewardToday != other.GoddessGetRewardToday) return false;
      // Lists compare by count and then element by element in order. The same entries in another
      // order are unequal.
      if(!teamcountins_.Equals(other.teamcountins_)) return false;
      // Two null costs are equal. Otherwise RoleTeamCostInfo's own Equals decides.
      if (!object.Equals(Teamcost, other.Teamcost)) return false;
      if (Weeknestrewardcount != other.Weeknestrewardcount) return false;
      if (Diamondcostcount != other.Diamondcostcount) return false;
      if (Useticketcount != other.Useticketcount) return false;
      if(!dragonhelpfetchedrew_.Equals(other.dragonhelpfetchedrew_)) return false;
      return true;
    }

    public override int GetHashCode() {
      // Each non-default value and both list hashes are XORed into the starting value 1. XOR
      // ignores order, so swapping Diamondcostcount=2 and Useticketcount=3 gives the same hash.
      // Equals still separates those records.
      int hash = 1;
      if (Lastdayuptime != 0) hash ^= Lastdayuptime.GetHashCode();
      if (Lastweekuptime != 0) hash ^= Lastweekuptime.GetHashCode();
      if (GoddessGetRewardToday != 0) hash ^= GoddessGetRewardToday.GetHashCode();
      hash ^= teamcountins_.GetHashCode();
      if (teamcost_ != null) hash ^= Teamcost.GetHashCode();
      if (Weeknestrewardcount != 0) hash ^= Weeknestrewardcount.GetHashCode();
      if (Diamondcostcount != 0) hash ^= Diamondcostcount.GetHashCode();
      if (Useticketcount != 0) hash ^= Useticketcount.GetHashCode();
      hash ^= dragonhelpfetchedrew_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order, and zero scalars, empty lists and a null Teamcost
    /// are skipped.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Lastdayuptime != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Lastdayuptime);
      }
      if (Lastweekuptime != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Lastweekuptime);
      }
      if (GoddessGetRewardToday != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(GoddessGetRewardToday);
      }
      teamcountins_.WriteTo(output, _repeated_teamcountins_codec);
      if (teamcost_ != null) {
        // Tag 42 is field 5, length-delimited. The cost's byte length is written before its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(Teamcost);
      }
      if (Weeknestrewardcount != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Weeknestrewardcount);
      }
      if (Diamondcostcount != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Diamondcostcount);
      }
      if (Useticketcount != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Useticketcount);
      }
      // The list goes out as one block of tag, byte length, and then each value as a varint.
      // {1,2,300} becomes 74, 4, 1, 2, 172, 2, because 300 needs the two bytes 172 and 2. A
      // negative value takes 10 bytes.
      dragonhelpfetchedrew_.WriteTo(output, _repeated_dragonhelpfetchedrew_codec);
    }

    /// <summary>
    /// Each present uint costs one tag byte plus its varint length, so Useticketcount=200 adds
    /// 1+2=3. The list sizes come from the same codecs WriteTo uses.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Lastdayuptime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastdayuptime);
      }
      if (Lastweekuptime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastweekuptime);
      }
      if (GoddessGetRewardToday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GoddessGetRewardToday);
      }
      size += teamcountins_.CalculateSize(_repeated_teamcountins_codec);
      if (teamcost_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Teamcost);
      }
      if (Weeknestrewardcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Weeknestrewardcount);
      }
      if (Diamondcostcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Diamondcostcount);
      }
      if (Useticketcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Useticketcount);
      }
      // For the packed list the size covers the tag, the length prefix and every value, and is 0
      // when the list is empty.
      size += dragonhelpfetchedrew_.CalculateSize(_repeated_dragonhelpfetchedrew_codec);
      return size;
    }

    /// <summary>
    /// Non-zero scalars overwrite and zeros leave the current value. A null argument changes
    /// nothing.
    /// </summary>
    public void MergeFrom(TeamRecord other) {
      if (other == null) {
        return;
      }
      if (other.Lastdayuptime != 0) {
        Lastdayuptime = other.Lastdayuptime;
      }
      if (other.Lastweekuptime != 0) {
        Lastweekuptime = other.Lastweekuptime;
      }
      if (other.GoddessGetRewardToday != 0) {
        GoddessGetRewardToday = other.GoddessGetRewardToday;
      }
      // Appends the other record's entries. Merging the same record twice doubles them.
      teamcountins_.Add(other.teamcountins_);
      if (other.teamcost_ != null) {
        if (teamcost_ == null) {
          teamcost_ = new global::TALNEVEX.RoleTeamCostInfo();
        }
        // An existing cost is merged into rather than replaced, so fields left at default in the
        // other cost keep their current values.
        Teamcost.MergeFrom(other.Teamcost);
      }
      if (other.Weeknestrewardcount != 0) {
        Weeknestrewardcount = other.Weeknestrewardcount;
      }
      if (other.Diamondcostcount != 0) {
        Diamondcostcount = other.Diamondcostcount;
      }
      if (other.Useticketcount != 0) {
        Useticketcount = other.Useticketcount;
      }
      // Appends as well, so duplicate ints are kept. Nothing here removes repeats.
      dragonhelpfetchedrew_.Add(other.dragonhelpfetchedrew_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until ReadTag returns 0 at the end of input. Unknown fields are skipped and
      // lost, scalars keep the last value read, and both lists append to whatever the instance
      // already holds.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Lastdayuptime = input.ReadUInt32();
            break;
          }
          case 16: {
            Lastweekuptime = input.ReadUInt32();
            break;
          }
          case 24: {
            GoddessGetRewardToday = input.ReadUInt32();
            break;
          }
          case 34: {
            teamcountins_.AddEntriesFrom(input, _repeated_teamcountins_codec);
            break;
          }
          case 42: {
            // If tag 42 appears again, its bytes merge into the cost already read instead of
            // replacing it.
            if (teamcost_ == null) {
              teamcost_ = new global::TALNEVEX.RoleTeamCostInfo();
            }
            input.ReadMessage(teamcost_);
            break;
          }
          case 48: {
            Weeknestrewardcount = input.ReadUInt32();
            break;
          }
          case 56: {
            Diamondcostcount = input.ReadUInt32();
            break;
          }
          case 64: {
            Useticketcount = input.ReadUInt32();
            break;
          }
          // Tag 74 is field 9 packed and tag 72 is the same field as a single varint.
          // AddEntriesFrom accepts both, so lists written either way parse the same, and each read
          // appends.
          case 74:
          case 72: {
            dragonhelpfetchedrew_.AddEntriesFrom(input, _repeated_dragonhelpfetchedrew_codec);
            break;
          }
        }
      }
    }

  }
}
