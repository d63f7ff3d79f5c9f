/*
 * Builds the protobuf file descriptor that lists the scene-trigger result messages, and defines
 * three of those messages. They are a notice (int id plus text), a photo countdown (two flags, tip
 * text and a float time) and a command script (name, tag and a list of CommandScriptData). The
 * static constructor builds the descriptor the first time Descriptor is read. Each message's
 * Descriptor property picks its own entry from it by index. Every message follows the same cycle:
 * set properties, CalculateSize, WriteTo, and parse through Parser or MergeFrom. Default values
 * (0, false, 0F, empty string, empty list) are never written and never take part in hashing or
 * merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_c_trigger_result.proto</summary>
  public static class PblCTriggerResultReflection {
    #region Descriptor
    /// <summary>
    /// Set once by the static constructor and only read afterwards; the runtime runs that
    /// constructor before the first use of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static PblCTriggerResultReflection() {
      // The embedded bytes are a serialized descriptor; they are passed through unread here and
      // must stay in step with the message classes and property names listed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpwYmxfY190cmlnZ2VyX3Jlc3VsdC5wcm90bxIHUGJMb2NhbBoQcGJsX2Nv",
            "bW1vbi5wcm90bxoRZW51bWxfc2NlbmUucHJvdG8iRwogTUNTY2VuZVRyaWdn",
            "ZXJSZXN1bHRTaG93VFZOb3RpY2USEgoKYW5ub3VjZV9pZBgBIAEoBRIPCgdj",
            "b250ZW50GAIgASgJImkKJk1DU2NlbmVUcmlnZ2VyUmVzdWx0Q291bnREb3du",
            "VGFrZVBob3RvEg4KBk9wZW5VSRgBIAEoCBIQCghBdXRvU2F2ZRgCIAEoCBIM",
            "CgR0aXBzGAMgASgJEg8KB1J1blRpbWUYBCABKAIilQEKIU1DU2NlbmVUcmln",
            "Z2VyUmVzdWx0Q29tbWFuZFNjcmlwdBIbChNjb21tYW5kX3NjcmlwdF9uYW1l",
            "GAEgASgJEhoKEmNvbW1hbmRfc2NyaXB0X3RhZxgCIAEoCRI3ChNjb21tYW5k",
            "X3NjcmlwdF9kYXRhGAMgAygLMhouUGJMb2NhbC5Db21tYW5kU2NyaXB0RGF0",
            "YSJkCiVNQ1NjZW5lVHJpZ2dlclJlc3VsdENsaWVudEZpbmRFbGZEYXRhEg0K",
            "BW5wY2lkGAEgASgFEhAKCGVudGl0eWlkGAIgASgFEhoKEmNsaWVudF9maW5k",
            "X2VsZl9pZBgDIAEoBSIzCh1NQ1NjZW5lVHJpZ2dlclJlc3VsdFRpbWVyRGF0",
            "YRISCgpkZWxheV90aW1lGAEgASgCImQKLE1DU2NlbmVUcmlnZ2VyUmVzdWx0",
            "RW5hYmxlT3JEaXNhYmxlR3JvdXBEYXRhEg4KBmVuYWJsZRgBIAEoCBIQCghn",
            "cm91cF9pZBgCIAEoBRISCgp0cmlnZ2VyX2lkGAMgASgFIjgKJE1DU2NlbmVU",
            "cmlnZ2VyUmVzdWx0R3JvdXBUcmlnZ2VyRGF0YRIQCghncm91cF9pZBgBIAEo",
            "BSJHCh9NQ1NjZW5lVHJpZ2dlclJlc3VsdEVuYWJsZUd1aWRlEiQKD3Rhcmdl",
            "dF9wb3NpdGlvbhgBIAEoCzILLlBiTG9jYWwuZjMiNgokTUNTY2VuZVRyaWdn",
            "ZXJSZXN1bHRTd2l0Y2hTa3lCb3hEYXRhEg4KBnRvZ2dsZRgBIAEoCEICSANi",
            "BnByb3RvMw=="));
      // The two dependency descriptors are read first, which runs their own static initializers
      // before this file's descriptor is built. The GeneratedClrTypeInfo entries must appear in
      // the same order as the messages in the descriptor, because each class reads MessageTypes at
      // a fixed index (0, 1, 2, ...). Each name array must list properties in field order so
      // reflection can bind fields to properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultShowTVNotice), global::PbLocal.MCSceneTriggerResultShowTVNotice.Parser, new[]{ "AnnouceId", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultCountDownTakePhoto), global::PbLocal.MCSceneTriggerResultCountDownTakePhoto.Parser, new[]{ "OpenUI", "AutoSave", "Tips", "RunTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultCommandScript), global::PbLocal.MCSceneTriggerResultCommandScript.Parser, new[]{ "CommandScriptName", "CommandScriptTag", "CommandScriptData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultClientFindElfData), global::PbLocal.MCSceneTriggerResultClientFindElfData.Parser, new[]{ "Npcid", "Entityid", "ClientFindElfId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultTimerData), global::PbLocal.MCSceneTriggerResultTimerData.Parser, new[]{ "DelayTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultEnableOrDisableGroupData), global::PbLocal.MCSceneTriggerResultEnableOrDisableGroupData.Parser, new[]{ "Enable", "GroupId", "TriggerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultGroupTriggerData), global::PbLocal.MCSceneTriggerResultGroupTriggerData.Parser, new[]{ "GroupId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultEnableGuide), global::PbLocal.MCSceneTriggerResultEnableGuide.Parser, new[]{ "TargetPosition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultSwitchSkyBoxData), global::PbLocal.MCSceneTriggerResultSwitchSkyBoxData.Parser, new[]{ "Toggle" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// trigger_result
  /// 弹出业界提示  1
  /// </summary>
  public sealed class MCSceneTriggerResultShowTVNotice : pb::IMessage<MCSceneTriggerResultShowTVNotice>
  {
    /// <summary>
    /// Parser's factory creates a fresh empty notice for each parse.
    /// </summary>
    private static readonly pb::MessageParser<MCSceneTriggerResultShowTVNotice> _parser = new pb::MessageParser<MCSceneTriggerResultShowTVNotice>(() => new MCSceneTriggerResultShowTVNotice());

    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in the members below never
    /// meet null.
    /// </summary>
    private string content_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MCSceneTriggerResultShowTVNotice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 of this file's descriptor, matching the first type registered in the static
      // constructor.
      get { return global::PbLocal.PblCTriggerResultReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultShowTVNotice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultShowTVNotice(MCSceneTriggerResultShowTVNotice other) : this() {
      annouceId_ = other.annouceId_;
      // Strings cannot be changed in place, so sharing the reference still leaves the copy
      // independent of the source.
      content_ = other.content_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultShowTVNotice Clone() {
      return new MCSceneTriggerResultShowTVNotice(this);
    }

    /// <summary>Field number for the "annouce_id" field.</summary>
    public const int AnnouceIdFieldNumber = 1;
    private int annouceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AnnouceId {
      get { return annouceId_; }
      set {
        annouceId_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        // Rejects null, keeping the invariant that content_ is never null; an empty string is how
        // "unset" is expressed.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerResultShowTVNotice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MCSceneTriggerResultShowTVNotice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AnnouceId != other.AnnouceId) return false;
      // String != compares by value, ordinal and case-sensitive, not by reference.
      if (Content != other.Content) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AnnouceId != 0) hash ^= AnnouceId.GetHashCode();
      // Fields at their default are skipped, so a message with AnnouceId 0 and empty Content
      // hashes to 1.
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AnnouceId != 0) {
        // Tag 8 is field 1 as varint; 18 is field 2 as length-delimited (2 << 3 | 2).
        output.WriteRawTag(8);
        output.WriteInt32(AnnouceId);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AnnouceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AnnouceId);
      }
      if (Content.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; "abc" gives 1 + 3 = 4,
        // so 5 with the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MCSceneTriggerResultShowTVNotice other) {
      if (other == null) {
        return;
      }
      // A zero id or an empty string in the source leaves this message's value untouched, so a
      // merge cannot clear either field.
      if (other.AnnouceId != 0) {
        AnnouceId = other.AnnouceId;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input, skipping unknown fields and letting a
      // repeated tag overwrite the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AnnouceId = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the Content setter, so the non-null rule also holds for parsed data.
            Content = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 拍照倒计时
  /// </summary>
  public sealed class MCSceneTriggerResultCountDownTakePhoto : pb::IMessage<MCSceneTriggerResultCountDownTakePhoto>
  {
    /// <summary>
    /// Parser's factory creates a fresh empty countdown message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<MCSceneTriggerResultCountDownTakePhoto> _parser = new pb::MessageParser<MCSceneTriggerResultCountDownTakePhoto>(() => new MCSceneTriggerResultCountDownTakePhoto());

    /// <summary>
    /// Empty rather than null, so Tips.Length is safe to read before anything has been assigned.
    /// </summary>
    private string tips_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MCSceneTriggerResultCountDownTakePhoto> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the file descriptor, the second type registered in the static constructor.
      get { return global::PbLocal.PblCTriggerResultReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultCountDownTakePhoto() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultCountDownTakePhoto(MCSceneTriggerResultCountDownTakePhoto other) : this() {
      // Three value fields and an immutable string, so the copy is fully independent of the
      // source.
      openUI_ = other.openUI_;
      autoSave_ = other.autoSave_;
      tips_ = other.tips_;
      runTime_ = other.runTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultCountDownTakePhoto Clone() {
      return new MCSceneTriggerResultCountDownTakePhoto(this);
    }

    /// <summary>Field number for the "OpenUI" field.</summary>
    public const int OpenUIFieldNumber = 1;
    private bool openUI_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool OpenUI {
      get { return openUI_; }
      set {
        openUI_ = value;
      }
    }

    /// <summary>Field number for the "AutoSave" field.</summary>
    public const int AutoSaveFieldNumber = 2;
    private bool autoSave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoSave {
      get { return autoSave_; }
      set {
        autoSave_ = value;
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        // Rejects null so Tips always has a Length; assign an empty string to clear it.
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RunTime" field.</summary>
    public const int RunTimeFieldNumber = 4;
    private float runTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float RunTime {
      get { return runTime_; }
      set {
        runTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerResultCountDownTakePhoto);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MCSceneTriggerResultCountDownTakePhoto other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RunTime is compared with !=, so a NaN RunTime makes two separate instances unequal.
      if (OpenUI != other.OpenUI) return false;
      if (AutoSave != other.AutoSave) return false;
      if (Tips != other.Tips) return false;
      if (RunTime != other.RunTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true flags, non-empty tips and a non-zero time add to the hash, matching the fields
      // WriteTo emits.
      if (OpenUI != false) hash ^= OpenUI.GetHashCode();
      if (AutoSave != false) hash ^= AutoSave.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (RunTime != 0F) hash ^= RunTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OpenUI != false) {
        // Tags: 8 is field 1 as varint, 16 is field 2 as varint, 26 is field 3 as
        // length-delimited, and 37 is field 4 as fixed 32-bit (4 << 3 | 5).
        output.WriteRawTag(8);
        output.WriteBool(OpenUI);
      }
      if (AutoSave != false) {
        output.WriteRawTag(16);
        output.WriteBool(AutoSave);
      }
      if (Tips.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Tips);
      }
      if (RunTime != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(RunTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OpenUI != false) {
        // A true bool is one tag byte plus one varint byte; false is never written.
        size += 1 + 1;
      }
      if (AutoSave != false) {
        size += 1 + 1;
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (RunTime != 0F) {
        // RunTime is a fixed 4-byte float after its 1-byte tag, whatever its value.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MCSceneTriggerResultCountDownTakePhoto other) {
      if (other == null) {
        return;
      }
      // A false flag in the source never overwrites a true one here, so merging can set flags but
      // never clear them.
      if (other.OpenUI != false) {
        OpenUI = other.OpenUI;
      }
      if (other.AutoSave != false) {
        AutoSave = other.AutoSave;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.RunTime != 0F) {
        RunTime = other.RunTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until 0 and skips any it does not know; a field seen twice keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            OpenUI = input.ReadBool();
            break;
          }
          case 16: {
            AutoSave = input.ReadBool();
            break;
          }
          case 26: {
            Tips = input.ReadString();
            break;
          }
          // Tag 37 matches the fixed 32-bit encoding written for RunTime; data that sends field 4
          // with a different wire type falls to the default branch and is skipped.
          case 37: {
            RunTime = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 执行指令列表
  /// </summary>
  public sealed class MCSceneTriggerResultCommandScript : pb::IMessage<MCSceneTriggerResultCommandScript>
  {
    /// <summary>
    /// Parser's factory creates a fresh empty command script for each parse.
    /// </summary>
    private static readonly pb::MessageParser<MCSceneTriggerResultCommandScript> _parser = new pb::MessageParser<MCSceneTriggerResultCommandScript>(() => new MCSceneTriggerResultCommandScript());

    /// <summary>
    /// Codec for the repeated message field: tag 26 (field 3, length-delimited), with each element
    /// parsed by CommandScriptData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.CommandScriptData> _repeated_commandScriptData_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.CommandScriptData.Parser);

    private string commandScriptName_ = "";
    private string commandScriptTag_ = "";
    /// <summary>
    /// Readonly and created once per instance, so callers change the list through the
    /// CommandScriptData property instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.CommandScriptData> commandScriptData_ = new pbc::RepeatedField<global::PbLocal.CommandScriptData>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MCSceneTriggerResultCommandScript> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of the file descriptor, the third type registered in the static constructor.
      get { return global::PbLocal.PblCTriggerResultReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultCommandScript() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultCommandScript(MCSceneTriggerResultCommandScript other) : this() {
      commandScriptName_ = other.commandScriptName_;
      commandScriptTag_ = other.commandScriptTag_;
      // The list is cloned so that adding to or removing from the copy does not affect the source.
      commandScriptData_ = other.commandScriptData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerResultCommandScript Clone() {
      return new MCSceneTriggerResultCommandScript(this);
    }

    /// <summary>Field number for the "command_script_name" field.</summary>
    public const int CommandScriptNameFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CommandScriptName {
      get { return commandScriptName_; }
      set {
        // Null is rejected for both string fields; an empty string stands for "not set".
        commandScriptName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "command_script_tag" field.</summary>
    public const int CommandScriptTagFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CommandScriptTag {
      get { return commandScriptTag_; }
      set {
        commandScriptTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "command_script_data" field.</summary>
    public const int CommandScriptDataFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.CommandScriptData> CommandScriptData {
      // Getter only: the list is edited in place, and each element is written with its own tag 26.
      get { return commandScriptData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerResultCommandScript);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MCSceneTriggerResultCommandScript other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CommandScriptName != other.CommandScriptName) return false;
      if (CommandScriptTag != other.CommandScriptTag) return false;
      // The list comparison covers the element count, the order and each element's equality.
      if(!commandScriptData_.Equals(other.commandScriptData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CommandScriptName.Length != 0) hash ^= CommandScriptName.GetHashCode();
      if (CommandScriptTag.Length != 0) hash ^= CommandScriptTag.GetHashCode();
      // The list hash is always mixed in, even when the list is empty.
      hash ^= commandScriptData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CommandScriptName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CommandScriptName);
      }
      if (CommandScriptTag.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CommandScriptTag);
      }
      // Writes each element as tag 26, a length prefix and the element's bytes; an empty list
      // writes nothing.
      commandScriptData_.WriteTo(output, _repeated_commandScriptData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CommandScriptName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CommandScriptName);
      }
      if (CommandScriptTag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CommandScriptTag);
      }
      // Adds, for every element, a tag byte, a length prefix and the element's own size.
      size += commandScriptData_.CalculateSize(_repeated_commandScriptData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MCSceneTriggerResultCommandScript other) {
      if (other == null) {
        return;
      }
      if (other.CommandScriptName.Length != 0) {
        CommandScriptName = other.CommandScriptName;
      }
      if (other.CommandScriptTag.Length != 0) {
        CommandScriptTag = other.CommandScriptTag;
      }
      // Appends the source's elements after the existing ones instead of replacing them, so
      // merging twice duplicates them.
      commandScriptData_.Add(other.commandScriptData_);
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
            CommandScriptName = input.ReadString();
            break;
          }
          case 18: {
            CommandScriptTag = input.ReadString();
            break;
          }
          case 26: {
            // Each tag 26 appends one element, so elements spread across the input add up in the
            // order they arrive.
            commandScriptData_.AddEntriesFrom(input, _repeated_commandScriptData_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
