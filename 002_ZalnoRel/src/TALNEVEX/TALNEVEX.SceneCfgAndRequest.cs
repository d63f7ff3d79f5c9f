/*
 * Defines four protocol buffer messages on the Google.Protobuf runtime: a scene configuration, a
 * position record, a skill call record and a scene request, each implementing IMessage. Every
 * message keeps plain backing fields behind properties. Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads walk the same field set in the same order, so adding
 * or renumbering a field means updating all of them together. A value equal to its default is
 * never written, counted or merged, so on the wire the default cannot be told apart from "not
 * set". Parsing goes through the static Parser, whose factory builds an empty instance that
 * MergeFrom(CodedInputStream) fills tag by tag; only SceneCfg nests another message,
 * ShowTipToRoleData, which is deep-cloned and merged recursively.
 */
using pbc = global::Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591
namespace TALNEVEX {
#region Messages
/// <summary>
/// Twelve fields numbered 1 to 12, each with a single-byte tag because every field number is below
/// 16; field 11 is the only nested message and the only field whose absence is null rather than a
/// zero, false or default enum value.
/// </summary>
public sealed class SceneCfg : pb::IMessage<SceneCfg>
{
    /// <summary>
    /// MessageParser calls this factory to create a fresh SceneCfg before merging bytes into it, so
    /// every parsed instance starts from the field initializers, including the two enum defaults
    /// set below.
    /// </summary>
    private static readonly pb::MessageParser<SceneCfg> _parser = new pb::MessageParser<SceneCfg>(() => new SceneCfg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SceneCfg> Parser { get { return _parser; } }
    /// <summary>Field number for the "SceneID" field.</summary>
    public const int SceneIDFieldNumber = 1;

    private uint sceneID_;

    public const int SyncModeFieldNumber = 2;

    private int syncMode_;

    public const int IsWatcherFieldNumber = 3;

    private bool isWatcher_;

    public const int CameraFieldNumber = 4;

    private float camera_;

    public const int IsNewMapFieldNumber = 5;

    private bool isNewMap_;

    /// <summary>Field number for the "SwitchType" field.</summary>
    public const int SwitchTypeFieldNumber = 6;

    /// <summary>
    /// The initializer makes SwitchSceneNull the default; WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all compare against this same member, so a value equal to it is never sent and
    /// cannot overwrite another value through merging.
    /// </summary>
    private SwitchSceneType switchType_ = SwitchSceneType.SwitchSceneNull;

    /// <summary>Field number for the "SceneLine" field.</summary>
    public const int SceneLineFieldNumber = 7;

    private uint sceneLine_;

    /// <summary>Field number for the "DungeonId" field.</summary>
    public const int DungeonIdFieldNumber = 8;

    private int dungeonId_;

    /// <summary>Field number for the "CameraFadeType" field.</summary>
    public const int CameraFadeTypeFieldNumber = 9;

    /// <summary>
    /// The default here is CameraFadeTypeFade: a sender holding this member omits field 9, and a
    /// receiver that sees no tag 72 keeps this initializer, so both sides agree only while they
    /// share the same initializer.
    /// </summary>
    private EnterSceneCameraFadeType cameraFadeType_ = EnterSceneCameraFadeType.CameraFadeTypeFade;

    /// <summary>Field number for the "IsRotateCamera" field.</summary>
    public const int IsRotateCameraFieldNumber = 10;

    private bool isRotateCamera_;

    /// <summary>Field number for the "ShowTip" field.</summary>
    public const int ShowTipFieldNumber = 11;

    /// <summary>
    /// Null means field 11 is absent; being the only reference field, it is tested for null by
    /// Equals, GetHashCode, WriteTo, CalculateSize and both merges before anything touches it.
    /// </summary>
    private global::TALNEVEX.ShowTipToRoleData showTip_;

    /// <summary>Field number for the "SceneUid" field.</summary>
    public const int SceneUidFieldNumber = 12;

    private uint sceneUid_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at position 371 of the shared reflection descriptor's message list; the
      // four messages here use 371 through 374, so this index must stay aligned with the order of
      // message types registered there.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[371]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneCfg() {
    }

    /// <summary>
    /// Copies each scalar directly and deep-clones ShowTip through its Clone, so editing the nested
    /// message of a copy leaves the source untouched; a null ShowTip stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneCfg(SceneCfg other) : this() {
      sceneID_ = other.sceneID_;
      syncMode_ = other.syncMode_;
      isWatcher_ = other.isWatcher_;
      camera_ = other.camera_;
      isNewMap_ = other.isNewMap_;
      switchType_ = other.switchType_;
      sceneLine_ = other.sceneLine_;
      dungeonId_ = other.dungeonId_;
      cameraFadeType_ = other.cameraFadeType_;
      isRotateCamera_ = other.isRotateCamera_;
      ShowTip = other.showTip_ != null ? other.ShowTip.Clone() : null;
      sceneUid_ = other.sceneUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneCfg Clone() {
      return new SceneCfg(this);
    }

    /// <summary>Field number for the "SceneID" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneID {
      get { return sceneID_; }
      set {
        sceneID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SyncMode {
      get { return syncMode_; }
      set {
        syncMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsWatcher {
      get { return isWatcher_; }
      set {
        isWatcher_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Camera {
      get { return camera_; }
      set {
        camera_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNewMap {
      get { return isNewMap_; }
      set {
        isNewMap_ = value;
      }
    }

    /// <summary>Field number for the "SwitchType" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SwitchSceneType SwitchType {
      get { return switchType_; }
      set {
        switchType_ = value;
      }
    }

    /// <summary>Field number for the "SceneLine" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneLine {
      get { return sceneLine_; }
      set {
        sceneLine_ = value;
      }
    }

    /// <summary>Field number for the "DungeonId" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonId {
      get { return dungeonId_; }
      set {
        dungeonId_ = value;
      }
    }

    /// <summary>Field number for the "CameraFadeType" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnterSceneCameraFadeType CameraFadeType {
      get { return cameraFadeType_; }
      set {
        cameraFadeType_ = value;
      }
    }

    /// <summary>Field number for the "IsRotateCamera" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRotateCamera {
      get { return isRotateCamera_; }
      set {
        isRotateCamera_ = value;
      }
    }

    /// <summary>Field number for the "ShowTip" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ShowTipToRoleData ShowTip {
      get { return showTip_; }
      set {
        showTip_ = value;
      }
    }

    /// <summary>Field number for the "SceneUid" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneUid {
      get { return sceneUid_; }
      set {
        sceneUid_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for an argument that is not a SceneCfg, which the typed overload
    /// turns into false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SceneCfg);
    }

    /// <summary>
    /// Compares field by field after the null and same-reference shortcuts. Camera uses float !=,
    /// so two distinct instances holding NaN compare unequal while an instance still equals itself
    /// through the reference check. ShowTip goes through object.Equals, which treats two nulls as
    /// equal and otherwise calls the nested message's Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SceneCfg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneID != other.SceneID) return false;
      if (SyncMode != other.SyncMode) return false;
      if (IsWatcher != other.IsWatcher) return false;
      if (Camera != other.Camera) return false;
      if (IsNewMap != other.IsNewMap) return false;
      if (SwitchType != other.SwitchType) return false;
      if (SceneLine != other.SceneLine) return false;
      if (DungeonId != other.DungeonId) return false;
      if (CameraFadeType != other.CameraFadeType) return false;
      if (IsRotateCamera != other.IsRotateCamera) return false;
      if (!object.Equals(ShowTip, other.ShowTip)) return false;
      if (SceneUid != other.SceneUid) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so an
    /// all-default SceneCfg hashes to 1 and equal messages hash alike. XOR is order-free and
    /// self-cancelling, so SceneID 5 and SceneLine 5 together give 1 ^ 5 ^ 5 = 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SceneID != 0) hash ^= SceneID.GetHashCode();
      if (SyncMode != 0) hash ^= SyncMode.GetHashCode();
      if (IsWatcher != false) hash ^= IsWatcher.GetHashCode();
      // Camera is skipped only when it compares equal to 0F; -0F also compares equal, so it too is
      // left out here and in WriteTo.
      if (Camera != 0F) hash ^= Camera.GetHashCode();
      if (IsNewMap != false) hash ^= IsNewMap.GetHashCode();
      if (SwitchType != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) hash ^= SwitchType.GetHashCode();
      if (SceneLine != 0) hash ^= SceneLine.GetHashCode();
      if (DungeonId != 0) hash ^= DungeonId.GetHashCode();
      if (CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) hash ^= CameraFadeType.GetHashCode();
      if (IsRotateCamera != false) hash ^= IsRotateCamera.GetHashCode();
      if (showTip_ != null) hash ^= ShowTip.GetHashCode();
      if (SceneUid != 0) hash ^= SceneUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending number order, each as a fixed tag byte equal to field number
    /// times 8 plus wire type, followed by the value; fields at their default are skipped. For
    /// example SceneID 300 emits tag 8 and then the varint bytes 0xAC 0x02.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SceneID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SceneID);
      }
      if (SyncMode != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SyncMode);
      }
      if (IsWatcher != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsWatcher);
      }
      if (Camera != 0F) {
        // Tag 37 is field 4 with wire type 5, a fixed 32-bit value, which is why the float always
        // takes four bytes.
        output.WriteRawTag(37);
        output.WriteFloat(Camera);
      }
      if (IsNewMap != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsNewMap);
      }
      if (SwitchType != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) {
        output.WriteRawTag(48);
        // Enums go out as their integer value in varint form, the same encoding an int32 would
        // use.
        output.WriteEnum((int) SwitchType);
      }
      if (SceneLine != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(SceneLine);
      }
      if (DungeonId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(DungeonId);
      }
      if (CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) {
        output.WriteRawTag(72);
        output.WriteEnum((int) CameraFadeType);
      }
      if (IsRotateCamera != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsRotateCamera);
      }
      if (showTip_ != null) {
        // Tag 90 is field 11 with wire type 2; WriteMessage emits the nested message's length
        // before its bytes.
        output.WriteRawTag(90);
        output.WriteMessage(ShowTip);
      }
      if (SceneUid != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(SceneUid);
      }
    }

    /// <summary>
    /// Must add up exactly what WriteTo emits: one tag byte per present field plus that field's
    /// value size. Bools add 1, the float adds 4, and varints vary; a negative int such as
    /// DungeonId -1 costs 1 + 10 bytes because int32 varints are sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SceneID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneID);
      }
      if (SyncMode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SyncMode);
      }
      if (IsWatcher != false) {
        // A bool only gets here when true, which is encoded as the single byte 1, hence 1 + 1.
        size += 1 + 1;
      }
      if (Camera != 0F) {
        size += 1 + 4;
      }
      if (IsNewMap != false) {
        size += 1 + 1;
      }
      if (SwitchType != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SwitchType);
      }
      if (SceneLine != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneLine);
      }
      if (DungeonId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonId);
      }
      if (CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CameraFadeType);
      }
      if (IsRotateCamera != false) {
        size += 1 + 1;
      }
      if (showTip_ != null) {
        // ComputeMessageSize includes the length prefix ahead of the nested bytes, matching what
        // WriteMessage writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShowTip);
      }
      if (SceneUid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneUid);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that differ from their default, so merging can set values
    /// but never reset one to zero, false or the default enum member; a null other is a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SceneCfg other) {
      if (other == null) {
        return;
      }
      if (other.SceneID != 0) {
        SceneID = other.SceneID;
      }
      if (other.SyncMode != 0) {
        SyncMode = other.SyncMode;
      }
      if (other.IsWatcher != false) {
        IsWatcher = other.IsWatcher;
      }
      if (other.Camera != 0F) {
        Camera = other.Camera;
      }
      if (other.IsNewMap != false) {
        IsNewMap = other.IsNewMap;
      }
      if (other.SwitchType != global::TALNEVEX.SwitchSceneType.SwitchSceneNull) {
        SwitchType = other.SwitchType;
      }
      if (other.SceneLine != 0) {
        SceneLine = other.SceneLine;
      }
      if (other.DungeonId != 0) {
        DungeonId = other.DungeonId;
      }
      if (other.CameraFadeType != global::TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade) {
        CameraFadeType = other.CameraFadeType;
      }
      if (other.IsRotateCamera != false) {
        IsRotateCamera = other.IsRotateCamera;
      }
      // The nested message is merged rather than replaced: an existing ShowTip keeps any of its
      // own fields that other's ShowTip leaves at default, and a missing one is first created
      // empty so the merge has a target.
      if (other.showTip_ != null) {
        if (showTip_ == null) {
          showTip_ = new global::TALNEVEX.ShowTipToRoleData();
        }
        ShowTip.MergeFrom(other.ShowTip);
      }
      if (other.SceneUid != 0) {
        SceneUid = other.SceneUid;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input and dispatches each tag to its
    /// field. Tags not listed, including a known field number sent with a different wire type, fall
    /// to SkipLastField and are dropped. A scalar field seen twice keeps the last value, while
    /// ShowTip occurrences merge into one object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SceneID = input.ReadUInt32();
            break;
          }
          case 16: {
            SyncMode = input.ReadInt32();
            break;
          }
          case 24: {
            IsWatcher = input.ReadBool();
            break;
          }
          case 37: {
            Camera = input.ReadFloat();
            break;
          }
          case 40: {
            IsNewMap = input.ReadBool();
            break;
          }
          case 48: {
            // The integer read is cast straight to the enum, so a number with no named member is
            // stored as it is.
            switchType_ = (global::TALNEVEX.SwitchSceneType) input.ReadEnum();
            break;
          }
          case 56: {
            SceneLine = input.ReadUInt32();
            break;
          }
          case 64: {
            DungeonId = input.ReadInt32();
            break;
          }
          case 72: {
            cameraFadeType_ = (global::TALNEVEX.EnterSceneCameraFadeType) input.ReadEnum();
            break;
          }
          case 80: {
            IsRotateCamera = input.ReadBool();
            break;
          }
          case 90: {
            // Reuses an existing ShowTip, so repeated tag 90 occurrences, or bytes merged onto an
            // already populated instance, combine field by field instead of replacing the nested
            // object.
            if (showTip_ == null) {
              showTip_ = new global::TALNEVEX.ShowTipToRoleData();
            }
            input.ReadMessage(showTip_);
            break;
          }
          case 96: {
            SceneUid = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

#endregion
#region Messages
/// <summary>
/// 玩家位置信息  
/// </summary>
public sealed class Position : pb::IMessage<Position>
{
    /// <summary>
    /// Position holds an unsigned 64-bit Uid, the int fields PosX, PosY, PosZ and Face, and the
    /// bool BTransfer, numbered 1 to 6; the factory gives the parser an all-zero instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<Position> _parser = new pb::MessageParser<Position>(() => new Position());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Position> Parser { get { return _parser; } }
    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;

    private ulong uid_;

    /// <summary>Field number for the "posX" field.</summary>
    public const int PosXFieldNumber = 2;

    private int posX_;

    /// <summary>Field number for the "posY" field.</summary>
    public const int PosYFieldNumber = 3;

    private int posY_;

    /// <summary>Field number for the "posZ" field.</summary>
    public const int PosZFieldNumber = 4;

    private int posZ_;

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 5;

    private int face_;

    /// <summary>Field number for the "bTransfer" field.</summary>
    public const int BTransferFieldNumber = 6;

    private bool bTransfer_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 372, the entry right after SceneCfg's in the same reflection list.
      get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[372]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Position() {
    }

    /// <summary>
    /// Every field is a value type, so this member-wise copy already gives a fully independent
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Position(Position other) : this() {
      uid_ = other.uid_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      posZ_ = other.posZ_;
      face_ = other.face_;
      bTransfer_ = other.bTransfer_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Position Clone() {
      return new Position(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "posX" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    /// <summary>Field number for the "posY" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    /// <summary>Field number for the "posZ" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PosZ {
      get { return posZ_; }
      set {
        posZ_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "bTransfer" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BTransfer {
      get { return bTransfer_; }
      set {
        bTransfer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Position);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Position other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (PosZ != other.PosZ) return false;
      if (Face != other.Face) return false;
      if (BTransfer != other.BTransfer) return false;
      return true;
    }

    /// <summary>
    /// Uid is a ulong whose GetHashCode XORs its high and low 32 bits together, so all 64 bits
    /// affect the value that is then XORed into hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (PosZ != 0) hash ^= PosZ.GetHashCode();
      if (Face != 0) hash ^= Face.GetHashCode();
      if (BTransfer != false) hash ^= BTransfer.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Uid goes out as an unsigned varint of up to 10 bytes. The int fields use WriteInt32, so a
    /// negative PosX such as -1 takes ten bytes after tag 16, while a small positive one such as
    /// 100 takes one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (PosX != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PosX);
      }
      if (PosY != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PosY);
      }
      if (PosZ != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PosZ);
      }
      if (Face != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Face);
      }
      if (BTransfer != false) {
        output.WriteRawTag(48);
        output.WriteBool(BTransfer);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: with PosX -1 and every other field at default the size is 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (PosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      }
      if (PosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      }
      if (PosZ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosZ);
      }
      if (Face != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Face);
      }
      if (BTransfer != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A zero axis value in other is skipped, so merging can never move a non-zero PosX, PosY or
    /// PosZ back to 0; only direct assignment through the property does that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Position other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.PosX != 0) {
        PosX = other.PosX;
      }
      if (other.PosY != 0) {
        PosY = other.PosY;
      }
      if (other.PosZ != 0) {
        PosZ = other.PosZ;
      }
      if (other.Face != 0) {
        Face = other.Face;
      }
      if (other.BTransfer != false) {
        BTransfer = other.BTransfer;
      }
    }

    /// <summary>
    /// Tag 32 is field 4 as a varint, unlike SceneCfg, where field 4 is a float carried by tag 37.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            PosX = input.ReadInt32();
            break;
          }
          case 24: {
            PosY = input.ReadInt32();
            break;
          }
          case 32: {
            PosZ = input.ReadInt32();
            break;
          }
          case 40: {
            Face = input.ReadInt32();
            break;
          }
          case 48: {
            BTransfer = input.ReadBool();
            break;
          }
        }
      }
    }

  }

#endregion
/// <summary>
/// Four scalar fields numbered 1 to 4: an unsigned Skillid and three signed ints. The backing
/// fields sit above their field-number constants, which has no effect on wire order; that order is
/// fixed by the tags in WriteTo, and the descriptor used here is entry 373.
/// </summary>
public sealed class CallData : global::Google.Protobuf.IMessage<CallData> {
  private static readonly pb::MessageParser<CallData> _parser = new pb::MessageParser<CallData>(() => new CallData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CallData> Parser { get { return _parser; } }
  /// <summary>Field number for the "skillid" field.</summary>
  public const int SkillidFieldNumber = 1;
  private uint skillid_;
  private int sequence_;
  private int slot_;
  private int leftrunningtime_;

  /// <summary>Field number for the "sequence" field.</summary>
  public const int SequenceFieldNumber = 2;

  /// <summary>Field number for the "slot" field.</summary>
  public const int SlotFieldNumber = 3;

  /// <summary>Field number for the "leftrunningtime" field.</summary>
  public const int LeftrunningtimeFieldNumber = 4;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[373]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CallData() {
  }

  /// <summary>
  /// A member-wise copy of the four value fields is complete, since nothing here is a reference.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CallData(CallData other) : this() {
    skillid_ = other.skillid_;
    sequence_ = other.sequence_;
    slot_ = other.slot_;
    leftrunningtime_ = other.leftrunningtime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CallData Clone() {
    return new CallData(this);
  }

  /// <summary>Field number for the "skillid" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Skillid {
    get { return skillid_; }
    set {
      skillid_ = value;
    }
  }

  /// <summary>Field number for the "sequence" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Sequence {
    get { return sequence_; }
    set {
      sequence_ = value;
    }
  }

  /// <summary>Field number for the "slot" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Slot {
    get { return slot_; }
    set {
      slot_ = value;
    }
  }

  /// <summary>Field number for the "leftrunningtime" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Leftrunningtime {
    get { return leftrunningtime_; }
    set {
      leftrunningtime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CallData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CallData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Skillid != other.Skillid) return false;
    if (Sequence != other.Sequence) return false;
    if (Slot != other.Slot) return false;
    if (Leftrunningtime != other.Leftrunningtime) return false;
    return true;
  }

  /// <summary>
  /// With Skillid 3, Slot 3 and the rest zero, the two hashes cancel and the result is 1, the same
  /// as an empty CallData; Equals still tells the two apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Skillid != 0) hash ^= Skillid.GetHashCode();
    if (Sequence != 0) hash ^= Sequence.GetHashCode();
    if (Slot != 0) hash ^= Slot.GetHashCode();
    if (Leftrunningtime != 0) hash ^= Leftrunningtime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Same tag scheme as the other messages: tags 8, 16, 24 and 32 are fields 1 to 4, all varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Skillid != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Skillid);
    }
    if (Sequence != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Sequence);
    }
    if (Slot != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Slot);
    }
    if (Leftrunningtime != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Leftrunningtime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Skillid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Skillid);
    }
    if (Sequence != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
    }
    if (Slot != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Slot);
    }
    if (Leftrunningtime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Leftrunningtime);
    }
    return size;
  }

  /// <summary>
  /// A Leftrunningtime of 0 in other does not overwrite a non-zero value here, and the same holds
  /// for the other three fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CallData other) {
    if (other == null) {
      return;
    }
    if (other.Skillid != 0) {
      Skillid = other.Skillid;
    }
    if (other.Sequence != 0) {
      Sequence = other.Sequence;
    }
    if (other.Slot != 0) {
      Slot = other.Slot;
    }
    if (other.Leftrunningtime != 0) {
      Leftrunningtime = other.Leftrunningtime;
    }
  }

  /// <summary>
  /// Unknown tags are skipped, so input from a sender with extra fields still parses; each known
  /// field takes the last value read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Skillid = input.ReadUInt32();
          break;
        }
        case 16: {
          Sequence = input.ReadInt32();
          break;
        }
        case 24: {
          Slot = input.ReadInt32();
          break;
        }
        case 32: {
          Leftrunningtime = input.ReadInt32();
          break;
        }
      }
    }
  }

}
#region Messages
/// <summary>
/// 场景请求
/// </summary>
public sealed class SceneRequest : global::Google.Protobuf.IMessage<SceneRequest> {
  /// <summary>
  /// SceneRequest pairs an unsigned 32-bit SceneID (field 1) with an unsigned 64-bit RoleID (field
  /// 2); like the others, each parse starts from an empty instance with both at zero.
  /// </summary>
  private static readonly pb::MessageParser<SceneRequest> _parser = new pb::MessageParser<SceneRequest>(() => new SceneRequest());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SceneRequest> Parser { get { return _parser; } }
  /// <summary>Field number for the "SceneID" field.</summary>
  public const int SceneIDFieldNumber = 1;

  private uint sceneID_;

  /// <summary>Field number for the "RoleID" field.</summary>
  public const int RoleIDFieldNumber = 2;

  private ulong roleID_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 374, the last of the four consecutive entries used by this file.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[374]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneRequest(SceneRequest other) : this() {
    sceneID_ = other.sceneID_;
    roleID_ = other.roleID_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SceneRequest Clone() {
    return new SceneRequest(this);
  }

  /// <summary>Field number for the "SceneID" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint SceneID {
    get { return sceneID_; }
    set {
      sceneID_ = value;
    }
  }

  /// <summary>Field number for the "RoleID" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong RoleID {
    get { return roleID_; }
    set {
      roleID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SceneRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SceneRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SceneID != other.SceneID) return false;
    if (RoleID != other.RoleID) return false;
    return true;
  }

  /// <summary>
  /// An all-zero request hashes to 1. RoleID's hash XORs its upper and lower halves, so RoleID 1
  /// and RoleID 1UL &lt;&lt; 32 both hash to 1 before being XORed in.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (SceneID != 0) hash ^= SceneID.GetHashCode();
    if (RoleID != 0UL) hash ^= RoleID.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// SceneID 0 and RoleID 0 are both omitted, so an all-zero request serializes to no bytes at all
  /// and parses back to an equal empty message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (SceneID != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(SceneID);
    }
    if (RoleID != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(RoleID);
    }
  }

  /// <summary>
  /// The largest result is 1 + 5 for a full uint32 plus 1 + 10 for a uint64 with its top bit set,
  /// 17 bytes in all.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (SceneID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneID);
    }
    if (RoleID != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleID);
    }
    return size;
  }

  /// <summary>
  /// A request with RoleID 0 merged in keeps the current RoleID, and SceneID 0 likewise keeps the
  /// current SceneID.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SceneRequest other) {
    if (other == null) {
      return;
    }
    if (other.SceneID != 0) {
      SceneID = other.SceneID;
    }
    if (other.RoleID != 0UL) {
      RoleID = other.RoleID;
    }
  }

  /// <summary>
  /// Tag 16 is read as an unsigned 64-bit varint, matching the WriteUInt64 in WriteTo, so RoleID
  /// values above the int range come back unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          SceneID = input.ReadUInt32();
          break;
        }
        case 16: {
          RoleID = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

#endregion

}
