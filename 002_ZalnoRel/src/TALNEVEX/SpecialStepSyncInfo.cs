/*
 * Carries eight scalar values as one protobuf message: five ints, a ulong, a bool and two floats,
 * numbered 1 to 8 by the FieldNumber constants. Each value is written, sized, hashed and merged
 * only when it differs from its zero default. The order of fields in WriteTo matches the case
 * order in MergeFrom(CodedInputStream), which keys on each field's wire tag. Clone copies every
 * field by value, since none of them is a reference.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

using System;

namespace TALNEVEX {
   public sealed class SpecialStepSyncInfo : pb::IMessage<SpecialStepSyncInfo> {
    private static readonly pb::MessageParser<SpecialStepSyncInfo> _parser =
        new pb::MessageParser<SpecialStepSyncInfo>(() => new SpecialStepSyncInfo());

    /// <summary>
    /// The factory lambda hands each parse a new, independent instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpecialStepSyncInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 53 must match this message's position in the reflection class's message list.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialStepSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialStepSyncInfo(SpecialStepSyncInfo other) : this() {
      // All eight fields are value types, so this member-wise copy is a full independent copy.
      specialType_ = other.specialType_;
      index_ = other.index_;
      wallUid_ = other.wallUid_;
      carrayItemId_ = other.carrayItemId_;
      canActiveInterrupt_ = other.canActiveInterrupt_;
      moveTime_ = other.moveTime_;
      yAxisSpeed_ = other.yAxisSpeed_;
      freeStyleAnimIndex_ = other.freeStyleAnimIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialStepSyncInfo Clone() {
      return new SpecialStepSyncInfo(this);
    }

    /// <summary>Field number for the "SpecialType" field.</summary>
    public const int SpecialTypeFieldNumber = 1;
    /// <summary>
    /// A plain int with no range check, so negatives and any other int value are stored and sent
    /// as-is.
    /// </summary>
    private int specialType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpecialType {
      get { return specialType_; }
      set {
        specialType_ = value;
      }
    }

    /// <summary>Field number for the "Index" field.</summary>
    public const int IndexFieldNumber = 2;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "WallUid" field.</summary>
    public const int WallUidFieldNumber = 3;
    private ulong wallUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong WallUid {
      get { return wallUid_; }
      set {
        wallUid_ = value;
      }
    }

    /// <summary>Field number for the "CarrayItemId" field.</summary>
    public const int CarrayItemIdFieldNumber = 4;
    private int carrayItemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CarrayItemId {
      get { return carrayItemId_; }
      set {
        carrayItemId_ = value;
      }
    }

    /// <summary>Field number for the "CanActiveInterrupt" field.</summary>
    public const int CanActiveInterruptFieldNumber = 5;
    private bool canActiveInterrupt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CanActiveInterrupt {
      get { return canActiveInterrupt_; }
      set {
        canActiveInterrupt_ = value;
      }
    }

    /// <summary>Field number for the "MoveTime" field.</summary>
    public const int MoveTimeFieldNumber = 6;
    /// <summary>
    /// Stored as a 32-bit float and sent as a fixed four-byte value. Small numbers get no varint
    /// saving.
    /// </summary>
    private float moveTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MoveTime {
      get { return moveTime_; }
      set {
        moveTime_ = value;
      }
    }

    /// <summary>Field number for the "YAxisSpeed" field.</summary>
    public const int YAxisSpeedFieldNumber = 7;
    private float yAxisSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float YAxisSpeed {
      get { return yAxisSpeed_; }
      set {
        yAxisSpeed_ = value;
      }
    }

    /// <summary>Field number for the "FreeStyleAnimIndex" field.</summary>
    public const int FreeStyleAnimIndexFieldNumber = 8;
    private int freeStyleAnimIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FreeStyleAnimIndex {
      get { return freeStyleAnimIndex_; }
      set {
        freeStyleAnimIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpecialStepSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpecialStepSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first mismatch returns false.
      if (SpecialType != other.SpecialType) return false;
      if (Index != other.Index) return false;
      if (WallUid != other.WallUid) return false;
      if (CarrayItemId != other.CarrayItemId) return false;
      if (CanActiveInterrupt != other.CanActiveInterrupt) return false;
      // Floats are compared with !=, so -0f and 0f count as equal here, just as WriteTo skips
      // both.
      if (MoveTime != other.MoveTime) return false;
      if (YAxisSpeed != other.YAxisSpeed) return false;
      if (FreeStyleAnimIndex != other.FreeStyleAnimIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields join the XOR, so a default instance hashes to 1. XOR ignores
      // order, so SpecialType 3 with Index 5 hashes the same as SpecialType 5 with Index 3, though
      // Equals calls them unequal.
      if (SpecialType != 0) hash ^= SpecialType.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (WallUid != 0UL) hash ^= WallUid.GetHashCode();
      if (CarrayItemId != 0) hash ^= CarrayItemId.GetHashCode();
      if (CanActiveInterrupt != false) hash ^= CanActiveInterrupt.GetHashCode();
      if (MoveTime != 0F) hash ^= MoveTime.GetHashCode();
      if (YAxisSpeed != 0F) hash ^= YAxisSpeed.GetHashCode();
      if (FreeStyleAnimIndex != 0) hash ^= FreeStyleAnimIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). Tags 16, 24, 32, 40
      // and 64 below are fields 2, 3, 4, 5 and 8 built the same way.
      if (SpecialType != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values, so -1 goes out as a ten-byte varint.
        output.WriteInt32(SpecialType);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
      if (WallUid != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(WallUid);
      }
      if (CarrayItemId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CarrayItemId);
      }
      if (CanActiveInterrupt != false) {
        output.WriteRawTag(40);
        output.WriteBool(CanActiveInterrupt);
      }
      if (MoveTime != 0F) {
        // 53 is field 6 shifted left three bits ORed with wire type 5, a fixed 32-bit value. 61
        // below is field 7 with the same wire type.
        output.WriteRawTag(53);
        output.WriteFloat(MoveTime);
      }
      if (YAxisSpeed != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(YAxisSpeed);
      }
      if (FreeStyleAnimIndex != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(FreeStyleAnimIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SpecialType != 0) {
        // Every field number here is below 16, so each field costs one tag byte plus its payload.
        // An int of 100 takes 1 + 1 = 2 bytes, and any negative int takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpecialType);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (WallUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallUid);
      }
      if (CarrayItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarrayItemId);
      }
      if (CanActiveInterrupt != false) {
        // A bool is a one-byte varint. Since false is skipped, it is only ever written as true.
        size += 1 + 1;
      }
      if (MoveTime != 0F) {
        // A float costs one tag byte plus a fixed four bytes, whatever its value.
        size += 1 + 4;
      }
      if (YAxisSpeed != 0F) {
        size += 1 + 4;
      }
      if (FreeStyleAnimIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeStyleAnimIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpecialStepSyncInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to 0, false or 0f.
      // To clear one, assign it directly.
      if (other.SpecialType != 0) {
        SpecialType = other.SpecialType;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.WallUid != 0UL) {
        WallUid = other.WallUid;
      }
      if (other.CarrayItemId != 0) {
        CarrayItemId = other.CarrayItemId;
      }
      if (other.CanActiveInterrupt != false) {
        CanActiveInterrupt = other.CanActiveInterrupt;
      }
      if (other.MoveTime != 0F) {
        MoveTime = other.MoveTime;
      }
      if (other.YAxisSpeed != 0F) {
        YAxisSpeed = other.YAxisSpeed;
      }
      if (other.FreeStyleAnimIndex != 0) {
        FreeStyleAnimIndex = other.FreeStyleAnimIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, ending the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped. So is field 6 or 7 arriving with a different
            // wire type, since it would carry a different tag.
            input.SkipLastField();
            break;
          case 8: {
            SpecialType = input.ReadInt32();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
          case 24: {
            WallUid = input.ReadUInt64();
            break;
          }
          case 32: {
            CarrayItemId = input.ReadInt32();
            break;
          }
          case 40: {
            CanActiveInterrupt = input.ReadBool();
            break;
          }
          // Reads back the fixed four bytes that WriteTo emitted under tag 53.
          case 53: {
            MoveTime = input.ReadFloat();
            break;
          }
          case 61: {
            YAxisSpeed = input.ReadFloat();
            break;
          }
          case 64: {
            FreeStyleAnimIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
