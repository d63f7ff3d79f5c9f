#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

#region Messages
/// <summary>
///钓鱼
/// </summary>
public sealed class LifeSkillFishingArg : pb::IMessage<LifeSkillFishingArg> {
  #region Static members
  /// <summary>
  /// Parser builds a fresh empty instance with this factory and then merges the input into it, so a
  /// parsed message starts with every field at its default.
  /// </summary>
  private static readonly pb::MessageParser<LifeSkillFishingArg> _parser = new pb::MessageParser<LifeSkillFishingArg>(() => new LifeSkillFishingArg());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LifeSkillFishingArg> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 577 is this type's position in the message list of the shared file descriptor, and the
    // five classes here use 577 through 581 in declaration order. The index has to match that
    // descriptor, or reflection and JSON output would describe a different message.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[577]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  #endregion
  #region Fields
  /// <summary>Field number for the "option" field.</summary>
  public const int OptionFieldNumber = 1;
  /// <summary>
  /// FishingType.None is the default, and WriteTo, CalculateSize, GetHashCode and MergeFrom all
  /// treat it as unset.
  /// </summary>
  private global::TALNEVEX.FishingType option_ = global::TALNEVEX.FishingType.None;

  /// <summary>Field number for the "wall_uuid" field.</summary>
  public const int WallUuidFieldNumber = 2;
  /// <summary>
  /// Zero means unset. A zero WallUuid is never written, and it cannot overwrite a non-zero value
  /// through MergeFrom.
  /// </summary>
  private ulong wallUuid_;

  /// <summary>Field number for the "player_face" field.</summary>
  public const int PlayerFaceFieldNumber = 3;
  /// <summary>
  /// A non-zero value is always sent as a fixed four-byte float, whatever its magnitude.
  /// </summary>
  private float playerFace_;

  /// <summary>Field number for the "auto_fish_item" field.</summary>
  public const int AutoFishItemFieldNumber = 4;
  /// <summary>
  /// Null means the sub-message is absent. An empty but non-null ItemCostInfo is still written, as
  /// a tag followed by a zero length.
  /// </summary>
  private global::TALNEVEX.ItemCostInfo autoFishItem_;

  /// <summary>Field number for the "is_auto_use_item" field.</summary>
  public const int IsAutoUseItemFieldNumber = 5;
  private bool isAutoUseItem_;
  #endregion

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingArg() {
  }

  /// <summary>
  /// Copies the scalars by value and deep-copies AutoFishItem through its own Clone, so the copy
  /// and the source never share a sub-message. A null sub-message in the source stays null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingArg(LifeSkillFishingArg other) : this() {
    option_ = other.option_;
    wallUuid_ = other.wallUuid_;
    playerFace_ = other.playerFace_;
    AutoFishItem = other.autoFishItem_ != null ? other.AutoFishItem.Clone() : null;
    isAutoUseItem_ = other.isAutoUseItem_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingArg Clone() {
    return new LifeSkillFishingArg(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.FishingType Option {
    get { return option_; }
    set {
      option_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong WallUuid {
    get { return wallUuid_; }
    set {
      wallUuid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float PlayerFace {
    get { return playerFace_; }
    set {
      playerFace_ = value;
    }
  }

  /// <summary>
  /// The setter stores the given reference as is. Unlike Clone and MergeFrom, it lets two messages
  /// share one ItemCostInfo, so a change made through either message is seen by both.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ItemCostInfo AutoFishItem {
    get { return autoFishItem_; }
    set {
      autoFishItem_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsAutoUseItem {
    get { return isAutoUseItem_; }
    set {
      isAutoUseItem_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Casting with as turns an object of any other type into null, and the typed overload returns
    // false for null.
    return Equals(other as LifeSkillFishingArg);
  }

  /// <summary>
  /// Compares field by field after the null and same-instance shortcuts. AutoFishItem goes through
  /// object.Equals, so two nulls match, but a null never matches a non-null value, even an empty
  /// one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LifeSkillFishingArg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Option != other.Option) return false;
    if (WallUuid != other.WallUuid) return false;
    if (PlayerFace != other.PlayerFace) return false;
    if (!object.Equals(AutoFishItem, other.AutoFishItem)) return false;
    if (IsAutoUseItem != other.IsAutoUseItem) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each non-default field, so a message with every field at
  /// its default hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Option != global::TALNEVEX.FishingType.None) hash ^= Option.GetHashCode();
    if (WallUuid != 0UL) hash ^= WallUuid.GetHashCode();
    if (PlayerFace != 0F) hash ^= PlayerFace.GetHashCode();
    if (autoFishItem_ != null) hash ^= AutoFishItem.GetHashCode();
    if (IsAutoUseItem != false) hash ^= IsAutoUseItem.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the JSON text that the library's diagnostic formatter produces, so ToString shows
    // field values rather than the type name.
    return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields in field-number order, each behind a one-byte tag equal to (field number
  /// &lt;&lt; 3) | wire type: 8 is field 1 as a varint, 16 is field 2 as a varint, 29 is field 3 as
  /// fixed32, 34 is field 4 length-delimited, and 40 is field 5 as a varint. An all-default message
  /// writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Option != global::TALNEVEX.FishingType.None) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Option);
    }
    if (WallUuid != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(WallUuid);
    }
    if (PlayerFace != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(PlayerFace);
    }
    if (autoFishItem_ != null) {
      output.WriteRawTag(34);
      // WriteMessage puts the sub-message's length before its bytes, which lets a reader find
      // where AutoFishItem ends.
      output.WriteMessage(AutoFishItem);
    }
    if (IsAutoUseItem != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsAutoUseItem);
    }
  }

  /// <summary>
  /// Must agree byte for byte with WriteTo, because nested length prefixes are computed from it.
  /// Each present field costs one tag byte plus its payload. For example, a WallUuid of 300 needs a
  /// two-byte varint, so it costs 1 + 2 = 3; PlayerFace always costs 1 + 4; and IsAutoUseItem set
  /// to true costs 1 + 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Option != global::TALNEVEX.FishingType.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Option);
    }
    if (WallUuid != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(WallUuid);
    }
    if (PlayerFace != 0F) {
      size += 1 + 4;
    }
    if (autoFishItem_ != null) {
      // ComputeMessageSize adds the varint length prefix to the sub-message's own size, so an
      // empty ItemCostInfo still counts 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AutoFishItem);
    }
    if (IsAutoUseItem != false) {
      size += 1 + 1;
    }
    return size;
  }

  /// <summary>
  /// Overlays other onto this message. A scalar is copied only when other's value is non-default,
  /// so a merge can set a field but never clear one; a null other changes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LifeSkillFishingArg other) {
    if (other == null) {
      return;
    }
    if (other.Option != global::TALNEVEX.FishingType.None) {
      Option = other.Option;
    }
    if (other.WallUuid != 0UL) {
      WallUuid = other.WallUuid;
    }
    if (other.PlayerFace != 0F) {
      PlayerFace = other.PlayerFace;
    }
    // The sub-message is created first if absent and then merged into rather than replaced. Fields
    // already set here survive unless other sets them too, and this message never holds other's
    // instance.
    if (other.autoFishItem_ != null) {
      if (autoFishItem_ == null) {
        autoFishItem_ = new global::TALNEVEX.ItemCostInfo();
      }
      AutoFishItem.MergeFrom(other.AutoFishItem);
    }
    if (other.IsAutoUseItem != false) {
      IsAutoUseItem = other.IsAutoUseItem;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the end of the
  /// enclosing length-limited message. Unlisted tags are skipped and dropped because the class
  /// keeps no store of unknown fields, so re-serializing loses them. A scalar field that appears
  /// twice keeps its last value.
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
          // The int that was read is cast straight to FishingType, so a number with no named
          // member is kept as that number rather than rejected.
          option_ = (global::TALNEVEX.FishingType) input.ReadEnum();
          break;
        }
        case 16: {
          WallUuid = input.ReadUInt64();
          break;
        }
        case 29: {
          PlayerFace = input.ReadFloat();
          break;
        }
        case 34: {
          // If field 4 appears more than once, each occurrence merges into the same ItemCostInfo
          // instead of replacing it, which follows protobuf's rule for embedded messages.
          if (autoFishItem_ == null) {
            autoFishItem_ = new global::TALNEVEX.ItemCostInfo();
          }
          input.ReadMessage(autoFishItem_);
          break;
        }
        case 40: {
          IsAutoUseItem = input.ReadBool();
          break;
        }
      }
    }
  }
  #endregion

}

/// <summary>
///钓鱼
/// </summary>
public sealed class LifeSkillFishingRes : pb::IMessage<LifeSkillFishingRes> {
  #region Static members
  private static readonly pb::MessageParser<LifeSkillFishingRes> _parser = new pb::MessageParser<LifeSkillFishingRes>(() => new LifeSkillFishingRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LifeSkillFishingRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 578 follows LifeSkillFishingArg's 577 in the shared descriptor's message list.
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[578]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  #endregion
  #region Fields
  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// ErrSuccess is the default, so a successful Result is never written. A reply that holds success
  /// and has no other field set serializes to zero bytes.
  /// </summary>
  private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;

  /// <summary>Field number for the "intro_info" field.</summary>
  public const int IntroInfoFieldNumber = 2;
  /// <summary>
  /// Null means absent. LifeSkillFishingIntroRes has no fields, so a non-null IntroInfo carries
  /// information only by being present; it is written as tag 18 and a zero length, which is two
  /// bytes.
  /// </summary>
  private global::TALNEVEX.LifeSkillFishingIntroRes introInfo_;

  /// <summary>Field number for the "throw_info" field.</summary>
  public const int ThrowInfoFieldNumber = 3;
  private global::TALNEVEX.LifeSkillFishingThrowRes throwInfo_;

  /// <summary>Field number for the "left_time" field.</summary>
  public const int LeftTimeFieldNumber = 4;
  /// <summary>
  /// Written as a signed varint. A negative value takes ten bytes on the wire, while 0 is not
  /// written at all.
  /// </summary>
  private int leftTime_;
  #endregion

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingRes() {
  }

  /// <summary>
  /// Deep-copies both sub-messages through their Clone methods, keeping null as null, and copies
  /// Result and LeftTime by value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingRes(LifeSkillFishingRes other) : this() {
    result_ = other.result_;
    IntroInfo = other.introInfo_ != null ? other.IntroInfo.Clone() : null;
    ThrowInfo = other.throwInfo_ != null ? other.ThrowInfo.Clone() : null;
    leftTime_ = other.leftTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingRes Clone() {
    return new LifeSkillFishingRes(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.ErrorCode Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LifeSkillFishingIntroRes IntroInfo {
    get { return introInfo_; }
    set {
      introInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LifeSkillFishingThrowRes ThrowInfo {
    get { return throwInfo_; }
    set {
      throwInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LeftTime {
    get { return leftTime_; }
    set {
      leftTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LifeSkillFishingRes);
  }

  /// <summary>
  /// Both sub-messages are compared with object.Equals, so an absent IntroInfo and a present empty
  /// one are unequal even though the empty one holds no fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LifeSkillFishingRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    if (!object.Equals(IntroInfo, other.IntroInfo)) return false;
    if (!object.Equals(ThrowInfo, other.ThrowInfo)) return false;
    if (LeftTime != other.LeftTime) return false;
    return true;
  }

  /// <summary>
  /// Uses the same XOR scheme as the request: a Result of ErrSuccess and a LeftTime of zero are
  /// left out, so an empty reply hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
    if (introInfo_ != null) hash ^= IntroInfo.GetHashCode();
    if (throwInfo_ != null) hash ^= ThrowInfo.GetHashCode();
    if (LeftTime != 0) hash ^= LeftTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// The tags are 8 for Result as a varint, 18 and 26 for the two length-delimited sub-messages,
  /// and 32 for LeftTime as a varint. Each is the field number times eight plus the wire type, for
  /// example 3 × 8 + 2 = 26.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
    if (introInfo_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(IntroInfo);
    }
    if (throwInfo_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(ThrowInfo);
    }
    if (LeftTime != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(LeftTime);
    }
  }

  /// <summary>
  /// Example: a Result stored as a number from 1 to 127, an empty IntroInfo and a LeftTime of 30
  /// give (1 + 1) + (1 + 1) + (1 + 1) = 6 bytes; a null ThrowInfo adds nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    if (introInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(IntroInfo);
    }
    if (throwInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ThrowInfo);
    }
    if (LeftTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftTime);
    }
    return size;
  }

  /// <summary>
  /// Each sub-message that is present in other is merged field by field, and is created here first
  /// if needed. A Result of ErrSuccess in other cannot overwrite a failure code that this message
  /// already holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LifeSkillFishingRes other) {
    if (other == null) {
      return;
    }
    if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
      Result = other.Result;
    }
    if (other.introInfo_ != null) {
      if (introInfo_ == null) {
        introInfo_ = new global::TALNEVEX.LifeSkillFishingIntroRes();
      }
      IntroInfo.MergeFrom(other.IntroInfo);
    }
    if (other.throwInfo_ != null) {
      if (throwInfo_ == null) {
        throwInfo_ = new global::TALNEVEX.LifeSkillFishingThrowRes();
      }
      ThrowInfo.MergeFrom(other.ThrowInfo);
    }
    if (other.LeftTime != 0) {
      LeftTime = other.LeftTime;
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
          // Assigns the cast enum directly, so an unnamed ErrorCode number is kept as it is.
          result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
          break;
        }
        case 18: {
          // Because the sub-message is created before ReadMessage, a field 2 that arrives with
          // zero length still leaves IntroInfo non-null, so its presence survives a round trip.
          if (introInfo_ == null) {
            introInfo_ = new global::TALNEVEX.LifeSkillFishingIntroRes();
          }
          input.ReadMessage(introInfo_);
          break;
        }
        case 26: {
          if (throwInfo_ == null) {
            throwInfo_ = new global::TALNEVEX.LifeSkillFishingThrowRes();
          }
          input.ReadMessage(throwInfo_);
          break;
        }
        case 32: {
          LeftTime = input.ReadInt32();
          break;
        }
      }
    }
  }
  #endregion

}

/// <summary>
/// Carries UpperTime as a signed 64-bit varint and ReflexTime as a fixed four-byte float, and
/// treats both as unset at zero. LifeSkillFishingRes nests this message under field 3.
/// </summary>
public sealed class LifeSkillFishingThrowRes : pb::IMessage<LifeSkillFishingThrowRes> {
  #region Static members
  private static readonly pb::MessageParser<LifeSkillFishingThrowRes> _parser = new pb::MessageParser<LifeSkillFishingThrowRes>(() => new LifeSkillFishingThrowRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LifeSkillFishingThrowRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[579]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  #endregion
  #region Fields
  /// <summary>Field number for the "upper_time" field.</summary>
  public const int UpperTimeFieldNumber = 1;
  /// <summary>
  /// Zero is unset and never written. A negative value costs ten varint bytes, so -1 takes 1 + 10 =
  /// 11 bytes in CalculateSize.
  /// </summary>
  private long upperTime_;

  /// <summary>Field number for the "reflex_time" field.</summary>
  public const int ReflexTimeFieldNumber = 2;
  private float reflexTime_;
  #endregion

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingThrowRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingThrowRes(LifeSkillFishingThrowRes other) : this() {
    upperTime_ = other.upperTime_;
    reflexTime_ = other.reflexTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingThrowRes Clone() {
    return new LifeSkillFishingThrowRes(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long UpperTime {
    get { return upperTime_; }
    set {
      upperTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ReflexTime {
    get { return reflexTime_; }
    set {
      reflexTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LifeSkillFishingThrowRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LifeSkillFishingThrowRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (UpperTime != other.UpperTime) return false;
    if (ReflexTime != other.ReflexTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (UpperTime != 0L) hash ^= UpperTime.GetHashCode();
    if (ReflexTime != 0F) hash ^= ReflexTime.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 8 is field 1 as a varint, and tag 21 is field 2 as fixed32 (2 × 8 + 5). A non-zero
  /// ReflexTime always adds exactly five bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (UpperTime != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(UpperTime);
    }
    if (ReflexTime != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(ReflexTime);
    }
  }

  /// <summary>
  /// Example: a UpperTime of 1000 needs a two-byte varint and a ReflexTime of 0.5 needs four bytes,
  /// so the size is (1 + 2) + (1 + 4) = 8.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (UpperTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpperTime);
    }
    if (ReflexTime != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  /// <summary>
  /// A non-zero value in other overwrites the value held here. A zero in other leaves the current
  /// value, so a merge cannot reset either time to 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LifeSkillFishingThrowRes other) {
    if (other == null) {
      return;
    }
    if (other.UpperTime != 0L) {
      UpperTime = other.UpperTime;
    }
    if (other.ReflexTime != 0F) {
      ReflexTime = other.ReflexTime;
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
          UpperTime = input.ReadInt64();
          break;
        }
        case 21: {
          ReflexTime = input.ReadFloat();
          break;
        }
      }
    }
  }
  #endregion

}

/// <summary>
/// Has no fields: every instance equals every other instance, hashes to 1, has size 0 and writes
/// nothing. Only its presence inside LifeSkillFishingRes carries meaning.
/// </summary>
public sealed class LifeSkillFishingIntroRes : pb::IMessage<LifeSkillFishingIntroRes> {
  #region Static members
  private static readonly pb::MessageParser<LifeSkillFishingIntroRes> _parser = new pb::MessageParser<LifeSkillFishingIntroRes>(() => new LifeSkillFishingIntroRes());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LifeSkillFishingIntroRes> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[580]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  #endregion
  #region Fields
  #endregion

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingIntroRes() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingIntroRes(LifeSkillFishingIntroRes other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeSkillFishingIntroRes Clone() {
    return new LifeSkillFishingIntroRes(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LifeSkillFishingIntroRes);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LifeSkillFishingIntroRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LifeSkillFishingIntroRes other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Any tag found inside this message is skipped, so bytes from a sender that does define fields
  /// here are consumed and discarded.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }
  #endregion

}

/// <summary>
/// Pairs a LifeEquipType with an int EquipId. Both are written as varints under tags 8 and 16, and
/// both count as unset at None and 0.
/// </summary>
public sealed class LifeEquipInfo : pb::IMessage<LifeEquipInfo> {
  #region Static members
  private static readonly pb::MessageParser<LifeEquipInfo> _parser = new pb::MessageParser<LifeEquipInfo>(() => new LifeEquipInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LifeEquipInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::TALNEVEX.PbcUnclassifiedReflection.Descriptor.MessageTypes[581]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  #endregion
  #region Fields
  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private global::TALNEVEX.LifeEquipType type_ = global::TALNEVEX.LifeEquipType.None;

  /// <summary>Field number for the "equip_id" field.</summary>
  public const int EquipIdFieldNumber = 2;
  private int equipId_;
  #endregion

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeEquipInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeEquipInfo(LifeEquipInfo other) : this() {
    type_ = other.type_;
    equipId_ = other.equipId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LifeEquipInfo Clone() {
    return new LifeEquipInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::TALNEVEX.LifeEquipType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EquipId {
    get { return equipId_; }
    set {
      equipId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LifeEquipInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LifeEquipInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (EquipId != other.EquipId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Type != global::TALNEVEX.LifeEquipType.None) hash ^= Type.GetHashCode();
    if (EquipId != 0) hash ^= EquipId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != global::TALNEVEX.LifeEquipType.None) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (EquipId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(EquipId);
    }
  }

  /// <summary>
  /// Example: a Type whose number is 2 and an EquipId of 150 give (1 + 1) + (1 + 2) = 5 bytes,
  /// since 150 needs two varint bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Type != global::TALNEVEX.LifeEquipType.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (EquipId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipId);
    }
    return size;
  }

  /// <summary>
  /// Only non-default values in other are copied, so merging an item whose Type is None keeps the
  /// Type already held here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LifeEquipInfo other) {
    if (other == null) {
      return;
    }
    if (other.Type != global::TALNEVEX.LifeEquipType.None) {
      Type = other.Type;
    }
    if (other.EquipId != 0) {
      EquipId = other.EquipId;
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
          // Cast without checking, so an unknown LifeEquipType number survives parsing and is
          // written back unchanged by WriteTo.
          type_ = (global::TALNEVEX.LifeEquipType) input.ReadEnum();
          break;
        }
        case 16: {
          EquipId = input.ReadInt32();
          break;
        }
      }
    }
  }
  #endregion

}
#endregion

}

#endregion Designer generated code
