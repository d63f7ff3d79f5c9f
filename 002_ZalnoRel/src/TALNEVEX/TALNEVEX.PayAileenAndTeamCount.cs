/*
 * Defines two protobuf messages: PayAileenRecord, which holds a string, integer timestamps and a
 * nested PaytssInfo message, and TeamCountInfo, which holds five flat counters. Each type fills
 * itself from a CodedInputStream in MergeFrom, writes itself in WriteTo, and sizes itself in
 * CalculateSize, and all three use the same field tags in the same order. Fields at their default
 * value (empty string, zero or null message) are never written and are left out of the hash. In
 * the message-to-message MergeFrom, such a default never overwrites a value already set. Each
 * type's descriptor is taken by position from one shared reflection class.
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
  /// Protobuf record with five fields. Detail is the only reference-typed message field, so it is
  /// the only one that needs a deep copy or a recursive merge.
  /// </summary>
  public sealed class PayAileenRecord : pb::IMessage<PayAileenRecord> {
    /// <summary>
    /// The parser builds a fresh empty instance through this factory for each parse, and then
    /// merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<PayAileenRecord> _parser = new pb::MessageParser<PayAileenRecord>(() => new PayAileenRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayAileenRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message out of the shared file descriptor's message list, so it must
      // match this message's position in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[231]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayAileenRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayAileenRecord(PayAileenRecord other) : this() {
      paramID_ = other.paramID_;
      itemID_ = other.itemID_;
      lastBuyTime_ = other.lastBuyTime_;
      // Detail is cloned so that the copy and the source never share one nested message. The other
      // fields are value types or immutable strings, so assigning them is enough.
      detail_ = other.detail_ != null ? other.Detail.Clone() : null;
      lastdelivertime_ = other.lastdelivertime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayAileenRecord Clone() {
      return new PayAileenRecord(this);
    }

    /// <summary>Field number for the "paramID" field.</summary>
    public const int ParamIDFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, not null, so the Length checks in WriteTo, CalculateSize and
    /// GetHashCode can run without a null check.
    /// </summary>
    private string paramID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParamID {
      get { return paramID_; }
      set {
        // A null value is rejected with an ArgumentNullException, which keeps the field from ever
        // being null.
        paramID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 2;
    private int itemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    /// <summary>Field number for the "lastBuyTime" field.</summary>
    public const int LastBuyTimeFieldNumber = 3;
    private uint lastBuyTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastBuyTime {
      get { return lastBuyTime_; }
      set {
        lastBuyTime_ = value;
      }
    }

    /// <summary>Field number for the "detail" field.</summary>
    public const int DetailFieldNumber = 4;
    private global::TALNEVEX.PaytssInfo detail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.PaytssInfo Detail {
      get { return detail_; }
      set {
        detail_ = value;
      }
    }

    /// <summary>Field number for the "lastdelivertime" field.</summary>
    public const int LastdelivertimeFieldNumber = 5;
    private uint lastdelivertime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Lastdelivertime {
      get { return lastdelivertime_; }
      set {
        lastdelivertime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayAileenRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayAileenRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value. Detail goes through object.Equals, which handles null on
      // either side and otherwise calls PaytssInfo's own Equals.
      if (ParamID != other.ParamID) return false;
      if (ItemID != other.ItemID) return false;
      if (LastBuyTime != other.LastBuyTime) return false;
      if (!object.Equals(Detail, other.Detail)) return false;
      if (Lastdelivertime != other.Lastdelivertime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are not at their default. A record with every
      // field at its default therefore hashes to 1.
      int hash = 1;
      if (ParamID.Length != 0) hash ^= ParamID.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      if (LastBuyTime != 0) hash ^= LastBuyTime.GetHashCode();
      if (detail_ != null) hash ^= Detail.GetHashCode();
      if (Lastdelivertime != 0) hash ^= Lastdelivertime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags follow the rule field number shifted left by 3, OR the wire type. ParamID is field 1
      // and length-delimited (type 2), which gives 10; ItemID is field 2 and a varint (type 0),
      // which gives 16.
      if (ParamID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ParamID);
      }
      if (ItemID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemID);
      }
      if (LastBuyTime != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(LastBuyTime);
      }
      if (detail_ != null) {
        // Tag 34 is field 4 with wire type 2. The test is for null rather than for emptiness, so
        // an empty but present Detail is still written, as a zero-length message.
        output.WriteRawTag(34);
        output.WriteMessage(Detail);
      }
      if (Lastdelivertime != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Lastdelivertime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ParamID.Length != 0) {
        // Each present field costs one tag byte plus its value, because field numbers 1 to 5 fit
        // in a single tag byte. This sum must match what WriteTo actually writes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParamID);
      }
      if (ItemID != 0) {
        // Int32 values are written as varints. For example, ItemID 300 costs 1 + 2 = 3 bytes,
        // while a negative ItemID costs 1 + 10 = 11 bytes because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      if (LastBuyTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastBuyTime);
      }
      if (detail_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Detail);
      }
      if (Lastdelivertime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lastdelivertime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayAileenRecord other) {
      // A null source leaves this instance as it is.
      if (other == null) {
        return;
      }
      // Only values that are not at their default are copied over. For example, merging a record
      // whose ItemID is 0 keeps this record's current ItemID.
      if (other.ParamID.Length != 0) {
        ParamID = other.ParamID;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
      if (other.LastBuyTime != 0) {
        LastBuyTime = other.LastBuyTime;
      }
      // Detail is merged field by field rather than replaced. An empty PaytssInfo is created first
      // if none exists, so that fields unset in other.Detail keep their current values here.
      if (other.detail_ != null) {
        if (detail_ == null) {
          detail_ = new global::TALNEVEX.PaytssInfo();
        }
        Detail.MergeFrom(other.Detail);
      }
      if (other.Lastdelivertime != 0) {
        Lastdelivertime = other.Lastdelivertime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Unrecognised tags are
      // skipped, so their data is discarded without an error.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If a scalar field appears more than once in the input, the last value read wins,
            // because each occurrence simply overwrites the property.
            ParamID = input.ReadString();
            break;
          }
          case 16: {
            ItemID = input.ReadInt32();
            break;
          }
          case 24: {
            LastBuyTime = input.ReadUInt32();
            break;
          }
          case 34: {
            // Repeated occurrences of field 4 merge into the same detail_ instance rather than
            // replacing it, so later data adds to earlier data.
            if (detail_ == null) {
              detail_ = new global::TALNEVEX.PaytssInfo();
            }
            input.ReadMessage(detail_);
            break;
          }
          case 40: {
            Lastdelivertime = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Protobuf message with five integer counters and no nested messages. It otherwise follows the
  /// same serialize, size, merge and compare pattern as PayAileenRecord.
  /// </summary>
  public sealed class TeamCountInfo : pb::IMessage<TeamCountInfo> {
    private static readonly pb::MessageParser<TeamCountInfo> _parser = new pb::MessageParser<TeamCountInfo>(() => new TeamCountInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamCountInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index into the shared message list must match this message's position in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[232]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamCountInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamCountInfo(TeamCountInfo other) : this() {
      // Every field is a value type, so this plain field copy already gives a fully independent
      // instance.
      teamType_ = other.teamType_;
      finishCountToday_ = other.finishCountToday_;
      buyCountToday_ = other.buyCountToday_;
      extraAddCount_ = other.extraAddCount_;
      helpcount_ = other.helpcount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamCountInfo Clone() {
      return new TeamCountInfo(this);
    }

    /// <summary>Field number for the "teamType" field.</summary>
    public const int TeamTypeFieldNumber = 1;
    private int teamType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamType {
      get { return teamType_; }
      set {
        teamType_ = value;
      }
    }

    /// <summary>Field number for the "finishCountToday" field.</summary>
    public const int FinishCountTodayFieldNumber = 2;
    private int finishCountToday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishCountToday {
      get { return finishCountToday_; }
      set {
        finishCountToday_ = value;
      }
    }

    /// <summary>Field number for the "buyCountToday" field.</summary>
    public const int BuyCountTodayFieldNumber = 3;
    private int buyCountToday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyCountToday {
      get { return buyCountToday_; }
      set {
        buyCountToday_ = value;
      }
    }

    /// <summary>Field number for the "extraAddCount" field.</summary>
    public const int ExtraAddCountFieldNumber = 4;
    private int extraAddCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExtraAddCount {
      get { return extraAddCount_; }
      set {
        extraAddCount_ = value;
      }
    }

    /// <summary>Field number for the "helpcount" field.</summary>
    public const int HelpcountFieldNumber = 5;
    /// <summary>
    /// Unlike the other four counters, Helpcount is unsigned and goes through the UInt32 read,
    /// write and size calls.
    /// </summary>
    private uint helpcount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Helpcount {
      get { return helpcount_; }
      set {
        helpcount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamCountInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamCountInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five counters directly, and returns at the first difference.
      if (TeamType != other.TeamType) return false;
      if (FinishCountToday != other.FinishCountToday) return false;
      if (BuyCountToday != other.BuyCountToday) return false;
      if (ExtraAddCount != other.ExtraAddCount) return false;
      if (Helpcount != other.Helpcount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only nonzero counters change the hash. For example, an instance with only TeamType set to
      // 3 hashes to 1 XOR 3.GetHashCode().
      if (TeamType != 0) hash ^= TeamType.GetHashCode();
      if (FinishCountToday != 0) hash ^= FinishCountToday.GetHashCode();
      if (BuyCountToday != 0) hash ^= BuyCountToday.GetHashCode();
      if (ExtraAddCount != 0) hash ^= ExtraAddCount.GetHashCode();
      if (Helpcount != 0) hash ^= Helpcount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24, 32 and 40 are fields 1 to 5, each with the varint wire type 0. A counter
      // that is 0 is left out entirely.
      if (TeamType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TeamType);
      }
      if (FinishCountToday != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FinishCountToday);
      }
      if (BuyCountToday != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BuyCountToday);
      }
      if (ExtraAddCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ExtraAddCount);
      }
      if (Helpcount != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Helpcount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamType != 0) {
        // A negative Int32 counter costs 10 value bytes, plus 1 byte for the tag. Helpcount, being
        // unsigned, costs at most 5 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamType);
      }
      if (FinishCountToday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishCountToday);
      }
      if (BuyCountToday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyCountToday);
      }
      if (ExtraAddCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraAddCount);
      }
      if (Helpcount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Helpcount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamCountInfo other) {
      if (other == null) {
        return;
      }
      // A counter that is 0 in other leaves this instance's value as it is, so this merge cannot
      // set a counter back to 0.
      if (other.TeamType != 0) {
        TeamType = other.TeamType;
      }
      if (other.FinishCountToday != 0) {
        FinishCountToday = other.FinishCountToday;
      }
      if (other.BuyCountToday != 0) {
        BuyCountToday = other.BuyCountToday;
      }
      if (other.ExtraAddCount != 0) {
        ExtraAddCount = other.ExtraAddCount;
      }
      if (other.Helpcount != 0) {
        Helpcount = other.Helpcount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until the end of the input. Unknown tags are skipped, and each known tag
      // overwrites its counter with the value just read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TeamType = input.ReadInt32();
            break;
          }
          case 16: {
            FinishCountToday = input.ReadInt32();
            break;
          }
          case 24: {
            BuyCountToday = input.ReadInt32();
            break;
          }
          case 32: {
            ExtraAddCount = input.ReadInt32();
            break;
          }
          case 40: {
            // The value is read as an unsigned varint, matching the WriteUInt32 call in WriteTo.
            Helpcount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
