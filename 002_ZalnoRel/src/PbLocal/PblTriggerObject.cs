/*
 * Builds the protobuf file descriptor for pbl_trigger_object.proto once in a static constructor,
 * and defines MSceneTriggerObjectRangeData, a proto3 message with eleven fields: two floats, an
 * int32, two strings, three bools and three nested messages of types f3 and f2. The descriptor
 * links ten CLR message types to their parsers and property names, and the range message finds its
 * own descriptor at index 0 of that list. WriteTo and CalculateSize skip default values and must
 * agree byte for byte. The two MergeFrom overloads fill an instance from another instance or from
 * wire data, merging nested messages rather than replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_trigger_object.proto</summary>
  public static class PblTriggerObjectReflection {
    #region Descriptor
    /// <summary>File descriptor for pbl_trigger_object.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set by the static constructor; first access to this class runs that
      // constructor, so the value is ready here.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the class is first used, turning the Base64 text into the serialized
    /// descriptor bytes that FromGeneratedCode parses.
    /// </summary>
    static PblTriggerObjectReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhwYmxfdHJpZ2dlcl9vYmplY3QucHJvdG8SB1BiTG9jYWwaEHBibF9jb21t",
            "b24ucHJvdG8aEWVudW1sX3NjZW5lLnByb3RvIq4CChxNU2NlbmVUcmlnZ2Vy",
            "T2JqZWN0UmFuZ2VEYXRhEhIKCmNoZWNrX3RpbWUYASABKAISDAoEaWNvbhgC",
            "IAEoCRIaCgVzY2FsZRgDIAEoCzILLlBiTG9jYWwuZjMSGwoGb2Zmc2V0GAQg",
            "ASgLMgsuUGJMb2NhbC5mMxIUCgxwbGF5ZXJfbGltaXQYBSABKAUSDQoFdGl0",
            "bGUYBiABKAkSFQoNaW50ZXJydXB0X25hdhgHIAEoCBIkCg9idXR0b25fcG9z",
            "aXRpb24YCCABKAsyCy5QYkxvY2FsLmYyEhQKDGJ1dHRvbl9zY2FsZRgJIAEo",
            "AhIeChZtb2RpZnlfYnV0dG9uX3Bvc2l0aW9uGAogASgIEhsKE21vZGlmeV9i",
            "dXR0b25fc2NhbGUYCyABKAgiRgocTVNjZW5lVHJpZ2dlck9iamVjdE1vZGVs",
            "RGF0YRISCgptb2RlbF9wYXRoGAEgASgJEhIKCmZyb21fc2NlbmUYAiABKAgi",
            "TAobTVNjZW5lVHJpZ2dlck9iamVjdFNlYXREYXRhEhEKCXNlYXRfcGF0aBgB",
            "IAMoCRIaChJzY2VuZV9vYmpfdGFibGVfaWQYAiABKAUiZwocTVNjZW5lVHJp",
            "Z2dlck9iamVjdENsaWNrRGF0YRIRCglDbGlja1R5cGUYASABKAUSFgoOYnV0",
            "dG9uX2NvbnRleHQYAiABKAkSHAoUYnV0dG9uX3Byb2dyZXNzX3RpbWUYAyAB",
            "KAIiPwoaTVNjZW5lVHJpZ2dlclBob3RvV2FsbERhdGESEgoKZ3JvdXBfbmFt",
            "ZRgBIAEoCRINCgVpbmRleBgCIAEoBSKTAQodTVNjZW5lVHJpZ2dlck9iamVj",
            "dEF1dG9DYW1lcmESDAoEcm90WBgBIAEoAhIMCgRyb3RZGAIgASgCEgsKA2Rp",
            "cxgDIAEoAhIRCglyb3RYU3BlZWQYBCABKAISEQoJcm90WVNwZWVkGAUgASgC",
            "EhAKCGRpc1NwZWVkGAYgASgCEhEKCWNhblJvdGF0ZRgHIAEoCCJOCh5NU2Nl",
            "bmVUcmlnZ2VyT2JqZWN0QWlyV2FsbERhdGESFgoOaXNfc2luZ2xlX3dhbGwY",
            "ASABKAgSFAoMaXNfY3Jvc3NfYXRrGAIgASgIIj0KJE1TY2VuZVRyaWdnZXJP",
            "YmplY3RDaGVja0luQ2FtZXJhRGF0YRIVCg10YWtlX3Bob3RvX2lkGAEgASgF",
            "IkoKKU1TY2VuZVRyaWdnZXJPYmplY3RDaGVja1NwZWNpYWxFbnRpdHlEYXRh",
            "Eh0KFXZhbGlkX3VuaXRfdHlwZV9sZXZlbBgBIAMoBSI0ChtNU2NlbmVUcmln",
            "Z2VyT2JqZWN0U3RheURhdGESFQoNbGVhdmVfdHJpZ2dlchgBIAEoCEICSANi",
            "BnByb3RvMw=="));
      // Dependencies are the common and scene-enum file descriptors; reading their Descriptor
      // properties runs their static constructors first, so types from those files resolve. The
      // top-level null means no file-level enums. Each entry pairs a CLR type with its parser and
      // property names, with nulls for no oneofs, nested enums or nested messages. Entries follow
      // the message order inside the descriptor, which index lookups such as MessageTypes[0] rely
      // on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectRangeData), global::PbLocal.MSceneTriggerObjectRangeData.Parser, new[]{ "CheckTime", "Icon", "Scale", "Offset", "PlayerLimit", "Title", "InterruptNav", "ButtonPosition", "ButtonScale", "ModifyButtonPosition", "ModifyButtonScale" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectModelData), global::PbLocal.MSceneTriggerObjectModelData.Parser, new[]{ "ModelPath", "FromScene" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectSeatData), global::PbLocal.MSceneTriggerObjectSeatData.Parser, new[]{ "SeatPath", "SceneObjTableId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectClickData), global::PbLocal.MSceneTriggerObjectClickData.Parser, new[]{ "ClickType", "ButtonContext", "ButtonProgressTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerPhotoWallData), global::PbLocal.MSceneTriggerPhotoWallData.Parser, new[]{ "GroupName", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectAutoCamera), global::PbLocal.MSceneTriggerObjectAutoCamera.Parser, new[]{ "RotX", "RotY", "Dis", "RotXSpeed", "RotYSpeed", "DisSpeed", "CanRotate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectAirWallData), global::PbLocal.MSceneTriggerObjectAirWallData.Parser, new[]{ "IsSingleWall", "IsCrossAtk" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectCheckInCameraData), global::PbLocal.MSceneTriggerObjectCheckInCameraData.Parser, new[]{ "TakePhotoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectCheckSpecialEntityData), global::PbLocal.MSceneTriggerObjectCheckSpecialEntityData.Parser, new[]{ "ValidUnitTypeLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneTriggerObjectStayData), global::PbLocal.MSceneTriggerObjectStayData.Parser, new[]{ "LeaveTrigger" }, null, null, null)
          }));
    }
    #endregion
  }

  #region Messages
  /// <summary>
  /// 触发物表
  /// </summary>
  public sealed class MSceneTriggerObjectRangeData : pb::IMessage<MSceneTriggerObjectRangeData>
  {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<MSceneTriggerObjectRangeData> _parser = new pb::MessageParser<MSceneTriggerObjectRangeData>(() => new MSceneTriggerObjectRangeData());
    public static pb::MessageParser<MSceneTriggerObjectRangeData> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 ties this class to the first message in the trigger-object descriptor, matching the
    /// first entry registered above.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblTriggerObjectReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerObjectRangeData() {
    }

    /// <summary>
    /// Scalars and strings are copied directly, and .NET strings are immutable, so sharing them
    /// cannot change the source. Each nested message takes the result of its own Clone call, or
    /// stays null when the source has none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerObjectRangeData(MSceneTriggerObjectRangeData other) : this() {
      checkTime_ = other.checkTime_;
      icon_ = other.icon_;
      Scale = other.scale_ != null ? other.Scale.Clone() : null;
      Offset = other.offset_ != null ? other.Offset.Clone() : null;
      playerLimit_ = other.playerLimit_;
      title_ = other.title_;
      interruptNav_ = other.interruptNav_;
      ButtonPosition = other.buttonPosition_ != null ? other.ButtonPosition.Clone() : null;
      buttonScale_ = other.buttonScale_;
      modifyButtonPosition_ = other.modifyButtonPosition_;
      modifyButtonScale_ = other.modifyButtonScale_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerObjectRangeData Clone() {
      return new MSceneTriggerObjectRangeData(this);
    }

    /// <summary>Field number for the "check_time" field.</summary>
    public const int CheckTimeFieldNumber = 1;
    private float checkTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CheckTime {
      get { return checkTime_; }
      set {
        checkTime_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, not null, so the Length checks in WriteTo, CalculateSize and
    /// GetHashCode can always read it.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        // Null is rejected with ArgumentNullException; an empty string is the proto3 default and
        // is never written.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "scale" field.</summary>
    public const int ScaleFieldNumber = 3;
    /// <summary>
    /// Null means the field is unset: it is neither written nor hashed, and Equals treats null on
    /// both sides as equal.
    /// </summary>
    private global::PbLocal.f3 scale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 Scale {
      get { return scale_; }
      set {
        scale_ = value;
      }
    }

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 4;
    private global::PbLocal.f3 offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    /// <summary>Field number for the "player_limit" field.</summary>
    public const int PlayerLimitFieldNumber = 5;
    private int playerLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerLimit {
      get { return playerLimit_; }
      set {
        playerLimit_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 6;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "interrupt_nav" field.</summary>
    public const int InterruptNavFieldNumber = 7;
    private bool interruptNav_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InterruptNav {
      get { return interruptNav_; }
      set {
        interruptNav_ = value;
      }
    }

    /// <summary>Field number for the "button_position" field.</summary>
    public const int ButtonPositionFieldNumber = 8;
    /// <summary>
    /// Nested f2 value; null means unset, and both MergeFrom overloads create an empty f2 before
    /// merging into it.
    /// </summary>
    private global::PbLocal.f2 buttonPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f2 ButtonPosition {
      get { return buttonPosition_; }
      set {
        buttonPosition_ = value;
      }
    }

    /// <summary>Field number for the "button_scale" field.</summary>
    public const int ButtonScaleFieldNumber = 9;
    private float buttonScale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ButtonScale {
      get { return buttonScale_; }
      set {
        buttonScale_ = value;
      }
    }

    /// <summary>Field number for the "modify_button_position" field.</summary>
    public const int ModifyButtonPositionFieldNumber = 10;
    private bool modifyButtonPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ModifyButtonPosition {
      get { return modifyButtonPosition_; }
      set {
        modifyButtonPosition_ = value;
      }
    }

    /// <summary>Field number for the "modify_button_scale" field.</summary>
    public const int ModifyButtonScaleFieldNumber = 11;
    private bool modifyButtonScale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ModifyButtonScale {
      get { return modifyButtonScale_; }
      set {
        modifyButtonScale_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneTriggerObjectRangeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerObjectRangeData other) {
      // Null never equals; the same reference is equal without any field check.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CheckTime != other.CheckTime) return false;
      if (Icon != other.Icon) return false;
      // The static object.Equals gives true for two nulls and false for one null, and otherwise
      // calls the nested message's own Equals.
      if (!object.Equals(Scale, other.Scale)) return false;
      if (!object.Equals(Offset, other.Offset)) return false;
      if (PlayerLimit != other.PlayerLimit) return false;
      if (Title != other.Title) return false;
      if (InterruptNav != other.InterruptNav) return false;
      if (!object.Equals(ButtonPosition, other.ButtonPosition)) return false;
      if (ButtonScale != other.ButtonScale) return false;
      if (ModifyButtonPosition != other.ModifyButtonPosition) return false;
      if (ModifyButtonScale != other.ModifyButtonScale) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only non-default values, so a null nested message or a default scalar adds
      // nothing, and instances that Equals treats as equal get the same hash.
      int hash = 1;
      if (CheckTime != 0F) hash ^= CheckTime.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (scale_ != null) hash ^= Scale.GetHashCode();
      if (offset_ != null) hash ^= Offset.GetHashCode();
      if (PlayerLimit != 0) hash ^= PlayerLimit.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (InterruptNav != false) hash ^= InterruptNav.GetHashCode();
      if (buttonPosition_ != null) hash ^= ButtonPosition.GetHashCode();
      if (ButtonScale != 0F) hash ^= ButtonScale.GetHashCode();
      if (ModifyButtonPosition != false) hash ^= ModifyButtonPosition.GetHashCode();
      if (ModifyButtonScale != false) hash ^= ModifyButtonScale.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, each guarded by its default; tag 13 is field 1
      // with the fixed 32-bit wire type, (1 << 3) | 5.
      if (CheckTime != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(CheckTime);
      }
      // Tag 18 = (2 << 3) | 2, length-delimited: a varint byte count followed by the UTF-8 bytes.
      if (Icon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      // Tag 26 = (3 << 3) | 2; WriteMessage writes the nested size and then its bytes, so a
      // non-null f3 whose own size is 0 still costs a tag and a zero length byte.
      if (scale_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Scale);
      }
      if (offset_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Offset);
      }
      if (PlayerLimit != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PlayerLimit);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Title);
      }
      // Tag 56 = (7 << 3) | 0, a varint; only true is written, as a single byte.
      if (InterruptNav != false) {
        output.WriteRawTag(56);
        output.WriteBool(InterruptNav);
      }
      if (buttonPosition_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ButtonPosition);
      }
      if (ButtonScale != 0F) {
        // Tag 77 = (9 << 3) | 5, a fixed 32-bit float.
        output.WriteRawTag(77);
        output.WriteFloat(ButtonScale);
      }
      if (ModifyButtonPosition != false) {
        // Tags 80 and 88 are fields 10 and 11 as varints; each tag in this message is below 128,
        // so each takes one byte.
        output.WriteRawTag(80);
        output.WriteBool(ModifyButtonPosition);
      }
      if (ModifyButtonScale != false) {
        output.WriteRawTag(88);
        output.WriteBool(ModifyButtonScale);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field; an enclosing message uses this size as the length prefix,
      // so a change to one method needs the same change in the other.
      int size = 0;
      if (CheckTime != 0F) {
        size += 1 + 4;
      }
      if (Icon.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes: "abc" gives 1 + 3 = 4,
        // so with its tag the field costs 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (scale_ != null) {
        // ComputeMessageSize adds the nested message's length prefix to the result of its own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scale);
      }
      if (offset_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Offset);
      }
      if (PlayerLimit != 0) {
        // Varint size: 4 takes 1 byte, 200 takes 2, and any negative limit takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLimit);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (InterruptNav != false) {
        // A tag byte plus one byte for true.
        size += 1 + 1;
      }
      if (buttonPosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ButtonPosition);
      }
      if (ButtonScale != 0F) {
        size += 1 + 4;
      }
      if (ModifyButtonPosition != false) {
        size += 1 + 1;
      }
      if (ModifyButtonScale != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerObjectRangeData other) {
      // Merging null does nothing.
      if (other == null) {
        return;
      }
      // Scalars and strings overwrite only when the source is non-default, so a merge cannot set
      // CheckTime back to 0, Icon to empty or a bool to false.
      if (other.CheckTime != 0F) {
        CheckTime = other.CheckTime;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      // Nested messages are merged field by field into this instance's own object, which is
      // created empty when missing, instead of taking the source's reference.
      if (other.scale_ != null) {
        if (scale_ == null) {
          scale_ = new global::PbLocal.f3();
        }
        Scale.MergeFrom(other.Scale);
      }
      if (other.offset_ != null) {
        if (offset_ == null) {
          offset_ = new global::PbLocal.f3();
        }
        Offset.MergeFrom(other.Offset);
      }
      if (other.PlayerLimit != 0) {
        PlayerLimit = other.PlayerLimit;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.InterruptNav != false) {
        InterruptNav = other.InterruptNav;
      }
      if (other.buttonPosition_ != null) {
        if (buttonPosition_ == null) {
          buttonPosition_ = new global::PbLocal.f2();
        }
        ButtonPosition.MergeFrom(other.ButtonPosition);
      }
      if (other.ButtonScale != 0F) {
        ButtonScale = other.ButtonScale;
      }
      if (other.ModifyButtonPosition != false) {
        ModifyButtonPosition = other.ModifyButtonPosition;
      }
      if (other.ModifyButtonScale != false) {
        ModifyButtonScale = other.ModifyButtonScale;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input or the current length limit; for a
      // scalar tag seen more than once, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known fields sent with another wire type, land here and are
            // skipped; their data is not kept.
            input.SkipLastField();
            break;
          case 13: {
            CheckTime = input.ReadFloat();
            break;
          }
          case 18: {
            Icon = input.ReadString();
            break;
          }
          case 26: {
            // A repeated tag 26 merges into the existing f3 rather than replacing it, following
            // the protobuf rule for embedded messages.
            if (scale_ == null) {
              scale_ = new global::PbLocal.f3();
            }
            // ReadMessage reads the length prefix and limits parsing of the nested f3 to that many
            // bytes.
            input.ReadMessage(scale_);
            break;
          }
          case 34: {
            if (offset_ == null) {
              offset_ = new global::PbLocal.f3();
            }
            input.ReadMessage(offset_);
            break;
          }
          case 40: {
            PlayerLimit = input.ReadInt32();
            break;
          }
          case 50: {
            Title = input.ReadString();
            break;
          }
          case 56: {
            InterruptNav = input.ReadBool();
            break;
          }
          case 66: {
            if (buttonPosition_ == null) {
              buttonPosition_ = new global::PbLocal.f2();
            }
            input.ReadMessage(buttonPosition_);
            break;
          }
          // Tag 77 is field 9 read as a fixed 32-bit float, matching what WriteTo emits for
          // ButtonScale.
          case 77: {
            ButtonScale = input.ReadFloat();
            break;
          }
          case 80: {
            ModifyButtonPosition = input.ReadBool();
            break;
          }
          case 88: {
            ModifyButtonScale = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
