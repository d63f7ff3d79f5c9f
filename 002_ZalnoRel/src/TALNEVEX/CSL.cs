/*
 * Defines six protobuf message classes. Each class serializes with WriteTo, sizes itself with
 * CalculateSize, and reads a stream with MergeFrom(CodedInputStream), keeping the proto3 rule that
 * a field at its default (zero, false or null) is neither written nor counted. The static Parser
 * creates an empty instance and lets the library feed the input into that instance's MergeFrom.
 * CookDungeonsRecord holds a list of CookDungeonsInfo, CarryThingData nests a CarryItem and
 * CommonVehicleInfo nests a Vec3; nested messages are created only when a read or merge needs
 * them. Each class finds its descriptor by a fixed index into the PbcUnclassifiedReflection file
 * descriptor.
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
  /// Holds one repeated message field, number 1, of CookDungeonsInfo entries. Equality, hashing,
  /// sizing and writing all hand off to the RepeatedField and the shared codec below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CookDungeonsRecord : pb::IMessage<CookDungeonsRecord>
      , pb::IMessage
  {
    /// <summary>
    /// One parser instance serves every parse call for this type; the lambda gives each parse its
    /// own fresh empty message to fill.
    /// </summary>
    private static readonly pb::MessageParser<CookDungeonsRecord> _parser = new pb::MessageParser<CookDungeonsRecord>(() => new CookDungeonsRecord());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CookDungeonsRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in the message list of the reflection class's file
      // descriptor. The classes that follow use 509 through 513, so each index is tied to one
      // entry in that list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[508]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field starts at its default, so a new instance serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CookDungeonsRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CookDungeonsRecord(CookDungeonsRecord other) : this() {
      // The copy gets its own RepeatedField from Clone, so adding or removing entries on one
      // message leaves the other's list unchanged.
      dungeons_ = other.dungeons_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CookDungeonsRecord Clone() {
      // Delegates to the copy constructor, so Clone and new CookDungeonsRecord(x) give the same
      // result.
      return new CookDungeonsRecord(this);
    }

    /// <summary>Field number for the "dungeons" field.</summary>
    public const int DungeonsFieldNumber = 1;
    /// <summary>
    /// The tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type. Binding it to
    /// CookDungeonsInfo.Parser lets write, size and read use one definition per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.CookDungeonsInfo> _repeated_dungeons_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.CookDungeonsInfo.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the contents but never the
    /// list reference that copy, merge and parse write into.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.CookDungeonsInfo> dungeons_ = new pbc::RepeatedField<global::TALNEVEX.CookDungeonsInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.CookDungeonsInfo> Dungeons {
      get { return dungeons_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CookDungeonsRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CookDungeonsRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!dungeons_.Equals(other.dungeons_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in the list hash, so it follows the same order-sensitive
      // contents that Equals compares.
      hash ^= dungeons_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; default-valued fields are left
      // out of that text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element goes out as tag 10, a length prefix and its body. An empty list writes
      // nothing.
      dungeons_.WriteTo(output, _repeated_dungeons_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and body of every element. Callers size their buffers from
      // this, so it must agree byte for byte with WriteTo.
      size += dungeons_.CalculateSize(_repeated_dungeons_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CookDungeonsRecord other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones, with no replacing or removal
      // of duplicates. For example, [A] merged with [A, B] gives [A, A, B].
      dungeons_.Add(other.dungeons_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped. This class keeps no store for unknown fields,
            // so writing the message back out loses them.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 in the stream adds one element, so occurrences spread across the input
            // build up in order.
            dungeons_.AddEntriesFrom(input, _repeated_dungeons_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single uint32 field, number 1, encoded as a varint.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CookDungeonsInfo : pb::IMessage<CookDungeonsInfo>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<CookDungeonsInfo> _parser = new pb::MessageParser<CookDungeonsInfo>(() => new CookDungeonsInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CookDungeonsInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[509]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CookDungeonsInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CookDungeonsInfo(CookDungeonsInfo other) : this() {
      // The only field is a value type, so the copy shares nothing with the source.
      dungeonsId_ = other.dungeonsId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CookDungeonsInfo Clone() {
      return new CookDungeonsInfo(this);
    }

    public const int DungeonsIdFieldNumber = 1;
    private uint dungeonsId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DungeonsId {
      get { return dungeonsId_; }
      set {
        dungeonsId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CookDungeonsInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CookDungeonsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the id alone. An unset id and an explicit 0 cannot be told apart, because both
      // read as 0.
      if (DungeonsId != other.DungeonsId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id leaves the hash at 1, which is also the hash of any other message whose id is 0.
      if (DungeonsId != 0) hash ^= DungeonsId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DungeonsId != 0) {
        // The tag 8 is (1 << 3) | 0: field 1 with the varint wire type. A zero id is skipped, and
        // the reader then keeps its default of 0.
        output.WriteRawTag(8);
        output.WriteUInt32(DungeonsId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DungeonsId != 0) {
        // A one-byte tag plus the varint length. For example, id 5 gives 1 + 1 = 2 and id 300
        // gives 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DungeonsId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CookDungeonsInfo other) {
      if (other == null) {
        return;
      }
      // Only a nonzero id is copied, so merging a message whose id is 0 keeps the current id. A
      // merge can never clear this field.
      if (other.DungeonsId != 0) {
        DungeonsId = other.DungeonsId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, the last value read wins.
            DungeonsId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two uint64 varint fields (numbers 1 and 3) and an optional nested CarryItem (number 2).
  /// A null Item is how "absent" is represented.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CarryThingData : pb::IMessage<CarryThingData>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<CarryThingData> _parser = new pb::MessageParser<CarryThingData>(() => new CarryThingData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CarryThingData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[510]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CarryThingData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CarryThingData(CarryThingData other) : this() {
      wallUuid_ = other.wallUuid_;
      // Null stays null. Otherwise the copy holds whatever other.Item.Clone() returns rather than
      // the same reference.
      Item = other.item_ != null ? other.Item.Clone() : null;
      entityUuid_ = other.entityUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CarryThingData Clone() {
      return new CarryThingData(this);
    }

    public const int WallUuidFieldNumber = 1;
    private ulong wallUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong WallUuid {
      get { return wallUuid_; }
      set {
        wallUuid_ = value;
      }
    }

    public const int ItemFieldNumber = 2;
    /// <summary>
    /// The setter takes null without complaint, and null means field 2 is neither written nor
    /// counted.
    /// </summary>
    private global::TALNEVEX.CarryItem item_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.CarryItem Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    public const int EntityUuidFieldNumber = 3;
    private ulong entityUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong EntityUuid {
      get { return entityUuid_; }
      set {
        entityUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CarryThingData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CarryThingData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WallUuid != other.WallUuid) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls
      // CarryItem's own Equals.
      if (!object.Equals(Item, other.Item)) return false;
      if (EntityUuid != other.EntityUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields and a null Item are left out of the hash, just as they are left out of the
      // encoding.
      if (WallUuid != 0UL) hash ^= WallUuid.GetHashCode();
      if (item_ != null) hash ^= Item.GetHashCode();
      if (EntityUuid != 0UL) hash ^= EntityUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WallUuid != 0UL) {
        // Fields are always written in number order 1, 2, 3, whatever order the properties were
        // set in.
        output.WriteRawTag(8);
        output.WriteUInt64(WallUuid);
      }
      if (item_ != null) {
        // The tag 18 is (2 << 3) | 2: a length-delimited field 2. WriteMessage writes the length
        // before the body.
        output.WriteRawTag(18);
        output.WriteMessage(Item);
      }
      if (EntityUuid != 0UL) {
        // The tag 24 is (3 << 3) | 0: field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteUInt64(EntityUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WallUuid != 0UL) {
        // A uint64 varint takes 1 to 10 bytes, so this term ranges from 2 to 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallUuid);
      }
      if (item_ != null) {
        // Presence depends on null, not on content. A non-null but empty Item still costs 1 tag
        // byte plus a 1-byte zero length, so 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      if (EntityUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CarryThingData other) {
      if (other == null) {
        return;
      }
      if (other.WallUuid != 0UL) {
        WallUuid = other.WallUuid;
      }
      if (other.item_ != null) {
        // The nested message is created on demand and then merged field by field instead of
        // replaced, so fields set here that are zero in the other message survive.
        if (item_ == null) {
          item_ = new global::TALNEVEX.CarryItem();
        }
        Item.MergeFrom(other.Item);
      }
      if (other.EntityUuid != 0UL) {
        EntityUuid = other.EntityUuid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The last tag 8 read wins.
            WallUuid = input.ReadUInt64();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the same Item instead of replacing it, so fields from
            // earlier occurrences remain unless later ones overwrite them.
            if (item_ == null) {
              item_ = new global::TALNEVEX.CarryItem();
            }
            input.ReadMessage(item_);
            break;
          }
          case 24: {
            EntityUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single uint64 field, number 1, encoded as a varint.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PutThingData : pb::IMessage<PutThingData>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<PutThingData> _parser = new pb::MessageParser<PutThingData>(() => new PutThingData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PutThingData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[511]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PutThingData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PutThingData(PutThingData other) : this() {
      // A plain value copy; there is nothing nested to clone.
      entityUuid_ = other.entityUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PutThingData Clone() {
      return new PutThingData(this);
    }

    public const int EntityUuidFieldNumber = 1;
    private ulong entityUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong EntityUuid {
      get { return entityUuid_; }
      set {
        entityUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PutThingData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PutThingData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityUuid != other.EntityUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id leaves the hash at its starting value of 1.
      if (EntityUuid != 0UL) hash ^= EntityUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EntityUuid != 0UL) {
        // The tag 8 marks field 1 as a varint. A zero id writes nothing, so an all-default message
        // encodes to an empty byte sequence.
        output.WriteRawTag(8);
        output.WriteUInt64(EntityUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EntityUuid != 0UL) {
        // For example, id 1 gives 1 + 1 = 2 bytes, and an id with the top bit set needs a 10-byte
        // varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PutThingData other) {
      if (other == null) {
        return;
      }
      // Only a nonzero id overwrites the current one.
      if (other.EntityUuid != 0UL) {
        EntityUuid = other.EntityUuid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, the last value read wins.
            EntityUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five fields: two uint64 ids (1, 2), a bool (3), an int32 (4) and an optional nested Vec3
  /// (5). Each one is skipped when at its default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CommonVehicleInfo : pb::IMessage<CommonVehicleInfo>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<CommonVehicleInfo> _parser = new pb::MessageParser<CommonVehicleInfo>(() => new CommonVehicleInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonVehicleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[512]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonVehicleInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonVehicleInfo(CommonVehicleInfo other) : this() {
      vehicleUuid_ = other.vehicleUuid_;
      passengerUuid_ = other.passengerUuid_;
      isGetOn_ = other.isGetOn_;
      vehicleItemId_ = other.vehicleItemId_;
      // Null stays null. Otherwise the copy holds the result of Vec3's Clone rather than the
      // source's reference.
      Position = other.position_ != null ? other.Position.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonVehicleInfo Clone() {
      return new CommonVehicleInfo(this);
    }

    public const int VehicleUuidFieldNumber = 1;
    private ulong vehicleUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong VehicleUuid {
      get { return vehicleUuid_; }
      set {
        vehicleUuid_ = value;
      }
    }

    public const int PassengerUuidFieldNumber = 2;
    private ulong passengerUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PassengerUuid {
      get { return passengerUuid_; }
      set {
        passengerUuid_ = value;
      }
    }

    public const int IsGetOnFieldNumber = 3;
    /// <summary>
    /// False is the default, so only true is ever written.
    /// </summary>
    private bool isGetOn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGetOn {
      get { return isGetOn_; }
      set {
        isGetOn_ = value;
      }
    }

    public const int VehicleItemIdFieldNumber = 4;
    /// <summary>
    /// A signed int32 encoded as a plain varint, not zigzag, which makes negative values expensive
    /// on the wire.
    /// </summary>
    private int vehicleItemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VehicleItemId {
      get { return vehicleItemId_; }
      set {
        vehicleItemId_ = value;
      }
    }

    public const int PositionFieldNumber = 5;
    private global::TALNEVEX.Vec3 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommonVehicleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonVehicleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VehicleUuid != other.VehicleUuid) return false;
      if (PassengerUuid != other.PassengerUuid) return false;
      if (IsGetOn != other.IsGetOn) return false;
      if (VehicleItemId != other.VehicleItemId) return false;
      // object.Equals handles a null Position on either side before it compares Vec3 values.
      if (!object.Equals(Position, other.Position)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (VehicleUuid != 0UL) hash ^= VehicleUuid.GetHashCode();
      if (PassengerUuid != 0UL) hash ^= PassengerUuid.GetHashCode();
      // False contributes nothing, matching the write rule; true XORs in the bool's hash.
      if (IsGetOn != false) hash ^= IsGetOn.GetHashCode();
      if (VehicleItemId != 0) hash ^= VehicleItemId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (VehicleUuid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(VehicleUuid);
      }
      if (PassengerUuid != 0UL) {
        // The tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt64(PassengerUuid);
      }
      if (IsGetOn != false) {
        // The tag 24 marks field 3 as a varint; a true bool always encodes as the single byte 1.
        output.WriteRawTag(24);
        output.WriteBool(IsGetOn);
      }
      if (VehicleItemId != 0) {
        output.WriteRawTag(32);
        // The tag 32 marks field 4. WriteInt32 sign-extends negatives to 64 bits, so -1 takes ten
        // bytes.
        output.WriteInt32(VehicleItemId);
      }
      if (position_ != null) {
        // The tag 42 is (5 << 3) | 2: the nested Vec3, written as a length prefix and then its
        // body.
        output.WriteRawTag(42);
        output.WriteMessage(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (VehicleUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(VehicleUuid);
      }
      if (PassengerUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PassengerUuid);
      }
      if (IsGetOn != false) {
        // One tag byte plus one value byte. No size computation is needed, because true always
        // encodes the same way.
        size += 1 + 1;
      }
      if (VehicleItemId != 0) {
        // For example, 100 gives 1 + 1 = 2 bytes and -1 gives 1 + 10 = 11, matching the sign
        // extension in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VehicleItemId);
      }
      if (position_ != null) {
        // Counts the tag, the length prefix and the Vec3 body; an empty non-null Position still
        // costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonVehicleInfo other) {
      if (other == null) {
        return;
      }
      if (other.VehicleUuid != 0UL) {
        VehicleUuid = other.VehicleUuid;
      }
      if (other.PassengerUuid != 0UL) {
        PassengerUuid = other.PassengerUuid;
      }
      // A merge can turn IsGetOn on but never back off, because a false in the other message is
      // skipped.
      if (other.IsGetOn != false) {
        IsGetOn = other.IsGetOn;
      }
      if (other.VehicleItemId != 0) {
        VehicleItemId = other.VehicleItemId;
      }
      if (other.position_ != null) {
        // Position is created if missing and then merged into, so coordinates set here that are
        // zero in the other message are kept.
        if (position_ == null) {
          position_ = new global::TALNEVEX.Vec3();
        }
        Position.MergeFrom(other.Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            VehicleUuid = input.ReadUInt64();
            break;
          }
          case 16: {
            PassengerUuid = input.ReadUInt64();
            break;
          }
          case 24: {
            // ReadBool treats any nonzero varint as true.
            IsGetOn = input.ReadBool();
            break;
          }
          case 32: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so a ten-byte negative comes
            // back as the original value.
            VehicleItemId = input.ReadInt32();
            break;
          }
          case 42: {
            // A repeated tag 42 merges into the same Vec3 instead of replacing it.
            if (position_ == null) {
              position_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(position_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single signed int32 field, number 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RideCommonVehicleArg : pb::IMessage<RideCommonVehicleArg>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<RideCommonVehicleArg> _parser = new pb::MessageParser<RideCommonVehicleArg>(() => new RideCommonVehicleArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RideCommonVehicleArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[513]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RideCommonVehicleArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RideCommonVehicleArg(RideCommonVehicleArg other) : this() {
      // A plain value copy of the only field.
      vehicleId_ = other.vehicleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RideCommonVehicleArg Clone() {
      return new RideCommonVehicleArg(this);
    }

    public const int VehicleIdFieldNumber = 1;
    private int vehicleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VehicleId {
      get { return vehicleId_; }
      set {
        vehicleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RideCommonVehicleArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RideCommonVehicleArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the id alone; an unset id and an explicit 0 are equal.
      if (VehicleId != other.VehicleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id leaves the hash at 1.
      if (VehicleId != 0) hash ^= VehicleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (VehicleId != 0) {
        // The tag 8 marks field 1 as a varint. A negative id is sign-extended and so fills ten
        // bytes.
        output.WriteRawTag(8);
        output.WriteInt32(VehicleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (VehicleId != 0) {
        // Matches WriteTo: for example, id 7 gives 2 bytes and id -7 gives 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VehicleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RideCommonVehicleArg other) {
      if (other == null) {
        return;
      }
      // Only a nonzero id is copied, so a merge cannot reset the id to 0.
      if (other.VehicleId != 0) {
        VehicleId = other.VehicleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, the last value read wins.
            VehicleId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
