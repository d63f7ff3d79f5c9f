/*
 * Defines four protobuf message types that turn game data to and from the protobuf binary wire
 * format: a single-string wrapper, a record pairing a 64-bit id with a nested info message, a
 * scene-switch record holding scalar fields, two repeated lists and a nested message, and a
 * delivery record with an enum, a scene id, a nested position, three floats and a flag. Every
 * class follows one pattern: `WriteTo` emits only fields that differ from their proto3 default,
 * and `CalculateSize` tests the same conditions so it predicts exactly the bytes `WriteTo` will
 * produce. `MergeFrom(CodedInputStream)` reads tags until the stream is exhausted and dispatches
 * on each tag. `MergeFrom(other)` overlays only the non-default fields of another instance. Nested
 * messages start null and are created lazily whenever merged or parsed data for them arrives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>用于将string类型放到Data中传送到Server</summary>
  public sealed class PBString : pb::IMessage<PBString> {
    /// <summary>
    /// One parser is shared per type; its factory yields an empty instance that
    /// `MergeFrom(CodedInputStream)` then fills, so `Parser.ParseFrom` always starts from
    /// all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<PBString> _parser = new pb::MessageParser<PBString>(() => new PBString());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PBString> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the reflection descriptor's message list; the
      // four classes here use consecutive positions 149 to 152 in the order they appear.
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[149]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter rejects null, so the
    /// `Value.Length` checks below can never hit a null reference.
    /// </summary>
    private string value_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBString() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBString(PBString other) : this() {
      // Strings are immutable, so sharing the reference gives the copy an independent value.
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBString Clone() {
      return new PBString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Value {
      get { return value_; }
      set {
        // `CheckNotNull` throws `ArgumentNullException` for null, so an absent string must be
        // represented as "" instead.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PBString);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PBString other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string inequality operator compares by ordinal content, not by reference.
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty `Value` leaves the hash at 1, so every default instance hashes alike, consistent
      // with `Equals` treating them as equal.
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this text is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty string is the proto3 default and is not written; a reader that sees no field 1
      // keeps "", so the round trip still holds.
      if (Value.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, meaning a length-delimited field follows.
        output.WriteRawTag(10);
        output.WriteString(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Value.Length != 0) {
        // One tag byte plus the length prefix plus the UTF-8 bytes; for "abc" that is 1 + 1 + 3 =
        // 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PBString other) {
      if (other == null) {
        return;
      }
      // An empty incoming value is treated as absent, so merging can overwrite `Value` but never
      // clear it back to "".
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // `ReadTag` returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so fields this class does not know about
            // are lost if the message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, each read overwrites the previous one, so the
            // last occurrence wins.
            Value = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///场景内Trigger同步的信息
  /// </summary>
  public sealed class SceneTriggerObjectSyncInfo : pb::IMessage<SceneTriggerObjectSyncInfo> {
    private static readonly pb::MessageParser<SceneTriggerObjectSyncInfo> _parser = new pb::MessageParser<SceneTriggerObjectSyncInfo>(() => new SceneTriggerObjectSyncInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneTriggerObjectSyncInfo> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[150]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneTriggerObjectSyncInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneTriggerObjectSyncInfo(SceneTriggerObjectSyncInfo other) : this() {
      uuid_ = other.uuid_;
      // The nested message is deep-copied through its own `Clone`, so editing the copy's `Info`
      // leaves the source untouched; a null `Info` stays null.
      Info = other.info_ != null ? other.Info.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneTriggerObjectSyncInfo Clone() {
      return new SceneTriggerObjectSyncInfo(this);
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default: a zero id is neither written nor hashed, and on merge it never
    /// overwrites.
    /// </summary>
    private ulong uuid_;
    /// <summary>
    ///uuid
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; a non-null but empty instance is still written, as a
    /// zero-length message.
    /// </summary>
    private global::TALNEVEX.SceneTriggerObjectInfo info_;
    /// <summary>
    ///info数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SceneTriggerObjectInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneTriggerObjectSyncInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneTriggerObjectSyncInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uuid != other.Uuid) return false;
      // `object.Equals` treats two nulls as equal and a null against a non-null as unequal before
      // calling the nested `Equals`.
      if (!object.Equals(Info, other.Info)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id contributes nothing, so a default instance hashes to 1.
      if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uuid != 0UL) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteUInt64(Uuid);
      }
      if (info_ != null) {
        // Tag 18 is (field 2 << 3) | wire type 2; `WriteMessage` writes the nested size as a
        // prefix and then the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Info);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
      }
      if (info_ != null) {
        // `ComputeMessageSize` counts the nested body plus its length prefix, matching what
        // `WriteMessage` emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneTriggerObjectSyncInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uuid != 0UL) {
        Uuid = other.Uuid;
      }
      if (other.info_ != null) {
        // Create the target only when needed, then merge field by field, so existing fields in
        // `info_` that the other side leaves unset survive.
        if (info_ == null) {
          info_ = new global::TALNEVEX.SceneTriggerObjectInfo();
        }
        Info.MergeFrom(other.Info);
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
            Uuid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 merge into the same instance instead of replacing
            // it, following protobuf's rule for singular embedded messages.
            if (info_ == null) {
              info_ = new global::TALNEVEX.SceneTriggerObjectInfo();
            }
            input.ReadMessage(info_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries the data for moving into a scene. The repeated `Watchers` and `Deliver` lists are
  /// encoded one element per tag, while the rest are singular fields that are skipped when they
  /// hold their default.
  /// </summary>
  public sealed class SceneSwitchData : pb::IMessage<SceneSwitchData> {
    private static readonly pb::MessageParser<SceneSwitchData> _parser = new pb::MessageParser<SceneSwitchData>(() => new SceneSwitchData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneSwitchData> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[151]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneSwitchData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneSwitchData(SceneSwitchData other) : this() {
      sceneOwner_ = other.sceneOwner_;
      // Gives the copy its own list, so adding or removing entries on one instance does not change
      // the other.
      watchers_ = other.watchers_.Clone();
      deliver_ = other.deliver_.Clone();
      dungeonsId_ = other.dungeonsId_;
      type_ = other.type_;
      ownerLevel_ = other.ownerLevel_;
      cameraFadeType_ = other.cameraFadeType_;
      originSceneUid_ = other.originSceneUid_;
      // Deep-copies the nested tip message when present; null stays null.
      ShowTip = other.showTip_ != null ? other.ShowTip.Clone() : null;
      backSceneUid_ = other.backSceneUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneSwitchData Clone() {
      return new SceneSwitchData(this);
    }

    /// <summary>Field number for the "scene_owner" field.</summary>
    public const int SceneOwnerFieldNumber = 1;
    private ulong sceneOwner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong SceneOwner {
      get { return sceneOwner_; }
      set {
        sceneOwner_ = value;
      }
    }

    /// <summary>Field number for the "watchers" field.</summary>
    public const int WatchersFieldNumber = 2;
    /// <summary>
    /// The codec holds tag 18, which is (field 2 &lt;&lt; 3) | wire type 2, and each element's
    /// parser; the same codec drives writing, sizing and reading this list.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.PBuint64> _repeated_watchers_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.PBuint64.Parser);
    /// <summary>
    /// Read-only and never null; callers change the list's contents instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.PBuint64> watchers_ = new pbc::RepeatedField<global::TALNEVEX.PBuint64>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.PBuint64> Watchers {
      get { return watchers_; }
    }

    /// <summary>Field number for the "deliver" field.</summary>
    public const int DeliverFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (field 3 &lt;&lt; 3) | wire type 2; each `SceneDeliverInfo` element is written as
    /// its own length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SceneDeliverInfo> _repeated_deliver_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.SceneDeliverInfo.Parser);
    private readonly pbc::RepeatedField<global::TALNEVEX.SceneDeliverInfo> deliver_ = new pbc::RepeatedField<global::TALNEVEX.SceneDeliverInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SceneDeliverInfo> Deliver {
      get { return deliver_; }
    }

    /// <summary>Field number for the "dungeons_id" field.</summary>
    public const int DungeonsIdFieldNumber = 4;
    private uint dungeonsId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint DungeonsId {
      get { return dungeonsId_; }
      set {
        dungeonsId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 5;
    /// <summary>
    /// `SwitchSceneNull` is the value treated as unset: it is not written, not hashed, and never
    /// copied by `MergeFrom`.
    /// </summary>
    private global::TALNEVEX.SwitchSceneType type_ = global::TALNEVEX.SwitchSceneType.SwitchSceneNull;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.SwitchSceneType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "owner_level" field.</summary>
    public const int OwnerLevelFieldNumber = 6;
    private int ownerLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OwnerLevel {
      get { return ownerLevel_; }
      set {
        ownerLevel_ = value;
      }
    }

    /// <summary>Field number for the "camera_fade_type" field.</summary>
    public const int CameraFadeTypeFieldNumber = 7;
    /// <summary>
    /// `CameraFadeTypeFade` is the value treated as unset, so setting it explicitly cannot be told
    /// apart from leaving it unset once the message is on the wire.
    /// </summary>
    private global::TALNEVEX.EnterSceneCameraFadeType cameraFadeType_ = global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.EnterSceneCameraFadeType CameraFadeType {
      get { return cameraFadeType_; }
      set {
        cameraFadeType_ = value;
      }
    }

    /// <summary>Field number for the "origin_scene_uid" field.</summary>
    public const int OriginSceneUidFieldNumber = 8;
    private uint originSceneUid_;
    /// <summary>
    ///记录原始场景的id，用于战斗结算
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OriginSceneUid {
      get { return originSceneUid_; }
      set {
        originSceneUid_ = value;
      }
    }

    /// <summary>Field number for the "show_tip" field.</summary>
    public const int ShowTipFieldNumber = 9;
    private global::TALNEVEX.ShowTipToRoleData showTip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ShowTipToRoleData ShowTip {
      get { return showTip_; }
      set {
        showTip_ = value;
      }
    }

    /// <summary>Field number for the "back_scene_uid" field.</summary>
    public const int BackSceneUidFieldNumber = 10;
    private uint backSceneUid_;
    /// <summary>
    ///用于小型副本退出回到原始场景
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BackSceneUid {
      get { return backSceneUid_; }
      set {
        backSceneUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneSwitchData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneSwitchData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneOwner != other.SceneOwner) return false;
      // List equality compares element by element in order, so the same entries in a different
      // order are not equal.
      if(!watchers_.Equals(other.watchers_)) return false;
      if(!deliver_.Equals(other.deliver_)) return false;
      if (DungeonsId != other.DungeonsId) return false;
      if (Type != other.Type) return false;
      if (OwnerLevel != other.OwnerLevel) return false;
      if (CameraFadeType != other.CameraFadeType) return false;
      if (OriginSceneUid != other.OriginSceneUid) return false;
      if (!object.Equals(ShowTip, other.ShowTip)) return false;
      if (BackSceneUid != other.BackSceneUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SceneOwner != 0UL) hash ^= SceneOwner.GetHashCode();
      // List hashes are always mixed in, even for empty lists, unlike the scalar fields, which are
      // skipped when at their default.
      hash ^= watchers_.GetHashCode();
      hash ^= deliver_.GetHashCode();
      if (DungeonsId != 0) hash ^= DungeonsId.GetHashCode();
      if (Type != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) hash ^= Type.GetHashCode();
      if (OwnerLevel != 0) hash ^= OwnerLevel.GetHashCode();
      if (CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) hash ^= CameraFadeType.GetHashCode();
      if (OriginSceneUid != 0) hash ^= OriginSceneUid.GetHashCode();
      if (showTip_ != null) hash ^= ShowTip.GetHashCode();
      if (BackSceneUid != 0) hash ^= BackSceneUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SceneOwner != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(SceneOwner);
      }
      // Writes each element with its own tag; an empty list writes nothing.
      watchers_.WriteTo(output, _repeated_watchers_codec);
      deliver_.WriteTo(output, _repeated_deliver_codec);
      if (DungeonsId != 0) {
        // Tag 32 is (field 4 << 3) | wire type 0.
        output.WriteRawTag(32);
        output.WriteUInt32(DungeonsId);
      }
      if (Type != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) {
        // Enums go out as a varint of their integer value under tag 40, which is (field 5 << 3) |
        // 0.
        output.WriteRawTag(40);
        output.WriteEnum((int) Type);
      }
      if (OwnerLevel != 0) {
        // Tag 48 is (field 6 << 3) | 0; a negative int32 is sign-extended and takes ten varint
        // bytes.
        output.WriteRawTag(48);
        output.WriteInt32(OwnerLevel);
      }
      if (CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) {
        output.WriteRawTag(56);
        output.WriteEnum((int) CameraFadeType);
      }
      if (OriginSceneUid != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(OriginSceneUid);
      }
      if (showTip_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ShowTip);
      }
      if (BackSceneUid != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(BackSceneUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SceneOwner != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SceneOwner);
      }
      // Each element costs its tag byte, its length prefix and its body; for example, two empty
      // `PBuint64` entries cost 2 × (1 + 1 + 0) = 4 bytes.
      size += watchers_.CalculateSize(_repeated_watchers_codec);
      size += deliver_.CalculateSize(_repeated_deliver_codec);
      if (DungeonsId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DungeonsId);
      }
      if (Type != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (OwnerLevel != 0) {
        // A negative `OwnerLevel` is sized as a 10-byte varint, so a value of -1 adds 1 + 10 = 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnerLevel);
      }
      if (CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CameraFadeType);
      }
      if (OriginSceneUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OriginSceneUid);
      }
      if (showTip_ != null) {
        // Tag 74 is (field 9 << 3) | 2; the size includes the nested length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShowTip);
      }
      if (BackSceneUid != 0) {
        // Tag 80 is (field 10 << 3) | 0, a single byte, hence the constant 1.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BackSceneUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneSwitchData other) {
      if (other == null) {
        return;
      }
      if (other.SceneOwner != 0UL) {
        SceneOwner = other.SceneOwner;
      }
      // Repeated fields are appended, not replaced, so merging the same source twice duplicates
      // its entries.
      watchers_.Add(other.watchers_);
      deliver_.Add(other.deliver_);
      if (other.DungeonsId != 0) {
        DungeonsId = other.DungeonsId;
      }
      if (other.Type != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) {
        Type = other.Type;
      }
      // A zero incoming level counts as absent, so a merge can never reset `OwnerLevel` to 0.
      if (other.OwnerLevel != 0) {
        OwnerLevel = other.OwnerLevel;
      }
      if (other.CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) {
        CameraFadeType = other.CameraFadeType;
      }
      if (other.OriginSceneUid != 0) {
        OriginSceneUid = other.OriginSceneUid;
      }
      if (other.showTip_ != null) {
        // Lazily create the tip and merge into it, so fields already present and not set in
        // `other` are kept.
        if (showTip_ == null) {
          showTip_ = new global::TALNEVEX.ShowTipToRoleData();
        }
        ShowTip.MergeFrom(other.ShowTip);
      }
      if (other.BackSceneUid != 0) {
        BackSceneUid = other.BackSceneUid;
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
            SceneOwner = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds one parsed element, so the list grows in wire order.
            watchers_.AddEntriesFrom(input, _repeated_watchers_codec);
            break;
          }
          case 26: {
            deliver_.AddEntriesFrom(input, _repeated_deliver_codec);
            break;
          }
          case 32: {
            DungeonsId = input.ReadUInt32();
            break;
          }
          case 40: {
            // Assigns the backing field directly; an integer with no matching enum member is still
            // kept as a numeric enum value.
            type_ = (global::TALNEVEX.SwitchSceneType) input.ReadEnum();
            break;
          }
          case 48: {
            OwnerLevel = input.ReadInt32();
            break;
          }
          case 56: {
            // As with `Type`, an unrecognized number is stored as is rather than rejected.
            cameraFadeType_ = (global::TALNEVEX.EnterSceneCameraFadeType) input.ReadEnum();
            break;
          }
          case 64: {
            OriginSceneUid = input.ReadUInt32();
            break;
          }
          case 74: {
            if (showTip_ == null) {
              showTip_ = new global::TALNEVEX.ShowTipToRoleData();
            }
            // Repeated field-9 occurrences merge into the same tip instance.
            input.ReadMessage(showTip_);
            break;
          }
          case 80: {
            BackSceneUid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes one delivery target: an enum kind, a scene id, an optional position and three floats
  /// plus a flag. The floats use fixed 4-byte encoding instead of varints.
  /// </summary>
  public sealed class SceneDeliverInfo : pb::IMessage<SceneDeliverInfo> {
    private static readonly pb::MessageParser<SceneDeliverInfo> _parser = new pb::MessageParser<SceneDeliverInfo>(() => new SceneDeliverInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneDeliverInfo> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[152]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneDeliverInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneDeliverInfo(SceneDeliverInfo other) : this() {
      type_ = other.type_;
      sceneId_ = other.sceneId_;
      // `Positon` is deep-copied through `Vec3.Clone`; the floats, the flag and the enum are value
      // types and are copied directly.
      Positon = other.positon_ != null ? other.Positon.Clone() : null;
      face_ = other.face_;
      camera_ = other.camera_;
      deltaHeight_ = other.deltaHeight_;
      notRotateCamera_ = other.notRotateCamera_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneDeliverInfo Clone() {
      return new SceneDeliverInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// `DeliverNone` is the value treated as unset and is never written.
    /// </summary>
    private global::TALNEVEX.DeliverType type_ = global::TALNEVEX.DeliverType.DeliverNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.DeliverType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 2;
    private int sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "positon" field.</summary>
    public const int PositonFieldNumber = 3;
    /// <summary>
    /// Null means no position was sent; `MergeFrom` creates the instance when position data
    /// arrives.
    /// </summary>
    private global::TALNEVEX.Vec3 positon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.Vec3 Positon {
      get { return positon_; }
      set {
        positon_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 4;
    private float face_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "camera" field.</summary>
    public const int CameraFieldNumber = 5;
    private float camera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Camera {
      get { return camera_; }
      set {
        camera_ = value;
      }
    }

    /// <summary>Field number for the "delta_height" field.</summary>
    public const int DeltaHeightFieldNumber = 6;
    private float deltaHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DeltaHeight {
      get { return deltaHeight_; }
      set {
        deltaHeight_ = value;
      }
    }

    /// <summary>Field number for the "not_rotate_camera" field.</summary>
    public const int NotRotateCameraFieldNumber = 7;
    private bool notRotateCamera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NotRotateCamera {
      get { return notRotateCamera_; }
      set {
        notRotateCamera_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneDeliverInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneDeliverInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (SceneId != other.SceneId) return false;
      if (!object.Equals(Positon, other.Positon)) return false;
      // Plain float comparison: 0F and -0F count as equal, and a NaN in any float field makes
      // `Equals` return false even against an exact copy.
      if (Face != other.Face) return false;
      if (Camera != other.Camera) return false;
      if (DeltaHeight != other.DeltaHeight) return false;
      if (NotRotateCamera != other.NotRotateCamera) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::TALNEVEX.DeliverType.DeliverNone) hash ^= Type.GetHashCode();
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (positon_ != null) hash ^= Positon.GetHashCode();
      // A float equal to 0F, including -0F, is skipped in the hash, the same way `WriteTo` skips
      // it.
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (Camera != 0F) hash ^= Camera.GetHashCode();
      if (DeltaHeight != 0F) hash ^= DeltaHeight.GetHashCode();
      if (NotRotateCamera != false) hash ^= NotRotateCamera.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::TALNEVEX.DeliverType.DeliverNone) {
        output.WriteRawTag(8);
        // Tag 8 is (field 1 << 3) | 0; the enum is written as its integer varint.
        output.WriteEnum((int) Type);
      }
      if (SceneId != 0) {
        output.WriteRawTag(16);
        // Tag 16 is (field 2 << 3) | 0.
        output.WriteInt32(SceneId);
      }
      if (positon_ != null) {
        output.WriteRawTag(26);
        // Tag 26 is (field 3 << 3) | 2, so the position is a length-delimited nested message.
        output.WriteMessage(Positon);
      }
      if (Face != 0F) {
        // Tag 37 is (field 4 << 3) | wire type 5, a fixed 32-bit value; -0F compares equal to 0F,
        // so it is omitted and reads back as 0F.
        output.WriteRawTag(37);
        output.WriteFloat(Face);
      }
      if (Camera != 0F) {
        // Tag 45 is (field 5 << 3) | 5.
        output.WriteRawTag(45);
        output.WriteFloat(Camera);
      }
      if (DeltaHeight != 0F) {
        // Tag 53 is (field 6 << 3) | 5.
        output.WriteRawTag(53);
        output.WriteFloat(DeltaHeight);
      }
      if (NotRotateCamera != false) {
        // Tag 56 is (field 7 << 3) | 0; the flag is written only when true.
        output.WriteRawTag(56);
        output.WriteBool(NotRotateCamera);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::TALNEVEX.DeliverType.DeliverNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneId);
      }
      if (positon_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Positon);
      }
      if (Face != 0F) {
        // A fixed32 float always costs one tag byte plus four data bytes; with all three floats
        // non-zero and the flag true, they add 3 × 5 + 2 = 17 bytes.
        size += 1 + 4;
      }
      if (Camera != 0F) {
        size += 1 + 4;
      }
      if (DeltaHeight != 0F) {
        size += 1 + 4;
      }
      if (NotRotateCamera != false) {
        // A true bool costs one tag byte plus one varint byte.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneDeliverInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::TALNEVEX.DeliverType.DeliverNone) {
        Type = other.Type;
      }
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.positon_ != null) {
        // Create the position only when the source has one, then merge coordinates into it rather
        // than sharing the source's instance.
        if (positon_ == null) {
          positon_ = new global::TALNEVEX.Vec3();
        }
        Positon.MergeFrom(other.Positon);
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
      if (other.Camera != 0F) {
        Camera = other.Camera;
      }
      if (other.DeltaHeight != 0F) {
        DeltaHeight = other.DeltaHeight;
      }
      // A merge can set the flag to true but never reset it to false, because false is the unset
      // default.
      if (other.NotRotateCamera != false) {
        NotRotateCamera = other.NotRotateCamera;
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
            // Written straight to the backing field; undefined enum numbers are kept as numeric
            // values.
            type_ = (global::TALNEVEX.DeliverType) input.ReadEnum();
            break;
          }
          case 16: {
            SceneId = input.ReadInt32();
            break;
          }
          case 26: {
            // A second field-3 entry on the wire merges into the existing position instead of
            // replacing it.
            if (positon_ == null) {
              positon_ = new global::TALNEVEX.Vec3();
            }
            input.ReadMessage(positon_);
            break;
          }
          case 37: {
            Face = input.ReadFloat();
            break;
          }
          case 45: {
            Camera = input.ReadFloat();
            break;
          }
          case 53: {
            DeltaHeight = input.ReadFloat();
            break;
          }
          case 56: {
            // Any non-zero varint reads as true.
            NotRotateCamera = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
