#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
public static class PbcRedEnvelopeReflection {

  #region Descriptor
  /// <summary>
  /// Set once by the static constructor and never reassigned. Callers reach it only through the
  /// Descriptor property, and reading that property forces the constructor to have run first.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>File descriptor for pbc_red_envelope.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  #endregion
  #region Static constructor
  /// <summary>
  /// Runs once, the first time this class is touched, for example when any message class asks for
  /// its Descriptor. Reading the four dependency Descriptor properties starts their own static
  /// constructors first, so the imported types are resolved before this file is built.
  /// </summary>
  static PbcRedEnvelopeReflection() {
    // The Base64 text is one serialized descriptor split across string literals. Concat joins the
    // pieces before decoding, and the message classes and the registration list below must
    // describe the same messages and fields.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZwYmNfcmVkX2VudmVsb3BlLnByb3RvEgRLS1NHGhhlbnVtY191bmNsYXNz",
          "aWZpZWQucHJvdG8aFnBiY191bmNsYXNzaWZpZWQucHJvdG8aEHBiY19jb21t",
          "b24ucHJvdG8aEXBiY19nYW1lbGliLnByb3RvIoUBChdTZW5kR3VpbGRSZWRF",
          "bnZlbG9wZUFyZxIwChFyZWRfZW52ZWxvcGVfdHlwZRgBIAEoDjIVLktLU0cu",
          "UmVkRW52ZWxvcGVUeXBlEg0KBXdvcmRzGAIgASgJEhkKEWRpYW1vbmRfcmV3",
          "YXJkX2lkGAMgASgFEg4KBm51bWJlchgEIAEoBSI+ChdTZW5kR3VpbGRSZWRF",
          "bnZlbG9wZVJlcxIjCgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNv",
          "ZGUi8gEKFEd1aWxkUmVkRW52ZWxvcGVJbmZvEh0KFWd1aWxkX3JlZF9lbnZl",
          "bG9wZV9pZBgBIAEoBBIWCg5zZW5kZXJfcm9sZV9pZBgCIAEoBBIYChBzZW5k",
          "ZXJfcm9sZV9uYW1lGAMgASgJEjAKEXJlZF9lbnZlbG9wZV90eXBlGAQgASgO",
          "MhUuS0tTRy5SZWRFbnZlbG9wZVR5cGUSHgoWcmVkX2VudmVsb3BlX3RvdGFs",
          "X251bRgFIAEoBRITCgtpc19yZWNlaXZlZBgGIAEoCBITCgtpc19maW5pc2hl",
          "ZBgHIAEoCBINCgV3b3JkcxgIIAEoCSJLChpHZXRHdWlsZFJlZEVudmVsb3Bl",
          "SW5mb0FyZxItChVndWlsZF9yZWRfZW52ZWxvcGVfaWQYASADKAsyDi5LS1NH",
          "LlBCdWludDY0In4KGkdldEd1aWxkUmVkRW52ZWxvcGVJbmZvUmVzEiMKCmVy",
          "cm9yX2NvZGUYASABKA4yDy5LS1NHLkVycm9yQ29kZRI7ChdndWlsZF9yZWRf",
          "ZW52ZWxvcGVfaW5mbxgCIAMoCzIaLktLU0cuR3VpbGRSZWRFbnZlbG9wZUlu",
          "Zm8iXQoXR3JhYkd1aWxkUmVkRW52ZWxvcGVBcmcSHQoVZ3VpbGRfcmVkX2Vu",
          "dmVsb3BlX2lkGAEgASgEEiMKG2d1aWxkX3JlZF9lbnZlbG9wZV9wYXNzd29y",
          "ZBgCIAEoCSLdAQoXR3JhYkd1aWxkUmVkRW52ZWxvcGVSZXMSIwoKZXJyb3Jf",
          "Y29kZRgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEhMKC2lzX25ld19ncmFiGAIg",
          "ASgIEkAKHGdyYWJfZ3VpbGRfcmVkX2VudmVsb3BlX2luZm8YAyABKAsyGi5L",
          "S1NHLkd1aWxkUmVkRW52ZWxvcGVJbmZvEkYKHGdyYWJfZ3VpbGRfcmVkX2Vu",
          "dmVsb3BlX2xpc3QYBCADKAsyIC5LS1NHLkdyYWJHdWlsZFJlZEVudmVsb3Bl",
          "UmVzdWx0IpABChpHcmFiR3VpbGRSZWRFbnZlbG9wZVJlc3VsdBIPCgdyb2xl",
          "X2lkGAEgASgEEhEKCXJvbGVfbmFtZRgCIAEoCRIeCgVpdGVtcxgDIAMoCzIP",
          "LktLU0cuSXRlbUJyaWVmEi4KEG1lbWJlcl9iYXNlX2luZm8YBCABKAsyFC5L",
          "S1NHLk1lbWJlckJhc2VJbmZvIjcKHEdldEd1aWxkUmVkRW52ZWxvcGVSZXN1",
          "bHRBcmcSFwoPcmVkX2VudmVsb3BlX2lkGAEgASgEIsoBChxHZXRHdWlsZFJl",
          "ZEVudmVsb3BlUmVzdWx0UmVzEiMKCmVycm9yX2NvZGUYASABKA4yDy5LS1NH",
          "LkVycm9yQ29kZRI7ChdndWlsZF9yZWRfZW52ZWxvcGVfaW5mbxgCIAEoCzIa",
          "LktLU0cuR3VpbGRSZWRFbnZlbG9wZUluZm8SSAoeZ3JhYl9ndWlsZF9yZWRf",
          "ZW52ZWxvcGVfcmVzdWx0GAMgAygLMiAuS0tTRy5HcmFiR3VpbGRSZWRFbnZl",
          "bG9wZVJlc3VsdCI4ChNSZWRFbnZlbG9wZVBhc3N3b3JkEhAKCHBhc3N3b3Jk",
          "GAEgASgJEg8KB3JvbGVfaWQYAiABKARCAkgDYgZwcm90bzM="));
    // FromGeneratedCode parses the bytes against the dependency list and pairs the described
    // messages, in order, with the CLR types listed below. Entry 0 is SendGuildRedEnvelopeArg,
    // which matches the MessageTypes[0] lookup in that class. Each property-name array maps the
    // message's fields, in declaration order, to C# property names. The three trailing nulls mean
    // no oneofs, nested enums or nested messages, and the leading null means the file registers no
    // enums of its own.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendGuildRedEnvelopeArg), global::TALNEVEX.SendGuildRedEnvelopeArg.Parser, new[]{ "RedEnvelopeType", "Words", "DiamondRewardId", "Number" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendGuildRedEnvelopeRes), global::TALNEVEX.SendGuildRedEnvelopeRes.Parser, new[]{ "ErrorCode" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GuildRedEnvelopeInfo), global::TALNEVEX.GuildRedEnvelopeInfo.Parser, new[]{ "GuildRedEnvelopeId", "SenderRoleId", "SenderRoleName", "RedEnvelopeType", "RedEnvelopeTotalNum", "IsReceived", "IsFinished", "Words" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetGuildRedEnvelopeInfoArg), global::TALNEVEX.GetGuildRedEnvelopeInfoArg.Parser, new[]{ "GuildRedEnvelopeId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetGuildRedEnvelopeInfoRes), global::TALNEVEX.GetGuildRedEnvelopeInfoRes.Parser, new[]{ "ErrorCode", "GuildRedEnvelopeInfo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GrabGuildRedEnvelopeArg), global::TALNEVEX.GrabGuildRedEnvelopeArg.Parser, new[]{ "GuildRedEnvelopeId", "GuildRedEnvelopePassword" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GrabGuildRedEnvelopeRes), global::TALNEVEX.GrabGuildRedEnvelopeRes.Parser, new[]{ "ErrorCode", "IsNewGrab", "GrabGuildRedEnvelopeInfo", "GrabGuildRedEnvelopeList" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GrabGuildRedEnvelopeResult), global::TALNEVEX.GrabGuildRedEnvelopeResult.Parser, new[]{ "RoleId", "RoleName", "Items", "MemberBaseInfo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetGuildRedEnvelopeResultArg), global::TALNEVEX.GetGuildRedEnvelopeResultArg.Parser, new[]{ "RedEnvelopeId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetGuildRedEnvelopeResultRes), global::TALNEVEX.GetGuildRedEnvelopeResultRes.Parser, new[]{ "ErrorCode", "GuildRedEnvelopeInfo", "GrabGuildRedEnvelopeResult" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RedEnvelopePassword), global::TALNEVEX.RedEnvelopePassword.Parser, new[]{ "Password", "RoleId" }, null, null, null)
        }));
  }
  #endregion

}
}
#endregion Designer generated code
