/*
 * Protocol Buffers message classes for world events. WorldEventDB holds one event as twelve scalar
 * fields (ids, level, X/Y/Z and R floats, parent task id, end time and point index).
 * AllWorldEventDB wraps a repeated list of WorldEventDB, and WorldEventNtf carries a flag plus an
 * optional AllWorldEventDB. Each class writes and reads the proto3 wire format through
 * Google.Protobuf's CodedOutputStream and CodedInputStream and leaves out fields that hold their
 * default value. Descriptors come by index from PbcWorldeventReflection. Nesting follows one path:
 * WorldEventNtf writes its list as a length-prefixed message, and AllWorldEventDB writes each
 * event the same way under field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>世界事件系统</summary>
  public sealed class WorldEventDB : pb::IMessage<WorldEventDB> {
    /// <summary>
    /// The shared parser's factory creates an empty WorldEventDB for each parse, and parsing then
    /// fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<WorldEventDB> _parser = new pb::MessageParser<WorldEventDB>(() => new WorldEventDB());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldEventDB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index gives this message's place among the file's message types; the three classes
      // here use 0, 1 and 2 in order.
      get { return global::TALNEVEX.PbcWorldeventReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldEventDB() {
    }

    /// <summary>
    /// Every field is a value type, so the copy shares no state with other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldEventDB(WorldEventDB other) : this() {
      worldeventid_ = other.worldeventid_;
      eventLevel_ = other.eventLevel_;
      sceneid_ = other.sceneid_;
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
      r_ = other.r_;
      fatherTaskId_ = other.fatherTaskId_;
      eventtype_ = other.eventtype_;
      eventobjid_ = other.eventobjid_;
      endTime_ = other.endTime_;
      pointIndex_ = other.pointIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldEventDB Clone() {
      return new WorldEventDB(this);
    }

    /// <summary>Field number for the "worldeventid" field.</summary>
    public const int WorldeventidFieldNumber = 1;
    /// <summary>
    /// Zero is the default for every scalar here. A zero value is not written, and a field missing
    /// from the input reads as zero, so zero and missing cannot be told apart.
    /// </summary>
    private uint worldeventid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Worldeventid {
      get { return worldeventid_; }
      set {
        worldeventid_ = value;
      }
    }

    /// <summary>Field number for the "EventLevel" field.</summary>
    public const int EventLevelFieldNumber = 2;
    /// <summary>
    /// EventLevel is the only signed integer field. A negative value is sign-extended to 64 bits by
    /// WriteInt32 and so takes ten bytes as a varint.
    /// </summary>
    private int eventLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventLevel {
      get { return eventLevel_; }
      set {
        eventLevel_ = value;
      }
    }

    /// <summary>Field number for the "sceneid" field.</summary>
    public const int SceneidFieldNumber = 3;
    private uint sceneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = value;
      }
    }

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 4;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "Y" field.</summary>
    public const int YFieldNumber = 5;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "Z" field.</summary>
    public const int ZFieldNumber = 6;
    private float z_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    /// <summary>Field number for the "r" field.</summary>
    public const int RFieldNumber = 7;
    private float r_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float R {
      get { return r_; }
      set {
        r_ = value;
      }
    }

    /// <summary>Field number for the "FatherTaskId" field.</summary>
    public const int FatherTaskIdFieldNumber = 8;
    private uint fatherTaskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FatherTaskId {
      get { return fatherTaskId_; }
      set {
        fatherTaskId_ = value;
      }
    }

    /// <summary>Field number for the "eventtype" field.</summary>
    public const int EventtypeFieldNumber = 9;
    private uint eventtype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Eventtype {
      get { return eventtype_; }
      set {
        eventtype_ = value;
      }
    }

    /// <summary>Field number for the "eventobjid" field.</summary>
    public const int EventobjidFieldNumber = 10;
    private uint eventobjid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Eventobjid {
      get { return eventobjid_; }
      set {
        eventobjid_ = value;
      }
    }

    /// <summary>Field number for the "EndTime" field.</summary>
    public const int EndTimeFieldNumber = 11;
    /// <summary>
    /// EndTime is the only 64-bit field and uses tag 88, which is field 11 times 8 with wire type
    /// 0.
    /// </summary>
    private ulong endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "PointIndex" field.</summary>
    public const int PointIndexFieldNumber = 12;
    private uint pointIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PointIndex {
      get { return pointIndex_; }
      set {
        pointIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldEventDB);
    }

    /// <summary>
    /// Compares fields in declaration order and stops at the first difference. Floats use !=, so a
    /// NaN in either message makes them unequal, while 0.0 and -0.0 compare as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldEventDB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Worldeventid != other.Worldeventid) return false;
      if (EventLevel != other.EventLevel) return false;
      if (Sceneid != other.Sceneid) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      if (Z != other.Z) return false;
      if (R != other.R) return false;
      if (FatherTaskId != other.FatherTaskId) return false;
      if (Eventtype != other.Eventtype) return false;
      if (Eventobjid != other.Eventobjid) return false;
      if (EndTime != other.EndTime) return false;
      if (PointIndex != other.PointIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the hash of each non-default field, so default fields add nothing.
      // Equal hashes cancel each other out: Worldeventid 5 and Sceneid 5 give 1 ^ 5 ^ 5 = 1, the
      // same as an empty message.
      if (Worldeventid != 0) hash ^= Worldeventid.GetHashCode();
      if (EventLevel != 0) hash ^= EventLevel.GetHashCode();
      if (Sceneid != 0) hash ^= Sceneid.GetHashCode();
      // -0.0 equals 0F, so it is skipped here and also by WriteTo. A negative zero is therefore
      // sent as absent and reads back as +0.
      if (X != 0F) hash ^= X.GetHashCode();
      if (Y != 0F) hash ^= Y.GetHashCode();
      if (Z != 0F) hash ^= Z.GetHashCode();
      if (R != 0F) hash ^= R.GetHashCode();
      if (FatherTaskId != 0) hash ^= FatherTaskId.GetHashCode();
      if (Eventtype != 0) hash ^= Eventtype.GetHashCode();
      if (Eventobjid != 0) hash ^= Eventobjid.GetHashCode();
      if (EndTime != 0UL) hash ^= EndTime.GetHashCode();
      if (PointIndex != 0) hash ^= PointIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order, each as a one-byte tag followed by its value; the
    /// tag is the field number times 8 plus the wire type. For example, X is field 4 with wire type
    /// 5 (fixed 32-bit), giving 4*8+5 = 37, and Worldeventid is field 1 with wire type 0 (varint),
    /// giving 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Worldeventid != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Worldeventid);
      }
      if (EventLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EventLevel);
      }
      if (Sceneid != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Sceneid);
      }
      if (X != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Z);
      }
      if (R != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(R);
      }
      if (FatherTaskId != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(FatherTaskId);
      }
      if (Eventtype != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Eventtype);
      }
      if (Eventobjid != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Eventobjid);
      }
      if (EndTime != 0UL) {
        output.WriteRawTag(88);
        output.WriteUInt64(EndTime);
      }
      if (PointIndex != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(PointIndex);
      }
    }

    /// <summary>
    /// Must match WriteTo exactly: each field that is present costs one tag byte plus its value.
    /// Floats always take 4 bytes, while varints grow with the value; Sceneid 300 needs 2 varint
    /// bytes, so it adds 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Worldeventid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Worldeventid);
      }
      if (EventLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventLevel);
      }
      if (Sceneid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Sceneid);
      }
      if (X != 0F) {
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      if (R != 0F) {
        size += 1 + 4;
      }
      if (FatherTaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FatherTaskId);
      }
      if (Eventtype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Eventtype);
      }
      if (Eventobjid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Eventobjid);
      }
      if (EndTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EndTime);
      }
      if (PointIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PointIndex);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default fields of other, so a merge can never reset a field back to
    /// zero. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldEventDB other) {
      if (other == null) {
        return;
      }
      if (other.Worldeventid != 0) {
        Worldeventid = other.Worldeventid;
      }
      if (other.EventLevel != 0) {
        EventLevel = other.EventLevel;
      }
      if (other.Sceneid != 0) {
        Sceneid = other.Sceneid;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
      if (other.R != 0F) {
        R = other.R;
      }
      if (other.FatherTaskId != 0) {
        FatherTaskId = other.FatherTaskId;
      }
      if (other.Eventtype != 0) {
        Eventtype = other.Eventtype;
      }
      if (other.Eventobjid != 0) {
        Eventobjid = other.Eventobjid;
      }
      if (other.EndTime != 0UL) {
        EndTime = other.EndTime;
      }
      if (other.PointIndex != 0) {
        PointIndex = other.PointIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Unknown tags are skipped
      // by SkipLastField, not rejected. So is a known field that arrives with a different wire
      // type, because its tag then differs (field 1 as length-delimited would be 10, not 8).
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // If a field number appears more than once, each read overwrites the last, so the final
          // value in the stream wins.
          case 8: {
            Worldeventid = input.ReadUInt32();
            break;
          }
          case 16: {
            EventLevel = input.ReadInt32();
            break;
          }
          case 24: {
            Sceneid = input.ReadUInt32();
            break;
          }
          case 37: {
            X = input.ReadFloat();
            break;
          }
          case 45: {
            Y = input.ReadFloat();
            break;
          }
          case 53: {
            Z = input.ReadFloat();
            break;
          }
          case 61: {
            R = input.ReadFloat();
            break;
          }
          case 64: {
            FatherTaskId = input.ReadUInt32();
            break;
          }
          case 72: {
            Eventtype = input.ReadUInt32();
            break;
          }
          case 80: {
            Eventobjid = input.ReadUInt32();
            break;
          }
          case 88: {
            EndTime = input.ReadUInt64();
            break;
          }
          case 96: {
            PointIndex = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>世界事件</summary>
  public sealed class AllWorldEventDB : pb::IMessage<AllWorldEventDB> {
    private static readonly pb::MessageParser<AllWorldEventDB> _parser = new pb::MessageParser<AllWorldEventDB>(() => new AllWorldEventDB());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllWorldEventDB> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWorldeventReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllWorldEventDB() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllWorldEventDB(AllWorldEventDB other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy's events can be changed
      // without touching other.
      allEvents_ = other.allEvents_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllWorldEventDB Clone() {
      return new AllWorldEventDB(this);
    }

    /// <summary>Field number for the "allEvents" field.</summary>
    public const int AllEventsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as length-delimited messages: tag 10 is 1*8 + 2, and each element is
    /// parsed with WorldEventDB.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.WorldEventDB> _repeated_allEvents_codec
        = pb::FieldCodec.ForMessage(10, global::TALNEVEX.WorldEventDB.Parser);
    /// <summary>
    /// The list is readonly and created with the object, so AllEvents is never null; callers change
    /// it in place instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.WorldEventDB> allEvents_ = new pbc::RepeatedField<global::TALNEVEX.WorldEventDB>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.WorldEventDB> AllEvents {
      get { return allEvents_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllWorldEventDB);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllWorldEventDB other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then each pair of elements in order, so the
      // same events in a different order are not equal.
      if(!allEvents_.Equals(other.allEvents_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is XORed in even when the list is empty, unlike the scalar fields, which
      // are skipped at their defaults.
      hash ^= allEvents_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each event is written as its own tag-10 entry with a length prefix, in list order. An
      // empty list writes nothing.
      allEvents_.WriteTo(output, _repeated_allEvents_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += allEvents_.CalculateSize(_repeated_allEvents_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllWorldEventDB other) {
      if (other == null) {
        return;
      }
      // Appends other's events instead of replacing the list, so merging the same message twice
      // lists every event twice.
      allEvents_.Add(other.allEvents_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Every event found under tag 10 is appended, so events spread across the stream all
            // end up in the list, in stream order.
            allEvents_.AddEntriesFrom(input, _repeated_allEvents_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// IsAddEvent and Allworldeventdb are independent fields; this class sets no rule that links
  /// them.
  /// </summary>
  public sealed class WorldEventNtf : pb::IMessage<WorldEventNtf> {
    private static readonly pb::MessageParser<WorldEventNtf> _parser = new pb::MessageParser<WorldEventNtf>(() => new WorldEventNtf());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldEventNtf> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWorldeventReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldEventNtf() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldEventNtf(WorldEventNtf other) : this() {
      isAddEvent_ = other.isAddEvent_;
      // The nested message is cloned when present, so the copy does not share it; a null stays
      // null.
      Allworldeventdb = other.allworldeventdb_ != null ? other.Allworldeventdb.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldEventNtf Clone() {
      return new WorldEventNtf(this);
    }

    /// <summary>Field number for the "isAddEvent" field.</summary>
    public const int IsAddEventFieldNumber = 1;
    /// <summary>
    /// False is the default and is not written, so only a true value appears on the wire.
    /// </summary>
    private bool isAddEvent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAddEvent {
      get { return isAddEvent_; }
      set {
        isAddEvent_ = value;
      }
    }

    /// <summary>Field number for the "allworldeventdb" field.</summary>
    public const int AllworldeventdbFieldNumber = 2;
    /// <summary>
    /// Null means absent. Any non-null value is written, even an empty AllWorldEventDB, which costs
    /// two bytes: tag 18 and a zero length.
    /// </summary>
    private global::TALNEVEX.AllWorldEventDB allworldeventdb_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.AllWorldEventDB Allworldeventdb {
      get { return allworldeventdb_; }
      set {
        allworldeventdb_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldEventNtf);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldEventNtf other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsAddEvent != other.IsAddEvent) return false;
      // object.Equals handles null on either side: two nulls are equal, and one null is not.
      if (!object.Equals(Allworldeventdb, other.Allworldeventdb)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsAddEvent != false) hash ^= IsAddEvent.GetHashCode();
      if (allworldeventdb_ != null) hash ^= Allworldeventdb.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsAddEvent != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsAddEvent);
      }
      if (allworldeventdb_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Allworldeventdb);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsAddEvent != false) {
        // One tag byte plus one value byte, since a bool is written as the varint 0 or 1.
        size += 1 + 1;
      }
      if (allworldeventdb_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Allworldeventdb);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldEventNtf other) {
      if (other == null) {
        return;
      }
      if (other.IsAddEvent != false) {
        IsAddEvent = other.IsAddEvent;
      }
      // The nested message is created first if it is absent and then merged into, so other's
      // events are appended to any this message already holds rather than replacing them.
      if (other.allworldeventdb_ != null) {
        if (allworldeventdb_ == null) {
          allworldeventdb_ = new global::TALNEVEX.AllWorldEventDB();
        }
        Allworldeventdb.MergeFrom(other.Allworldeventdb);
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
            IsAddEvent = input.ReadBool();
            break;
          }
          // A second tag 18 in the stream merges into the existing nested message instead of
          // replacing it, so the event lists are joined end to end.
          case 18: {
            if (allworldeventdb_ == null) {
              allworldeventdb_ = new global::TALNEVEX.AllWorldEventDB();
            }
            input.ReadMessage(allworldeventdb_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
