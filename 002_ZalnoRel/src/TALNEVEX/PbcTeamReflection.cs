/*
 * Builds a protobuf file descriptor once per process and exposes it through a read-only static
 * property. The static constructor decodes an embedded Base64 text into the bytes of a serialized
 * descriptor. It then passes those bytes, six dependency descriptors and a table of generated
 * message classes to the Google.Protobuf runtime. The runtime links each message described in the
 * bytes to its CLR class, its parser and its property names. Nothing here changes after the
 * constructor finishes, so the descriptor is shared by every caller and is never rebuilt.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_team.proto</summary>
  public static class PbcTeamReflection {

    #region Descriptor
    /// <summary>
    /// Cached result of the static constructor. It is assigned exactly once, there and nowhere else
    /// in this class. Because the CLR runs the static constructor before any static member of the
    /// class is used, no caller can read it while it is still null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Public entry point to the built descriptor. The first read of this property, or of any other
    /// static member, triggers the static constructor, so callers never need to call an initializer
    /// first. Other classes pass this property to the runtime as a dependency in the same way this
    /// constructor uses the six imported descriptors.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the same instance on every call without locking, which is sound because the field
      // is written only during type initialization. That step finishes before any other thread can
      // see the type.
      get { return descriptor; }
    }

    /// <summary>
    /// The CLR runs this static constructor at most once, and does so in a thread-safe way before
    /// the first use of the type. If any step inside it throws, such as bad Base64, a descriptor
    /// that fails to link, or a dependency whose own initializer fails, the type cannot be used.
    /// Every later access to Descriptor then throws TypeInitializationException instead of
    /// retrying. Editing the embedded text by hand can therefore break every message type
    /// registered below.
    /// </summary>
    static PbcTeamReflection() {
      // The Base64 text is split into many short literals only to keep source lines readable.
      // string.Concat joins them back into one string before decoding, so the chunk boundaries
      // carry no meaning. Each chunk must stay byte-for-byte intact, because one changed character
      // either makes FromBase64String throw FormatException or yields bytes that no longer parse
      // as a descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wYmNfdGVhbS5wcm90bxIES0tTRxoWcGJjX3VuY2xhc3NpZmllZC5wcm90",
            "bxoRcGJjX2dhbWVsaWIucHJvdG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90",
            "bxoQZW51bWNfdGVhbS5wcm90bxoQcGJjX2NvbW1vbi5wcm90bxoTcGJjX21l",
            "cmNlbmFyeS5wcm90byJiChJBdXRvUGFpck9wZXJhdGVBcmcSDAoEdHlwZRgB",
            "IAEoDRIOCgZ0YXJnZXQYAiABKA0SEwoLcHJvZmVzc2lvbnMYAyADKAUSGQoR",
            "d2FudF90ZWFtX2NhcHRhaW4YBCABKAgiNAoSQXV0b1BhaXJPcGVyYXRlUmVz",
            "Eh4KBWVycm9yGAEgASgOMg8uS0tTRy5FcnJvckNvZGUiHgoMUGFpck92ZXJE",
            "YXRhEg4KBnJlYXNvbhgBIAEoDSIgCg5HZXRUZWFtTGlzdEFyZxIOCgZ0YXJn",
            "ZXQYASABKA0iWQoOR2V0VGVhbUxpc3RSZXMSIgoFaW5mb3MYASADKAsyEy5L",
            "S1NHLlRlYW1NYXRjaEluZm8SIwoKZXJyb3JfaW5mbxgCIAEoCzIPLktLU0cu",
            "RXJyb3JJbmZvIuIBCg1UZWFtTWF0Y2hJbmZvEhEKCW1heF9sZXZlbBgBIAEo",
            "BRIRCgltaW5fbGV2ZWwYAiABKAUSJgoOcHJvZmVzc2lvbl9pZHMYAyADKAsy",
            "Di5LS1NHLlBCdWludDMyEgwKBG5hbWUYBCABKAkSDgoGdGFyZ2V0GAUgASgN",
            "Eg8KB3RlYW1faWQYBiABKAQSJQoHY2FwdGFpbhgHIAEoCzIULktLU0cuTWVt",
            "YmVyQmFzZUluZm8SEwoLY3JlYXRlX3RpbWUYCCABKA0SGAoQc2hvd19jb29w",
            "ZXJhdGlvbhgJIAEoBSIOCgxUZWFtU2hvdXRBcmciUgoMVGVhbVNob3V0UmVz",
            "Eh4KBWVycm9yGAEgASgOMg8uS0tTRy5FcnJvckNvZGUSIgoLZXJyb3JfcGFy",
            "YW0YAiADKAsyDS5LS1NHLlBCaW50MzIiHgoPVG9CZUZvbGxvd2VkQXJnEgsK",
            "A3VpZBgBIAEoBCIxCg9Ub0JlRm9sbG93ZWRSZXMSHgoFZXJyb3IYASABKA4y",
            "Dy5LS1NHLkVycm9yQ29kZSIfChBBc2tGb2xsb3dOdGZEYXRhEgsKA3VpZBgB",
            "IAEoBCI1ChRSZXBseVRvQmVGb2xsb3dlZEFyZxIdCgR0eXBlGAEgASgOMg8u",
            "S0tTRy5SZXBseVR5cGUiNgoUUmVwbHlUb0JlRm9sbG93ZWRSZXMSHgoFZXJy",
            "b3IYASABKA4yDy5LS1NHLkVycm9yQ29kZSIYChZRdWVyeUF1dG9QYWlyU3Rh",
            "dHVzQXJnIkgKFlF1ZXJ5QXV0b1BhaXJTdGF0dXNSZXMSDgoGc3RhdHVzGAEg",
            "ASgNEh4KBWVycm9yGAIgASgOMg8uS0tTRy5FcnJvckNvZGUiIQoSQmVnaW5G",
            "b2xsb3dOdGZEYXRhEgsKA3VpZBgBIAEoBCIzChJUZWFtU2V0dGluZ050ZkRh",
            "dGESHQoCdHMYASABKAsyES5LS1NHLlRlYW1TZXR0aW5nIj8KE1N5bmNNZW1i",
            "ZXJTdGF0dXNOdGYSKAoEaW5mbxgBIAMoCzIaLktLU0cuTWVtYmVyQXR0ckNo",
            "YW5nZUluZm8imgEKHVNlbGVjdFByaW9yaXR5U2NlbmVGb3JUZWFtQXJnEg8K",
            "B3RlYW1faWQYASABKA0SEAoIc2NlbmVfaWQYAiABKA0SGAoQc2NlbmVfdW5p",
            "cXVlX2lkcxgDIAMoDRIQCghyb2xlX2lkcxgEIAMoBBIqCgtzd2l0Y2hfZGF0",
            "YRgFIAEoCzIVLktLU0cuU2NlbmVTd2l0Y2hEYXRhImsKHVNlbGVjdFByaW9y",
            "aXR5U2NlbmVGb3JUZWFtUmVzEh4KBWVycm9yGAEgASgOMg8uS0tTRy5FcnJv",
            "ckNvZGUSGQoRc2NlbmVfaWRfc2VsZWN0ZWQYAiABKA0SDwoHaXNfZnVsbBgD",
            "IAEoCCJSChVTeW5jTWVtYmVyUG9zVG9Nc0RhdGESJQoIcm9sZV9wb3MYASAD",
            "KAsyEy5LS1NHLlRlYW1NZW1iZXJQb3MSEgoKZm9yY2Vfc3luYxgCIAEoCCKu",
            "AQoQVGVhbVNob3V0TnRmRGF0YRIUCgxtZW1iZXJfY291bnQYASABKAUSJgoO",
            "cHJvZmVzc2lvbl9pZHMYAiADKAsyDi5LS1NHLlBCdWludDMyEiIKB3NldHRp",
            "bmcYAyABKAsyES5LS1NHLlRlYW1TZXR0aW5nEg8KB3JvbGVfaWQYBCABKAQS",
            "DAoEbmFtZRgFIAEoCRIZChFzaG93X2Nvb3JkaW5hdGlvbhgGIAEoBSIsChlT",
            "b21lb25lQXBwbHlGb3JDYXB0YWluTnRmEg8KB3JvbGVfaWQYASABKAQiIAoO",
            "VGVhbUFma050ZkRhdGESDgoGaXNfYWZrGAEgASgIIksKElRlYW1JbnZhdGF0",
            "aW9uRGF0YRIhCgl0ZWFtX2luZm8YASABKAsyDi5LS1NHLlRlYW1JbmZvEhIK",
            "Cmludml0ZXJfaWQYAiABKAQiJQoSUmVjb21tYW5kTWVtYmVyQXJnEg8KB3Jv",
            "bGVfaWQYASABKAQiNAoSUmVjb21tYW5kTWVtYmVyUmVzEh4KBWVycm9yGAEg",
            "ASgOMg8uS0tTRy5FcnJvckNvZGUiGAoWQ29sbGVjdFJvbGVEdW5nZW9uSW5m",
            "byJBChlDb2xsZWN0Um9sZUR1bmdlb25JbmZvUmVzEiQKBWluZm9zGAEgAygL",
            "MhUuS0tTRy5Sb2xlRHVuZ2VvbkluZm8iRwoPUm9sZUR1bmdlb25JbmZvEg8K",
            "B3JvbGVfaWQYASABKAQSIwoLZHVuZ2Vvbl9pZHMYAiADKAsyDi5LS1NHLlBC",
            "dWludDMyIk4KF1RlYW1NZW1iZXJTdGF0dXNOdGZEYXRhEg8KB3JvbGVfaWQY",
            "ASABKAQSIgoGc3RhdHVzGAIgASgOMhIuS0tTRy5NZW1iZXJTdGF0dXMiGQoX",
            "UXVlcnlSb2JvdFRlYW1CYXR0bGVBcmciOgoXUXVlcnlSb2JvdFRlYW1CYXR0",
            "bGVSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiFAoSQXBw",
            "bHlGb3JDYXB0YWluQXJnIjQKEkFwcGx5Rm9yQ2FwdGFpblJlcxIeCgVlcnJv",
            "chgBIAEoCzIPLktLU0cuRXJyb3JJbmZvIlEKFENhcHRhaW5DaGFuZ2VOdGZE",
            "YXRhEhIKCmNhcHRhaW5faWQYASABKAQSJQoEdHlwZRgCIAEoDjIXLktLU0cu",
            "Q2FwdGFpbkNoYW5nZVR5cGUiKQoZUmVzcG9uZEZvckFwcGx5Q2FwdGFpbkFy",
            "ZxIMCgR0eXBlGAEgASgNIjsKGVJlc3BvbmRGb3JBcHBseUNhcHRhaW5SZXMS",
            "HgoFZXJyb3IYASABKA4yDy5LS1NHLkVycm9yQ29kZSI5Cg1UZWFtTWVtYmVy",
            "UG9zEg8KB3JvbGVfaWQYASABKAQSFwoDcG9zGAIgASgLMgouS0tTRy5WZWMz",
            "IrEBCghUZWFtSW5mbxInCgx0ZWFtX3NldHRpbmcYASABKAsyES5LS1NHLlRl",
            "YW1TZXR0aW5nEg8KB3RlYW1faWQYAiABKAQSKQoLbWVtYmVyX2xpc3QYAyAD",
            "KAsyFC5LS1NHLk1lbWJlckJhc2VJbmZvEhIKCmNhcHRhaW5faWQYBCABKAQS",
            "LAoObWVyY2VuYXJ5X2xpc3QYBSADKAsyFC5LS1NHLk1lcmNlbmFyeUJyaWVm",
            "IhAKDkdldFRlYW1JbmZvQXJnIlMKDkdldFRlYW1JbmZvUmVzEh4KBWVycm9y",
            "GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSIQoJdGVhbV9pbmZvGAIgASgLMg4u",
            "S0tTRy5UZWFtSW5mbyJ9ChNBbGxNZW1iZXJTdGF0dXNJbmZvEg8KB3RlYW1f",
            "aWQYASABKAQSJwoHbWVtYmVycxgCIAMoCzIWLktLU0cuTWVtYmVyU3RhdHVz",
            "SW5mbxIsCg5tZXJjZW5hcnlfbGlzdBgDIAMoCzIULktLU0cuTWVyY2VuYXJ5",
            "QnJpZWYiPQoOT3V0VGVhbU50ZkRhdGESCgoCaWQYASABKAQSHwoGbm90aWNl",
            "GAIgASgLMg8uS0tTRy5FcnJvckluZm8iQgoWVGVhbVdhdGNoU3RhdHVzTnRm",
            "RGF0YRIoCgdtZW1iZXJzGAEgAygLMhcuS0tTRy5NZW1iZXJXYXRjaFN0YXR1",
            "cyI5ChFNZW1iZXJXYXRjaFN0YXR1cxIPCgdyb2xlX2lkGAEgASgEEhMKC2lz",
            "X3dhdGNoaW5nGAIgASgIIkYKFEdldFJlY2VudFRlYW1NYXRlUmVzEg0KBW1h",
            "dGVzGAEgAygEEh8KBnJlc3VsdBgCIAEoDjIPLktLU0cuRXJyb3JDb2RlIhcK",
            "FUdldFRlYW1NYXRjaFN0YXR1c0FyZyJRChVHZXRUZWFtTWF0Y2hTdGF0dXNS",
            "ZXMSIwoKZXJyb3JfY29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEhMKC2lz",
            "X2luX21hdGNoGAIgASgIQgJIA2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcTeamReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcMercenaryReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AutoPairOperateArg), global::TALNEVEX.AutoPairOperateArg.Parser, new[]{ "Type", "Target", "Professions", "WantTeamCaptain" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AutoPairOperateRes), global::TALNEVEX.AutoPairOperateRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PairOverData), global::TALNEVEX.PairOverData.Parser, new[]{ "Reason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamListArg), global::TALNEVEX.GetTeamListArg.Parser, new[]{ "Target" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamListRes), global::TALNEVEX.GetTeamListRes.Parser, new[]{ "Infos", "ErrorInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamMatchInfo), global::TALNEVEX.TeamMatchInfo.Parser, new[]{ "MaxLevel", "MinLevel", "ProfessionIds", "Name", "Target", "TeamId", "Captain", "CreateTime", "ShowCooperation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamShoutArg), global::TALNEVEX.TeamShoutArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamShoutRes), global::TALNEVEX.TeamShoutRes.Parser, new[]{ "Error", "ErrorParam" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ToBeFollowedArg), global::TALNEVEX.ToBeFollowedArg.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ToBeFollowedRes), global::TALNEVEX.ToBeFollowedRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AskFollowNtfData), global::TALNEVEX.AskFollowNtfData.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReplyToBeFollowedArg), global::TALNEVEX.ReplyToBeFollowedArg.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReplyToBeFollowedRes), global::TALNEVEX.ReplyToBeFollowedRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryAutoPairStatusArg), global::TALNEVEX.QueryAutoPairStatusArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryAutoPairStatusRes), global::TALNEVEX.QueryAutoPairStatusRes.Parser, new[]{ "Status", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BeginFollowNtfData), global::TALNEVEX.BeginFollowNtfData.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamSettingNtfData), global::TALNEVEX.TeamSettingNtfData.Parser, new[]{ "Ts" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncMemberStatusNtf), global::TALNEVEX.SyncMemberStatusNtf.Parser, new[]{ "Info" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SelectPrioritySceneForTeamArg), global::TALNEVEX.SelectPrioritySceneForTeamArg.Parser, new[]{ "TeamId", "SceneId", "SceneUniqueIds", "RoleIds", "SwitchData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SelectPrioritySceneForTeamRes), global::TALNEVEX.SelectPrioritySceneForTeamRes.Parser, new[]{ "Error", "SceneIdSelected", "IsFull" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncMemberPosToMsData), global::TALNEVEX.SyncMemberPosToMsData.Parser, new[]{ "RolePos", "ForceSync" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamShoutNtfData), global::TALNEVEX.TeamShoutNtfData.Parser, new[]{ "MemberCount", "ProfessionIds", "Setting", "RoleId", "Name", "ShowCoordination" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SomeoneApplyForCaptainNtf), global::TALNEVEX.SomeoneApplyForCaptainNtf.Parser, new[]{ "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamAfkNtfData), global::TALNEVEX.TeamAfkNtfData.Parser, new[]{ "IsAfk" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamInvatationData), global::TALNEVEX.TeamInvatationData.Parser, new[]{ "TeamInfo", "InviterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RecommandMemberArg), global::TALNEVEX.RecommandMemberArg.Parser, new[]{ "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RecommandMemberRes), global::TALNEVEX.RecommandMemberRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CollectRoleDungeonInfo), global::TALNEVEX.CollectRoleDungeonInfo.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CollectRoleDungeonInfoRes), global::TALNEVEX.CollectRoleDungeonInfoRes.Parser, new[]{ "Infos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleDungeonInfo), global::TALNEVEX.RoleDungeonInfo.Parser, new[]{ "RoleId", "DungeonIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamMemberStatusNtfData), global::TALNEVEX.TeamMemberStatusNtfData.Parser, new[]{ "RoleId", "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryRobotTeamBattleArg), global::TALNEVEX.QueryRobotTeamBattleArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryRobotTeamBattleRes), global::TALNEVEX.QueryRobotTeamBattleRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ApplyForCaptainArg), global::TALNEVEX.ApplyForCaptainArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ApplyForCaptainRes), global::TALNEVEX.ApplyForCaptainRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CaptainChangeNtfData), global::TALNEVEX.CaptainChangeNtfData.Parser, new[]{ "CaptainId", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RespondForApplyCaptainArg), global::TALNEVEX.RespondForApplyCaptainArg.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RespondForApplyCaptainRes), global::TALNEVEX.RespondForApplyCaptainRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamMemberPos), global::TALNEVEX.TeamMemberPos.Parser, new[]{ "RoleId", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamInfo), global::TALNEVEX.TeamInfo.Parser, new[]{ "TeamSetting", "TeamId", "MemberList", "CaptainId", "MercenaryList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamInfoArg), global::TALNEVEX.GetTeamInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamInfoRes), global::TALNEVEX.GetTeamInfoRes.Parser, new[]{ "Error", "TeamInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AllMemberStatusInfo), global::TALNEVEX.AllMemberStatusInfo.Parser, new[]{ "TeamId", "Members", "MercenaryList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.OutTeamNtfData), global::TALNEVEX.OutTeamNtfData.Parser, new[]{ "Id", "Notice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamWatchStatusNtfData), global::TALNEVEX.TeamWatchStatusNtfData.Parser, new[]{ "Members" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MemberWatchStatus), global::TALNEVEX.MemberWatchStatus.Parser, new[]{ "RoleId", "IsWatching" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetRecentTeamMateRes), global::TALNEVEX.GetRecentTeamMateRes.Parser, new[]{ "Mates", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamMatchStatusArg), global::TALNEVEX.GetTeamMatchStatusArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetTeamMatchStatusRes), global::TALNEVEX.GetTeamMatchStatusRes.Parser, new[]{ "ErrorCode", "IsInMatch" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
