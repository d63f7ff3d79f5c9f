/*
 * Holds four protobuf fields (an unsigned 64-bit id, a 32-bit id, a flag and an optional nested
 * Vec3) and converts them to and from the protobuf wire format. Scalar fields count as unset when
 * they hold 0 or false. WriteTo, CalculateSize, GetHashCode and MergeFrom all skip such values, so
 * a zero is never sent and reads back as zero. Position marks absence with null instead, so an
 * all-zero Vec3 is still written. Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  ///战斗中上下坐骑可选字段
  /// </summary>
  public sealed class BattleVehicleInfo : pb::IMessage<BattleVehicleInfo> {
    /// <summary>
    /// The factory yields a blank message that parsing then fills, so every parse starts from
    /// default values.
    /// </summary>
    private static readonly pb::MessageParser<BattleVehicleInfo> _parser = new pb::MessageParser<BattleVehicleInfo>(() => new BattleVehicleInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleVehicleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads entry 635 of the shared reflection descriptor's message list, so this index must
      // stay in step with that list's order.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[635]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Each field number joins its wire type in the one-byte tags used below as (number &lt;&lt; 3)
    /// | type: 1&lt;&lt;3|0 = 8 for this varint field, and 4&lt;&lt;3|2 = 34 for the
    /// length-delimited Position.
    /// </summary>
    public const int DriverUuidFieldNumber = 1;
    private ulong driverUuid_;

    public const int VehicleIdFieldNumber = 2;
    private int vehicleId_;

    public const int IsGetOnFieldNumber = 3;
    private bool isGetOn_;

    public const int PositionFieldNumber = 4;
    private global::TALNEVEX.Vec3 position_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleVehicleInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleVehicleInfo(BattleVehicleInfo other) : this() {
      driverUuid_ = other.driverUuid_;
      vehicleId_ = other.vehicleId_;
      isGetOn_ = other.isGetOn_;
      // Position is cloned so the copy and the source never share one Vec3; a null Position stays
      // null.
      Position = other.position_ != null ? other.Position.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleVehicleInfo Clone() {
      return new BattleVehicleInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DriverUuid {
      get { return driverUuid_; }
      set {
        driverUuid_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VehicleId {
      get { return vehicleId_; }
      set {
        vehicleId_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGetOn {
      get { return isGetOn_; }
      set {
        isGetOn_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleVehicleInfo);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleVehicleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DriverUuid != other.DriverUuid) return false;
      if (VehicleId != other.VehicleId) return false;
      if (IsGetOn != other.IsGetOn) return false;
      // object.Equals handles nulls, so two messages without Position match, while null against a
      // present Vec3 does not.
      if (!object.Equals(Position, other.Position)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing in only non-default fields gives equal messages equal hashes.
      int hash = 1;
      if (DriverUuid != 0UL) hash ^= DriverUuid.GetHashCode();
      if (VehicleId != 0) hash ^= VehicleId.GetHashCode();
      if (IsGetOn != false) hash ^= IsGetOn.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DriverUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(DriverUuid);
      }
      if (VehicleId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(VehicleId);
      }
      if (IsGetOn != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsGetOn);
      }
      // Presence here is the null check, not the content: a Vec3 whose own size is 0 still costs
      // the tag byte plus a zero length byte.
      if (position_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DriverUuid != 0UL) {
        // Example: DriverUuid 300 encodes as the varint bytes 0xAC 0x02, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DriverUuid);
      }
      if (VehicleId != 0) {
        // A negative VehicleId is sign-extended to a 64-bit varint, so -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VehicleId);
      }
      if (IsGetOn != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (position_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleVehicleInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other reads as unset, so a merge cannot clear a nonzero value here; the same
      // holds for VehicleId and IsGetOn.
      if (other.DriverUuid != 0UL) {
        DriverUuid = other.DriverUuid;
      }
      if (other.VehicleId != 0) {
        VehicleId = other.VehicleId;
      }
      if (other.IsGetOn != false) {
        IsGetOn = other.IsGetOn;
      }
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::TALNEVEX.Vec3();
        }
        // Merges field by field into the existing Vec3, creating one first if needed, rather than
        // replacing it.
        Position.MergeFrom(other.Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's length limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, and known field numbers that arrive with another wire type, are
            // skipped so their bytes do not derail the rest of the parse.
            input.SkipLastField();
            break;
          case 8: {
            DriverUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            VehicleId = input.ReadInt32();
            break;
          }
          case 24: {
            IsGetOn = input.ReadBool();
            break;
          }
          case 34: {
            // A second Position record merges into the Vec3 already read instead of replacing it.
            if (position_ == null) {
              Position = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(Position);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
