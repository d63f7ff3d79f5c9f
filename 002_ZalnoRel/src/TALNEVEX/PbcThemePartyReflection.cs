/*
 * Builds, once per process, the reflection descriptor for the theme party proto file and exposes
 * it through Descriptor. The static constructor decodes a Base64 serialized file description and
 * links it against the descriptors of the four proto files it imports. It then registers 39
 * message classes with their parsers and property names, so Google.Protobuf reflection can reach
 * their fields by name. Nothing changes after construction. The only ordering rule, that
 * construction finishes before the first read, is enforced by the runtime's type initializer.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_theme_party.proto</summary>
  public static class PbcThemePartyReflection {
    #region Descriptor

    /// <summary>File descriptor for pbc_theme_party.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property runs the static constructor, so callers see the fully
      // built descriptor rather than null. Concurrent first reads wait on the runtime's type
      // initialization lock instead of seeing a partial value. If the constructor throws, this
      // access and every later one raise TypeInitializationException. With no setter, the
      // descriptor cannot be replaced once built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor, and never changed afterwards.
    /// It stays private behind the read-only property, so no caller can swap in another descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member of this class. The steps are ordered.
    /// The byte array is decoded first, because FromGeneratedCode parses it. The four dependency
    /// descriptors are read while the argument array is built, which runs their own static
    /// constructors first, so every imported file is ready before this one is linked. Any exception
    /// in these steps leaves the class unusable for the rest of the process.
    /// </summary>
    static PbcThemePartyReflection() {
      // The text is one Base64 encoding of the serialized file description, split into chunks;
      // string.Concat rejoins them in order before decoding, so chunk order and every character
      // matter. Convert.FromBase64String throws FormatException on malformed text, which surfaces
      // as a TypeInitializationException on first use of this class. The decoded bytes carry the
      // message names, field numbers, field types and imports that the dependency array and type
      // list below must agree with, so the bytes and those arrays have to change together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwYmNfdGhlbWVfcGFydHkucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3Np",
            "ZmllZC5wcm90bxoWcGJjX3VuY2xhc3NpZmllZC5wcm90bxoQcGJjX2NvbW1v",
            "bi5wcm90bxoRcGJjX2dhbWVsaWIucHJvdG8iXwobRGVsZXRlVGhlbWVQYXJ0",
            "eVJvbGVJbmZvQXJnEhYKDmlzX2RlbGV0ZV9sb3ZlGAEgASgIEhkKEWlzX2Rl",
            "bGV0ZV9sdWNreW5vGAIgASgIEg0KBW10aW1lGAMgASgEIlcKGVNhdmVUaGVt",
            "ZVBhcnR5Um9sZUluZm9BcmcSKwoJYWxsX3JvbGVzGAEgAygLMhguS0tTRy5U",
            "aGVtZVBhcnR5Um9sZUluZm8SDQoFbXRpbWUYAiABKAQiHAoaR2V0VGhlbWVQ",
            "YXJ0eUludml0YXRpb25BcmciTwoaR2V0VGhlbWVQYXJ0eUludml0YXRpb25S",
            "ZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSEAoIbHVja3lf",
            "bm8YAiABKA0iXAoQR2V0SW52aXRhdGlvbkFyZxIUCgxkZWxheV9ycGNfaWQY",
            "ASABKA0SMgoSaXRlbV9jaGFuZ2VfcmVhc29uGAIgASgOMhYuS0tTRy5JdGVt",
            "Q2hhbmdlUmVhc29uIjMKEEdldEludml0YXRpb25SZXMSHwoGcmVzdWx0GAEg",
            "ASgOMg8uS0tTRy5FcnJvckNvZGUioQEKGlNlbmRUaGVtZVBhcnR5RXZlbnRU",
            "b0dzQXJnEi0KCmV2ZW50X3R5cGUYASABKA4yGS5LS1NHLlRoZW1lUGFydHlF",
            "dmVudFR5cGUSEQoJc2NlbmVfdWlkGAIgASgNEhIKCmJlZ2luX3RpbWUYAyAB",
            "KAQSEAoIZW5kX3RpbWUYBCABKAQSGwoTZGFuY2VfcmFuZG9tX251bWJlchgF",
            "IAEoBSI9ChpTZW5kVGhlbWVQYXJ0eUV2ZW50VG9Hc1JlcxIfCgZyZXN1bHQY",
            "ASABKA4yDy5LS1NHLkVycm9yQ29kZSInChVUaGVtZVBhcnR5U2VuZExvdmVB",
            "cmcSDgoGdG9fdWlkGAEgASgEIjgKFVRoZW1lUGFydHlTZW5kTG92ZVJlcxIf",
            "CgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSIaChhUaGVtZVBhcnR5",
            "R2V0TG92ZUluZm9BcmciZgoYVGhlbWVQYXJ0eUdldExvdmVJbmZvUmVzEh8K",
            "BnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEikKC21lbWJlcl9saXN0",
            "GAIgAygLMhQuS0tTRy5NZW1iZXJCYXNlSW5mbyKVAQoQVGhlbWVQYXJ0eURi",
            "SW5mbxIVCg1jdXJyZW50X3N0YXRlGAEgASgFEjYKD2xvdHRlcnlfZGJfaW5m",
            "bxgCIAEoCzIdLktLU0cuVGhlbWVQYXJ0eUxvdHRlcnlEYkluZm8SFQoNbGFz",
            "dF9lbmRfdGltZRgDIAEoBBIbChNkYW5jZV9yYW5kb21fbnVtYmVyGAQgASgF",
            "IlYKD0xvdmVIZWFydFBiSW5mbxIXCg9yZW1haW5fbG92ZV9udW0YASABKAUS",
            "KgoHcmVjb3JkcxgCIAMoCzIZLktLU0cuTG92ZUhlYXJ0R2l2ZVJlY29yZCIw",
            "ChNMb3ZlSGVhcnRHaXZlUmVjb3JkEgsKA3VpZBgBIAEoBBIMCgR0aW1lGAIg",
            "ASgEImwKE1RoZW1lUGFydHlTdGF0ZURhdGESMgoNY3VycmVudF9zdGF0ZRgB",
            "IAEoDjIbLktLU0cuVGhlbWVQYXJ0eUNsaWVudFN0YXRlEgwKBHRpbWUYAiAB",
            "KAUSEwoLcmVtYWluX3RpbWUYAyABKAUiHgocR2V0VGhlbWVQYXJ0eUFjdGl2",
            "aXR5SW5mb0FyZyK6AQocR2V0VGhlbWVQYXJ0eUFjdGl2aXR5SW5mb1JlcxIy",
            "Cg1jdXJyZW50X3N0YXRlGAEgASgOMhsuS0tTRy5UaGVtZVBhcnR5Q2xpZW50",
            "U3RhdGUSDAoEdGltZRgCIAEoBRITCgtyZW1haW5fdGltZRgDIAEoBRIQCghs",
            "dWNreV9ubxgEIAEoDRIQCghsb3ZlX251bRgFIAEoBRIfCgZyZXN1bHQYBiAB",
            "KA4yDy5LS1NHLkVycm9yQ29kZSJOChVUaGVtZVBhcnR5TG92ZU50ZkRhdGES",
            "EAoIZnJvbV91aWQYASABKAQSEQoJZnJvbV9uYW1lGAIgASgJEhAKCGxvdmVf",
            "bnVtGAMgASgFIqkBChlUaGVtZVBhcnR5TG90dGVyeURyYXdEYXRhEjEKDGxv",
            "dHRlcnlfdHlwZRgBIAEoDjIbLktLU0cuVGhlbWVQYXJ0eUxvdHRlcnlUeXBl",
            "EiUKDWx1Y2t5X251bWJlcnMYAiADKAsyDi5LS1NHLlBCdWludDMyEjIKDWdy",
            "b3VwX21lbWJlcnMYAyADKAsyGy5LS1NHLlRoZW1lUGFydHlQcml6ZU1lbWJl",
            "ciJpChdUaGVtZVBhcnR5QXdhcmRQcml6ZUFyZxIRCglhd2FyZF91aWQYASAB",
            "KAQSFQoNbG90dGVyeV9pbmRleBgCIAEoDRIkCgthd2FyZF9pdGVtcxgDIAMo",
            "CzIPLktLU0cuSXRlbUJyaWVmIjoKF1RoZW1lUGFydHlBd2FyZFByaXplUmVz",
            "Eh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIh0KG1RoZW1lUGFy",
            "dHlHZXRQcml6ZU1lbWJlckFyZyKEAQobVGhlbWVQYXJ0eUdldFByaXplTWVt",
            "YmVyUmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEkQKFGxv",
            "dHRlcnlfdHlwZV9tZW1iZXJzGAIgAygLMiYuS0tTRy5UaGVtZVBhcnR5TG90",
            "dGVyeVR5cGVQcml6ZU1lbWJlciKWAQogVGhlbWVQYXJ0eUxvdHRlcnlUeXBl",
            "UHJpemVNZW1iZXISMQoMbG90dGVyeV90eXBlGAEgASgOMhsuS0tTRy5UaGVt",
            "ZVBhcnR5TG90dGVyeVR5cGUSEQoJaXNfY3JlYXRlGAIgASgIEiwKB21lbWJl",
            "cnMYAyADKAsyGy5LS1NHLlRoZW1lUGFydHlQcml6ZU1lbWJlciI+ChtEZWxl",
            "dGVUaGVtZVBhcnR5Um9sZUluZm9SZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tT",
            "Ry5FcnJvckNvZGUiUAoXVGhlbWVQYXJ0eUxvdHRlcnlEYkluZm8SNQoMYWxs",
            "X2xvdHRlcnlzGAEgAygLMh8uS0tTRy5UaGVtZVBhcnR5RWFjaExvdHRlcnlJ",
            "bmZvIrIBChlUaGVtZVBhcnR5RWFjaExvdHRlcnlJbmZvEjEKDGxvdHRlcnlf",
            "dHlwZRgBIAEoDjIbLktLU0cuVGhlbWVQYXJ0eUxvdHRlcnlUeXBlEhUKDWxv",
            "dHRlcnlfc3RhdGUYAiABKAUSEwoLY3JlYXRlX3RpbWUYAyABKAQSNgoNbG90",
            "dGVyeV9yb2xlcxgEIAMoCzIfLktLU0cuVGhlbWVQYXJ0eVJvbGVMb3R0ZXJ5",
            "SW5mbyJNChlUaGVtZVBhcnR5Um9sZUxvdHRlcnlJbmZvEhAKCHJvbGVfdWlk",
            "GAEgASgEEhAKCGx1Y2t5X25vGAIgASgNEgwKBG5hbWUYAyABKAkiMgodVGhl",
            "bWVQYXJ0eURlbGV0ZUludml0YXRpb25BcmcSEQoJcm9sZV91aWRzGAEgAygE",
            "IlMKHVRoZW1lUGFydHlEZWxldGVJbnZpdGF0aW9uUmVzEh8KBnJlc3VsdBgB",
            "IAEoDjIPLktLU0cuRXJyb3JDb2RlEhEKCWZhaWxfdWlkcxgCIAMoBCJPChVU",
            "aGVtZVBhcnR5UHJpemVNZW1iZXISJAoGbWVtYmVyGAEgASgLMhQuS0tTRy5N",
            "ZW1iZXJCYXNlSW5mbxIQCghsdWNreV9ubxgCIAEoDSImChRTZW5kVGhlbWVQ",
            "YXJ0eVRpcEFyZxIOCgZ0aXBfaWQYASABKAUibAoVU2VuZFRoZW1lUGFydHlU",
            "aXBEYXRhEg4KBnRpcF9pZBgBIAEoBRIRCglzY2VuZV91aWQYAiABKA0SMAoH",
            "Y29udGVudBgDIAEoCzIfLktLU0cuTG9jYWxpemF0aW9uTmFtZUNvbnRhaW5l",
            "ciI8ChlTYXZlVGhlbWVQYXJ0eVJvbGVJbmZvUmVzEh8KBnJlc3VsdBgBIAEo",
            "DjIPLktLU0cuRXJyb3JDb2RlIngKElRoZW1lUGFydHlSb2xlSW5mbxIQCghy",
            "b2xlX3VpZBgBIAEoBBImCgpsdWNreV9pbmZvGAIgASgLMhIuS0tTRy5QYXJ0",
            "eUx1Y2tOdW0SKAoJbG92ZV9pbmZvGAMgASgLMhUuS0tTRy5Mb3ZlSGVhcnRQ",
            "YkluZm8iNQoMUGFydHlMdWNrTnVtEhAKCGx1Y2t5X25vGAEgASgNEhMKC2hh",
            "c193aW5uaW5nGAIgASgIIhsKGVJlcXVlc3RMb3R0ZXJ5RHJhd0luZm9Bcmci",
            "fgoZUmVxdWVzdExvdHRlcnlEcmF3SW5mb1JlcxIjCgplcnJvcl9jb2RlGAEg",
            "ASgOMg8uS0tTRy5FcnJvckNvZGUSEQoJcmVzdF90aW1lGAIgASgEEikKBHR5",
            "cGUYAyABKA4yGy5LS1NHLlRoZW1lUGFydHlMb3R0ZXJ5VHlwZUICSANiBnBy",
            "b3RvMw=="));
      // FromGeneratedCode parses the bytes, resolves the imports against the four descriptors
      // passed in, and attaches CLR type information. The outer GeneratedClrTypeInfo passes null
      // for top-level enums, then one entry per top-level message. Entries are paired with
      // descriptor messages by position, so the list order must follow the message order in the
      // serialized data. Each entry names the class, its parser and its property names in field
      // order. The five entries with null names describe messages that have no fields, and the
      // three trailing nulls in every entry mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DeleteThemePartyRoleInfoArg), global::TALNEVEX.DeleteThemePartyRoleInfoArg.Parser, new[]{ "IsDeleteLove", "IsDeleteLuckyno", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveThemePartyRoleInfoArg), global::TALNEVEX.SaveThemePartyRoleInfoArg.Parser, new[]{ "AllRoles", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetThemePartyInvitationArg), global::TALNEVEX.GetThemePartyInvitationArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetThemePartyInvitationRes), global::TALNEVEX.GetThemePartyInvitationRes.Parser, new[]{ "Result", "LuckyNo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetInvitationArg), global::TALNEVEX.GetInvitationArg.Parser, new[]{ "DelayRpcId", "ItemChangeReason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetInvitationRes), global::TALNEVEX.GetInvitationRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendThemePartyEventToGsArg), global::TALNEVEX.SendThemePartyEventToGsArg.Parser, new[]{ "EventType", "SceneUid", "BeginTime", "EndTime", "DanceRandomNumber" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendThemePartyEventToGsRes), global::TALNEVEX.SendThemePartyEventToGsRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartySendLoveArg), global::TALNEVEX.ThemePartySendLoveArg.Parser, new[]{ "ToUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartySendLoveRes), global::TALNEVEX.ThemePartySendLoveRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyGetLoveInfoArg), global::TALNEVEX.ThemePartyGetLoveInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyGetLoveInfoRes), global::TALNEVEX.ThemePartyGetLoveInfoRes.Parser, new[]{ "Result", "MemberList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyDbInfo), global::TALNEVEX.ThemePartyDbInfo.Parser, new[]{ "CurrentState", "LotteryDbInfo", "LastEndTime", "DanceRandomNumber" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LoveHeartPbInfo), global::TALNEVEX.LoveHeartPbInfo.Parser, new[]{ "RemainLoveNum", "Records" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LoveHeartGiveRecord), global::TALNEVEX.LoveHeartGiveRecord.Parser, new[]{ "Uid", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyStateData), global::TALNEVEX.ThemePartyStateData.Parser, new[]{ "CurrentState", "Time", "RemainTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetThemePartyActivityInfoArg), global::TALNEVEX.GetThemePartyActivityInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetThemePartyActivityInfoRes), global::TALNEVEX.GetThemePartyActivityInfoRes.Parser, new[]{ "CurrentState", "Time", "RemainTime", "LuckyNo", "LoveNum", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyLoveNtfData), global::TALNEVEX.ThemePartyLoveNtfData.Parser, new[]{ "FromUid", "FromName", "LoveNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyLotteryDrawData), global::TALNEVEX.ThemePartyLotteryDrawData.Parser, new[]{ "LotteryType", "LuckyNumbers", "GroupMembers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyAwardPrizeArg), global::TALNEVEX.ThemePartyAwardPrizeArg.Parser, new[]{ "AwardUid", "LotteryIndex", "AwardItems" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyAwardPrizeRes), global::TALNEVEX.ThemePartyAwardPrizeRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyGetPrizeMemberArg), global::TALNEVEX.ThemePartyGetPrizeMemberArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyGetPrizeMemberRes), global::TALNEVEX.ThemePartyGetPrizeMemberRes.Parser, new[]{ "Result", "LotteryTypeMembers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyLotteryTypePrizeMember), global::TALNEVEX.ThemePartyLotteryTypePrizeMember.Parser, new[]{ "LotteryType", "IsCreate", "Members" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DeleteThemePartyRoleInfoRes), global::TALNEVEX.DeleteThemePartyRoleInfoRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyLotteryDbInfo), global::TALNEVEX.ThemePartyLotteryDbInfo.Parser, new[]{ "AllLotterys" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyEachLotteryInfo), global::TALNEVEX.ThemePartyEachLotteryInfo.Parser, new[]{ "LotteryType", "LotteryState", "CreateTime", "LotteryRoles" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyRoleLotteryInfo), global::TALNEVEX.ThemePartyRoleLotteryInfo.Parser, new[]{ "RoleUid", "LuckyNo", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyDeleteInvitationArg), global::TALNEVEX.ThemePartyDeleteInvitationArg.Parser, new[]{ "RoleUids" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyDeleteInvitationRes), global::TALNEVEX.ThemePartyDeleteInvitationRes.Parser, new[]{ "Result", "FailUids" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyPrizeMember), global::TALNEVEX.ThemePartyPrizeMember.Parser, new[]{ "Member", "LuckyNo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendThemePartyTipArg), global::TALNEVEX.SendThemePartyTipArg.Parser, new[]{ "TipId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendThemePartyTipData), global::TALNEVEX.SendThemePartyTipData.Parser, new[]{ "TipId", "SceneUid", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveThemePartyRoleInfoRes), global::TALNEVEX.SaveThemePartyRoleInfoRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThemePartyRoleInfo), global::TALNEVEX.ThemePartyRoleInfo.Parser, new[]{ "RoleUid", "LuckyInfo", "LoveInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PartyLuckNum), global::TALNEVEX.PartyLuckNum.Parser, new[]{ "LuckyNo", "HasWinning" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RequestLotteryDrawInfoArg), global::TALNEVEX.RequestLotteryDrawInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RequestLotteryDrawInfoRes), global::TALNEVEX.RequestLotteryDrawInfoRes.Parser, new[]{ "ErrorCode", "RestTime", "Type" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
