/*
 * Defines protocol buffer messages for chat rooms and builds the reflection descriptor they share.
 * The static reflection class decodes an embedded base64 descriptor once, links it to three
 * dependency descriptors, and pairs each message class with its property names. Each message's
 * static Descriptor then picks its entry from that shared descriptor by position, so the order of
 * the type-info list must match the indexes the message classes use. RoomSetting carries four
 * scalar fields, and ChatRoomInfo nests a RoomSetting and a RoomMemberInfo beside three ulong
 * fields. Each message writes only non-default fields, with CalculateSize checking the same
 * conditions as WriteTo, and MergeFrom reads tags back into the same properties.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_chat_room.proto</summary>
  public static class PbcChatRoomReflection {

    #region Descriptor
    /// <summary>File descriptor for pbc_chat_room.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The value is always the one the static constructor assigned, because C# runs that
      // constructor before any static member of the class is first used.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and read-only from outside through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor, and therefore before any message's
    /// Descriptor, since those read from it. If decoding or building throws here, every later
    /// access to the class throws TypeInitializationException.
    /// </summary>
    static PbcChatRoomReflection() {
      // The serialized descriptor is split into string pieces and joined before base64 decoding.
      // Any edit to a piece changes the decoded bytes and the descriptor built from them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwYmNfY2hhdF9yb29tLnByb3RvEgRLS1NHGhZwYmNfdW5jbGFzc2lmaWVk",
            "LnByb3RvGhhlbnVtY191bmNsYXNzaWZpZWQucHJvdG8aEXBiY19nYW1lbGli",
            "LnByb3RvIl0KC1Jvb21TZXR0aW5nEhEKCXJvb21fbmFtZRgBIAEoCRIRCgly",
            "b29tX3R5cGUYAiABKAUSFQoNcm9vbV9jYXBhY2l0eRgDIAEoBRIRCglyb29t",
            "X2NvZGUYBCABKAkiowEKDENoYXRSb29tSW5mbxIQCghyb29tX3VpZBgBIAEo",
            "BBIYChByb29tX2NhcHRhaW5fdWlkGAIgASgEEikKC3Jvb21fbWVtYmVyGAMg",
            "ASgLMhQuS0tTRy5Sb29tTWVtYmVySW5mbxInCgxyb29tX3NldHRpbmcYBCAB",
            "KAsyES5LS1NHLlJvb21TZXR0aW5nEhMKC2NyZWF0ZV90aW1lGAUgASgEIjcK",
            "EUNyZWF0ZUNoYXRSb29tQXJnEiIKB3NldHRpbmcYASABKAsyES5LS1NHLlJv",
            "b21TZXR0aW5nIjQKEUNyZWF0ZUNoYXRSb29tUmVzEh8KBnJlc3VsdBgBIAEo",
            "DjIPLktLU0cuRXJyb3JDb2RlIkkKFVJvb21DaGFuZ2VDYXB0YWluRGF0YRId",
            "CgdjYXB0YWluGAEgASgLMgwuS0tTRy5Vc2VySUQSEQoJcm9vbV9jb2RlGAIg",
            "ASgJIjoKFENoYW5nZVJvb21TZXR0aW5nQXJnEiIKB3NldHRpbmcYASABKAsy",
            "ES5LS1NHLlJvb21TZXR0aW5nIjcKFENoYW5nZVJvb21TZXR0aW5nUmVzEh8K",
            "BnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIjQKDlJvb21NZW1iZXJJ",
            "bmZvEiIKBGluZm8YASADKAsyFC5LS1NHLk1lbWJlckJhc2VJbmZvIioKEUtp",
            "Y2tSb29tTWVtYmVyQXJnEhUKDWtpY2tfcm9sZV91aWQYASABKAQiNAoRS2lj",
            "a1Jvb21NZW1iZXJSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNv",
            "ZGUiSQoOQ2hhbmdlUm9vbURhdGESIgoHc2V0dGluZxgBIAEoCzIRLktLU0cu",
            "Um9vbVNldHRpbmcSEwoLY3JlYXRlX3RpbWUYAiABKAQiDgoMTGVhdmVSb29t",
            "QXJnIi8KDExlYXZlUm9vbVJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVy",
            "cm9yQ29kZSIRCg9EaXNzb2x2ZVJvb21BcmciMgoPRGlzc29sdmVSb29tUmVz",
            "Eh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIjcKEEFwcGx5Sm9p",
            "blJvb21BcmcSEAoIcm9vbV91aWQYASABKAQSEQoJcm9vbV9jb2RlGAIgASgJ",
            "IjMKEEFwcGx5Sm9pblJvb21SZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5F",
            "cnJvckNvZGUiLwoUUm9vbUNoYW5nZUNhcHRhaW5BcmcSFwoPbmV3X2NhcHRh",
            "aW5fdWlkGAEgASgEIjcKFFJvb21DaGFuZ2VDYXB0YWluUmVzEh8KBnJlc3Vs",
            "dBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIhEKD0NoYXRSb29tSW5mb0FyZyJZ",
            "Cg9DaGF0Um9vbUluZm9SZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJv",
            "ckNvZGUSJQoJcm9vbV9pbmZvGAIgASgLMhIuS0tTRy5DaGF0Um9vbUluZm8i",
            "TwoXUm9vbU1lcmJlclN0YXR1c050ZkRhdGESEAoIcm9sZV91aWQYASABKAQS",
            "IgoGc3RhdHVzGAIgASgOMhIuS0tTRy5NZW1iZXJTdGF0dXMiHAoKUm9vbUFm",
            "a0FyZxIOCgZpc19hZmsYASABKAgiLQoKUm9vbUFma1JlcxIfCgZyZXN1bHQY",
            "ASABKA4yDy5LS1NHLkVycm9yQ29kZSJRChlSb29tQnJpZWZOZWlnaGJvdXJO",
            "dGZEYXRhEhAKCHJvbGVfdWlkGAEgASgEEiIKBWJyaWVmGAIgASgLMhMuS0tT",
            "Ry5DaGF0Um9vbUJyaWVmIj0KE1Jvb21EaXNzb2x2ZU50ZkRhdGESJgoGcmVh",
            "c29uGAEgASgOMhYuS0tTRy5Sb29tQ2hhbmdlUmVhc29uIkwKEExlYXZlUm9v",
            "bU5mdERhdGESEAoIcm9sZV91aWQYASABKAQSJgoGcmVhc29uGAIgASgOMhYu",
            "S0tTRy5Sb29tQ2hhbmdlUmVhc29uQgJIA2IGcHJvdG8z"));
      // FromGeneratedCode takes the decoded bytes, the three dependency file descriptors, and one
      // GeneratedClrTypeInfo per message in descriptor order. Reading each dependency's Descriptor
      // runs that class's static constructor first. Each entry gives the CLR type, its parser and
      // the property names for reflection, followed by nulls for oneof names, nested enums and
      // nested messages. The entries with a null property array, LeaveRoomArg, DissolveRoomArg and
      // ChatRoomInfoArg, declare no fields. The outer null means no top-level enums are bound
      // here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomSetting), global::TALNEVEX.RoomSetting.Parser, new[]{ "RoomName", "RoomType", "RoomCapacity", "RoomCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatRoomInfo), global::TALNEVEX.ChatRoomInfo.Parser, new[]{ "RoomUid", "RoomCaptainUid", "RoomMember", "RoomSetting", "CreateTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CreateChatRoomArg), global::TALNEVEX.CreateChatRoomArg.Parser, new[]{ "Setting" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CreateChatRoomRes), global::TALNEVEX.CreateChatRoomRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomChangeCaptainData), global::TALNEVEX.RoomChangeCaptainData.Parser, new[]{ "Captain", "RoomCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeRoomSettingArg), global::TALNEVEX.ChangeRoomSettingArg.Parser, new[]{ "Setting" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeRoomSettingRes), global::TALNEVEX.ChangeRoomSettingRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomMemberInfo), global::TALNEVEX.RoomMemberInfo.Parser, new[]{ "Info" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.KickRoomMemberArg), global::TALNEVEX.KickRoomMemberArg.Parser, new[]{ "KickRoleUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.KickRoomMemberRes), global::TALNEVEX.KickRoomMemberRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeRoomData), global::TALNEVEX.ChangeRoomData.Parser, new[]{ "Setting", "CreateTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LeaveRoomArg), global::TALNEVEX.LeaveRoomArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LeaveRoomRes), global::TALNEVEX.LeaveRoomRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DissolveRoomArg), global::TALNEVEX.DissolveRoomArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DissolveRoomRes), global::TALNEVEX.DissolveRoomRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ApplyJoinRoomArg), global::TALNEVEX.ApplyJoinRoomArg.Parser, new[]{ "RoomUid", "RoomCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ApplyJoinRoomRes), global::TALNEVEX.ApplyJoinRoomRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomChangeCaptainArg), global::TALNEVEX.RoomChangeCaptainArg.Parser, new[]{ "NewCaptainUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomChangeCaptainRes), global::TALNEVEX.RoomChangeCaptainRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatRoomInfoArg), global::TALNEVEX.ChatRoomInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatRoomInfoRes), global::TALNEVEX.ChatRoomInfoRes.Parser, new[]{ "Result", "RoomInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomMerberStatusNtfData), global::TALNEVEX.RoomMerberStatusNtfData.Parser, new[]{ "RoleUid", "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomAfkArg), global::TALNEVEX.RoomAfkArg.Parser, new[]{ "IsAfk" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomAfkRes), global::TALNEVEX.RoomAfkRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomBriefNeighbourNtfData), global::TALNEVEX.RoomBriefNeighbourNtfData.Parser, new[]{ "RoleUid", "Brief" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoomDissolveNtfData), global::TALNEVEX.RoomDissolveNtfData.Parser, new[]{ "Reason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LeaveRoomNftData), global::TALNEVEX.LeaveRoomNftData.Parser, new[]{ "RoleUid", "Reason" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///房间设置
  /// </summary>
  public sealed class RoomSetting : pb::IMessage<RoomSetting> {
    /// <summary>
    /// One parser shared by all callers; its factory returns a fresh empty RoomSetting for each
    /// parse, which MergeFrom then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<RoomSetting> _parser = new pb::MessageParser<RoomSetting>(() => new RoomSetting());
    /// <summary>Field number for the "room_name" field.</summary>
    public const int RoomNameFieldNumber = 1;
    /// <summary>Field number for the "room_type" field.</summary>
    public const int RoomTypeFieldNumber = 2;
    /// <summary>
    /// Zero means unset: WriteTo, CalculateSize, GetHashCode and MergeFrom all skip it.
    /// </summary>
    private int roomType_;
    /// <summary>Field number for the "room_capacity" field.</summary>
    public const int RoomCapacityFieldNumber = 3;
    /// <summary>
    /// Like roomType_, zero is treated as absent and is never written.
    /// </summary>
    private int roomCapacity_;
    /// <summary>Field number for the "room_code" field.</summary>
    public const int RoomCodeFieldNumber = 4;
    /// <summary>Constructs a new RoomSetting.</summary>
    public RoomSetting() {
    }
    /// <summary>Clones a RoomSetting.</summary>
    public RoomSetting(RoomSetting other) : this() {
      // Strings are immutable, so copying the references still yields an independent clone, and
      // the int fields copy by value.
      roomName_ = other.roomName_;
      roomType_ = other.roomType_;
      roomCapacity_ = other.roomCapacity_;
      roomCode_ = other.roomCode_;
    }
    /// <summary>Gets a parser for RoomSetting messages.</summary>
    public static pb::MessageParser<RoomSetting> Parser { get { return _parser; } }
    /// <summary>Gets the descriptor for RoomSetting messages.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the file descriptor. It must stay in
      // step with RoomSetting's position in the type-info list of PbcChatRoomReflection.
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[0]; }
    }
    /// <summary>
    /// Explicit interface member that forwards to the static Descriptor, so code holding only an
    /// IMessage reaches the same descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>Clones this RoomSetting.</summary>
    /// <returns>A deep clone of this object.</returns>
    public RoomSetting Clone() {
      return new RoomSetting(this);
    }
    /// <summary>
    /// Starts as an empty string and can never become null, because the setter rejects null. The
    /// Length checks below rely on that.
    /// </summary>
    private string roomName_ = "";
    /// <summary> 房间名 </summary>
    public string RoomName {
      get { return roomName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a name is cleared by assigning an
        // empty string.
        roomName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary> 房间类型 </summary>
    public int RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }
    /// <summary> 房间容量 </summary>
    public int RoomCapacity {
      get { return roomCapacity_; }
      set {
        roomCapacity_ = value;
      }
    }
    private string roomCode_ = "";
    /// <summary>
    /// Same null rule as RoomName: assign an empty string to clear it, and empty means it is left
    /// off the wire.
    /// </summary>
    public string RoomCode {
      get { return roomCode_; }
      set {
        roomCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Checks if two RoomSetting instances are equal.</summary>
    public override bool Equals(object other) {
      // Any argument that is not a RoomSetting becomes null through the as cast, and the typed
      // overload returns false for null.
      return Equals(other as RoomSetting);
    }
    /// <summary>Checks if this message is equal to the other instance of RoomSetting.</summary>
    /// <param name="other">The other instance.</param>
    /// <returns><c>true</c>if the objects are equal, <c>false</c>otherwise.</returns>
    public bool Equals(RoomSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == compares values ordinally, so two separately built settings with the same four
      // values are equal, and two default instances are equal too.
      if (RoomName != other.RoomName) return false;
      if (RoomType != other.RoomType) return false;
      if (RoomCapacity != other.RoomCapacity) return false;
      if (RoomCode != other.RoomCode) return false;
      return true;
    }
    /// <summary> Gets the hash code of this instance.</summary>
    /// <returns>The hashcode.</returns>
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so fields left at their defaults do not
      // change the hash. For example, a setting with only RoomType 3 hashes to 1 ^ 3 = 2, because
      // int.GetHashCode returns the value itself.
      int hash = 1;
      if (RoomName.Length != 0) hash ^= RoomName.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (RoomCapacity != 0) hash ^= RoomCapacity.GetHashCode();
      if (RoomCode.Length != 0) hash ^= RoomCode.GetHashCode();
      return hash;
    }
    /// <summary>Returns a string representation of this RoomSetting.</summary>
    /// <returns>A new JSON string.</returns>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Fields are written in field-number order, and default values are skipped. Each raw tag is
    /// (field number &lt;&lt; 3) | wire type. So 10 is field 1, length-delimited (1&lt;&lt;3|2); 16
    /// is field 2, varint (2&lt;&lt;3|0); 24 is field 3, varint; and 34 is field 4,
    /// length-delimited.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RoomName);
      }
      if (RoomType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomType);
      }
      if (RoomCapacity != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RoomCapacity);
      }
      if (RoomCode.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(RoomCode);
      }
    }
    /// <summary>Gets the number of bytes required to encode this message.</summary>
    /// <returns>The number of bytes required to encode this message.</returns>
    public int CalculateSize() {
      // Each present field costs one tag byte, because every field number here is below 16, plus
      // the size of its value. RoomType 5 adds 1 + 1 = 2 bytes. A negative RoomType adds 1 + 10,
      // because negative int32 values are sign-extended to ten varint bytes. The conditions must
      // match WriteTo or the precomputed size will not match the bytes written.
      int size = 0;
      if (RoomName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomName);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (RoomCapacity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomCapacity);
      }
      if (RoomCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomCode);
      }
      return size;
    }
    /// <summary>Merges the given message into this one.</summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(RoomSetting other) {
      // A null source is ignored rather than throwing, leaving this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can never reset a field to empty or
      // zero; assign the property directly to clear one.
      if (other.RoomName.Length != 0) {
        RoomName = other.RoomName;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.RoomCapacity != 0) {
        RoomCapacity = other.RoomCapacity;
      }
      if (other.RoomCode.Length != 0) {
        RoomCode = other.RoomCode;
      }
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Unknown tags are skipped, so
    /// input with extra fields still parses. If a tag repeats, the later value overwrites the
    /// earlier one.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Skips the value of any unrecognized tag according to its wire type, keeping the stream
          // positioned at the next tag.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Assigning through the property keeps the non-null rule for the name field.
            RoomName = input.ReadString();
            break;
          }
          case 16: {
            RoomType = input.ReadInt32();
            break;
          }
          case 24: {
            RoomCapacity = input.ReadInt32();
            break;
          }
          case 34: {
            RoomCode = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///聊天室信息
  /// </summary>
  public sealed class ChatRoomInfo : pb::IMessage<ChatRoomInfo> {
    /// <summary>
    /// Shared parser; each parse starts from a new ChatRoomInfo whose nested messages are null
    /// until their tags are read.
    /// </summary>
    private static readonly pb::MessageParser<ChatRoomInfo> _parser = new pb::MessageParser<ChatRoomInfo>(() => new ChatRoomInfo());
    /// <summary>
    /// 房间id
    /// </summary>
    public const int RoomUidFieldNumber = 1;
    /// <summary>
    /// Encoded as an unsigned 64-bit varint; zero means unset and is omitted.
    /// </summary>
    private ulong roomUid_;
    /// <summary>
    /// 队长Uid
    /// </summary>
    public const int RoomCaptainUidFieldNumber = 2;
    private ulong roomCaptainUid_;
    /// <summary>Field number for the "room_member" field.</summary>
    public const int RoomMemberFieldNumber = 3;
    /// <summary>
    /// Stays null until it is set or read. Null is left out of equality, hashing and output. An
    /// empty RoomMemberInfo, by contrast, is still written, as a tag plus a zero length.
    /// </summary>
    private global::TALNEVEX.RoomMemberInfo roomMember_;
    /// <summary>Field number for the "room_setting" field.</summary>
    public const int RoomSettingFieldNumber = 4;
    /// <summary>
    /// Same presence rule as roomMember_: null is absent, while a non-null but empty RoomSetting is
    /// still written.
    /// </summary>
    private global::TALNEVEX.RoomSetting roomSetting_;
    /// <summary>Field number for the "create_time" field.</summary>
    public const int CreateTimeFieldNumber = 5;
    /// <summary>
    /// Unsigned 64-bit value; zero is treated as unset, like the two uid fields.
    /// </summary>
    private ulong createTime_;
    /// <summary>Constructs a new ChatRoomInfo.</summary>
    public ChatRoomInfo() {
    }
    /// <summary>Clones a ChatRoomInfo.</summary>
    public ChatRoomInfo(ChatRoomInfo other) : this() {
      roomUid_ = other.roomUid_;
      roomCaptainUid_ = other.roomCaptainUid_;
      // Nested messages are cloned, so the copy shares no mutable state with the source; a null
      // submessage stays null.
      RoomMember = other.roomMember_ != null ? other.RoomMember.Clone() : null;
      RoomSetting = other.roomSetting_ != null ? other.RoomSetting.Clone() : null;
      createTime_ = other.createTime_;
    }
    /// <summary>Gets a parser for ChatRoomInfo messages.</summary>
    public static pb::MessageParser<ChatRoomInfo> Parser { get { return _parser; } }
    /// <summary>Gets the descriptor for ChatRoomInfo messages.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match ChatRoomInfo's second position in the reflection type-info list.
      get { return global::TALNEVEX.PbcChatRoomReflection.Descriptor.MessageTypes[1]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>Clones this ChatRoomInfo.</summary>
    /// <returns>A deep clone of this object.</returns>
    public ChatRoomInfo Clone() {
      return new ChatRoomInfo(this);
    }
    /// <summary>
    /// 房间id
    /// </summary>
    public ulong RoomUid {
      get { return roomUid_; }
      set {
        roomUid_ = value;
      }
    }
    /// <summary>
    /// 队长Uid
    /// </summary>
    public ulong RoomCaptainUid {
      get { return roomCaptainUid_; }
      set {
        roomCaptainUid_ = value;
      }
    }
    /// <summary>Gets or sets the room_member field value.</summary>
      public global::TALNEVEX.RoomMemberInfo RoomMember {
      get { return roomMember_; }
      set {
        roomMember_ = value;
      }
    }
    /// <summary>Gets or sets the room_setting field value.</summary>
    public global::TALNEVEX.RoomSetting RoomSetting {
      // Accepts null like RoomMember, and assigning stores the reference without copying it.
      get { return roomSetting_; }
      set {
        roomSetting_ = value;
      }
    }
    /// <summary>Gets or sets the create_time field value.</summary>
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }
    /// <summary>Checks if two ChatRoomInfo instances are equal.</summary>
    public override bool Equals(object other) {
      return Equals(other as ChatRoomInfo);
    }
    /// <summary>Checks if this message is equal to the other instance of ChatRoomInfo.</summary>
    /// <param name="other">The other instance.</param>
    /// <returns><c>true</c>if the objects are equal, <c>false</c>otherwise.</returns>
    public bool Equals(ChatRoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomUid != other.RoomUid) return false;
      if (RoomCaptainUid != other.RoomCaptainUid) return false;
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // calls the nested message's Equals, so the comparison is deep.
      if (!object.Equals(RoomMember, other.RoomMember)) return false;
      if (!object.Equals(RoomSetting, other.RoomSetting)) return false;
      if (CreateTime != other.CreateTime) return false;
      return true;
    }
    /// <summary> Gets the hash code of this instance.</summary>
    /// <returns>The hashcode.</returns>
    public override int GetHashCode() {
      // Nested messages add their own hash only when present, so a null submessage and an
      // all-default one hash differently.
      int hash = 1;
      if (RoomUid != 0UL) hash ^= RoomUid.GetHashCode();
      if (RoomCaptainUid != 0UL) hash ^= RoomCaptainUid.GetHashCode();
      if (roomMember_ != null) hash ^= RoomMember.GetHashCode();
      if (roomSetting_ != null) hash ^= RoomSetting.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      return hash;
    }
    /// <summary>Returns a string representation of this ChatRoomInfo.</summary>
    /// <returns>A new JSON string.</returns>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// The tags are 8 for field 1 (varint), 16 for field 2, 26 for field 3 (3&lt;&lt;3|2,
    /// length-delimited), 34 for field 4, and 40 for field 5 (5&lt;&lt;3|0). WriteMessage writes
    /// the submessage's length before its bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoomUid);
      }
      if (RoomCaptainUid != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(RoomCaptainUid);
      }
      if (roomMember_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RoomMember);
      }
      if (roomSetting_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RoomSetting);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(CreateTime);
      }
    }
    /// <summary>Gets the number of bytes required to encode this message.</summary>
    /// <returns>The number of bytes required to encode this message.</returns>
    public int CalculateSize() {
      // For submessages, ComputeMessageSize adds a length prefix to the nested CalculateSize. A
      // RoomSetting holding only RoomType 5 is 2 bytes, so field 4 adds 1 + 1 + 2 = 4 bytes.
      int size = 0;
      if (RoomUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoomUid);
      }
      if (RoomCaptainUid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoomCaptainUid);
      }
      if (roomMember_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomMember);
      }
      if (roomSetting_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomSetting);
      }
      if (CreateTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      return size;
    }
    /// <summary>Merges the given message into this one.</summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(ChatRoomInfo other) {
      // A null source is ignored, leaving all fields as they were.
      if (other == null) {
        return;
      }
      if (other.RoomUid != 0UL) {
        RoomUid = other.RoomUid;
      }
      if (other.RoomCaptainUid != 0UL) {
        RoomCaptainUid = other.RoomCaptainUid;
      }
      // Nested messages merge recursively instead of being replaced. The target is created empty
      // if it is missing, then the source's non-default fields are folded into it. An empty source
      // submessage still creates an empty target, so its presence carries over.
      if (other.roomMember_ != null) {
        if (roomMember_ == null) {
          roomMember_ = new global::TALNEVEX.RoomMemberInfo();
        }
        RoomMember.MergeFrom(other.RoomMember);
      }
      if (other.roomSetting_ != null) {
        if (roomSetting_ == null) {
          roomSetting_ = new global::TALNEVEX.RoomSetting();
        }
        RoomSetting.MergeFrom(other.RoomSetting);
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
    }
    /// <summary>
    /// Same loop as RoomSetting's: it reads until tag 0 and skips unknown tags.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoomUid = input.ReadUInt64();
            break;
          }
          case 16: {
            RoomCaptainUid = input.ReadUInt64();
            break;
          }
          // A repeated field 3 merges into the existing RoomMemberInfo instead of replacing it.
          // ReadMessage reads the length prefix and confines parsing to that many bytes.
          case 26: {
            if (roomMember_ == null) {
              roomMember_ = new global::TALNEVEX.RoomMemberInfo();
            }
            input.ReadMessage(roomMember_);
            break;
          }
          // Like field 3, a repeated room_setting merges into the existing RoomSetting, so later
          // occurrences override only their non-default fields.
          case 34: {
            if (roomSetting_ == null) {
              roomSetting_ = new global::TALNEVEX.RoomSetting();
            }
            input.ReadMessage(roomSetting_);
            break;
          }
          case 40: {
            CreateTime = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }
  #endregion
}
