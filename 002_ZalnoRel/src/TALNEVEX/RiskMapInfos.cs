/*
 * Holds a protobuf message with a list of RiskOneMapInfo entries, two int32 values and a list of
 * RiskBoxInfo entries, and implements its binary parsing, writing, size calculation, merging,
 * cloning and equality. WriteTo emits fields in field-number order, and CalculateSize must predict
 * exactly the bytes it writes. Scalars equal to zero are never written, hashed or merged over
 * existing values. Repeated fields are appended rather than replaced on every merge path.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  public sealed class RiskMapInfos : pb::IMessage<RiskMapInfos> {
    private static readonly pb::MessageParser<RiskMapInfos> _parser = new pb::MessageParser<RiskMapInfos>(() => new RiskMapInfos());
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited), the same tag
    /// MergeFrom matches.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RiskOneMapInfo> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.RiskOneMapInfo.Parser);
    /// <summary>
    /// Tag 34 is field 4 shifted left three bits (32) plus wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.RiskBoxInfo> _repeated_boxInfos_codec
        = pb::FieldCodec.ForMessage(34, global::TALNEVEX.RiskBoxInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.RiskOneMapInfo> infos_ = new pbc::RepeatedField<global::TALNEVEX.RiskOneMapInfo>();
    private readonly pbc::RepeatedField<global::TALNEVEX.RiskBoxInfo> boxInfos_ = new pbc::RepeatedField<global::TALNEVEX.RiskBoxInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RiskMapInfos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message within the shared reflection descriptor and must match its
      // position in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[171]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskMapInfos() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskMapInfos(RiskMapInfos other) : this() {
      // Cloning the repeated fields gives the copy its own lists, so adding to or removing from
      // them leaves the source unchanged.
      infos_ = other.infos_.Clone();
      diceNum_ = other.diceNum_;
      leftDiceTime_ = other.leftDiceTime_;
      boxInfos_ = other.boxInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RiskMapInfos Clone() {
      return new RiskMapInfos(this);
    }

    public const int InfosFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RiskOneMapInfo> Infos {
      get { return infos_; }
    }

    public const int DiceNumFieldNumber = 2;
    private int diceNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiceNum {
      get { return diceNum_; }
      set {
        diceNum_ = value;
      }
    }

    public const int LeftDiceTimeFieldNumber = 3;
    private int leftDiceTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftDiceTime {
      get { return leftDiceTime_; }
      set {
        leftDiceTime_ = value;
      }
    }

    public const int BoxInfosFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.RiskBoxInfo> BoxInfos {
      get { return boxInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RiskMapInfos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RiskMapInfos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Repeated fields compare element by element and in order, so the same entries in a
      // different order are unequal.
      if(!infos_.Equals(other.infos_)) return false;
      if (DiceNum != other.DiceNum) return false;
      if (LeftDiceTime != other.LeftDiceTime) return false;
      if(!boxInfos_.Equals(other.boxInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= infos_.GetHashCode();
      // Zero is skipped so an unset value and an explicit zero hash alike, matching how Equals
      // treats them.
      if (DiceNum != 0) hash ^= DiceNum.GetHashCode();
      if (LeftDiceTime != 0) hash ^= LeftDiceTime.GetHashCode();
      hash ^= boxInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      infos_.WriteTo(output, _repeated_infos_codec);
      if (DiceNum != 0) {
        // Raw tag 16 is field 2 with wire type 0 (varint), and 24 below is field 3 likewise.
        output.WriteRawTag(16);
        output.WriteInt32(DiceNum);
      }
      if (LeftDiceTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LeftDiceTime);
      }
      boxInfos_.WriteTo(output, _repeated_boxInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += infos_.CalculateSize(_repeated_infos_codec);
      if (DiceNum != 0) {
        // One byte for the tag plus the varint length: DiceNum 5 adds 2 bytes and 300 adds 3,
        // while a negative value takes 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiceNum);
      }
      if (LeftDiceTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftDiceTime);
      }
      size += boxInfos_.CalculateSize(_repeated_boxInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RiskMapInfos other) {
      if (other == null) {
        return;
      }
      // Entries are appended, so merging a message with 3 infos into one with 2 leaves 5.
      infos_.Add(other.infos_);
      // A zero in the other message cannot clear a nonzero value here, because zero means unset.
      if (other.DiceNum != 0) {
        DiceNum = other.DiceNum;
      }
      if (other.LeftDiceTime != 0) {
        LeftDiceTime = other.LeftDiceTime;
      }
      boxInfos_.Add(other.boxInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized fields are skipped and not kept, so writing this message again drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one more message, so entries spread across the stream
            // accumulate.
            infos_.AddEntriesFrom(input, _repeated_infos_codec);
            break;
          }
          case 16: {
            // When a field repeats in the stream, the last value read wins.
            DiceNum = input.ReadInt32();
            break;
          }
          case 24: {
            LeftDiceTime = input.ReadInt32();
            break;
          }
          case 34: {
            boxInfos_.AddEntriesFrom(input, _repeated_boxInfos_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
