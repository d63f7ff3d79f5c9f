/*
 * Five protobuf message classes hold small groups of ints, bools, strings, one enum and one nested
 * list, and serialise them to and from the binary wire format. Every class follows the same cycle:
 * a static parser makes an empty instance and fills it through MergeFrom(CodedInputStream),
 * WriteTo emits the fields in field-number order, and CalculateSize must predict exactly the bytes
 * WriteTo emits. Scalar fields follow proto3 presence rules, so a value equal to its default (0,
 * false, "" or the enum's LightSource member) is not written, hashed or merged.
 * MSceneDistortedLightData holds a repeated list of MSceneDistortedLightUnitData, so its copying,
 * equality, hashing, sizing and merging pass that list to RepeatedField. The warnings turned off
 * are C# 1591 (missing XML docs), 0612 (use of obsolete members) and 3021 (needless CLSCompliant
 * attribute).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  /// 触发触发器检测Buff数据
  /// </summary>
  public sealed class MTriggerCheckBuffData : pb::IMessage<MTriggerCheckBuffData> {
    /// <summary>
    /// One shared parser per class; its factory returns a blank instance, and parsing then runs
    /// MergeFrom(CodedInputStream) on it, so every parsed message starts from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<MTriggerCheckBuffData> _parser = new pb::MessageParser<MTriggerCheckBuffData>(() => new MTriggerCheckBuffData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MTriggerCheckBuffData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 19 of the message types in PblSceneReflection's file descriptor; protobuf
      // lists message types in declaration order, so this index and the ones in the other classes
      // (20 to 23) must match that order or reflection will describe the wrong message.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage member only forwards to the static descriptor, so reflection through
      // the interface and through the type give the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerCheckBuffData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerCheckBuffData(MTriggerCheckBuffData other) : this() {
      // All four fields are value types, so copying the backing fields directly gives a fully
      // independent copy; no setter runs and no checks apply.
      buffid_ = other.buffid_;
      fxid_ = other.fxid_;
      tbuffid_ = other.tbuffid_;
      ctime_ = other.ctime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerCheckBuffData Clone() {
      // Clone goes through the copy constructor, so a field added to the class must also be copied
      // there or clones will silently drop it.
      return new MTriggerCheckBuffData(this);
    }

    /// <summary>Field number for the "buffid" field.</summary>
    public const int BuffidFieldNumber = 1;
    /// <summary>
    /// Zero is the default and means "absent" on the wire: WriteTo skips it and MergeFrom(other)
    /// will not copy it, so a field cannot be reset to 0 by merging.
    /// </summary>
    private int buffid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Buffid {
      get { return buffid_; }
      set {
        buffid_ = value;
      }
    }

    /// <summary>Field number for the "fxid" field.</summary>
    public const int FxidFieldNumber = 2;
    private int fxid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fxid {
      get { return fxid_; }
      set {
        fxid_ = value;
      }
    }

    /// <summary>Field number for the "tbuffid" field.</summary>
    public const int TbuffidFieldNumber = 3;
    private int tbuffid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tbuffid {
      get { return tbuffid_; }
      set {
        tbuffid_ = value;
      }
    }

    /// <summary>Field number for the "ctime" field.</summary>
    public const int CtimeFieldNumber = 4;
    private int ctime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ctime {
      get { return ctime_; }
      set {
        ctime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed Equals returns false on null,
      // so comparing with a foreign object is false and never throws.
      return Equals(other as MTriggerCheckBuffData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MTriggerCheckBuffData other) {
      // Null is never equal, and the same reference is equal without comparing fields; after that
      // each field is compared in field-number order and the first mismatch returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Buffid != other.Buffid) return false;
      if (Fxid != other.Fxid) return false;
      if (Tbuffid != other.Tbuffid) return false;
      if (Ctime != other.Ctime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the non-zero fields, so an all-default message
      // hashes to 1, and two messages that Equals calls equal always give the same hash.
      int hash = 1;
      if (Buffid != 0) hash ^= Buffid.GetHashCode();
      if (Fxid != 0) hash ^= Fxid.GetHashCode();
      if (Tbuffid != 0) hash ^= Tbuffid.GetHashCode();
      if (Ctime != 0) hash ^= Ctime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON for logs and debugging; it is
      // not meant as a stable serialised form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag byte = field number << 3 | wire type; varint fields use type 0, so fields 1 to 4 give
      // tags 8, 16, 24 and 32, each one byte because the field numbers are below 16.
      if (Buffid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Buffid);
      }
      if (Fxid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Fxid);
      }
      if (Tbuffid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Tbuffid);
      }
      if (Ctime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Ctime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Buffid != 0) {
        // Each present field costs one tag byte plus its varint length; e.g. Buffid = 300 takes 2
        // varint bytes, so 3 in all, while a negative int32 is written sign-extended and takes 10
        // bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buffid);
      }
      if (Fxid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fxid);
      }
      if (Tbuffid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tbuffid);
      }
      if (Ctime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ctime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MTriggerCheckBuffData other) {
      // Merging a null message does nothing and keeps all current values.
      if (other == null) {
        return;
      }
      // Only non-zero values from other overwrite this message; zeros in other are read as "unset"
      // and leave the current value in place.
      if (other.Buffid != 0) {
        Buffid = other.Buffid;
      }
      if (other.Fxid != 0) {
        Fxid = other.Fxid;
      }
      if (other.Tbuffid != 0) {
        Tbuffid = other.Tbuffid;
      }
      if (other.Ctime != 0) {
        Ctime = other.Ctime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; if a field appears twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped, so the data they held is dropped and
            // WriteTo will not write it back.
            input.SkipLastField();
            break;
          // Each case matches the full tag (field number and wire type), so a known field number
          // sent with a different wire type falls into the default branch and is skipped.
          case 8: {
            Buffid = input.ReadInt32();
            break;
          }
          case 16: {
            Fxid = input.ReadInt32();
            break;
          }
          case 24: {
            Tbuffid = input.ReadInt32();
            break;
          }
          case 32: {
            Ctime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 地宫领取了boss击杀奖励或者小怪灵力碎片
  /// </summary>
  public sealed class MTriggerDungeonsResetData : pb::IMessage<MTriggerDungeonsResetData> {
    /// <summary>
    /// Same parser pattern as the other classes; this message has only two bool fields.
    /// </summary>
    private static readonly pb::MessageParser<MTriggerDungeonsResetData> _parser = new pb::MessageParser<MTriggerDungeonsResetData>(() => new MTriggerDungeonsResetData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MTriggerDungeonsResetData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 20 of PblSceneReflection's message types; the message right after the one at index
      // 19.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonsResetData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonsResetData(MTriggerDungeonsResetData other) : this() {
      // Two bools, copied by value, so the clone shares nothing with the source.
      boss_ = other.boss_;
      mini_ = other.mini_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonsResetData Clone() {
      return new MTriggerDungeonsResetData(this);
    }

    /// <summary>Field number for the "boss" field.</summary>
    public const int BossFieldNumber = 1;
    /// <summary>
    /// False is the default, so a false Boss is never written and a message with both flags false
    /// serialises to zero bytes.
    /// </summary>
    private bool boss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Boss {
      get { return boss_; }
      set {
        boss_ = value;
      }
    }

    /// <summary>Field number for the "mini" field.</summary>
    public const int MiniFieldNumber = 2;
    private bool mini_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Mini {
      get { return mini_; }
      set {
        mini_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MTriggerDungeonsResetData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MTriggerDungeonsResetData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Boss != other.Boss) return false;
      if (Mini != other.Mini) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true flags change the hash, keeping it in line with the default-skipping rules of
      // WriteTo and Equals.
      if (Boss != false) hash ^= Boss.GetHashCode();
      if (Mini != false) hash ^= Mini.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Boss != false) {
        // Field 1 and field 2 as varints give tags 8 and 16; WriteBool writes true as the single
        // byte 1.
        output.WriteRawTag(8);
        output.WriteBool(Boss);
      }
      if (Mini != false) {
        output.WriteRawTag(16);
        output.WriteBool(Mini);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Boss != false) {
        // A true bool always costs one tag byte plus one value byte, so both flags set gives 4
        // bytes; no size helper is needed.
        size += 1 + 1;
      }
      if (Mini != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MTriggerDungeonsResetData other) {
      if (other == null) {
        return;
      }
      // A false in other cannot clear a true here, because false counts as unset; merging can only
      // turn flags on.
      if (other.Boss != false) {
        Boss = other.Boss;
      }
      if (other.Mini != false) {
        Mini = other.Mini;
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
            // ReadBool treats any non-zero varint as true, so a flag written by another writer as
            // 2 still reads as true.
            Boss = input.ReadBool();
            break;
          }
          case 16: {
            Mini = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 动画播放按钮数据
  /// </summary>
  public sealed class MSceneAnimButtonData : pb::IMessage<MSceneAnimButtonData> {
    /// <summary>
    /// Shared parser for a message with one int and three string fields.
    /// </summary>
    private static readonly pb::MessageParser<MSceneAnimButtonData> _parser = new pb::MessageParser<MSceneAnimButtonData>(() => new MSceneAnimButtonData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneAnimButtonData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 21 of PblSceneReflection's message types.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimButtonData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimButtonData(MSceneAnimButtonData other) : this() {
      // Strings are immutable in .NET, so sharing the references between source and copy is enough
      // for an independent clone.
      waitTime_ = other.waitTime_;
      waitDescript_ = other.waitDescript_;
      defaultDescript_ = other.defaultDescript_;
      icon_ = other.icon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimButtonData Clone() {
      return new MSceneAnimButtonData(this);
    }

    /// <summary>Field number for the "waitTime" field.</summary>
    public const int WaitTimeFieldNumber = 1;
    private int waitTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WaitTime {
      get { return waitTime_; }
      set {
        waitTime_ = value;
      }
    }

    /// <summary>Field number for the "waitDescript" field.</summary>
    public const int WaitDescriptFieldNumber = 2;
    /// <summary>
    /// String fields start as "" rather than null, so Length checks elsewhere in the class never
    /// meet a null reference.
    /// </summary>
    private string waitDescript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WaitDescript {
      get { return waitDescript_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule above;
        // to clear a text field, assign "".
        waitDescript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "defaultDescript" field.</summary>
    public const int DefaultDescriptFieldNumber = 3;
    private string defaultDescript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultDescript {
      get { return defaultDescript_; }
      set {
        defaultDescript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneAnimButtonData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneAnimButtonData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WaitTime != other.WaitTime) return false;
      // String != in C# compares by ordinal value, not by reference, so two separately built but
      // equal strings count as equal.
      if (WaitDescript != other.WaitDescript) return false;
      if (DefaultDescript != other.DefaultDescript) return false;
      if (Icon != other.Icon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WaitTime != 0) hash ^= WaitTime.GetHashCode();
      // An empty string is skipped as the default, the same rule WriteTo uses, so hashing and
      // serialisation agree on which fields are present.
      if (WaitDescript.Length != 0) hash ^= WaitDescript.GetHashCode();
      if (DefaultDescript.Length != 0) hash ^= DefaultDescript.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WaitTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WaitTime);
      }
      if (WaitDescript.Length != 0) {
        // Strings use wire type 2 (length-delimited), so fields 2, 3 and 4 give tags 18, 26 and
        // 34, while the int at field 1 keeps tag 8.
        output.WriteRawTag(18);
        output.WriteString(WaitDescript);
      }
      if (DefaultDescript.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DefaultDescript);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WaitTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WaitTime);
      }
      if (WaitDescript.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; e.g. "ab" gives 1 + 2 =
        // 3, and the tag makes it 4, while non-ASCII characters take two to four bytes each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WaitDescript);
      }
      if (DefaultDescript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefaultDescript);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneAnimButtonData other) {
      if (other == null) {
        return;
      }
      if (other.WaitTime != 0) {
        WaitTime = other.WaitTime;
      }
      // Only non-empty strings from other overwrite; an empty one leaves the current text in
      // place.
      if (other.WaitDescript.Length != 0) {
        WaitDescript = other.WaitDescript;
      }
      if (other.DefaultDescript.Length != 0) {
        DefaultDescript = other.DefaultDescript;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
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
            WaitTime = input.ReadInt32();
            break;
          }
          // ReadString decodes a length-prefixed UTF-8 string; the setter's null check cannot fail
          // here because the reader returns a string.
          case 18: {
            WaitDescript = input.ReadString();
            break;
          }
          case 26: {
            DefaultDescript = input.ReadString();
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A pair of ints stored as an element of MSceneDistortedLightData.DestInfo, whose codec uses
  /// this class's Parser to read each element.
  /// </summary>
  public sealed class MSceneDistortedLightUnitData : pb::IMessage<MSceneDistortedLightUnitData> {
    private static readonly pb::MessageParser<MSceneDistortedLightUnitData> _parser = new pb::MessageParser<MSceneDistortedLightUnitData>(() => new MSceneDistortedLightUnitData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneDistortedLightUnitData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 22 of PblSceneReflection's message types.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneDistortedLightUnitData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneDistortedLightUnitData(MSceneDistortedLightUnitData other) : this() {
      // Both fields are value types, so elements cloned as part of the parent's DestInfo list
      // share no state with their source.
      rotateNum_ = other.rotateNum_;
      destId_ = other.destId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneDistortedLightUnitData Clone() {
      return new MSceneDistortedLightUnitData(this);
    }

    /// <summary>Field number for the "rotateNum" field.</summary>
    public const int RotateNumFieldNumber = 1;
    private int rotateNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RotateNum {
      get { return rotateNum_; }
      set {
        rotateNum_ = value;
      }
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 2;
    private int destId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DestId {
      get { return destId_; }
      set {
        destId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneDistortedLightUnitData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneDistortedLightUnitData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RotateNum != other.RotateNum) return false;
      if (DestId != other.DestId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With RotateNum = 0 and DestId = 0 the hash stays 1, which is also the hash of every other
      // empty element in the parent's list.
      if (RotateNum != 0) hash ^= RotateNum.GetHashCode();
      if (DestId != 0) hash ^= DestId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RotateNum != 0) {
        output.WriteRawTag(8);
        // Tags 8 and 16 are fields 1 and 2 as varints; an element with both fields zero writes no
        // bytes, though it is still framed as an entry in the parent list.
        output.WriteInt32(RotateNum);
      }
      if (DestId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DestId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RotateNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RotateNum);
      }
      if (DestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DestId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneDistortedLightUnitData other) {
      if (other == null) {
        return;
      }
      if (other.RotateNum != 0) {
        RotateNum = other.RotateNum;
      }
      if (other.DestId != 0) {
        DestId = other.DestId;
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
            // A later RotateNum in the same element overwrites an earlier one, as for any singular
            // field.
            RotateNum = input.ReadInt32();
            break;
          }
          case 16: {
            DestId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an angle, a box type, a list of destination elements, a model path string and an int;
  /// the only class here with an enum and a repeated nested message.
  /// </summary>
  public sealed class MSceneDistortedLightData : pb::IMessage<MSceneDistortedLightData> {
    private static readonly pb::MessageParser<MSceneDistortedLightData> _parser = new pb::MessageParser<MSceneDistortedLightData>(() => new MSceneDistortedLightData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneDistortedLightData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 23 of PblSceneReflection's message types.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneDistortedLightData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneDistortedLightData(MSceneDistortedLightData other) : this() {
      defaultLightAngle_ = other.defaultLightAngle_;
      boxType_ = other.boxType_;
      // RepeatedField.Clone clones each element when the element type is a deep-cloneable message,
      // so edits to the copy's DestInfo entries do not reach the source.
      destInfo_ = other.destInfo_.Clone();
      boxModelPath_ = other.boxModelPath_;
      activeFx_ = other.activeFx_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneDistortedLightData Clone() {
      return new MSceneDistortedLightData(this);
    }

    /// <summary>Field number for the "defaultLightAngle" field.</summary>
    public const int DefaultLightAngleFieldNumber = 1;
    private int defaultLightAngle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultLightAngle {
      get { return defaultLightAngle_; }
      set {
        defaultLightAngle_ = value;
      }
    }

    /// <summary>Field number for the "boxType" field.</summary>
    public const int BoxTypeFieldNumber = 2;
    /// <summary>
    /// The enum defaults to LightSource, the member used as "unset": it is never written, hashed or
    /// merged.
    /// </summary>
    private global::PbLocal.SceneDistortedLightType boxType_ = global::PbLocal.SceneDistortedLightType.LightSource;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.SceneDistortedLightType BoxType {
      get { return boxType_; }
      set {
        boxType_ = value;
      }
    }

    /// <summary>Field number for the "destInfo" field.</summary>
    public const int DestInfoFieldNumber = 3;
    /// <summary>
    /// One codec shared by all instances; 26 is field 3 with wire type 2, so each list element is
    /// written as its own tag plus length-prefixed message, read back through
    /// MSceneDistortedLightUnitData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneDistortedLightUnitData> _repeated_destInfo_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.MSceneDistortedLightUnitData.Parser);
    /// <summary>
    /// The list is readonly and has only a getter: callers change its contents but cannot swap the
    /// list, which keeps the codec and clone logic working on one object.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneDistortedLightUnitData> destInfo_ = new pbc::RepeatedField<global::PbLocal.MSceneDistortedLightUnitData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneDistortedLightUnitData> DestInfo {
      get { return destInfo_; }
    }

    /// <summary>Field number for the "boxModelPath" field.</summary>
    public const int BoxModelPathFieldNumber = 4;
    private string boxModelPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BoxModelPath {
      get { return boxModelPath_; }
      set {
        boxModelPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "activeFx" field.</summary>
    public const int ActiveFxFieldNumber = 5;
    private int activeFx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActiveFx {
      get { return activeFx_; }
      set {
        activeFx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneDistortedLightData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneDistortedLightData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DefaultLightAngle != other.DefaultLightAngle) return false;
      if (BoxType != other.BoxType) return false;
      // RepeatedField equality compares count and each element in order with the element's Equals,
      // so the same entries in a different order are not equal.
      if(!destInfo_.Equals(other.destInfo_)) return false;
      if (BoxModelPath != other.BoxModelPath) return false;
      if (ActiveFx != other.ActiveFx) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DefaultLightAngle != 0) hash ^= DefaultLightAngle.GetHashCode();
      // The enum is compared with its default member rather than 0, the same test WriteTo,
      // CalculateSize and MergeFrom use for presence.
      if (BoxType != global::PbLocal.SceneDistortedLightType.LightSource) hash ^= BoxType.GetHashCode();
      // The list hash is always XORed in, even when empty, since presence checks do not apply to
      // repeated fields.
      hash ^= destInfo_.GetHashCode();
      if (BoxModelPath.Length != 0) hash ^= BoxModelPath.GetHashCode();
      if (ActiveFx != 0) hash ^= ActiveFx.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DefaultLightAngle != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DefaultLightAngle);
      }
      if (BoxType != global::PbLocal.SceneDistortedLightType.LightSource) {
        output.WriteRawTag(16);
        output.WriteEnum((int) BoxType);
      }
      // The list writes one tagged entry per element in list order, between fields 2 and 4, so
      // field-number order is kept; an empty list writes nothing.
      destInfo_.WriteTo(output, _repeated_destInfo_codec);
      if (BoxModelPath.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(BoxModelPath);
      }
      if (ActiveFx != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ActiveFx);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DefaultLightAngle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefaultLightAngle);
      }
      if (BoxType != global::PbLocal.SceneDistortedLightType.LightSource) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BoxType);
      }
      // The list size adds, for each element, one tag byte, a length prefix and the element's own
      // CalculateSize; e.g. one element with RotateNum = 3 adds 1 + 1 + 2 = 4 bytes.
      size += destInfo_.CalculateSize(_repeated_destInfo_codec);
      if (BoxModelPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BoxModelPath);
      }
      if (ActiveFx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActiveFx);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneDistortedLightData other) {
      if (other == null) {
        return;
      }
      if (other.DefaultLightAngle != 0) {
        DefaultLightAngle = other.DefaultLightAngle;
      }
      // Only a non-LightSource box type from other replaces the current one, so merging cannot
      // reset the type back to LightSource.
      if (other.BoxType != global::PbLocal.SceneDistortedLightType.LightSource) {
        BoxType = other.BoxType;
      }
      // Merged list entries are appended after the existing ones rather than replacing them, so
      // merging the same message twice duplicates its destinations.
      destInfo_.Add(other.destInfo_);
      if (other.BoxModelPath.Length != 0) {
        BoxModelPath = other.BoxModelPath;
      }
      if (other.ActiveFx != 0) {
        ActiveFx = other.ActiveFx;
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
            DefaultLightAngle = input.ReadInt32();
            break;
          }
          case 16: {
            // The number read is cast straight to the enum, so values with no named member are
            // kept as raw numbers and written back unchanged by WriteTo.
            boxType_ = (global::PbLocal.SceneDistortedLightType) input.ReadEnum();
            break;
          }
          case 26: {
            // AddEntriesFrom parses one length-delimited element for this tag and appends it, so
            // elements spread across several tags all accumulate in wire order.
            destInfo_.AddEntriesFrom(input, _repeated_destInfo_codec);
            break;
          }
          case 34: {
            // ReadString returns the UTF-8 text, and the setter keeps the non-null rule; a later
            // BoxModelPath in the input replaces an earlier one.
            BoxModelPath = input.ReadString();
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint; a zero ActiveFx is never written by WriteTo, so
            // reading it back leaves the default of 0.
            ActiveFx = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
