/*
 * Carries two 64-bit uuids, two flags, three signed 32-bit ids and an optional Vec3 position, and
 * converts them to and from the protobuf binary wire format. Instances come from the constructors,
 * Clone or the static Parser. CalculateSize and WriteTo serialize, MergeFrom(CodedInputStream)
 * parses, and MergeFrom(other) overlays another instance. Every method treats zero, false and a
 * null Position as absent, so those values are never written, sized, hashed or copied during a
 * merge. Position is the only reference field, and it is cloned, merged and sized through its own
 * Vec3 methods instead of being shared between instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// 上下坐骑相关信息
  /// </summary>
  public sealed class TakeVehicleInfo : pb::IMessage<TakeVehicleInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives each parse a new empty
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<TakeVehicleInfo> _parser = new pb::MessageParser<TakeVehicleInfo>(() => new TakeVehicleInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TakeVehicleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the reflection descriptor's message list, so this index has to
      // match the order of messages there.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TakeVehicleInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TakeVehicleInfo(TakeVehicleInfo other) : this() {
      driverUuid_ = other.driverUuid_;
      passengerUuid_ = other.passengerUuid_;
      isGetOn_ = other.isGetOn_;
      vehicleId_ = other.vehicleId_;
      ornamentId_ = other.ornamentId_;
      dyeId_ = other.dyeId_;
      // Position is deep-cloned so that edits to the copy's vector leave the source untouched;
      // every other field is a value type copied directly.
      Position = other.position_ != null ? other.Position.Clone() : null;
      isGetoffPosValid_ = other.isGetoffPosValid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TakeVehicleInfo Clone() {
      return new TakeVehicleInfo(this);
    }

    /// <summary>Field number for the "driverUuid" field.</summary>
    public const int DriverUuidFieldNumber = 1;
    private ulong driverUuid_;
    /// <summary>
    ///驾驶者UUID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DriverUuid {
      get { return driverUuid_; }
      set {
        driverUuid_ = value;
      }
    }

    /// <summary>Field number for the "passengerUuid" field.</summary>
    public const int PassengerUuidFieldNumber = 2;
    private ulong passengerUuid_;
    /// <summary>
    ///乘坐者UUID（可以多个谁，当前只支持双人）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PassengerUuid {
      get { return passengerUuid_; }
      set {
        passengerUuid_ = value;
      }
    }

    /// <summary>Field number for the "isGetOn" field.</summary>
    public const int IsGetOnFieldNumber = 3;
    /// <summary>
    /// Since false is the default, a false value is never put on the wire, and a reader cannot tell
    /// an explicit false from a missing field.
    /// </summary>
    private bool isGetOn_;
    /// <summary>
    ///true：上坐骑；false：下坐骑
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGetOn {
      get { return isGetOn_; }
      set {
        isGetOn_ = value;
      }
    }

    /// <summary>Field number for the "vehicleId" field.</summary>
    public const int VehicleIdFieldNumber = 4;
    private int vehicleId_;
    /// <summary>
    ///坐骑ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VehicleId {
      get { return vehicleId_; }
      set {
        vehicleId_ = value;
      }
    }

    /// <summary>Field number for the "ornamentId" field.</summary>
    public const int OrnamentIdFieldNumber = 5;
    private int ornamentId_;
    /// <summary>
    ///坐骑挂件ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrnamentId {
      get { return ornamentId_; }
      set {
        ornamentId_ = value;
      }
    }

    /// <summary>Field number for the "dyeId" field.</summary>
    public const int DyeIdFieldNumber = 6;
    private int dyeId_;
    /// <summary>
    ///坐骑染色
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DyeId {
      get { return dyeId_; }
      set {
        dyeId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 7;
    /// <summary>
    /// Null means absent; every method checks this field against null rather than comparing it with
    /// a default value.
    /// </summary>
    private global::TALNEVEX.Vec3 position_;
    /// <summary>
    ///玩家的当前坐标位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "isGetoffPosValid" field.</summary>
    public const int IsGetoffPosValidFieldNumber = 8;
    private bool isGetoffPosValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGetoffPosValid {
      get { return isGetoffPosValid_; }
      set {
        isGetoffPosValid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TakeVehicleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TakeVehicleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DriverUuid != other.DriverUuid) return false;
      if (PassengerUuid != other.PassengerUuid) return false;
      if (IsGetOn != other.IsGetOn) return false;
      if (VehicleId != other.VehicleId) return false;
      if (OrnamentId != other.OrnamentId) return false;
      if (DyeId != other.DyeId) return false;
      // object.Equals counts two null positions as equal and null against non-null as unequal, and
      // defers to Vec3's Equals otherwise.
      if (!object.Equals(Position, other.Position)) return false;
      if (IsGetoffPosValid != other.IsGetoffPosValid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields. For example, an instance whose only set
      // field is IsGetOn = true hashes to 1 ^ 1 = 0, because true hashes to 1.
      int hash = 1;
      if (DriverUuid != 0UL) hash ^= DriverUuid.GetHashCode();
      if (PassengerUuid != 0UL) hash ^= PassengerUuid.GetHashCode();
      if (IsGetOn != false) hash ^= IsGetOn.GetHashCode();
      if (VehicleId != 0) hash ^= VehicleId.GetHashCode();
      if (OrnamentId != 0) hash ^= OrnamentId.GetHashCode();
      if (DyeId != 0) hash ^= DyeId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (IsGetoffPosValid != false) hash ^= IsGetoffPosValid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number and only when non-default; each raw tag is
      // (field number << 3) | wire type, so tag 24 is field 3 as a varint.
      if (DriverUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(DriverUuid);
      }
      if (PassengerUuid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(PassengerUuid);
      }
      if (IsGetOn != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsGetOn);
      }
      if (VehicleId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(VehicleId);
      }
      if (OrnamentId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OrnamentId);
      }
      if (DyeId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DyeId);
      }
      if (position_ != null) {
        // Tag 58 is field 7 with wire type 2, a length-prefixed nested message.
        output.WriteRawTag(58);
        output.WriteMessage(Position);
      }
      if (IsGetoffPosValid != false) {
        // Tag 64 is field 8 as a varint.
        output.WriteRawTag(64);
        output.WriteBool(IsGetoffPosValid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to mirror WriteTo exactly, because the library relies on this count for length
      // prefixes; all tags fit in one byte since every field number is below 16.
      int size = 0;
      if (DriverUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DriverUuid);
      }
      if (PassengerUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PassengerUuid);
      }
      if (IsGetOn != false) {
        // A true bool costs its tag byte plus one data byte.
        size += 1 + 1;
      }
      if (VehicleId != 0) {
        // An int32 is sign-extended to 64 bits on the wire, so VehicleId = 7 adds 1 + 1 = 2 bytes
        // while VehicleId = -7 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VehicleId);
      }
      if (OrnamentId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrnamentId);
      }
      if (DyeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DyeId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (IsGetoffPosValid != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TakeVehicleInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other are copied, so a zero there never clears a value already
      // set here.
      if (other.DriverUuid != 0UL) {
        DriverUuid = other.DriverUuid;
      }
      if (other.PassengerUuid != 0UL) {
        PassengerUuid = other.PassengerUuid;
      }
      if (other.IsGetOn != false) {
        // Because only true is copied, merging an instance whose IsGetOn is false onto one holding
        // true leaves true in place.
        IsGetOn = other.IsGetOn;
      }
      if (other.VehicleId != 0) {
        VehicleId = other.VehicleId;
      }
      if (other.OrnamentId != 0) {
        OrnamentId = other.OrnamentId;
      }
      if (other.DyeId != 0) {
        DyeId = other.DyeId;
      }
      if (other.position_ != null) {
        // An empty Vec3 is created when needed and other's position is merged into it, so this
        // instance keeps its own vector object and never holds other's.
        if (position_ == null) {
          position_ = new global::TALNEVEX.Vec3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.IsGetoffPosValid != false) {
        IsGetoffPosValid = other.IsGetoffPosValid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a repeated scalar field simply
      // overwrites, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, including a known field number sent with an unexpected wire type,
            // are skipped and not kept, so they are lost if the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            DriverUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            PassengerUuid = input.ReadUInt64();
            break;
          }
          case 24: {
            IsGetOn = input.ReadBool();
            break;
          }
          case 32: {
            VehicleId = input.ReadInt32();
            break;
          }
          case 40: {
            OrnamentId = input.ReadInt32();
            break;
          }
          case 48: {
            DyeId = input.ReadInt32();
            break;
          }
          case 58: {
            // The existing position is reused, so several occurrences of field 7 in one stream are
            // merged together instead of the last one replacing the others.
            if (position_ == null) {
              position_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 64: {
            IsGetoffPosValid = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
