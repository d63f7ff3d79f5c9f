#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_s_trigger_result.proto</summary>
  public static class PblSTriggerResultReflection {

    #region Descriptor
    /// <summary>
    /// Holds the file descriptor and is written in just one place, the static constructor. The CLR
    /// runs that constructor once, before the first access to any static member of this class. So
    /// every reader sees the fully built value, and no other code can replace it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Public entry point to this file's descriptor, with message, field and dependency metadata.
    /// Reading it first runs the static constructor, which also builds the descriptors of both
    /// dependencies. If that construction throws, the runtime wraps the error in a
    /// TypeInitializationException, and every later use of this class fails the same way.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field and does no work of its own. Repeated calls give back the same
      // FileDescriptor instance, so callers may compare it by reference or keep it.
      get { return descriptor; }
    }
    /// <summary>
    /// Works in a fixed order. It decodes the bytes, resolves the two dependency descriptors, then
    /// calls FromGeneratedCode. The dependency descriptors must exist first, because this file's
    /// messages refer to types they declare. Reading PblCommonReflection.Descriptor and
    /// EnumlSceneReflection.Descriptor inside the call runs their static constructors before this
    /// descriptor is built.
    /// </summary>
    static PblSTriggerResultReflection() {
      // The fragments are joined by string.Concat into one Base64 string before decoding, so where
      // one fragment ends and the next begins does not matter. Only their order and exact
      // characters count. Any changed, lost or reordered character yields different bytes. Then
      // FromBase64String throws a FormatException, or FromGeneratedCode rejects or misreads the
      // descriptor, and the class fails to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpwYmxfc190cmlnZ2VyX3Jlc3VsdC5wcm90bxIHUGJMb2NhbBoQcGJsX2Nv",
            "bW1vbi5wcm90bxoRZW51bWxfc2NlbmUucHJvdG8iewogTVNTY2VuZVRyaWdn",
            "ZXJSZXN1bHRTaG93VFZOb3RpY2USMgoLdGFyZ2V0X3R5cGUYASABKA4yHS5Q",
            "YkxvY2FsLlNlcnZlclNlbmRUYXJnZXRUeXBlEhIKCmFubm91Y2VfaWQYAiAB",
            "KAUSDwoHY29udGVudBgDIAEoCSJHCiFNU1NjZW5lVHJpZ2dlclJlc3VsdER1",
            "bmdlb25zRW50ZXISEwoLZHVuZ2VvbnNfaWQYASABKAUSDQoFbW9kZWwYAiAB",
            "KAUiYAooTVNTY2VuZVRyaWdnZXJSZXN1bHRFbmFibGVPckRpc2FibGVHcm91",
            "cBIOCgZlbmFibGUYASABKAgSEAoIZ3JvdXBfaWQYAiABKAUSEgoKdHJpZ2dl",
            "cl9pZBgDIAEoBSIzCh1NU1NjZW5lVHJpZ2dlclJlc3VsdFRpbWVyRGF0YRIS",
            "CgpkZWxheV90aW1lGAEgASgDIlIKIk1TU2NlbmVUcmlnZ2VyUmVzdWx0VGVt",
            "cENoYW5nZUFuaW0SEQoJYWN0aW9uX2lkGAEgASgFEhkKEWNhbl9ub3RfaW50",
            "ZXJydXB0GAIgASgIIj8KF01TU2NlbmVUcmlnZ2VyUmVzdWx0RWxmEg4KBmVs",
            "Zl9pZBgBIAEoBRIUCgxlbGZfb3V0X3ZpZXcYAiABKAgimAEKIk1TU2NlbmVU",
            "cmlnZ2VyUmVzdWx0U2V0VmlzaWJsZURhdGESDwoHdmlzaWJsZRgBIAEoCBIP",
            "Cgd3YXZlX2lkGAIgAygFEhgKEHNjZW5lX3RyaWdnZXJfaWQYAyADKAUSFQoN",
            "Y29sbGVjdGlvbl9pZBgEIAMoBRIfChdpbW1lZGlhdGVseV91cGRhdGVfdmll",
            "dxgFIAEoCCJwCiBNU1NjZW5lVHJpZ2dlclJlc3VsdFRpbWVMaW5lRGF0YRIW",
            "Cg50aW1lX2xpbmVfbmFtZRgBIAEoCRI0CglwbGF5X3R5cGUYAiABKA4yIS5Q",
            "YkxvY2FsLlNjZW5lVHJpZ2dlclRpbWVsaW5lVHlwZSJSCiVNU1NjZW5lVHJp",
            "Z2dlclJlc3VsdENoYW5nZVdlYXRoZXJEYXRhEhQKDHdlYXRoZXJfdHlwZRgB",
            "IAEoBRITCgtwZXJpb2RfdHlwZRgCIAEoBSJ9CitNU1NjZW5lVHJpZ2dlclJl",
            "c3VsdENyZWF0ZU1hemVUcmFuc3BvcnREYXRhEjcKE21hemVfdHJhbnNwb3J0",
            "X2RhdGEYASADKAsyGi5QYkxvY2FsLk1hemVUcmFuc3BvcnREYXRhEhUKDXRp",
            "cF93YWl0X3RpbWUYAiABKAIigwEKHU1TU2NlbmVUcmlnZ2VyUmVzdWx0QW5p",
            "bWF0aW9uEhoKEmFuaW1hdGlvbl90YWJsZV9pZBgBIAEoBRIcChRjYW5fYWN0",
            "aXZlX2ludGVycnVwdBgCIAEoCBIoCgltb3ZlX2RhdGEYAyABKAsyFS5QYkxv",
            "Y2FsLk1vdmVtZW50RGF0YSJLCiJNU1NjZW5lVHJpZ2dlclJlc3VsdFJlc2V0",
            "V2F2ZXNEYXRhEg0KBXdhdmVzGAEgAygFEhYKDnJlc2V0X3dhdmVfbnVtGAIg",
            "ASgFIlAKI01TU2NlbmVUcmlnZ2VyUmVzdWx0Q2hhcmdlUG93ZXJEYXRhEhYK",
            "DnVuaXRfYXR0cl90eXBlGAEgASgFEhEKCWFkZF9wb3dlchgCIAEoBSI7CihN",
            "U1NjZW5lVHJpZ2dlclJlc3VsdFdhdmVSZWZyZXNoUmVzZXREYXRhEg8KB3dh",
            "dmVfaWQYASABKAUiZgojTVNTY2VuZVRyaWdnZXJSZXN1bHRXYXZlUmVmcmVz",
            "aERhdGESDwoHd2F2ZV9pZBgBIAEoBRIWCg5taW5fZGVsYXlfdGltZRgCIAEo",
            "AhIWCg5tYXhfZGVsYXlfdGltZRgDIAEoAiKAAQoiTVNTY2VuZVRyaWdnZXJS",
            "ZXN1bHRDb2xsZWN0aW9uV2F2ZRIPCgd3YXZlX2lkGAEgASgFEhoKEm1pbl9j",
            "b2xsZWN0aW9uX251bRgCIAEoBRIaChJtYXhfY29sbGVjdGlvbl9udW0YAyAB",
            "KAUSEQoJbGlmZV90aW1lGAQgASgCIjYKHU1TU2NlbmVUcmlnZ2VyUmVzdWx0",
            "QXdhcmREYXRhEhUKDWFjdGl2aXR5X3R5cGUYASABKAUiNAogTVNTY2VuZVRy",
            "aWdnZXJSZXN1bHRTY2VuZUFJRXZlbnQSEAoIYWlfZXZlbnQYASABKAkiVAop",
            "TVNTY2VuZVRyaWdnZXJSZXN1bHRBcmVuYUNoYW5nZUZpZ2h0R3JvdXASEwoL",
            "ZmlnaHRfZ3JvdXAYASABKAUSEgoKaXNfZHluYW1pYxgCIAEoCCJSCiFNU1Nj",
            "ZW5lVHJpZ2dlclJlc3VsdFN1bW1vbk1vbnN0ZXISGwoTbWF4X3ZhbGlkX2Fs",
            "aXZlX251bRgBIAEoBRIQCgh3YXZlX2lkcxgCIAMoBSJeCiVNU1NjZW5lVHJp",
            "Z2dlclJlc3VsdEZpc2hwb25kV2F0ZXJEYXRhEiAKC3dhdGVyQ2VudGVyGAEg",
            "ASgLMgsuUGJMb2NhbC5mMxITCgt3YXRlclJhZGl1cxgCIAEoAiJ7CiBNU1Nj",
            "ZW5lVHJpZ2dlclJlc3VsdEZpc2hwb25kRGF0YRIUCgxjb2xsZWN0aW9uSUQY",
            "ASABKAUSQQoJd2F0ZXJEYXRhGAIgASgLMi4uUGJMb2NhbC5NU1NjZW5lVHJp",
            "Z2dlclJlc3VsdEZpc2hwb25kV2F0ZXJEYXRhIkQKH01TU2NlbmVUcmlnZ2Vy",
            "UmVzdWx0QWRkQnVmZkRhdGESDwoHYnVmZl9pZBgBIAEoBRIQCghmb3JfdGVh",
            "bRgCIAEoCCKoAQolTVNTY2VuZVRyaWdnZXJSZXN1bHRUcmFuc1Bvc2l0aW9u",
            "RGF0YRIdCghwb3NpdGlvbhgBIAEoCzILLlBiTG9jYWwuZjMSDAoEZmFjZRgC",
            "IAEoAhIQCghzY2VuZV9pZBgDIAEoBRIOCgZjYW1lcmEYBCABKAISMAoQZmFk",
            "ZV9pbl9vdXRfZGF0YRgFIAEoCzIWLlBiTG9jYWwuRmFkZUluT3V0RGF0YSKA",
            "AQokTVNTY2VuZVRyaWdnZXJSZXN1bHRUZWxlcG9ydERvb3JEYXRhEgoKAmlk",
            "GAEgASgFEg4KBmNhbWVyYRgCIAEoAhIdCghwb3NpdGlvbhgDIAEoCzILLlBi",
            "TG9jYWwuZjMSDwoHc2NlbmVpZBgEIAEoBRIMCgRmYWNlGAUgASgCImwKJE1T",
            "U2NlbmVUcmlnZ2VyUmVzdWx0R3JvdXBUcmlnZ2VyRGF0YRIyCgt0YXJnZXRf",
            "dHlwZRgBIAEoDjIdLlBiTG9jYWwuU2VydmVyU2VuZFRhcmdldFR5cGUSEAoI",
            "Z3JvdXBfaWQYAiABKAUigAEKH01TU2NlbmVUcmlnZ2VyUmVzdWx0RW5hYmxl",
            "R3VpZGUSJAoPdGFyZ2V0X3Bvc2l0aW9uGAEgASgLMgsuUGJMb2NhbC5mMxI3",
            "ChBzZW5kX3RhcmdldF90eXBlGAIgASgOMh0uUGJMb2NhbC5TZXJ2ZXJTZW5k",
            "VGFyZ2V0VHlwZSJbCiBNU1NjZW5lVHJpZ2dlclJlc3VsdERpc2FibGVHdWlk",
            "ZRI3ChBzZW5kX3RhcmdldF90eXBlGAEgASgOMh0uUGJMb2NhbC5TZXJ2ZXJT",
            "ZW5kVGFyZ2V0VHlwZSIzCh1NU1NjZW5lVHJpZ2dlclJlc3VsdFdhdmVFdmVu",
            "dBISCgp3YXZlX2V2ZW50GAEgASgJInUKI01TU2NlbmVUcmlnZ2VyUmVzdWx0",
            "RmlyZXJTY2VuZUV2ZW50Eg0KBXBhcmFtGAEgASgJEj8KEHNjZW5lX2V2ZW50",
            "X3R5cGUYAiABKA4yJS5QYkxvY2FsLlNTY2VuZVRyaWdnZXJGaXJlclNjZW5l",
            "RXZlbnQiZQorTVNTY2VuZVRyaWdnZXJSZXN1bHRSZWNvcmRTY2VuZVRyaWdn",
            "ZXJTdGF0ZRI2CgtyZWNvcmRfdHlwZRgBIAEoDjIhLlBiTG9jYWwuUmVjb3Jk",
            "U1NjZW5lVHJpZ2dlclN0YXRlIlEKHU1TU2NlbmVUcmlnZ2VyUmVzdWx0S2ls",
            "bFdhdmVzEhAKCHdhdmVfaWRzGAEgAygFEh4KFmNhbl90cmlnZ2VyX2dldF9h",
            "d2FyZHMYAiABKAgiRAofTVNTY2VuZVRyaWdnZXJSZXN1bHREZWxCdWZmRGF0",
            "YRIPCgdidWZmX2lkGAEgASgFEhAKCGZvcl90ZWFtGAIgASgIIlsKI01TU2Nl",
            "bmVUcmlnZ2VyUmVzdWx0VHJhbnNmZXJUb1N0YXRlEhAKCGRhbmNlX2lkGAEg",
            "ASgFEhEKCWlzX3JhbmRvbRgCIAEoCBIPCgd0YXNrX2lkGAMgASgNIo8BCiRN",
            "U1NjZW5lVHJpZ2dlclJlc3VsdENhbGxCYWNrQnlJZERhdGESCgoCaWQYASAB",
            "KAUSJwoEdHlwZRgCIAEoDjIZLlBiTG9jYWwuQ2FsbEJhY2tCeUlkVHlwZRIy",
            "Cgt0YXJnZXRfdHlwZRgDIAEoDjIdLlBiTG9jYWwuU2VydmVyU2VuZFRhcmdl",
            "dFR5cGUiPwonTVNTY2VuZVRyaWdnZXJSZXN1bHRBZHZlbnR1cmVUYXNrUmVj",
            "b3JkEhQKDGFkdmVudHVyZV9pZBgBIAEoBSJoCiRNU1NjZW5lVHJpZ2dlclJl",
            "c3VsdFN3aXRjaFNreUJveERhdGESDgoGdG9nZ2xlGAEgASgIEjAKCXNlbmRf",
            "dHlwZRgCIAEoDjIdLlBiTG9jYWwuU2VydmVyU2VuZFRhcmdldFR5cGVCAkgD",
            "YgZwcm90bzM="));
      // Each entry in the inner array is matched by position to a message in the serialized
      // descriptor, so the entries must stay in the same order as those messages. The first null
      // means this file declares no top-level enums. In every entry, the three trailing nulls mean
      // that message has no oneofs, nested enums or nested messages. The name array lists the C#
      // property for each field, in field order. For example, MSSceneTriggerResultSetVisibleData
      // has five fields and so five names, from Visible through ImmediatelyUpdateView. Reflection
      // accessors look properties up by these names, spellings such as AnnouceId included, so
      // renaming a property breaks the lookup unless its entry here changes too.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultShowTVNotice), global::PbLocal.MSSceneTriggerResultShowTVNotice.Parser, new[]{ "TargetType", "AnnouceId", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultDungeonsEnter), global::PbLocal.MSSceneTriggerResultDungeonsEnter.Parser, new[]{ "DungeonsId", "Model" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultEnableOrDisableGroup), global::PbLocal.MSSceneTriggerResultEnableOrDisableGroup.Parser, new[]{ "Enable", "GroupId", "TriggerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultTimerData), global::PbLocal.MSSceneTriggerResultTimerData.Parser, new[]{ "DelayTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultTempChangeAnim), global::PbLocal.MSSceneTriggerResultTempChangeAnim.Parser, new[]{ "ActionId", "CanNotInterrupt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultElf), global::PbLocal.MSSceneTriggerResultElf.Parser, new[]{ "ElfId", "ElfOutView" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultSetVisibleData), global::PbLocal.MSSceneTriggerResultSetVisibleData.Parser, new[]{ "Visible", "WaveId", "SceneTriggerId", "CollectionId", "ImmediatelyUpdateView" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultTimeLineData), global::PbLocal.MSSceneTriggerResultTimeLineData.Parser, new[]{ "TimeLineName", "PlayType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultChangeWeatherData), global::PbLocal.MSSceneTriggerResultChangeWeatherData.Parser, new[]{ "WeatherType", "PeriodType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultCreateMazeTransportData), global::PbLocal.MSSceneTriggerResultCreateMazeTransportData.Parser, new[]{ "MazeTransportData", "TipWaitTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultAnimation), global::PbLocal.MSSceneTriggerResultAnimation.Parser, new[]{ "AnimationTableId", "CanActiveInterrupt", "MoveData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultResetWavesData), global::PbLocal.MSSceneTriggerResultResetWavesData.Parser, new[]{ "Waves", "ResetWaveNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultChargePowerData), global::PbLocal.MSSceneTriggerResultChargePowerData.Parser, new[]{ "UnitAttrType", "AddPower" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultWaveRefreshResetData), global::PbLocal.MSSceneTriggerResultWaveRefreshResetData.Parser, new[]{ "WaveId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultWaveRefreshData), global::PbLocal.MSSceneTriggerResultWaveRefreshData.Parser, new[]{ "WaveId", "MinDelayTime", "MaxDelayTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultCollectionWave), global::PbLocal.MSSceneTriggerResultCollectionWave.Parser, new[]{ "WaveId", "MinCollectionNum", "MaxCollectionNum", "LifeTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultAwardData), global::PbLocal.MSSceneTriggerResultAwardData.Parser, new[]{ "ActivityType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultSceneAIEvent), global::PbLocal.MSSceneTriggerResultSceneAIEvent.Parser, new[]{ "AiEvent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultArenaChangeFightGroup), global::PbLocal.MSSceneTriggerResultArenaChangeFightGroup.Parser, new[]{ "FightGroup", "IsDynamic" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultSummonMonster), global::PbLocal.MSSceneTriggerResultSummonMonster.Parser, new[]{ "MaxValidAliveNum", "WaveIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultFishpondWaterData), global::PbLocal.MSSceneTriggerResultFishpondWaterData.Parser, new[]{ "WaterCenter", "WaterRadius" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultFishpondData), global::PbLocal.MSSceneTriggerResultFishpondData.Parser, new[]{ "CollectionID", "WaterData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultAddBuffData), global::PbLocal.MSSceneTriggerResultAddBuffData.Parser, new[]{ "BuffId", "ForTeam" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultTransPositionData), global::PbLocal.MSSceneTriggerResultTransPositionData.Parser, new[]{ "Position", "Face", "SceneId", "Camera", "FadeInOutData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultTeleportDoorData), global::PbLocal.MSSceneTriggerResultTeleportDoorData.Parser, new[]{ "Id", "Camera", "Position", "Sceneid", "Face" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultGroupTriggerData), global::PbLocal.MSSceneTriggerResultGroupTriggerData.Parser, new[]{ "TargetType", "GroupId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultEnableGuide), global::PbLocal.MSSceneTriggerResultEnableGuide.Parser, new[]{ "TargetPosition", "SendTargetType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultDisableGuide), global::PbLocal.MSSceneTriggerResultDisableGuide.Parser, new[]{ "SendTargetType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultWaveEvent), global::PbLocal.MSSceneTriggerResultWaveEvent.Parser, new[]{ "WaveEvent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultFirerSceneEvent), global::PbLocal.MSSceneTriggerResultFirerSceneEvent.Parser, new[]{ "Param", "SceneEventType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultRecordSceneTriggerState), global::PbLocal.MSSceneTriggerResultRecordSceneTriggerState.Parser, new[]{ "RecordType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultKillWaves), global::PbLocal.MSSceneTriggerResultKillWaves.Parser, new[]{ "WaveIds", "CanTriggerGetAwards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultDelBuffData), global::PbLocal.MSSceneTriggerResultDelBuffData.Parser, new[]{ "BuffId", "ForTeam" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultTransferToState), global::PbLocal.MSSceneTriggerResultTransferToState.Parser, new[]{ "DanceId", "IsRandom", "TaskId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultCallBackByIdData), global::PbLocal.MSSceneTriggerResultCallBackByIdData.Parser, new[]{ "Id", "Type", "TargetType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultAdventureTaskRecord), global::PbLocal.MSSceneTriggerResultAdventureTaskRecord.Parser, new[]{ "AdventureId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultSwitchSkyBoxData), global::PbLocal.MSSceneTriggerResultSwitchSkyBoxData.Parser, new[]{ "Toggle", "SendType" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
