#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_chat.proto</summary>
  public static partial class PbcChatReflection {
    #region Descriptor
    /// <summary>File descriptor for pbc_chat.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter first executes, so the returned
      // value is already built. If that constructor threw, the getter is never reached: every
      // later access to this class raises TypeInitializationException instead. Message classes and
      // dependent reflection holders read this property to find their own descriptors, so an
      // initialization failure here spreads to all of them.
      get { return descriptor; }
    }
    /// <summary>
    /// Within the shown code, this is assigned only by the static constructor, once, and is never
    /// written again. Callers should go through the Descriptor property rather than this field, so
    /// that the initialization order stays tied to the type's static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor exactly once and under a lock, so concurrent first
    /// accesses from several threads all wait for the same single build. The dependency descriptors
    /// read below belong to other reflection holders. Touching them runs their static constructors
    /// first, so those files are always built before this one links against them. A cycle between
    /// such holders would leave one of them reading a still-null descriptor.
    /// </summary>
    static PbcChatReflection() {
      // The payload is split across many string literals only to keep source lines short.
      // string.Concat joins them into one Base64 text before decoding, and the fragment order
      // matters. Malformed text makes FromBase64String throw FormatException, which surfaces as a
      // type initialization failure. The decoded bytes must describe exactly the messages and
      // fields that the type table below lists. The region marks this as generated code, so a hand
      // edit to only one of the two will leave them inconsistent.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wYmNfY2hhdC5wcm90bxIES0tTRxoRcGJjX2dhbWVsaWIucHJvdG8aGGVu",
            "dW1jX3VuY2xhc3NpZmllZC5wcm90bxoQcGJjX2NvbW1vbi5wcm90bxoWcGJj",
            "X3JlZF9lbnZlbG9wZS5wcm90byJaChBSZXFDaGF0UmVjb3JkUmVzEh8KBnJl",
            "c3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEiUKB3JlY29yZHMYAiABKAsy",
            "FC5LS1NHLkNoYXRSZWNvcmRMaXN0IkcKEFJlcUNoYXRSZWNvcmRBcmcSDgoG",
            "cnBjX2lkGAEgASgNEiMKC3NlcXVlbmNlX2lkGAIgAygLMg4uS0tTRy5QQnVp",
            "bnQ2NCKbAQoIQ2hhdEluZm8SCwoDdWlkGAEgASgEEiIKB2NoYW5uZWwYAiAB",
            "KA4yES5LS1NHLkNoYXRDaGFubmVsEg8KB2NvbnRlbnQYAyABKAkSDAoEbmFt",
            "ZRgEIAEoCRITCgtjb250ZW50X2tleRgFIAEoCRIXCg9pc19zaG93X2luX2No",
            "YXQYBiABKAgSEQoJc2hvd190aW1lGAcgASgFIl4KEUNoYXRTZW5kZXJJbmZv",
            "UmVzEh4KBWVycm9yGAEgASgOMg8uS0tTRy5FcnJvckNvZGUSKQoLbWVtYmVy",
            "X2luZm8YAiABKAsyFC5LS1NHLk1lbWJlckJhc2VJbmZvIiAKEUNoYXRTZW5k",
            "ZXJJbmZvQXJnEgsKA3VpZBgBIAEoBCJcCgtTZW5kSG9ybkFyZxIiCgdjaGFu",
            "bmVsGAEgASgOMhEuS0tTRy5DaGF0Q2hhbm5lbBIPCgdjb250ZW50GAIgASgJ",
            "EhgKBGl0ZW0YAyADKAsyCi5LS1NHLkl0ZW0iLQoLU2VuZEhvcm5SZXMSHgoF",
            "ZXJyb3IYASABKA4yDy5LS1NHLkVycm9yQ29kZSLmAQoMQW5ub3VuY2VEYXRh",
            "EgoKAmlkGAEgASgFEiMKC3Nlc3Npb25faWRzGAIgAygLMg4uS0tTRy5QQnVp",
            "bnQ2NBIMCgR1dWlkGAMgASgDEgwKBHR5cGUYBCABKAUSJwoMYW5ub3VuY2Vf",
            "bXNnGAUgAygLMhEuS0tTRy5Bbm5vdW5jZU1zZxIRCglzZW5kX3RpbWUYBiAB",
            "KAMSEAoIZW5kX3RpbWUYByABKAMSFQoNc2hvd19pbnRlcnZhbBgIIAEoAxIS",
            "CgpvdXRsb29rX2lkGAkgASgFEhAKCGlzX2Nsb3NlGAogASgIIjUKDkNoYXRC",
            "dWJibGVEYXRhEhIKCmVudGl0eV91aWQYASABKAQSDwoHY2hhdF9pZBgCIAEo",
            "BSK5AQoPUHJpdmF0ZUNoYXRJbmZvEgsKA3VpZBgBIAEoBBIPCgdjb250ZW50",
            "GAIgASgJEikKC21lZGl1bV90eXBlGAMgASgOMhQuS0tTRy5DaGF0TWVkaXVt",
            "VHlwZRIeCgVhdWRpbxgEIAEoCzIPLktLU0cuQXVkaW9DaGF0EiUKC2V4dHJh",
            "X3BhcmFtGAUgAygLMhAuS0tTRy5FeHRyYVBhcmFtEhYKDnNlcnZlcl90cmln",
            "Z2VyGAYgASgIItYBChVQcml2YXRlRGV0YWlsQ2hhdEluZm8SEAoIY2hhdF91",
            "aWQYASABKAQSEQoJY2hhdF90eXBlGAIgASgFEgoKAmlkGAMgASgFEg8KB2Nv",
            "bnRlbnQYBCABKAkSEQoJY2hhdF90aW1lGAUgASgEEhAKCHdob190eXBlGAYg",
            "ASgFEg8KB3NxdWVuY2UYByABKAUSHgoFYXVkaW8YCCABKAsyDy5LS1NHLkF1",
            "ZGlvQ2hhdBIlCgtleHRyYV9wYXJhbRgJIAMoCzIQLktLU0cuRXh0cmFQYXJh",
            "bSI1ChVSZWFkUHJpdmF0ZU1lc3NhZ2VBcmcSCwoDdWlkGAEgASgEEg8KB3Nx",
            "dWVuY2UYAiABKAUicAoVUmVhZFByaXZhdGVNZXNzYWdlUmVzEh8KBnJlc3Vs",
            "dBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEjYKEXByaXZhdGVfY2hhdF9saXN0",
            "GAIgAygLMhsuS0tTRy5Qcml2YXRlRGV0YWlsQ2hhdEluZm8iTAoWVW5SZWFk",
            "TWVzc2FnZUNvdW50SW5mbxILCgN1aWQYASABKAQSDQoFY291bnQYAiABKAUS",
            "FgoObGFzdF9jaGF0X3RpbWUYAyABKAQiaQoWVW5SZWFkTWVzc2FnZUNvdW50",
            "RGF0YRIaChJ0b3RhbF91bnJlYWRfY291bnQYASABKAUSMwoNdW5yZWFkX2Nv",
            "dW50cxgCIAMoCzIcLktLU0cuVW5SZWFkTWVzc2FnZUNvdW50SW5mbyJ5ChNP",
            "YmplY3RNZXNzYWdlUGJJbmZvEgsKA3VpZBgBIAEoBBIWCg5sYXN0X2NoYXRf",
            "dGltZRgCIAEoBBIXCg9jdXJyZW50X3NxdWVuY2UYAyABKAUSEAoIbWVzc2Fn",
            "ZXMYBCADKAQSEgoKY2hhdF9jb3VudBgFIAEoBSJEChFSb2xlTWVzc2FnZVBi",
            "SW5mbxIvCgxtZXNzYWdlX2xpc3QYASADKAsyGS5LS1NHLk9iamVjdE1lc3Nh",
            "Z2VQYkluZm8ilAEKC0NoYXRNc2dIZWFkEiMKCG1zZ190eXBlGAEgASgOMhEu",
            "S0tTRy5DaGF0TXNnVHlwZRIOCgZtc2dfaWQYAiABKA0SEAoIbXNnX3RpbWUY",
            "AyABKAQSEgoKc2VuZGVyX3VpZBgEIAEoBBIUCgxyZWNlaXZlcl91aWQYBSAB",
            "KAQSFAoMcHJldmlld190eXBlGAYgASgFIpACCgdDaGF0TXNnEiMKCG1zZ19o",
            "ZWFkGAEgASgLMhEuS0tTRy5DaGF0TXNnSGVhZBITCgttc2dfY29udGVudBgC",
            "IAEoCRIkCgZtZWRpdW0YAyABKA4yFC5LS1NHLkNoYXRNZWRpdW1UeXBlEh4K",
            "BWF1ZGlvGAQgASgLMg8uS0tTRy5BdWRpb0NoYXQSJQoLZXh0cmFfcGFyYW0Y",
            "BSADKAsyEC5LS1NHLkV4dHJhUGFyYW0SNQoRcmVkX2VudmVsb3BlX2luZm8Y",
            "BiABKAsyGi5LS1NHLkd1aWxkUmVkRW52ZWxvcGVJbmZvEicKCHN0aWNrZXJz",
            "GAcgASgLMhUuS0tTRy5TdGlja2VyQmFzZUluZm8iYAoQQ2hhdE1zZ1dpdGhM",
            "aXN0cxIfCghjaGF0X21zZxgBIAEoCzINLktLU0cuQ2hhdE1zZxIVCg1yZWNl",
            "aXZlcl9saXN0GAIgAygEEhQKDGV4Y2x1ZGVfbGlzdBgDIAMoBCIxCgtQdWxs",
            "Q2hhdEFyZxIiCgdtc2doZWFkGAEgASgLMhEuS0tTRy5DaGF0TXNnSGVhZCJJ",
            "CgtQdWxsQ2hhdFJlcxIeCgVlcnJvchgBIAEoDjIPLktLU0cuRXJyb3JDb2Rl",
            "EhoKA21zZxgCIAMoCzINLktLU0cuQ2hhdE1zZyI9CglBdWRpb0NoYXQSEAoI",
            "YXVkaW9faWQYASABKAkSDAoEdGV4dBgCIAEoCRIQCghkdXJhdGlvbhgDIAEo",
            "AiKTAQoKQ2hhdFJlY29yZBIsCgdwcml2YXRlGAEgASgLMhsuS0tTRy5Qcml2",
            "YXRlRGV0YWlsQ2hhdEluZm8SJAoJZnJvbV90eXBlGAIgASgOMhEuS0tTRy5D",
            "aGF0TXNnVHlwZRIcCgVvdGhlchgDIAEoCzINLktLU0cuQ2hhdE1zZxITCgtz",
            "ZXF1ZW5jZV9pZBgEIAEoAyI4ChFEZWxDaGF0UmVjb3JkRGF0YRIjCgtzZXF1",
            "ZW5jZV9pZBgBIAMoCzIOLktLU0cuUEJ1aW50NjQiMgoOQ2hhdFJlY29yZExp",
            "c3QSIAoGcmVjb3JkGAEgAygLMhAuS0tTRy5DaGF0UmVjb3JkIk0KFlJlcUNo",
            "YXRSZWNvcmRGcm9tREJBcmcSIwoLc2VxdWVuY2VfaWQYASADKAsyDi5LS1NH",
            "LlBCdWludDY0Eg4KBnJwY19pZBgCIAEoDSJgChZSZXFDaGF0UmVjb3JkRnJv",
            "bURCUmVzEiUKB3JlY29yZHMYASABKAsyFC5LS1NHLkNoYXRSZWNvcmRMaXN0",
            "Eh8KBnJlc3VsdBgCIAEoDjIPLktLU0cuRXJyb3JDb2RlIiwKDlNlbmRDaGF0",
            "TXNnQXJnEhoKA21zZxgBIAEoCzINLktLU0cuQ2hhdE1zZyJsCg5TZW5kQ2hh",
            "dE1zZ1JlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIXCg9y",
            "ZXNpZHVlX2NoYXRfY2QYAiABKAMSDgoGcmVhc29uGAMgASgJEhAKCGVuZF90",
            "aW1lGAQgASgEIlsKD0NoYXRJdGVtQ29zdEFyZxIRCglkZWxheV9ycGMYASAB",
            "KA0SDwoHaXRlbV9pZBgCIAEoDRISCgppdGVtX2NvdW50GAMgASgNEhAKCHJv",
            "bGVfdWlkGAQgASgEIjIKD0NoYXRJdGVtQ29zdFJlcxIfCgZyZXN1bHQYASAB",
            "KA4yDy5LS1NHLkVycm9yQ29kZSI5ChFBbm5vdW5jZUNsZWFySW5mbxIkCg1h",
            "bm5vdW5jZV9saXN0GAEgAygLMg0uS0tTRy5QQmludDY0ImsKGUFubm91bmNl",
            "Tm90aWZ5VG9HdWlsZEluZm8SEAoIZ3VpbGRfaWQYASABKAMSEwoLYW5ub3Vu",
            "Y2VfaWQYAiABKA0SJwoMYW5ub3VuY2VfbXNnGAMgAygLMhEuS0tTRy5Bbm5v",
            "dW5jZU1zZyInChNDbGVhckNoYXRSZWNvcmREYXRhEhAKCGNoYXRfdWlkGAEg",
            "ASgEIiEKEUdNQW5ub3VuY2VQdGNEYXRhEgwKBGRhdGEYASABKAkiegoYQW5u",
            "b3VuY2VUcmFuc2ZlclRvTXNEYXRhEhMKC2Fubm91bmNlX2lkGAEgASgFEicK",
            "DGFubm91bmNlX21zZxgCIAMoCzIRLktLU0cuQW5ub3VuY2VNc2cSIAoIcm9s",
            "ZV9pZHMYAyADKAsyDi5LS1NHLlBCdWludDY0Ii0KD1NlbmRHdWlsZEFpZEFy",
            "ZxIaCgNtc2cYASABKAsyDS5LS1NHLkNoYXRNc2cibQoPU2VuZEd1aWxkQWlk",
            "UmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEhcKD3Jlc2lk",
            "dWVfY2hhdF9jZBgCIAEoAxIQCghlbmRfdGltZRgDIAEoBBIOCgZyZWFzb24Y",
            "BCABKAkiTwoQQ2hhdENETm90aWZ5RGF0YRIdCgdjaGF0X2NkGAEgAygLMgwu",
            "S0tTRy5DaGF0Q0QSHAoGYWlkX2NkGAIgAygLMgwuS0tTRy5DaGF0Q0QiZAoG",
            "Q2hhdENEEh8KBHR5cGUYASABKA4yES5LS1NHLkNoYXRNc2dUeXBlEhcKD3Jl",
            "c2lkdWVfY2hhdF9jZBgCIAEoAxIQCghlbmRfdGltZRgDIAEoBBIOCgZyZWFz",
            "b24YBCABKAkiSQoSQ2hlY2tUZXh0Rm9yYmlkQXJnEg4KBnJwY19pZBgBIAEo",
            "BRIjCgpjaGVja190ZXh0GAIgAygLMg8uS0tTRy5DaGVja1RleHQiXgoSQ2hl",
            "Y2tUZXh0Rm9yYmlkUmVzEiMKCmVycm9yX2NvZGUYASABKA4yDy5LS1NHLkVy",
            "cm9yQ29kZRIjCgpjaGVja190ZXh0GAIgAygLMg8uS0tTRy5DaGVja1RleHQi",
            "SQoJQ2hlY2tUZXh0EgsKA3VpZBgBIAEoBBIMCgR0ZXh0GAIgASgJEiEKBGZs",
            "YWcYAyABKA4yEy5LS1NHLk1zZ0ZvcmJpZEZsYWciPwoWQmF0Y2hDaGF0U2Vu",
            "ZGVySW5mb0FyZxIlCg1yb2xlX3VpZF9saXN0GAEgAygLMg4uS0tTRy5QQnVp",
            "bnQ2NCJjChZCYXRjaENoYXRTZW5kZXJJbmZvUmVzEh4KBWVycm9yGAEgASgO",
            "Mg8uS0tTRy5FcnJvckNvZGUSKQoLbWVtYmVyX2xpc3QYAiADKAsyFC5LS1NH",
            "Lk1lbWJlckJhc2VJbmZvIjgKElJvbGVDaGF0Rm9yYmlkSW5mbxIiCgpmb3Ji",
            "aWRyb2xlGAEgAygLMg4uS0tTRy5QQnVpbnQ2NCJWCg5DaGF0Rm9yYmlkSW5m",
            "bxIkCgZkZXRhaWwYASABKAsyFC5LS1NHLk1lbWJlckJhc2VJbmZvEh4KBnJv",
            "bGVpZBgCIAEoCzIOLktLU0cuUEJ1aW50NjQiRAoTQ2hhbmdlQ2hhdEZvcmJp",
            "ZFJlcRIeCgZyb2xlaWQYASABKAsyDi5LS1NHLlBCdWludDY0Eg0KBWlzYWRk",
            "GAIgASgIImAKE0NoYW5nZUNoYXRGb3JiaWRSZXMSHwoGcmVzdWx0GAEgASgO",
            "Mg8uS0tTRy5FcnJvckNvZGUSKAoKZm9yYmlkaW5mbxgCIAEoCzIULktLU0cu",
            "Q2hhdEZvcmJpZEluZm8iPQoXQ2hhdEZvcmJpZE50Zk9uTG9naW5OdGYSIgoK",
            "Zm9yYmlkbGlzdBgBIAMoCzIOLktLU0cuUEJ1aW50NjQiMwoQQ2hhbmdlQ2hh",
            "dFRhZ1JlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSIiChBD",
            "aGFuZ2VDaGF0VGFnQXJnEg4KBnRhZ19pZBgBIAEoBUICSANiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes, resolves every referenced type against the four
      // dependency descriptors, and attaches the CLR types given here. A dependency missing from
      // that array makes name resolution fail at startup. The first null in the outer
      // GeneratedClrTypeInfo means the file declares no top-level enums of its own. The inner
      // array has 53 entries, one per message, and their positions must match the order of the
      // messages in the descriptor bytes, not alphabetical or request/response pairing. That is
      // why ReqChatRecordRes precedes ReqChatRecordArg, and ChangeChatTagRes precedes
      // ChangeChatTagArg. Each names array lists a message's C# property names in field order:
      // ChatMsg gives seven, from MsgHead to Stickers, matching its seven fields. Reflection uses
      // these names to find the accessors, and a mismatch throws during initialization. The three
      // trailing nulls on every entry mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcRedEnvelopeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReqChatRecordRes), global::TALNEVEX.ReqChatRecordRes.Parser, new[]{ "Result", "Records" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReqChatRecordArg), global::TALNEVEX.ReqChatRecordArg.Parser, new[]{ "RpcId", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatInfo), global::TALNEVEX.ChatInfo.Parser, new[]{ "Uid", "Channel", "Content", "Name", "ContentKey", "IsShowInChat", "ShowTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatSenderInfoRes), global::TALNEVEX.ChatSenderInfoRes.Parser, new[]{ "Error", "MemberInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatSenderInfoArg), global::TALNEVEX.ChatSenderInfoArg.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendHornArg), global::TALNEVEX.SendHornArg.Parser, new[]{ "Channel", "Content", "Item" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendHornRes), global::TALNEVEX.SendHornRes.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AnnounceData), global::TALNEVEX.AnnounceData.Parser, new[]{ "Id", "SessionIds", "Uuid", "Type", "AnnounceMsg", "SendTime", "EndTime", "ShowInterval", "OutlookId", "IsClose" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatBubbleData), global::TALNEVEX.ChatBubbleData.Parser, new[]{ "EntityUid", "ChatId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PrivateChatInfo), global::TALNEVEX.PrivateChatInfo.Parser, new[]{ "Uid", "Content", "MediumType", "Audio", "ExtraParam", "ServerTrigger" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PrivateDetailChatInfo), global::TALNEVEX.PrivateDetailChatInfo.Parser, new[]{ "ChatUid", "ChatType", "Id", "Content", "ChatTime", "WhoType", "Squence", "Audio", "ExtraParam" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReadPrivateMessageArg), global::TALNEVEX.ReadPrivateMessageArg.Parser, new[]{ "Uid", "Squence" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReadPrivateMessageRes), global::TALNEVEX.ReadPrivateMessageRes.Parser, new[]{ "Result", "PrivateChatList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UnReadMessageCountInfo), global::TALNEVEX.UnReadMessageCountInfo.Parser, new[]{ "Uid", "Count", "LastChatTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UnReadMessageCountData), global::TALNEVEX.UnReadMessageCountData.Parser, new[]{ "TotalUnreadCount", "UnreadCounts" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ObjectMessagePbInfo), global::TALNEVEX.ObjectMessagePbInfo.Parser, new[]{ "Uid", "LastChatTime", "CurrentSquence", "Messages", "ChatCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleMessagePbInfo), global::TALNEVEX.RoleMessagePbInfo.Parser, new[]{ "MessageList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatMsgHead), global::TALNEVEX.ChatMsgHead.Parser, new[]{ "MsgType", "MsgId", "MsgTime", "SenderUid", "ReceiverUid", "PreviewType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatMsg), global::TALNEVEX.ChatMsg.Parser, new[]{ "MsgHead", "MsgContent", "Medium", "Audio", "ExtraParam", "RedEnvelopeInfo", "Stickers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatMsgWithLists), global::TALNEVEX.ChatMsgWithLists.Parser, new[]{ "ChatMsg", "ReceiverList", "ExcludeList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PullChatArg), global::TALNEVEX.PullChatArg.Parser, new[]{ "Msghead" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PullChatRes), global::TALNEVEX.PullChatRes.Parser, new[]{ "Error", "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AudioChat), global::TALNEVEX.AudioChat.Parser, new[]{ "AudioId", "Text", "Duration" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatRecord), global::TALNEVEX.ChatRecord.Parser, new[]{ "Private", "FromType", "Other", "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DelChatRecordData), global::TALNEVEX.DelChatRecordData.Parser, new[]{ "SequenceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatRecordList), global::TALNEVEX.ChatRecordList.Parser, new[]{ "Record" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReqChatRecordFromDBArg), global::TALNEVEX.ReqChatRecordFromDBArg.Parser, new[]{ "SequenceId", "RpcId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ReqChatRecordFromDBRes), global::TALNEVEX.ReqChatRecordFromDBRes.Parser, new[]{ "Records", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendChatMsgArg), global::TALNEVEX.SendChatMsgArg.Parser, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendChatMsgRes), global::TALNEVEX.SendChatMsgRes.Parser, new[]{ "Result", "ResidueChatCd", "Reason", "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatItemCostArg), global::TALNEVEX.ChatItemCostArg.Parser, new[]{ "DelayRpc", "ItemId", "ItemCount", "RoleUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatItemCostRes), global::TALNEVEX.ChatItemCostRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AnnounceClearInfo), global::TALNEVEX.AnnounceClearInfo.Parser, new[]{ "AnnounceList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AnnounceNotifyToGuildInfo), global::TALNEVEX.AnnounceNotifyToGuildInfo.Parser, new[]{ "GuildId", "AnnounceId", "AnnounceMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ClearChatRecordData), global::TALNEVEX.ClearChatRecordData.Parser, new[]{ "ChatUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GMAnnouncePtcData), global::TALNEVEX.GMAnnouncePtcData.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AnnounceTransferToMsData), global::TALNEVEX.AnnounceTransferToMsData.Parser, new[]{ "AnnounceId", "AnnounceMsg", "RoleIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendGuildAidArg), global::TALNEVEX.SendGuildAidArg.Parser, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendGuildAidRes), global::TALNEVEX.SendGuildAidRes.Parser, new[]{ "Result", "ResidueChatCd", "EndTime", "Reason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatCDNotifyData), global::TALNEVEX.ChatCDNotifyData.Parser, new[]{ "ChatCd", "AidCd" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatCD), global::TALNEVEX.ChatCD.Parser, new[]{ "Type", "ResidueChatCd", "EndTime", "Reason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CheckTextForbidArg), global::TALNEVEX.CheckTextForbidArg.Parser, new[]{ "RpcId", "CheckText" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CheckTextForbidRes), global::TALNEVEX.CheckTextForbidRes.Parser, new[]{ "ErrorCode", "CheckText" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CheckText), global::TALNEVEX.CheckText.Parser, new[]{ "Uid", "Text", "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BatchChatSenderInfoArg), global::TALNEVEX.BatchChatSenderInfoArg.Parser, new[]{ "RoleUidList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BatchChatSenderInfoRes), global::TALNEVEX.BatchChatSenderInfoRes.Parser, new[]{ "Error", "MemberList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleChatForbidInfo), global::TALNEVEX.RoleChatForbidInfo.Parser, new[]{ "Forbidrole" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatForbidInfo), global::TALNEVEX.ChatForbidInfo.Parser, new[]{ "Detail", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeChatForbidReq), global::TALNEVEX.ChangeChatForbidReq.Parser, new[]{ "Roleid", "Isadd" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeChatForbidRes), global::TALNEVEX.ChangeChatForbidRes.Parser, new[]{ "Result", "Forbidinfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChatForbidNtfOnLoginNtf), global::TALNEVEX.ChatForbidNtfOnLoginNtf.Parser, new[]{ "Forbidlist" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeChatTagRes), global::TALNEVEX.ChangeChatTagRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ChangeChatTagArg), global::TALNEVEX.ChangeChatTagArg.Parser, new[]{ "TagId" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
