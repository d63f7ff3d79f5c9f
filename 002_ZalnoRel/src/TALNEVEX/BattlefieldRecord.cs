/*
 * Holds seven numeric fields as one protobuf message and supports copying, value equality,
 * hashing, and the binary wire format for writing, sizing and reading. WriteTo and CalculateSize
 * must skip exactly the same zero-valued fields, because CalculateSize has to predict the byte
 * count WriteTo will emit. MergeFrom(CodedInputStream) is the inverse of WriteTo and switches on
 * the same tag values. Zero is the default for every field, so a zero field is never written, and
 * a record with every field at zero serializes to no bytes at all. MergeFrom(BattlefieldRecord)
 * copies only nonzero fields, so a merge can never reset a field to zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TALNEVEX {
  public sealed class BattlefieldRecord : pb::IMessage<BattlefieldRecord> {
    /// <summary>
    /// A single parser shared by every instance; its factory delegate supplies a fresh empty
    /// record, and the parser then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BattlefieldRecord> _parser = new pb::MessageParser<BattlefieldRecord>(() => new BattlefieldRecord());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattlefieldRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the schema by its position in the shared reflection descriptor's message list, so
      // this index must stay aligned with that list's order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[552]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattlefieldRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattlefieldRecord(BattlefieldRecord other) : this() {
      // All seven fields are value types, so plain assignment gives a fully independent copy with
      // no shared state.
      elo_ = other.elo_;
      winTimes_ = other.winTimes_;
      loseTimes_ = other.loseTimes_;
      drawTimes_ = other.drawTimes_;
      recentTenTimesWinMask_ = other.recentTenTimesWinMask_;
      lastBattleTime_ = other.lastBattleTime_;
      dailyBattleCount_ = other.dailyBattleCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattlefieldRecord Clone() {
      // Goes through the copy constructor, so a clone equals its source under Equals until either
      // one is changed.
      return new BattlefieldRecord(this);
    }

    /// <summary>Field number for the "elo" field.</summary>
    public const int EloFieldNumber = 1;
    private int elo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Elo {
      get { return elo_; }
      set {
        elo_ = value;
      }
    }

    /// <summary>Field number for the "winTimes" field.</summary>
    public const int WinTimesFieldNumber = 2;
    private int winTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinTimes {
      get { return winTimes_; }
      set {
        winTimes_ = value;
      }
    }

    /// <summary>Field number for the "loseTimes" field.</summary>
    public const int LoseTimesFieldNumber = 3;
    private int loseTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoseTimes {
      get { return loseTimes_; }
      set {
        loseTimes_ = value;
      }
    }

    /// <summary>Field number for the "drawTimes" field.</summary>
    public const int DrawTimesFieldNumber = 4;
    private int drawTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DrawTimes {
      get { return drawTimes_; }
      set {
        drawTimes_ = value;
      }
    }

    /// <summary>Field number for the "recentTenTimesWinMask" field.</summary>
    public const int RecentTenTimesWinMaskFieldNumber = 5;
    /// <summary>
    /// Unsigned 32-bit field, written as a uint32 varint that takes 1 to 5 bytes after its one-byte
    /// tag.
    /// </summary>
    private uint recentTenTimesWinMask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RecentTenTimesWinMask {
      get { return recentTenTimesWinMask_; }
      set {
        recentTenTimesWinMask_ = value;
      }
    }

    /// <summary>Field number for the "lastBattleTime" field.</summary>
    public const int LastBattleTimeFieldNumber = 6;
    /// <summary>
    /// Compared against 0UL throughout, because zero means unset and an unset field is left off the
    /// wire.
    /// </summary>
    private ulong lastBattleTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastBattleTime {
      get { return lastBattleTime_; }
      set {
        lastBattleTime_ = value;
      }
    }

    /// <summary>Field number for the "dailyBattleCount" field.</summary>
    public const int DailyBattleCountFieldNumber = 7;
    private int dailyBattleCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyBattleCount {
      get { return dailyBattleCount_; }
      set {
        dailyBattleCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns null or any other type into null, and the typed overload returns false
      // for null.
      return Equals(other as BattlefieldRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattlefieldRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one in field-number order, and the first difference returns
      // false.
      if (Elo != other.Elo) return false;
      if (WinTimes != other.WinTimes) return false;
      if (LoseTimes != other.LoseTimes) return false;
      if (DrawTimes != other.DrawTimes) return false;
      if (RecentTenTimesWinMask != other.RecentTenTimesWinMask) return false;
      if (LastBattleTime != other.LastBattleTime) return false;
      if (DailyBattleCount != other.DailyBattleCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field, so equal records always hash
      // equal. XOR ignores which field a value came from: because Int32's hash is the value
      // itself, WinTimes=3 with LoseTimes=0 and WinTimes=0 with LoseTimes=3 both give 1^3 = 2.
      int hash = 1;
      if (Elo != 0) hash ^= Elo.GetHashCode();
      if (WinTimes != 0) hash ^= WinTimes.GetHashCode();
      if (LoseTimes != 0) hash ^= LoseTimes.GetHashCode();
      if (DrawTimes != 0) hash ^= DrawTimes.GetHashCode();
      if (RecentTenTimesWinMask != 0) hash ^= RecentTenTimesWinMask.GetHashCode();
      if (LastBattleTime != 0UL) hash ^= LastBattleTime.GetHashCode();
      if (DailyBattleCount != 0) hash ^= DailyBattleCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left three bits with wire type 0 (varint). Elo is
      // field 1, giving 1<<3 = 8, and DailyBattleCount is field 7, giving 56. Fields go out in
      // ascending number order.
      if (Elo != 0) {
        output.WriteRawTag(8);
        // A negative Elo is sign-extended to 64 bits on the wire, so it costs a ten-byte varint.
        output.WriteInt32(Elo);
      }
      if (WinTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinTimes);
      }
      if (LoseTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LoseTimes);
      }
      if (DrawTimes != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DrawTimes);
      }
      if (RecentTenTimesWinMask != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(RecentTenTimesWinMask);
      }
      if (LastBattleTime != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(LastBattleTime);
      }
      if (DailyBattleCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(DailyBattleCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag here is below 128 and fits in one varint byte, hence the constant 1 per present
      // field. For example, Elo = 1500 needs two varint bytes (128 <= 1500 < 16384), so that field
      // adds 3.
      int size = 0;
      if (Elo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Elo);
      }
      if (WinTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinTimes);
      }
      if (LoseTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoseTimes);
      }
      if (DrawTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DrawTimes);
      }
      if (RecentTenTimesWinMask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecentTenTimesWinMask);
      }
      if (LastBattleTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastBattleTime);
      }
      if (DailyBattleCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyBattleCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattlefieldRecord other) {
      // A null source does nothing instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite, so a zero in other never clears a value already set
      // here.
      if (other.Elo != 0) {
        Elo = other.Elo;
      }
      if (other.WinTimes != 0) {
        WinTimes = other.WinTimes;
      }
      if (other.LoseTimes != 0) {
        LoseTimes = other.LoseTimes;
      }
      if (other.DrawTimes != 0) {
        DrawTimes = other.DrawTimes;
      }
      if (other.RecentTenTimesWinMask != 0) {
        RecentTenTimesWinMask = other.RecentTenTimesWinMask;
      }
      if (other.LastBattleTime != 0UL) {
        LastBattleTime = other.LastBattleTime;
      }
      if (other.DailyBattleCount != 0) {
        DailyBattleCount = other.DailyBattleCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so they are lost when the record is
            // serialized again. A known field number sent with an unexpected wire type yields a
            // different tag and also lands here.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the input, each read overwrites the last, so
            // the final occurrence wins.
            Elo = input.ReadInt32();
            break;
          }
          case 16: {
            WinTimes = input.ReadInt32();
            break;
          }
          case 24: {
            LoseTimes = input.ReadInt32();
            break;
          }
          case 32: {
            DrawTimes = input.ReadInt32();
            break;
          }
          case 40: {
            RecentTenTimesWinMask = input.ReadUInt32();
            break;
          }
          case 48: {
            LastBattleTime = input.ReadUInt64();
            break;
          }
          case 56: {
            DailyBattleCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
#endregion


#endregion Designer generated code
