#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

/// <summary>
/// pbl_s_trigger.proto
/// </summary>
public static class PblSTriggerReflection {

  #region Descriptor
  /// <summary>
  /// Entry point for protobuf reflection over these messages. Its MessageTypes list follows the
  /// same order as the type-info array built below, so index 0 is MSSceneTriggerTimingData and
  /// index 4 is MSSceneTriggerGroupData.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    // Reading this getter is what first runs the static constructor, so the value returned is the
    // fully linked descriptor rather than null. The one exception is when construction threw, and
    // then every later access throws as well.
    get { return descriptor; }
  }
  /// <summary>
  /// Written once, by the static constructor. No other member assigns it, so after type
  /// initialization it stays fixed for the life of the process.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The CLR runs this at most once per application domain, even when several threads reach
  /// Descriptor together, so the decode-and-link work is not repeated or raced. Dependency
  /// descriptors are reached through their own static properties. Each of those runs its class's
  /// static constructor first, so dependencies are always built before this file is linked.
  /// </summary>
  static PblSTriggerReflection() {
    // The string pieces are concatenated before decoding, so a piece boundary may fall anywhere
    // inside a four-character base64 group without harm. Convert.FromBase64String throws
    // FormatException on malformed input. Any hand edit to a piece must therefore keep the joined
    // text valid base64, or type initialization fails before Descriptor can be read.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNwYmxfc190cmlnZ2VyLnByb3RvEgdQYkxvY2FsGhBwYmxfY29tbW9uLnBy",
          "b3RvGhFlbnVtbF9zY2VuZS5wcm90bxoYcGJsX3RyaWdnZXJfb2JqZWN0LnBy",
          "b3RvGhpwYmxfc190cmlnZ2VyX3Jlc3VsdC5wcm90bxodcGJsX3NfdHJpZ2dl",
          "cl9jb25kaXRpb24ucHJvdG8aGnBibF9zX3RyaWdnZXJfdGltaW5nLnByb3Rv",
          "GhhwYmxfY29tbW9uX3RyaWdnZXIucHJvdG8ixQMKGE1TU2NlbmVUcmlnZ2Vy",
          "VGltaW5nRGF0YRJFChRjb25kaXRpb25fbG9naWNfdHlwZRgBIAEoDjInLlBi",
          "TG9jYWwuU2NlbmVUcmlnZ2VyQ29uZGl0aW9uTG9naWNUeXBlEjoKC3RpbWlu",
          "Z190eXBlGAIgASgOMiUuUGJMb2NhbC5TZXJ2ZXJTY2VuZVRyaWdnZXJUaW1p",
          "bmdUeXBlEjgKCmNvbmRpdGlvbnMYAyADKAsyJC5QYkxvY2FsLk1TU2NlbmVU",
          "cmlnZ2VyQ29uZGl0aW9uRGF0YRIcChRzY2VuZV90cmlnZ2VyX29ial9pZBgE",
          "IAEoBRI6Cgp0aW1lcl9kYXRhGAUgASgLMiYuUGJMb2NhbC5NU1NjZW5lVHJp",
          "Z2dlclRpbWluZ1RpbWVyRGF0YRJFChBzZXJ2ZXJfc3RheV9kYXRhGAYgASgL",
          "MisuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlclRpbWluZ1NlcnZlclN0YXlEYXRh",
          "EksKFWNvbXBsZXRlX2NvbGxlY3RfZGF0YRgHIAEoCzIsLlBiTG9jYWwuTVNT",
          "Y2VuZVRyaWdnZXJUaW1pbmdDb21wbGV0ZUNvbGxlY3QiyxYKGE1TU2NlbmVU",
          "cmlnZ2VyUmVzdWx0RGF0YRI6CgtyZXN1bHRfdHlwZRgBIAEoDjIlLlBiTG9j",
          "YWwuU2VydmVyU2NlbmVUcmlnZ2VyUmVzdWx0VHlwZRInCghsdWFfZnVuYxgC",
          "IAEoCzIVLlBiTG9jYWwuTUx1YUZ1bmNEYXRhEhwKFHNjZW5lX3RyaWdnZXJf",
          "b2JqX2lkGAMgASgFEksKE3RyYW5zX3Bvc2l0aW9uX2luZm8YBCABKAsyLi5Q",
          "YkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVzdWx0VHJhbnNQb3NpdGlvbkRhdGES",
          "RgoPdHJhbnNfZG9vcl9pbmZvGAUgASgLMi0uUGJMb2NhbC5NU1NjZW5lVHJp",
          "Z2dlclJlc3VsdFRlbGVwb3J0RG9vckRhdGESPwoMZmlzaHBvbmREYXRhGAYg",
          "ASgLMikuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdEZpc2hwb25kRGF0",
          "YRJCCg5zdW1tb25fbW9uc3RlchgHIAEoCzIqLlBiTG9jYWwuTVNTY2VuZVRy",
          "aWdnZXJSZXN1bHRTdW1tb25Nb25zdGVyElIKFmFyZW5hX2ZpZ2h0X2dyb3Vw",
          "X2luZm8YCCABKAsyMi5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVzdWx0QXJl",
          "bmFDaGFuZ2VGaWdodEdyb3VwEkEKDnNjZW5lX2FpX2V2ZW50GAkgASgLMiku",
          "UGJMb2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdFNjZW5lQUlFdmVudBJBCg50",
          "dl9ub3RpY2VfaW5mbxgKIAEoCzIpLlBiTG9jYWwuTVNTY2VuZVRyaWdnZXJS",
          "ZXN1bHRTaG93VFZOb3RpY2USOgoKYXdhcmRfZGF0YRgLIAEoCzImLlBiTG9j",
          "YWwuTVNTY2VuZVRyaWdnZXJSZXN1bHRBd2FyZERhdGESRAoPY29sbGVjdGlv",
          "bl93YXZlGAwgASgLMisuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdENv",
          "bGxlY3Rpb25XYXZlEkcKEXdhdmVfcmVmcmVzaF9kYXRhGA0gASgLMiwuUGJM",
          "b2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdFdhdmVSZWZyZXNoRGF0YRJSChd3",
          "YXZlX3JlZnJlc2hfcmVzZXRfZGF0YRgOIAEoCzIxLlBiTG9jYWwuTVNTY2Vu",
          "ZVRyaWdnZXJSZXN1bHRXYXZlUmVmcmVzaFJlc2V0RGF0YRJHChFjaGFyZ2Vf",
          "cG93ZXJfZGF0YRgPIAEoCzIsLlBiTG9jYWwuTVNTY2VuZVRyaWdnZXJSZXN1",
          "bHRDaGFyZ2VQb3dlckRhdGESPwoNYWRkX2J1ZmZfaW5mbxgQIAEoCzIoLlBi",
          "TG9jYWwuTVNTY2VuZVRyaWdnZXJSZXN1bHRBZGRCdWZmRGF0YRJECg9yZXNl",
          "dF93YXZlX2luZm8YESABKAsyKy5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVz",
          "dWx0UmVzZXRXYXZlc0RhdGESPgoOYW5pbWF0aW9uX2RhdGEYEiABKAsyJi5Q",
          "YkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVzdWx0QW5pbWF0aW9uEkQKEGNhbWVy",
          "YV9mYWRlX2RhdGEYEyABKAsyKi5QYkxvY2FsLk1TY2VuZVRyaWdnZXJSZXN1",
          "bHRDYW1lcmFGYWRlRGF0YRIUCgxyZXN1bHRfaW5kZXgYFCABKAUSUwoVY3Jl",
          "YXRlX3RyYW5zcG9ydF9kYXRhGBUgASgLMjQuUGJMb2NhbC5NU1NjZW5lVHJp",
          "Z2dlclJlc3VsdENyZWF0ZU1hemVUcmFuc3BvcnREYXRhEksKFGNoYW5nZV9s",
          "aWdodG1hcF9pbmZvGBYgASgLMi0uUGJMb2NhbC5NU2NlbmVUcmlnZ2VyUmVz",
          "dWx0Q2hhbmdlV2VhdGhlckRhdGESQQoOdGltZV9saW5lX2luZm8YFyABKAsy",
          "KS5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVzdWx0VGltZUxpbmVEYXRhEkUK",
          "EHNldF92aXNpYmxlX2luZm8YGCABKAsyKy5QYkxvY2FsLk1TU2NlbmVUcmln",
          "Z2VyUmVzdWx0U2V0VmlzaWJsZURhdGESLQoDZWxmGBkgASgLMiAuUGJMb2Nh",
          "bC5NU1NjZW5lVHJpZ2dlclJlc3VsdEVsZhJFChB0ZW1wX2NoYW5nZV9hbmlt",
          "GBogASgLMisuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdFRlbXBDaGFu",
          "Z2VBbmltEjoKCnRpbWVyX2luZm8YGyABKAsyJi5QYkxvY2FsLk1TU2NlbmVU",
          "cmlnZ2VyUmVzdWx0VGltZXJEYXRhEkQKEm9ial9hbmltYXRpb25fZGF0YRgc",
          "IAEoCzIoLlBiTG9jYWwuTVNjZW5lVHJpZ2dlclJlc3VsdE9iakFuaW1hdGlv",
          "bhJXChxlbmFibGVfb3JfZGlzYWJsZV9ncm91cF9kYXRhGB0gASgLMjEuUGJM",
          "b2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdEVuYWJsZU9yRGlzYWJsZUdyb3Vw",
          "EkcKE2R1bmdlb25zX2VudGVyX2RhdGEYHiABKAsyKi5QYkxvY2FsLk1TU2Nl",
          "bmVUcmlnZ2VyUmVzdWx0RHVuZ2VvbnNFbnRlchJQChl0cmlnZ2VyX2NsaWVu",
          "dF9ncm91cF9pbmZvGB8gASgLMi0uUGJMb2NhbC5NU1NjZW5lVHJpZ2dlclJl",
          "c3VsdEdyb3VwVHJpZ2dlckRhdGESQwoRZW5hYmxlX2d1aWRlX2RhdGEYICAB",
          "KAsyKC5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVzdWx0RW5hYmxlR3VpZGUS",
          "RQoSZGlzYWJsZV9ndWlkZV9kYXRhGCEgASgLMikuUGJMb2NhbC5NU1NjZW5l",
          "VHJpZ2dlclJlc3VsdERpc2FibGVHdWlkZRI/Cg93YXZlX2V2ZW50X2luZm8Y",
          "IiABKAsyJi5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVzdWx0V2F2ZUV2ZW50",
          "EkgKEmZpcmVyX3NjZW5lX2V2ZW50cxgjIAEoCzIsLlBiTG9jYWwuTVNTY2Vu",
          "ZVRyaWdnZXJSZXN1bHRGaXJlclNjZW5lRXZlbnQSRAoGcmVjb3JkGCQgASgL",
          "MjQuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdFJlY29yZFNjZW5lVHJp",
          "Z2dlclN0YXRlEj8KD2tpbGxfd2F2ZXNfaW5mbxglIAEoCzImLlBiTG9jYWwu",
          "TVNTY2VuZVRyaWdnZXJSZXN1bHRLaWxsV2F2ZXMSPwoNZGVsX2J1ZmZfaW5m",
          "bxgmIAEoCzIoLlBiTG9jYWwuTVNTY2VuZVRyaWdnZXJSZXN1bHREZWxCdWZm",
          "RGF0YRJMChZ0cmFuc2Zlcl90b19zdGF0ZV9pbmZvGCcgASgLMiwuUGJMb2Nh",
          "bC5NU1NjZW5lVHJpZ2dlclJlc3VsdFRyYW5zZmVyVG9TdGF0ZRJLChRjYWxs",
          "X2JhY2tfYnlfaWRfaW5mbxgoIAEoCzItLlBiTG9jYWwuTVNTY2VuZVRyaWdn",
          "ZXJSZXN1bHRDYWxsQmFja0J5SWREYXRhEk8KFWFkdmVudHVyZV90YXNrX3Jl",
          "Y29yZBgpIAEoCzIwLlBiTG9jYWwuTVNTY2VuZVRyaWdnZXJSZXN1bHRBZHZl",
          "bnR1cmVUYXNrUmVjb3JkEkoKE3N3aXRjaF9za3lfYm94X2RhdGEYKiABKAsy",
          "LS5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyUmVzdWx0U3dpdGNoU2t5Qm94RGF0",
          "YSLaBwobTVNTY2VuZVRyaWdnZXJDb25kaXRpb25EYXRhEhAKCG9wcG9zaXRl",
          "GAEgASgIEhwKFG5lZWRfc2hvd19lcnJvcl9jb2RlGAIgASgIEhYKDmVycm9y",
          "X3RhYmxlX2lkGAMgASgJEkAKDmNvbmRpdGlvbl90eXBlGAQgASgOMiguUGJM",
          "b2NhbC5TZXJ2ZXJTY2VuZVRyaWdnZXJDb25kaXRpb25UeXBlEicKCGx1YV9m",
          "dW5jGAUgASgLMhUuUGJMb2NhbC5NTHVhRnVuY0RhdGESHAoUc2NlbmVfdHJp",
          "Z2dlcl9vYmpfaWQYBiABKAUSQgoRY29uZGl0aW9uX3dlYXRoZXIYByABKAsy",
          "Jy5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyQ29uZGl0aW9uV2VhdGhlchJKChVj",
          "b25kaXRpb25fdGVtcGVyYXR1cmUYCCABKAsyKy5QYkxvY2FsLk1TU2NlbmVU",
          "cmlnZ2VyQ29uZGl0aW9uVGVtcGVyYXR1cmUSQgoUY29uZGl0aW9uX3RpbWVf",
          "cmFuZ2UYCSABKAsyJC5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyQ29uZGl0aW9u",
          "VGltZRI+Cg9jb25kaXRpb25fYXdhcmQYCiABKAsyJS5QYkxvY2FsLk1TU2Nl",
          "bmVUcmlnZ2VyQ29uZGl0aW9uQXdhcmQSPwoLY2hlY2tfc3RhdGUYCyABKAsy",
          "Ki5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyQ29uZGl0aW9uQ2hlY2tTdGF0ZRI9",
          "CgpjYXJyeV9pdGVtGAwgASgLMikuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlckNv",
          "bmRpdGlvbkNhcnJ5SXRlbRI9CgpjaGVja19idWZmGA0gASgLMikuUGJMb2Nh",
          "bC5NU1NjZW5lVHJpZ2dlckNvbmRpdGlvbkNoZWNrQnVmZhJRChVjYW5fdHJh",
          "bnNmZXJfdG9fc3RhdGUYDiABKAsyMi5QYkxvY2FsLk1TU2NlbmVUcmlnZ2Vy",
          "Q29uZGl0aW9uQ2FuVHJhbnNmZXJUb1N0YXRlEjoKCXN0YXlfZGF0YRgPIAEo",
          "CzInLlBiTG9jYWwuTVNTY2VuZVRyaWdnZXJDb25kaXRpb25TdGF5TnVtEj4K",
          "C2lzX2luX2ZpZ2h0GBAgASgLMikuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlckNv",
          "bmRpdGlvbklzSW5GaWdodBJIChBpc19hY3Rpdml0eV9vcGVuGBEgASgLMi4u",
          "UGJMb2NhbC5NU1NjZW5lVHJpZ2dlckNvbmRpdGlvbklzQWN0aXZpdHlPcGVu",
          "IrwCChJNU1NjZW5lVHJpZ2dlckRhdGESCgoCaWQYASABKAUSDQoFcmVzZXQY",
          "AiABKAgSDgoGZW5hYmxlGAMgASgIEhsKE3RyaWdnZXJfY291bnRfbGltaXQY",
          "BCABKAUSPgoQcnVuX3Jlc3VsdHNfZGF0YRgFIAEoCzIkLlBiTG9jYWwuTVNj",
          "ZW5lVHJpZ2dlclJ1blJlc3VsdHNEYXRhEjIKB3RpbWluZ3MYBiADKAsyIS5Q",
          "YkxvY2FsLk1TU2NlbmVUcmlnZ2VyVGltaW5nRGF0YRIyCgdyZXN1bHRzGAcg",
          "AygLMiEuUGJMb2NhbC5NU1NjZW5lVHJpZ2dlclJlc3VsdERhdGESNgoLb3Bl",
          "bnRpbWluZ3MYCCADKAsyIS5QYkxvY2FsLk1TU2NlbmVUcmlnZ2VyVGltaW5n",
          "RGF0YSJUChdNU1NjZW5lVHJpZ2dlckdyb3VwRGF0YRIKCgJpZBgBIAEoBRIt",
          "Cgh0cmlnZ2VycxgCIAMoCzIbLlBiTG9jYWwuTVNTY2VuZVRyaWdnZXJEYXRh",
          "QgJIA2IGcHJvdG8z"));
    // The dependency array must list the imported files in the same order and number as the
    // serialized data declares them. If it does not, building the descriptor throws a
    // DescriptorValidationException. The outer GeneratedClrTypeInfo gets null for top-level enums,
    // and its nested array must match the message order in the serialized data index by index.
    // Each entry pairs a CLR type and its static Parser with property names, which match that
    // message's fields by position. For example, MSSceneTriggerResultData lists 42 names, so its
    // first field maps to ResultType and its last to SwitchSkyBoxData. The three trailing nulls
    // mean no oneofs, nested enums or nested messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, global::PbLocal.PblTriggerObjectReflection.Descriptor, global::PbLocal.PblSTriggerResultReflection.Descriptor, global::PbLocal.PblSTriggerConditionReflection.Descriptor, global::PbLocal.PblSTriggerTimingReflection.Descriptor, global::PbLocal.PblCommonTriggerReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerTimingData), global::PbLocal.MSSceneTriggerTimingData.Parser, new[]{ "ConditionLogicType", "TimingType", "Conditions", "SceneTriggerObjId", "TimerData", "ServerStayData", "CompleteCollectData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerResultData), global::PbLocal.MSSceneTriggerResultData.Parser, new[]{ "ResultType", "LuaFunc", "SceneTriggerObjId", "TransPositionInfo", "TransDoorInfo", "FishpondData", "SummonMonster", "ArenaFightGroupInfo", "SceneAiEvent", "TvNoticeInfo", "AwardData", "CollectionWave", "WaveRefreshData", "WaveRefreshResetData", "ChargePowerData", "AddBuffInfo", "ResetWaveInfo", "AnimationData", "CameraFadeData", "ResultIndex", "CreateTransportData", "ChangeLightmapInfo", "TimeLineInfo", "SetVisibleInfo", "Elf", "TempChangeAnim", "TimerInfo", "ObjAnimationData", "EnableOrDisableGroupData", "DungeonsEnterData", "TriggerClientGroupInfo", "EnableGuideData", "DisableGuideData", "WaveEventInfo", "FirerSceneEvents", "Record", "KillWavesInfo", "DelBuffInfo", "TransferToStateInfo", "CallBackByIdInfo", "AdventureTaskRecord", "SwitchSkyBoxData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerConditionData), global::PbLocal.MSSceneTriggerConditionData.Parser, new[]{ "Opposite", "NeedShowErrorCode", "ErrorTableId", "ConditionType", "LuaFunc", "SceneTriggerObjId", "ConditionWeather", "ConditionTemperature", "ConditionTimeRange", "ConditionAward", "CheckState", "CarryItem", "CheckBuff", "CanTransferToState", "StayData", "IsInFight", "IsActivityOpen" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerData), global::PbLocal.MSSceneTriggerData.Parser, new[]{ "Id", "Reset", "Enable", "TriggerCountLimit", "RunResultsData", "Timings", "Results", "Opentimings" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSSceneTriggerGroupData), global::PbLocal.MSSceneTriggerGroupData.Parser, new[]{ "Id", "Triggers" }, null, null, null)
          }));
  }
  #endregion

}

}
#endregion Designer generated code
