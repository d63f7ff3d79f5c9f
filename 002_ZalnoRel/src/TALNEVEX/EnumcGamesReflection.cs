#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from enumc_games.proto</summary>
  public static class EnumcGamesReflection {
    #region Descriptor
    /// <summary>
    /// Only the static constructor assigns this field, so every read through Descriptor sees the
    /// same instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property triggers the static constructor first, so callers never see the field
    /// before it is set unless construction threw.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, before any static member is first used. If decoding or descriptor building throws
    /// here, the runtime raises a TypeInitializationException, and every later access to the class
    /// fails the same way.
    /// </summary>
    static EnumcGamesReflection() {
      // The fragments are joined in the order written and decoded as one Base64 string.
      // Reordering, dropping or editing a fragment changes the decoded bytes, or makes
      // FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFlbnVtY19nYW1lcy5wcm90bxIES0tTRypiCgxGYXNoaW9uVGhlbWUSFQoR",
            "a0Zhc2hpb25UaGVtZU5vbmUQABIaChZrRmFzaGlvblRoZW1lS2luZ1N0eWxl",
            "EAESHwoba0Zhc2hpb25UaGVtZVNwcmluZ1N1bnNoaW5lEAIqlgEKD0F1dG9C",
            "YXR0bGVNb2RlbBIYChRrQXV0b0JhdHRsZU1vZGVsTm9uZRAAEhUKEWtBdXRv",
            "QmF0dGxlQ3VzdG9tEAESGAoUa0F1dG9CYXR0bGVNb2RlbEhhbGYQAhIcChhr",
            "QXV0b0JhdHRsZU1vZGVsQWxsU2NlZW4QAxIaChZrQXV0b0JhdHRsZU1vZGVs",
            "QWxsTWFwEAQqdQoNV2F0Y2hVbml0VHlwZRIWChJrV2F0Y2hVbml0VHlwZU5v",
            "bmUQABIVChFrV2F0Y2hVbml0VHlwZVBWRRABEhoKFmtXYXRjaFVuaXRUeXBl",
            "UFZQTGlnaHQQAhIZChVXYXRjaFVuaXRUeXBlUFZQSGVhdnkQAypwCgtTZXJ2",
            "YW50VHlwZRIUChBrU2VydmFudFR5cGVOb25lEAASGAoUa1NlcnZhbnRUeXBl",
            "U3dvcmRtYW4QARIXChNrU2VydmFudFR5cGVBY29seXRlEAISGAoUa1NlcnZh",
            "bnRUeXBlTWFnaWNpYW4QAyp8Cg9MZWFkZXJCb2FyZFR5cGUSGAoUa0xlYWRl",
            "ckJvYXJkVHlwZU5vbmUQABIaChZrTGVhZGVyQm9hcmRUeXBlUGVyc29uEAES",
            "GAoUa0xlYWRlckJvYXJkVHlwZVRlYW0QAhIZChVrTGVhZGVyQm9hcmRUeXBl",
            "R3VpbGQQAypJChBBc2tHc1VzZUl0ZW1UeXBlEhQKEEFza0dzVXNlSXRlbU5v",
            "bmUQABIfChtBc2tHc1VzZUl0ZW1UeXBlX01hZ2ljUGFwZXIQASqRAQoMRW52",
            "ZWxvcGVUeXBlEhQKEEVudmVsb3BlVHlwZU5vbmUQABIZChVFbnZlbG9wZVR5",
            "cGVTdXBlckdpZnQQARIYChRFbnZlbG9wZVR5cGVGaXJzdE9uZRACEhsKF0Vu",
            "dmVsb3BlVHlwZUJpZ0V2ZW5sb3BlEAQSGQoVRW52ZWxvcGVUeXBlRmlyc3RJ",
            "dGVtEAgqvgUKDlBheVBhcmFtSW50S2V5EhYKElBheVBhcmFtSW50S2V5Tm9u",
            "ZRAAEhgKFFBheVBhcmFtSW50S2V5TWFsbElkEAESGwoXUGF5UGFyYW1JbnRL",
            "ZXlNYWxsU2VxSWQQAhIcChhQYXlQYXJhbUludEtleU1hbGxOdW1iZXIQAxIk",
            "CiBQYXlQYXJhbUludEtleVNwZWNpYWxTdXBwbHlTdGFnZRAEEigKJFBheVBh",
            "cmFtSW50S2V5U3BlY2lhbFN1cHBseURpY2VWYWx1ZRAFEioKJlBheVBhcmFt",
            "SW50S2V5U3BlY2lhbFN1cHBseVJlZGljZUNvdW50EAYSJgoiUGF5UGFyYW1J",
            "bnRLZXlTcGVjaWFsU3VwcGx5Q2FuRGljZRAHEioKJlBheVBhcmFtSW50S2V5",
            "U3BlY2lhbFN1cHBseVJlZGljZVZhbHVlEAgSKAokUGF5UGFyYW1JbnRLZXlH",
            "dWlsZENyeXN0YWxFbmVyZ3lUeXBlEAkSGgoWUGF5UGFyYW1JbnRLZXlHdWls",
            "ZGxJZBAKEhoKFlBheVBhcmFtSW50S2V5QmluR29Qb3MQCxIdChlQYXlQYXJh",
            "bUludEtleUxldmVsR2lmdElEEAwSHwobUGF5UGFyYW1JbnRLZXlMZXZlbEdp",
            "ZnRUeXBlEA0SJAogUGF5UGFyYW1JbnRLZXlDb21tb25Bd2FyZE1ham9ySWQQ",
            "DhIiCh5QYXlQYXJhbUludEtleUNvbW1vbkF3YXJkVGltZXMQDxIhCh1QYXlQ",
            "YXJhbUludEtleUNvbW1vbkF3YXJkVHlwZRAQEhwKGFBheVBhcmFtSW50S2V5",
            "QXdhcmRBY3RJZBAREh0KGVBheVBhcmFtSW50S2V5QnV5R2lmdFBhY2sQEhIj",
            "Ch9QYXlQYXJhbUludEtleUV4Y2hhbmdlTW9uZXlUeXBlEBMqUAoRRXhjaGFu",
            "Z2VNb25leVR5cGUSHAoYRXhjaGFuZ2VNb25leVR5cGVEZWZhdWx0EAASHQoZ",
            "RXhjaGFuZ2VNb25leVR5cGVTaG9ydGN1dBABQgJIA2IGcHJvdG8z"));
      // The empty array means these descriptor bytes depend on no other proto file descriptors.
      // The typeof list is paired by position with the enum declarations in the bytes: index 0,
      // FashionTheme, binds to the first enum and index 8, ExchangeMoneyType, to the ninth. The
      // null argument means there are no message types to bind.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TALNEVEX.FashionTheme), typeof(global::TALNEVEX.AutoBattleModel), typeof(global::TALNEVEX.WatchUnitType), typeof(global::TALNEVEX.ServantType), typeof(global::TALNEVEX.LeaderBoardType), typeof(global::TALNEVEX.AskGsUseItemType), typeof(global::TALNEVEX.EnvelopeType), typeof(global::TALNEVEX.PayParamIntKey), typeof(global::TALNEVEX.ExchangeMoneyType), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
