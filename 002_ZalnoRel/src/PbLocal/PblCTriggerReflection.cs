/*
 * Builds, once, the protobuf file descriptor that the trigger message classes read through their
 * Descriptor properties. The static constructor decodes the serialized schema from Base64 and
 * links it against seven dependency descriptors. It then attaches each message to its CLR class,
 * parser and property names. Message classes find themselves in MessageTypes by position, so the
 * type-info entries must follow the message order of the encoded schema; MCSceneTriggerTimingData
 * reads index 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_c_trigger.proto</summary>
  public static class PblCTriggerReflection {
    #region Descriptor
    /// <summary>File descriptor for pbl_c_trigger.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set by the static constructor, which the runtime runs before the first access, so a normal
      // read does not see null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain. If decoding or linking throws, later uses of the class
    /// rethrow a TypeInitializationException.
    /// </summary>
    static PblCTriggerReflection() {
      // The serialized schema is split into string chunks that are joined before decoding.
      // Changing any chunk corrupts the whole descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwYmxfY190cmlnZ2VyLnByb3RvEgdQYkxvY2FsGhBwYmxfY29tbW9uLnBy",
            "b3RvGhFlbnVtbF9zY2VuZS5wcm90bxoYcGJsX3RyaWdnZXJfb2JqZWN0LnBy",
            "b3RvGhpwYmxfY190cmlnZ2VyX3Jlc3VsdC5wcm90bxoacGJsX2NfdHJpZ2dl",
            "cl90aW1pbmcucHJvdG8aHXBibF9jX3RyaWdnZXJfY29uZGl0aW9uLnByb3Rv",
            "GhhwYmxfY29tbW9uX3RyaWdnZXIucHJvdG8iwgIKGE1DU2NlbmVUcmlnZ2Vy",
            "VGltaW5nRGF0YRJFChRjb25kaXRpb25fbG9naWNfdHlwZRgBIAEoDjInLlBi",
            "TG9jYWwuU2NlbmVUcmlnZ2VyQ29uZGl0aW9uTG9naWNUeXBlEjoKC3RpbWlu",
            "Z190eXBlGAIgASgOMiUuUGJMb2NhbC5DbGllbnRTY2VuZVRyaWdnZXJUaW1p",
            "bmdUeXBlEjgKCmNvbmRpdGlvbnMYAyADKAsyJC5QYkxvY2FsLk1DU2NlbmVU",
            "cmlnZ2VyQ29uZGl0aW9uRGF0YRIcChRzY2VuZV90cmlnZ2VyX29ial9pZBgE",
            "IAEoBRJLChxjbGllbnRfcGxheWVyX2RvX2FjdGlvbl9kYXRhGAUgASgLMiUu",
            "UGJMb2NhbC5NQ1NjZW5lVHJpZ2dlclBsYXllckRvQWN0aW9uIvAIChhNQ1Nj",
            "ZW5lVHJpZ2dlclJlc3VsdERhdGESOgoLcmVzdWx0X3R5cGUYASABKA4yJS5Q",
            "YkxvY2FsLkNsaWVudFNjZW5lVHJpZ2dlclJlc3VsdFR5cGUSJwoIbHVhX2Z1",
            "bmMYAiABKAsyFS5QYkxvY2FsLk1MdWFGdW5jRGF0YRIcChRzY2VuZV90cmln",
            "Z2VyX29ial9pZBgDIAEoBRIyCg5MdWFNZXNzYWdlRGF0YRgEIAEoCzIaLlBi",
            "TG9jYWwuTUNsaWVudEx1YU1lc3NhZ2USQQoOdHZfbm90aWNlX2luZm8YBSAB",
            "KAsyKS5QYkxvY2FsLk1DU2NlbmVUcmlnZ2VyUmVzdWx0U2hvd1RWTm90aWNl",
            "Ek4KFWNvdW50X2Rvd25fdGFrZV9waG90bxgGIAEoCzIvLlBiTG9jYWwuTUNT",
            "Y2VuZVRyaWdnZXJSZXN1bHRDb3VudERvd25UYWtlUGhvdG8SQgoOY29tbWFu",
            "ZF9zY3JpcHQYByABKAsyKi5QYkxvY2FsLk1DU2NlbmVUcmlnZ2VyUmVzdWx0",
            "Q29tbWFuZFNjcmlwdBJEChBjYW1lcmFfZmFkZV9kYXRhGAggASgLMiouUGJM",
            "b2NhbC5NU2NlbmVUcmlnZ2VyUmVzdWx0Q2FtZXJhRmFkZURhdGESFAoMcmVz",
            "dWx0X2luZGV4GAkgASgFEksKFGNoYW5nZV9saWdodG1hcF9pbmZvGAogASgL",
            "Mi0uUGJMb2NhbC5NU2NlbmVUcmlnZ2VyUmVzdWx0Q2hhbmdlV2VhdGhlckRh",
            "dGESRwoPY2xpZW50X2ZpbmRfZWxmGAsgASgLMi4uUGJMb2NhbC5NQ1NjZW5l",
            "VHJpZ2dlclJlc3VsdENsaWVudEZpbmRFbGZEYXRhEkQKEm9ial9hbmltYXRp",
            "b25fZGF0YRgMIAEoCzIoLlBiTG9jYWwuTVNjZW5lVHJpZ2dlclJlc3VsdE9i",
            "akFuaW1hdGlvbhI6Cgp0aW1lcl9pbmZvGA0gASgLMiYuUGJMb2NhbC5NQ1Nj",
            "ZW5lVHJpZ2dlclJlc3VsdFRpbWVyRGF0YRJbChxlbmFibGVfb3JfZGlzYWJs",
            "ZV9ncm91cF9kYXRhGA4gASgLMjUuUGJMb2NhbC5NQ1NjZW5lVHJpZ2dlclJl",
            "c3VsdEVuYWJsZU9yRGlzYWJsZUdyb3VwRGF0YRJQChl0cmlnZ2VyX3NlcnZl",
            "cl9ncm91cF9pbmZvGA8gASgLMi0uUGJMb2NhbC5NQ1NjZW5lVHJpZ2dlclJl",
            "c3VsdEdyb3VwVHJpZ2dlckRhdGESQwoRZW5hYmxlX2d1aWRlX2RhdGEYECAB",
            "KAsyKC5QYkxvY2FsLk1DU2NlbmVUcmlnZ2VyUmVzdWx0RW5hYmxlR3VpZGUS",
            "EgoKYXNzZXRfcGF0aBgRIAEoCRJKChNzd2l0Y2hfc2t5X2JveF9kYXRhGBIg",
            "ASgLMi0uUGJMb2NhbC5NQ1NjZW5lVHJpZ2dlclJlc3VsdFN3aXRjaFNreUJv",
            "eERhdGEitwIKG01DU2NlbmVUcmlnZ2VyQ29uZGl0aW9uRGF0YRIQCghvcHBv",
            "c2l0ZRgBIAEoCBIcChRuZWVkX3Nob3dfZXJyb3JfY29kZRgCIAEoCBIWCg5l",
            "cnJvcl90YWJsZV9pZBgDIAEoCRJACg5jb25kaXRpb25fdHlwZRgEIAEoDjIo",
            "LlBiTG9jYWwuQ2xpZW50U2NlbmVUcmlnZ2VyQ29uZGl0aW9uVHlwZRInCghs",
            "dWFfZnVuYxgFIAEoCzIVLlBiTG9jYWwuTUx1YUZ1bmNEYXRhEhwKFHNjZW5l",
            "X3RyaWdnZXJfb2JqX2lkGAYgASgFEkcKDG5wY19kaXN0YW5jZRgHIAEoCzIx",
            "LlBiTG9jYWwuTUNTY2VuZVRyaWdnZXJDb25kaXRpb25DbGllbnROcGNEaXN0",
            "YW5jZSK8AgoSTUNTY2VuZVRyaWdnZXJEYXRhEgoKAmlkGAEgASgFEg0KBXJl",
            "c2V0GAIgASgIEg4KBmVuYWJsZRgDIAEoCBIbChN0cmlnZ2VyX2NvdW50X2xp",
            "bWl0GAQgASgFEj4KEHJ1bl9yZXN1bHRzX2RhdGEYBSABKAsyJC5QYkxvY2Fs",
            "Lk1TY2VuZVRyaWdnZXJSdW5SZXN1bHRzRGF0YRIyCgd0aW1pbmdzGAYgAygL",
            "MiEuUGJMb2NhbC5NQ1NjZW5lVHJpZ2dlclRpbWluZ0RhdGESMgoHcmVzdWx0",
            "cxgHIAMoCzIhLlBiTG9jYWwuTUNTY2VuZVRyaWdnZXJSZXN1bHREYXRhEjYK",
            "C29wZW50aW1pbmdzGAggAygLMiEuUGJMb2NhbC5NQ1NjZW5lVHJpZ2dlclRp",
            "bWluZ0RhdGEiVAoXTUNTY2VuZVRyaWdnZXJHcm91cERhdGESCgoCaWQYASAB",
            "KAUSLQoIdHJpZ2dlcnMYAiADKAsyGy5QYkxvY2FsLk1DU2NlbmVUcmlnZ2Vy",
            "RGF0YUICSANiBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that class's static constructor first, so every
      // file the schema refers to is built before this one is linked. The array must list exactly
      // the files the schema imports.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.PblCommonReflection.Descriptor, global::PbLocal.EnumlSceneReflection.Descriptor, global::PbLocal.PblTriggerObjectReflection.Descriptor, global::PbLocal.PblCTriggerResultReflection.Descriptor, global::PbLocal.PblCTriggerTimingReflection.Descriptor, global::PbLocal.PblCTriggerConditionReflection.Descriptor, global::PbLocal.PblCommonTriggerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerTimingData), global::PbLocal.MCSceneTriggerTimingData.Parser, new[]{ "ConditionLogicType", "TimingType", "Conditions", "SceneTriggerObjId", "ClientPlayerDoActionData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerResultData), global::PbLocal.MCSceneTriggerResultData.Parser, new[]{ "ResultType", "LuaFunc", "SceneTriggerObjId", "LuaMessageData", "TvNoticeInfo", "CountDownTakePhoto", "CommandScript", "CameraFadeData", "ResultIndex", "ChangeLightmapInfo", "ClientFindElf", "ObjAnimationData", "TimerInfo", "EnableOrDisableGroupData", "TriggerServerGroupInfo", "EnableGuideData", "AssetPath", "SwitchSkyBoxData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerConditionData), global::PbLocal.MCSceneTriggerConditionData.Parser, new[]{ "Opposite", "NeedShowErrorCode", "ErrorTableId", "ConditionType", "LuaFunc", "SceneTriggerObjId", "NpcDistance" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerData), global::PbLocal.MCSceneTriggerData.Parser, new[]{ "Id", "Reset", "Enable", "TriggerCountLimit", "RunResultsData", "Timings", "Results", "Opentimings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MCSceneTriggerGroupData), global::PbLocal.MCSceneTriggerGroupData.Parser, new[]{ "Id", "Triggers" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
