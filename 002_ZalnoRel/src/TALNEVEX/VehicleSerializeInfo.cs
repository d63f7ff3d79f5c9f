/*
 * Defines five protobuf message classes for vehicle, buff and bullet state: a driver record with a
 * vehicle id, passenger list, ornament and dye ids; a passenger record with a vehicle id and
 * driver uuid; a vehicle wrapper that nests a driver, a passenger and a common-vehicle component;
 * a list of visible entity ids; and a bullet record with ids, a position and a skill count. Every
 * class follows the same cycle. Parser creates an empty instance, and MergeFrom(CodedInputStream)
 * fills it tag by tag. CalculateSize predicts the byte count, and WriteTo emits the fields in
 * ascending field-number order. Scalars equal to zero and null sub-messages count as absent when
 * writing, sizing, hashing and merging, and VehicleSerializeInfo and BulletBoomSyncInfo create
 * their nested messages on demand while merging or parsing.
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
/// 驾驶者序列化
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PBDriverComponent : pb::IMessage<PBDriverComponent> {
  /// <summary>
  /// Driver record. The shared parser calls the factory lambda once per parse, so each parsed
  /// message is a fresh instance that shares no state with other results.
  /// </summary>
  private static readonly pb::MessageParser<PBDriverComponent> _parser = new pb::MessageParser<PBDriverComponent>(() => new PBDriverComponent());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PBDriverComponent> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position, not by name; the five classes here use consecutive
    // slots 46 to 50 of that table.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[46]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBDriverComponent() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBDriverComponent(PBDriverComponent other) : this() {
    // Scalars copy by value and the passenger list is cloned, so adding or removing passengers on
    // the copy leaves the source's list unchanged.
    vehicleId_ = other.vehicleId_;
    passengers_ = other.passengers_.Clone();
    ornamentId_ = other.ornamentId_;
    dyeId_ = other.dyeId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBDriverComponent Clone() {
    return new PBDriverComponent(this);
  }

  /// <summary>Field number for the "VehicleId" field.</summary>
  public const int VehicleIdFieldNumber = 1;
  /// <summary>
  /// Zero is the default and means absent: WriteTo and CalculateSize skip it, and MergeFrom never
  /// copies a zero over an existing value.
  /// </summary>
  private int vehicleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int VehicleId {
    get { return vehicleId_; }
    set {
      vehicleId_ = value;
    }
  }

  /// <summary>Field number for the "Passengers" field.</summary>
  public const int PassengersFieldNumber = 2;
  /// <summary>
  /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2 with the length-delimited wire type, so each passenger
  /// is written as its own tag, length and PBuint64 body.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_passengers_codec
      = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
  /// <summary>
  /// Readonly with a getter only: callers change the list in place, and both MergeFrom overloads
  /// append to it rather than replace it.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> passengers_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.PBuint64> Passengers {
    get { return passengers_; }
  }

  /// <summary>Field number for the "OrnamentId" field.</summary>
  public const int OrnamentIdFieldNumber = 3;
  private int ornamentId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int OrnamentId {
    get { return ornamentId_; }
    set {
      ornamentId_ = value;
    }
  }

  /// <summary>Field number for the "DyeId" field.</summary>
  public const int DyeIdFieldNumber = 4;
  private int dyeId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int DyeId {
    get { return dyeId_; }
    set {
      dyeId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The 'as' cast turns an object of any other type into null, which the typed overload then
    // reports as unequal.
    return Equals(other as PBDriverComponent);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PBDriverComponent other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (VehicleId != other.VehicleId) return false;
    // RepeatedField.Equals compares element by element in order, so the same passengers in a
    // different order make the messages unequal.
    if(!passengers_.Equals(other.passengers_)) return false;
    if (OrnamentId != other.OrnamentId) return false;
    if (DyeId != other.DyeId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-zero scalar plus the list's hash. Skipping zeros keeps the
    // hash consistent with Equals, because a zero field and an unset field are the same value.
    int hash = 1;
    if (VehicleId != 0) hash ^= VehicleId.GetHashCode();
    hash ^= passengers_.GetHashCode();
    if (OrnamentId != 0) hash ^= OrnamentId.GetHashCode();
    if (DyeId != 0) hash ^= DyeId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text for logging and debugging; it is not the binary wire format that WriteTo
    // produces.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (VehicleId != 0) {
      // Tag 8 is (1 << 3) | 0, field 1 as a varint. A VehicleId of 0 writes nothing, and a reader
      // then sees the default 0, so the round trip still holds.
      output.WriteRawTag(8);
      output.WriteInt32(VehicleId);
    }
    // Writes one tag-18 record per element through the codec; an empty list writes nothing.
    passengers_.WriteTo(output, _repeated_passengers_codec);
    if (OrnamentId != 0) {
      // Tags 24 and 32 are fields 3 and 4 as varints, written after the passengers to keep
      // ascending field order.
      output.WriteRawTag(24);
      output.WriteInt32(OrnamentId);
    }
    if (DyeId != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(DyeId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (VehicleId != 0) {
      // Every tag in this file is below 128, so it fits in one varint byte, which is the 1 here.
      // VehicleId 300 needs two varint bytes, giving 3 in total; a negative int32 is sign-extended
      // and costs 10 bytes plus the tag.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VehicleId);
    }
    // The codec counts tag, length prefix and body for every passenger entry.
    size += passengers_.CalculateSize(_repeated_passengers_codec);
    if (OrnamentId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrnamentId);
    }
    if (DyeId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DyeId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PBDriverComponent other) {
    // A null source is ignored. Non-zero scalars in other overwrite this message's values, while
    // zeros in other leave them alone: merging {VehicleId 0, DyeId 5} into {VehicleId 7, DyeId 2}
    // gives {VehicleId 7, DyeId 5}.
    if (other == null) {
      return;
    }
    if (other.VehicleId != 0) {
      VehicleId = other.VehicleId;
    }
    // Passengers are appended, not replaced; merging two messages with one passenger each leaves
    // two, and duplicates are kept.
    passengers_.Add(other.passengers_);
    if (other.OrnamentId != 0) {
      OrnamentId = other.OrnamentId;
    }
    if (other.DyeId != 0) {
      DyeId = other.DyeId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
    // nested message, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags, including a known field number arriving with an unexpected wire type,
          // are skipped and not kept, so writing the message again drops them.
          input.SkipLastField();
          break;
        case 8: {
          // If field 1 appears more than once, the last value read wins.
          VehicleId = input.ReadInt32();
          break;
        }
        case 18: {
          // Each tag-18 record adds one PBuint64; records for this field need not sit next to each
          // other in the stream.
          passengers_.AddEntriesFrom(input, _repeated_passengers_codec);
          break;
        }
        case 24: {
          OrnamentId = input.ReadInt32();
          break;
        }
        case 32: {
          DyeId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 搭乘者序列化
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PBPassengerComponent : pb::IMessage<PBPassengerComponent> {
  /// <summary>
  /// Passenger record holding a vehicle id and a 64-bit driver uuid.
  /// </summary>
  private static readonly pb::MessageParser<PBPassengerComponent> _parser = new pb::MessageParser<PBPassengerComponent>(() => new PBPassengerComponent());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PBPassengerComponent> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[47]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBPassengerComponent() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBPassengerComponent(PBPassengerComponent other) : this() {
    // Both fields are value types, so the copy is fully independent of the source.
    vehicleId_ = other.vehicleId_;
    driverUuid_ = other.driverUuid_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PBPassengerComponent Clone() {
    return new PBPassengerComponent(this);
  }

  /// <summary>Field number for the "VehicleId" field.</summary>
  public const int VehicleIdFieldNumber = 1;
  private int vehicleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int VehicleId {
    get { return vehicleId_; }
    set {
      vehicleId_ = value;
    }
  }

  /// <summary>Field number for the "DriverUuid" field.</summary>
  public const int DriverUuidFieldNumber = 2;
  /// <summary>
  /// Every presence test compares this field with 0UL, so a uuid of 0 is indistinguishable from no
  /// driver uuid at all.
  /// </summary>
  private ulong driverUuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong DriverUuid {
    get { return driverUuid_; }
    set {
      driverUuid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PBPassengerComponent);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PBPassengerComponent other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality is plain value comparison of the two scalars.
    if (VehicleId != other.VehicleId) return false;
    if (DriverUuid != other.DriverUuid) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (VehicleId != 0) hash ^= VehicleId.GetHashCode();
    if (DriverUuid != 0UL) hash ^= DriverUuid.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (VehicleId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(VehicleId);
    }
    if (DriverUuid != 0UL) {
      // Tag 16 is (2 << 3) | 0, field 2 as a varint; a ulong varint takes 1 to 10 bytes, for
      // example 1 byte for values up to 127.
      output.WriteRawTag(16);
      output.WriteUInt64(DriverUuid);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (VehicleId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VehicleId);
    }
    if (DriverUuid != 0UL) {
      // Mirrors WriteTo exactly, so the size matches the bytes written for the same field values.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(DriverUuid);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PBPassengerComponent other) {
    if (other == null) {
      return;
    }
    // As in the driver record, only non-zero values from other overwrite, so a passenger cannot be
    // reset to zero by merging.
    if (other.VehicleId != 0) {
      VehicleId = other.VehicleId;
    }
    if (other.DriverUuid != 0UL) {
      DriverUuid = other.DriverUuid;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          VehicleId = input.ReadInt32();
          break;
        }
        case 16: {
          // ReadUInt64 reads a plain varint, so any value up to 2^64 - 1 round-trips exactly.
          DriverUuid = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 载具对象序列化
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class VehicleSerializeInfo : pb::IMessage<VehicleSerializeInfo> {
  /// <summary>
  /// Vehicle wrapper holding up to three component messages, each of which may be null.
  /// </summary>
  private static readonly pb::MessageParser<VehicleSerializeInfo> _parser = new pb::MessageParser<VehicleSerializeInfo>(() => new VehicleSerializeInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<VehicleSerializeInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[48]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public VehicleSerializeInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public VehicleSerializeInfo(VehicleSerializeInfo other) : this() {
    // Present components are copied through their own Clone, so the copy shares no Driver or
    // Passenger instance with the source; absent ones stay null.
    Driver = other.driver_ != null ? other.Driver.Clone() : null;
    Passenger = other.passenger_ != null ? other.Passenger.Clone() : null;
    CommonVehicle = other.commonVehicle_ != null ? other.CommonVehicle.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public VehicleSerializeInfo Clone() {
    return new VehicleSerializeInfo(this);
  }

  /// <summary>Field number for the "Driver" field.</summary>
  public const int DriverFieldNumber = 1;
  private global::TALNEVEX.PBDriverComponent driver_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PBDriverComponent Driver {
    get { return driver_; }
    set {
      // The setter stores the reference as given, so the caller and this message then share one
      // component object; assigning null removes it from output.
      driver_ = value;
    }
  }

  /// <summary>Field number for the "Passenger" field.</summary>
  public const int PassengerFieldNumber = 2;
  private global::TALNEVEX.PBPassengerComponent passenger_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PBPassengerComponent Passenger {
    get { return passenger_; }
    set {
      passenger_ = value;
    }
  }

  /// <summary>Field number for the "CommonVehicle" field.</summary>
  public const int CommonVehicleFieldNumber = 3;
  private global::TALNEVEX.PBCommonVehicleComponent commonVehicle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PBCommonVehicleComponent CommonVehicle {
    get { return commonVehicle_; }
    set {
      commonVehicle_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as VehicleSerializeInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(VehicleSerializeInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and null against non-null as unequal before calling
    // the component's own Equals.
    if (!object.Equals(Driver, other.Driver)) return false;
    if (!object.Equals(Passenger, other.Passenger)) return false;
    if (!object.Equals(CommonVehicle, other.CommonVehicle)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Null components add nothing; present ones mix in their own content-based hash.
    if (driver_ != null) hash ^= Driver.GetHashCode();
    if (passenger_ != null) hash ^= Passenger.GetHashCode();
    if (commonVehicle_ != null) hash ^= CommonVehicle.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (driver_ != null) {
      // Tags 10, 18 and 26 are fields 1 to 3 with wire type 2, so each component is written as
      // tag, length prefix and body. A present but empty component still writes its tag and a zero
      // length, unlike a null one.
      output.WriteRawTag(10);
      output.WriteMessage(Driver);
    }
    if (passenger_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Passenger);
    }
    if (commonVehicle_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(CommonVehicle);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (driver_ != null) {
      // ComputeMessageSize includes the length prefix, so an empty Driver costs 1 tag byte plus 1
      // length byte, 2 in total.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Driver);
    }
    if (passenger_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Passenger);
    }
    if (commonVehicle_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommonVehicle);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(VehicleSerializeInfo other) {
    if (other == null) {
      return;
    }
    if (other.driver_ != null) {
      // A missing local component is created empty and then merged into, so this message gets a
      // copy of other's values rather than other's instance.
      if (driver_ == null) {
        driver_ = new global::TALNEVEX.PBDriverComponent();
      }
      Driver.MergeFrom(other.Driver);
    }
    if (other.passenger_ != null) {
      if (passenger_ == null) {
        passenger_ = new global::TALNEVEX.PBPassengerComponent();
      }
      Passenger.MergeFrom(other.Passenger);
    }
    if (other.commonVehicle_ != null) {
      if (commonVehicle_ == null) {
        commonVehicle_ = new global::TALNEVEX.PBCommonVehicleComponent();
      }
      CommonVehicle.MergeFrom(other.CommonVehicle);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Repeated records for the same component merge into the existing instance instead of
          // replacing it: two tag-10 records each carrying one passenger produce one Driver with
          // both passengers.
          if (driver_ == null) {
            driver_ = new global::TALNEVEX.PBDriverComponent();
          }
          // ReadMessage reads the length prefix and limits the nested parse to that many bytes,
          // which is how the nested loop's ReadTag reaches 0.
          input.ReadMessage(driver_);
          break;
        }
        case 18: {
          if (passenger_ == null) {
            passenger_ = new global::TALNEVEX.PBPassengerComponent();
          }
          input.ReadMessage(passenger_);
          break;
        }
        case 26: {
          if (commonVehicle_ == null) {
            commonVehicle_ = new global::TALNEVEX.PBCommonVehicleComponent();
          }
          input.ReadMessage(commonVehicle_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Buff数据结构
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class BuffDataSyncInfo : pb::IMessage<BuffDataSyncInfo> {
  /// <summary>
  /// Holds a flat list of 64-bit visible entity ids.
  /// </summary>
  private static readonly pb::MessageParser<BuffDataSyncInfo> _parser = new pb::MessageParser<BuffDataSyncInfo>(() => new BuffDataSyncInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BuffDataSyncInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[49]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuffDataSyncInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuffDataSyncInfo(BuffDataSyncInfo other) : this() {
    // The elements are plain ulong values, so the cloned list is fully independent of the source.
    visibleEntityList_ = other.visibleEntityList_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BuffDataSyncInfo Clone() {
    return new BuffDataSyncInfo(this);
  }

  /// <summary>Field number for the "VisibleEntityList" field.</summary>
  public const int VisibleEntityListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2, so the list is written packed: one tag, one length, then the
  /// varints back to back. For ids 1 and 300 that is tag, length 3, then 1 byte and 2 bytes.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_visibleEntityList_codec
      = pb::FieldCodec.ForUInt64(10);
  private readonly pbc::RepeatedField<ulong> visibleEntityList_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<ulong> VisibleEntityList {
    get { return visibleEntityList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BuffDataSyncInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BuffDataSyncInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!visibleEntityList_.Equals(other.visibleEntityList_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, even when the list is empty.
    hash ^= visibleEntityList_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing at all, not even a packed record of length 0.
    visibleEntityList_.WriteTo(output, _repeated_visibleEntityList_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // For ids 1 and 300 this adds 5: one tag byte, one length byte and three data bytes.
    size += visibleEntityList_.CalculateSize(_repeated_visibleEntityList_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BuffDataSyncInfo other) {
    if (other == null) {
      return;
    }
    // Ids from other are appended after the current ones; duplicates are kept.
    visibleEntityList_.Add(other.visibleEntityList_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Tag 8 is the same field sent unpacked, one varint per tag. Accepting both 8 and 10 lets
        // either layout be read, and AddEntriesFrom picks the path from the wire type of the tag.
        case 8:
        case 10: {
          visibleEntityList_.AddEntriesFrom(input, _repeated_visibleEntityList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 子弹结构体
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class BulletBoomSyncInfo : pb::IMessage<BulletBoomSyncInfo> {
  /// <summary>
  /// Bullet record with four ulong ids, an optional position and an int32 skill count.
  /// </summary>
  private static readonly pb::MessageParser<BulletBoomSyncInfo> _parser = new pb::MessageParser<BulletBoomSyncInfo>(() => new BulletBoomSyncInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<BulletBoomSyncInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BulletBoomSyncInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BulletBoomSyncInfo(BulletBoomSyncInfo other) : this() {
    firer_ = other.firer_;
    target_ = other.target_;
    skillId_ = other.skillId_;
    bulletId_ = other.bulletId_;
    // Position is the only nested message and is copied through its Clone; the ulong and int
    // fields copy by value.
    Position = other.position_ != null ? other.Position.Clone() : null;
    skillNum_ = other.skillNum_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public BulletBoomSyncInfo Clone() {
    return new BulletBoomSyncInfo(this);
  }

  /// <summary>Field number for the "Firer" field.</summary>
  public const int FirerFieldNumber = 1;
  private ulong firer_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Firer {
    get { return firer_; }
    set {
      firer_ = value;
    }
  }

  /// <summary>Field number for the "Target" field.</summary>
  public const int TargetFieldNumber = 2;
  private ulong target_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Target {
    get { return target_; }
    set {
      target_ = value;
    }
  }

  /// <summary>Field number for the "SkillId" field.</summary>
  public const int SkillIdFieldNumber = 3;
  private ulong skillId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong SkillId {
    get { return skillId_; }
    set {
      skillId_ = value;
    }
  }

  /// <summary>Field number for the "BulletId" field.</summary>
  public const int BulletIdFieldNumber = 4;
  private ulong bulletId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong BulletId {
    get { return bulletId_; }
    set {
      bulletId_ = value;
    }
  }

  /// <summary>Field number for the "Position" field.</summary>
  public const int PositionFieldNumber = 5;
  /// <summary>
  /// Null means no position: WriteTo, CalculateSize and GetHashCode all skip it, while a non-null
  /// Vec3 is written even if all its values are defaults.
  /// </summary>
  private global::TALNEVEX.Vec3 position_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.Vec3 Position {
    get { return position_; }
    set {
      position_ = value;
    }
  }

  /// <summary>Field number for the "SkillNum" field.</summary>
  public const int SkillNumFieldNumber = 6;
  private int skillNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int SkillNum {
    get { return skillNum_; }
    set {
      skillNum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as BulletBoomSyncInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(BulletBoomSyncInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Firer != other.Firer) return false;
    if (Target != other.Target) return false;
    if (SkillId != other.SkillId) return false;
    if (BulletId != other.BulletId) return false;
    // object.Equals handles null on either side before deferring to Vec3's own Equals.
    if (!object.Equals(Position, other.Position)) return false;
    if (SkillNum != other.SkillNum) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Firer != 0UL) hash ^= Firer.GetHashCode();
    if (Target != 0UL) hash ^= Target.GetHashCode();
    if (SkillId != 0UL) hash ^= SkillId.GetHashCode();
    if (BulletId != 0UL) hash ^= BulletId.GetHashCode();
    if (position_ != null) hash ^= Position.GetHashCode();
    if (SkillNum != 0) hash ^= SkillNum.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Firer != 0UL) {
      // Tags follow (field << 3) | wire type: 8, 16, 24 and 32 for the four ulong varints, 42 = (5
      // << 3) | 2 for the length-delimited Position, and 48 = (6 << 3) | 0 for SkillNum.
      output.WriteRawTag(8);
      output.WriteUInt64(Firer);
    }
    if (Target != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Target);
    }
    if (SkillId != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(SkillId);
    }
    if (BulletId != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(BulletId);
    }
    if (position_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Position);
    }
    if (SkillNum != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(SkillNum);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Firer != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Firer);
    }
    if (Target != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Target);
    }
    if (SkillId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SkillId);
    }
    if (BulletId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BulletId);
    }
    if (position_ != null) {
      // Adds the tag byte plus the position's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (SkillNum != 0) {
      // SkillNum is int32, so a negative value is sign-extended to 10 bytes plus its tag, 11 in
      // total, the same as the largest ulong fields.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillNum);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(BulletBoomSyncInfo other) {
    if (other == null) {
      return;
    }
    // Non-zero ids from other overwrite, zero ids leave the current value; merging Firer 0 into
    // Firer 9 keeps 9.
    if (other.Firer != 0UL) {
      Firer = other.Firer;
    }
    if (other.Target != 0UL) {
      Target = other.Target;
    }
    if (other.SkillId != 0UL) {
      SkillId = other.SkillId;
    }
    if (other.BulletId != 0UL) {
      BulletId = other.BulletId;
    }
    if (other.position_ != null) {
      // An existing Position is merged into field by field rather than replaced; a missing one is
      // created empty first, so other's Vec3 instance is never shared.
      if (position_ == null) {
        position_ = new global::TALNEVEX.Vec3();
      }
      Position.MergeFrom(other.Position);
    }
    if (other.SkillNum != 0) {
      SkillNum = other.SkillNum;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Firer = input.ReadUInt64();
          break;
        }
        case 16: {
          Target = input.ReadUInt64();
          break;
        }
        case 24: {
          SkillId = input.ReadUInt64();
          break;
        }
        case 32: {
          BulletId = input.ReadUInt64();
          break;
        }
        case 42: {
          // Several tag-42 records merge into one Vec3 instead of the last one replacing the
          // earlier ones.
          if (position_ == null) {
            position_ = new global::TALNEVEX.Vec3();
          }
          input.ReadMessage(position_);
          break;
        }
        case 48: {
          // Read as int32 to match the WriteInt32 call in WriteTo, so negative values round-trip.
          SkillNum = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
