/*
 * Defines protobuf message classes for mail data, plus a reflection holder that builds their
 * shared file descriptor from embedded serialized bytes and four dependency descriptors. Each
 * message class exposes a static parser and a Descriptor found by its index in that file's
 * MessageTypes, so the order of the type-info array in the static constructor must match those
 * indices. Messages write themselves with WriteTo and CalculateSize and rebuild with MergeFrom
 * from a stream, which reads tags until it gets zero and skips unrecognized fields. MailInfo holds
 * two sub-messages that are merged field by field rather than replaced, and GetMailListArg carries
 * no fields.
 */
#pragma warning disable 1591, 0012
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>
  /// Holds the single file descriptor that every message class below reads its own descriptor from.
  /// </summary>
  public static class PbcMailReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and never reassigned, so every reader sees the same
    /// descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor, so MailInfo.Descriptor and
    /// GetMailListArg.Descriptor trigger it on first use.
    /// </summary>
    static PbcMailReflection() {
      // The concatenated Base64 text is decoded into the serialized descriptor bytes; the pieces
      // must be joined in this exact order or decoding and parsing fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wYmNfbWFpbC5wcm90bxIES0tTRxoWcGJjX3VuY2xhc3NpZmllZC5wcm90",
            "bxoRcGJjX2dhbWVsaWIucHJvdG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90",
            "bxoQcGJjX2NvbW1vbi5wcm90byJaCghNYWlsSW5mbxIlCgliYXNlX2luZm8Y",
            "ASABKAsyEi5LS1NHLk1haWxCYXNlSW5mbxInCgxjb250ZW50X2luZm8YAiAB",
            "KAsyES5LS1NHLk1haWxDb250ZW50IhAKDkdldE1haWxMaXN0QXJnIlQKDkdl",
            "dE1haWxMaXN0UmVzEiEKBW1haWxzGAEgAygLMhIuS0tTRy5NYWlsQmFzZUlu",
            "Zm8SHwoGcmVzdWx0GAIgASgOMg8uS0tTRy5FcnJvckNvZGUiQAoJTWFpbE9w",
            "QXJnEiEKB29wX3R5cGUYASABKA4yEC5LS1NHLk1haWxPcFR5cGUSEAoIbWFp",
            "bF91aWQYAiABKAMiiAEKCU1haWxPcFJlcxIeCgVlcnJvchgBIAEoCzIPLktL",
            "U0cuRXJyb3JJbmZvEiEKB29wX3R5cGUYAiABKA4yEC5LS1NHLk1haWxPcFR5",
            "cGUSEAoIbWFpbF91aWQYAyABKAQSJgoOcmVhZF9tYWlsX3VpZHMYBCADKAsy",
            "Di5LS1NHLlBCdWludDY0IvYBCgxNYWlsQmFzZUluZm8SEAoIbWFpbF91aWQY",
            "ASABKAQSDwoHbWFpbF9pZBgCIAEoDRITCgtjcmVhdGVfdGltZRgDIAEoBBIT",
            "CgtleHBpcmVfdGltZRgEIAEoBBIPCgdpc19yZWFkGAUgASgIEhMKC2lzX2hh",
            "c19pdGVtGAYgASgIEjQKC21hdGNoX3RpdGxlGAcgASgLMh8uS0tTRy5Mb2Nh",
            "bGl6YXRpb25OYW1lQ29udGFpbmVyEhAKCHNlbmRfdWlkGAggASgEEisKCmV4",
            "dHJhX2luZm8YCSABKAsyFy5LS1NHLk1haWxFeHRyYUJhc2VJbmZvIjMKEU1h",
            "aWxFeHRyYUJhc2VJbmZvEg8KB2hlYWRfaWQYASABKAUSDQoFdGl0bGUYAiAB",
            "KAki0wEKC01haWxDb250ZW50Eg8KB2NvbnRlbnQYASABKAkSNgoNbWF0Y2hf",
            "Y29udGVudBgCIAEoCzIfLktLU0cuTG9jYWxpemF0aW9uTmFtZUNvbnRhaW5l",
            "chIOCgZyZWFzb24YAyABKAUSHgoKbWFpbF9pdGVtcxgEIAMoCzIKLktLU0cu",
            "SXRlbRIRCglzZW5kX25hbWUYBSABKAkSOAoPbWF0Y2hfc2VuZF9uYW1lGAYg",
            "ASgLMh8uS0tTRy5Mb2NhbGl6YXRpb25OYW1lQ29udGFpbmVyIjMKDlVwZGF0",
            "ZU1haWxEYXRhEiEKCW1haWxfaW5mbxgBIAEoCzIOLktLU0cuTWFpbEluZm8i",
            "vgQKDVNNYWlsVGVtcGxhdGUSDwoHbWFpbF9pZBgBIAEoDRITCgtleHBpcmVf",
            "dGltZRgCIAEoBBIRCglzZW5kX3RpbWUYAyABKAQSHgoKbWFpbF9pdGVtcxgE",
            "IAMoCzIKLktLU0cuSXRlbRIgCgZyZWFzb24YBSABKA4yEC5LS1NHLk1haWxS",
            "ZWFzb24SNgoNbWF0Y2hfY29udGVudBgGIAEoCzIfLktLU0cuTG9jYWxpemF0",
            "aW9uTmFtZUNvbnRhaW5lchIoCgxtYWlsX2NvbnRlbnQYByABKAsyEi5LS1NH",
            "LlNNYWlsQ29udGVudBI0CgttYXRjaF90aXRsZRgIIAEoCzIfLktLU0cuTG9j",
            "YWxpemF0aW9uTmFtZUNvbnRhaW5lchI4Cg9tYXRjaF9zZW5kX25hbWUYCSAB",
            "KAsyHy5LS1NHLkxvY2FsaXphdGlvbk5hbWVDb250YWluZXISEwoLbGV2ZWxf",
            "bGltaXQYCiABKAUSNwoUaWRpcF9pdGVtX2V4dHJhX2luZm8YCyABKAsyGS5L",
            "S1NHLklkaXBJdGVtRXh0cmFJbmZvUGISEwoLZGVsZXRlX3RpbWUYDCABKAQS",
            "MwoPdGxvZ19leHRyYV9pbmZvGA0gASgLMhouS0tTRy5BdWN0aW9uVGxvZ0V4",
            "dHJhSW5mbxIyChJpdGVtX2NoYW5nZV9yZWFzb24YDiABKA4yFi5LS1NHLkl0",
            "ZW1DaGFuZ2VSZWFzb24SFAoMaXNfZnJvbV9pZGlwGA8gASgIIkEKDFNNYWls",
            "Q29udGVudBIRCglzZW5kX25hbWUYASABKAkSDQoFdGl0bGUYAiABKAkSDwoH",
            "Y29udGVudBgDIAEoCSKUAQoJU01haWxJbmZvEhAKCG1haWxfdWlkGAEgASgE",
            "EhUKDWlzX3VzZV9nbG9iYWwYAiABKAgSDwoHaXNfcmVhZBgDIAEoCBITCgtj",
            "cmVhdGVfdGltZRgEIAEoBBImCgltYWlsX3RlbXAYBSABKAsyEy5LS1NHLlNN",
            "YWlsVGVtcGxhdGUSEAoIc2VuZF91aWQYBiABKAQiIQoNR2V0T25lTWFpbEFy",
            "ZxIQCghtYWlsX3VpZBgBIAEoBCJTCg1HZXRPbmVNYWlsUmVzEh8KBnJlc3Vs",
            "dBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEiEKCW1haWxfaW5mbxgCIAEoCzIO",
            "LktLU0cuTWFpbEluZm8iNwoRQWRkR2xvYmFsTWFpbERhdGESIgoJbWFpbF9p",
            "bmZvGAEgASgLMg8uS0tTRy5TTWFpbEluZm8ifQoRTWFpbE9wZXJhdGlvbkRh",
            "dGESEAoIcm9sZV91aWQYASABKAQSIgoJbWFpbF9saXN0GAIgAygLMg8uS0tT",
            "Ry5TTWFpbEluZm8SIwoHb3BfdHlwZRgDIAEoDjISLktLU0cuTWFpbERiT3BU",
            "eXBlEg0KBW10aW1lGAQgASgEIl4KEEdpdmVNYWlsUHJpemVBcmcSJgoKbWFp",
            "bF9pdGVtcxgBIAMoCzISLktLU0cuTWFpbEl0ZW1EYXRhEhAKCHJvbGVfdWlk",
            "GAIgASgEEhAKCGRlbGF5X2lkGAMgASgNIm4KEEdpdmVNYWlsUHJpemVSZXMS",
            "JgoKbWFpbF9pdGVtcxgBIAMoCzISLktLU0cuTWFpbEl0ZW1EYXRhEhIKCmlz",
            "X3N1Y2Nlc3MYAiADKAgSHgoFZXJyb3IYAyABKAsyDy5LS1NHLkVycm9ySW5m",
            "byKWAQoMTWFpbEl0ZW1EYXRhEhAKCG1haWxfdWlkGAEgASgEEhkKBWl0ZW1z",
            "GAIgAygLMgouS0tTRy5JdGVtEiAKBnJlYXNvbhgDIAEoDjIQLktLU0cuTWFp",
            "bFJlYXNvbhI3ChRpZGlwX2l0ZW1fZXh0cmFfaW5mbxgEIAEoCzIZLktLU0cu",
            "SWRpcEl0ZW1FeHRyYUluZm9QYiJ0Cg5Sb2xlTWFpbFBiSW5mbxIbChNtYXhf",
            "Z2xvYmFsX21haWxfdWlkGAEgASgEEh4KBW1haWxzGAIgAygLMg8uS0tTRy5T",
            "TWFpbEluZm8SJQoMZ2xvYmFsX21haWxzGAMgAygLMg8uS0tTRy5TTWFpbElu",
            "Zm8iTQoYVXBkYXRlUm9sZUdsb2JhbE1haWxEYXRhEhAKCHJvbGVfdWlkGAEg",
            "ASgEEhAKCG1haWxfdWlkGAIgASgEEg0KBW10aW1lGAMgASgEIusCCg1Hc1Nl",
            "bmRNYWlsQXJnEhAKCHJvbGVfdWlkGAEgASgEEg8KB21haWxfaWQYAiABKAUS",
            "GQoFaXRlbXMYAyADKAsyCi5LS1NHLkl0ZW0SNgoNbWF0Y2hfY29udGVudBgE",
            "IAEoCzIfLktLU0cuTG9jYWxpemF0aW9uTmFtZUNvbnRhaW5lchI0CgttYXRj",
            "aF90aXRsZRgFIAEoCzIfLktLU0cuTG9jYWxpemF0aW9uTmFtZUNvbnRhaW5l",
            "chIQCghzZW5kX3VpZBgGIAEoBBI4Cg9tYXRjaF9zZW5kX25hbWUYByABKAsy",
            "Hy5LS1NHLkxvY2FsaXphdGlvbk5hbWVDb250YWluZXISIAoGcmVhc29uGAgg",
            "ASgOMhAuS0tTRy5NYWlsUmVhc29uEisKC2l0ZW1fcmVhc29uGAkgASgOMhYu",
            "S0tTRy5JdGVtQ2hhbmdlUmVhc29uEhMKC2NyZWF0ZV90aW1lGAogASgEIjAK",
            "DUdzU2VuZE1haWxSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNv",
            "ZGUiJgoTQWN0aXZpdHlNYWlsVGlwRGF0YRIPCgdpc19oaW50GAEgASgIInMK",
            "FEF1Y3Rpb25UbG9nRXh0cmFJbmZvEhIKCm1vbmV5X3R5cGUYASABKAUSDQoF",
            "cHJpY2UYAiABKAUSFAoMYXVjdGlvbl90eXBlGAMgASgFEg4KBnJlYXNvbhgE",
            "IAEoBRISCgpzdWJfcmVhc29uGAUgASgFQgJIA2IGcHJvdG8z"));
      // Builds the descriptor from the bytes, resolves its references against the four listed
      // dependency descriptors, and binds each message to its CLR type and parser. Each name array
      // lists the C# properties in the same order as the fields are declared. The three trailing
      // nulls mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailInfo), global::TALNEVEX.MailInfo.Parser, new[]{ "BaseInfo", "ContentInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMailListArg), global::TALNEVEX.GetMailListArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMailListRes), global::TALNEVEX.GetMailListRes.Parser, new[]{ "Mails", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailOpArg), global::TALNEVEX.MailOpArg.Parser, new[]{ "OpType", "MailUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailOpRes), global::TALNEVEX.MailOpRes.Parser, new[]{ "Error", "OpType", "MailUid", "ReadMailUids" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailBaseInfo), global::TALNEVEX.MailBaseInfo.Parser, new[]{ "MailUid", "MailId", "CreateTime", "ExpireTime", "IsRead", "IsHasItem", "MatchTitle", "SendUid", "ExtraInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailExtraBaseInfo), global::TALNEVEX.MailExtraBaseInfo.Parser, new[]{ "HeadId", "Title" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailContent), global::TALNEVEX.MailContent.Parser, new[]{ "Content", "MatchContent", "Reason", "MailItems", "SendName", "MatchSendName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpdateMailData), global::TALNEVEX.UpdateMailData.Parser, new[]{ "MailInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SMailTemplate), global::TALNEVEX.SMailTemplate.Parser, new[]{ "MailId", "ExpireTime", "SendTime", "MailItems", "Reason", "MatchContent", "MailContent", "MatchTitle", "MatchSendName", "LevelLimit", "IdipItemExtraInfo", "DeleteTime", "TlogExtraInfo", "ItemChangeReason", "IsFromIdip" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SMailContent), global::TALNEVEX.SMailContent.Parser, new[]{ "SendName", "Title", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SMailInfo), global::TALNEVEX.SMailInfo.Parser, new[]{ "MailUid", "IsUseGlobal", "IsRead", "CreateTime", "MailTemp", "SendUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetOneMailArg), global::TALNEVEX.GetOneMailArg.Parser, new[]{ "MailUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetOneMailRes), global::TALNEVEX.GetOneMailRes.Parser, new[]{ "Result", "MailInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AddGlobalMailData), global::TALNEVEX.AddGlobalMailData.Parser, new[]{ "MailInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailOperationData), global::TALNEVEX.MailOperationData.Parser, new[]{ "RoleUid", "MailList", "OpType", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiveMailPrizeArg), global::TALNEVEX.GiveMailPrizeArg.Parser, new[]{ "MailItems", "RoleUid", "DelayId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiveMailPrizeRes), global::TALNEVEX.GiveMailPrizeRes.Parser, new[]{ "MailItems", "IsSuccess", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailItemData), global::TALNEVEX.MailItemData.Parser, new[]{ "MailUid", "Items", "Reason", "IdipItemExtraInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleMailPbInfo), global::TALNEVEX.RoleMailPbInfo.Parser, new[]{ "MaxGlobalMailUid", "Mails", "GlobalMails" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpdateRoleGlobalMailData), global::TALNEVEX.UpdateRoleGlobalMailData.Parser, new[]{ "RoleUid", "MailUid", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GsSendMailArg), global::TALNEVEX.GsSendMailArg.Parser, new[]{ "RoleUid", "MailId", "Items", "MatchContent", "MatchTitle", "SendUid", "MatchSendName", "Reason", "ItemReason", "CreateTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GsSendMailRes), global::TALNEVEX.GsSendMailRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ActivityMailTipData), global::TALNEVEX.ActivityMailTipData.Parser, new[]{ "IsHint" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AuctionTlogExtraInfo), global::TALNEVEX.AuctionTlogExtraInfo.Parser, new[]{ "MoneyType", "Price", "AuctionType", "Reason", "SubReason" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Pairs a MailBaseInfo with a MailContent; either may be null, meaning the field is absent and
  /// is not written.
  /// </summary>
  public sealed class MailInfo : pb::IMessage<MailInfo> {
    /// <summary>
    /// The factory makes an empty instance, which parsing then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<MailInfo> _parser = new pb::MessageParser<MailInfo>(() => new MailInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 works only because MailInfo is first in the type-info array of the static
      // constructor.
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailInfo() {
    }

    /// <summary>
    /// Deep copy: each non-null sub-message is cloned, so changing the copy's BaseInfo does not
    /// change the source, and null fields stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailInfo(MailInfo other) : this() {
      baseInfo_ = other.baseInfo_ != null ? other.BaseInfo.Clone() : null;
      contentInfo_ = other.contentInfo_ != null ? other.ContentInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailInfo Clone() {
      return new MailInfo(this);
    }

    /// <summary>Field number for the "base_info" field.</summary>
    public const int BaseInfoFieldNumber = 1;
    private global::TALNEVEX.MailBaseInfo baseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MailBaseInfo BaseInfo {
      get { return baseInfo_; }
      // No null check, so assigning null clears the field; WriteTo and CalculateSize then skip it.
      set {
        baseInfo_ = value;
      }
    }

    /// <summary>Field number for the "content_info" field.</summary>
    public const int ContentInfoFieldNumber = 2;
    private global::TALNEVEX.MailContent contentInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MailContent ContentInfo {
      get { return contentInfo_; }
      set {
        contentInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailInfo);
    }

    /// <summary>
    /// Two instances are equal when both fields are equal by value; object.Equals treats two nulls
    /// as equal and one null as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BaseInfo, other.BaseInfo)) return false;
      if (!object.Equals(ContentInfo, other.ContentInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so an instance with both fields
      // null hashes to 1.
      int hash = 1;
      if (baseInfo_ != null) hash ^= BaseInfo.GetHashCode();
      if (contentInfo_ != null) hash ^= ContentInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only present fields, each as a tag followed by a length-prefixed sub-message; null
    /// fields produce no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseInfo_ != null) {
        // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): (1 << 3)
        // | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(BaseInfo);
      }
      if (contentInfo_ != null) {
        // Tag 18 is field 2 with wire type 2: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteMessage(ContentInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseInfo_ != null) {
        // The leading 1 is the one-byte tag. ComputeMessageSize adds the length prefix to the
        // body, so a 5-byte BaseInfo counts 1 + (1 + 5) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseInfo);
      }
      if (contentInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContentInfo);
      }
      return size;
    }

    /// <summary>
    /// Merges rather than replaces: present fields of other are merged into this instance's
    /// sub-messages, and absent ones leave this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailInfo other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.baseInfo_ != null) {
        // An empty target is created first so that MergeFrom below copies other's values into a
        // new instance rather than sharing other's object.
        if (baseInfo_ == null) {
          baseInfo_ = new global::TALNEVEX.MailBaseInfo();
        }
        BaseInfo.MergeFrom(other.BaseInfo);
      }
      if (other.contentInfo_ != null) {
        if (contentInfo_ == null) {
          contentInfo_ = new global::TALNEVEX.MailContent();
        }
        ContentInfo.MergeFrom(other.ContentInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including known field numbers with an unexpected wire type, are read
            // past and dropped; they are not kept for re-serialization.
            input.SkipLastField();
            break;
          // Tag 10 carries field 1, matching what WriteTo emits.
          case 10: {
            if (baseInfo_ == null) {
              baseInfo_ = new global::TALNEVEX.MailBaseInfo();
            }
            // ReadMessage merges into the existing instance, so when field 1 appears twice in the
            // input, the second occurrence is merged onto the first rather than replacing it.
            input.ReadMessage(baseInfo_);
            break;
          }
          // Tag 18 carries field 2, handled the same way as field 1.
          case 18: {
            if (contentInfo_ == null) {
              contentInfo_ = new global::TALNEVEX.MailContent();
            }
            input.ReadMessage(contentInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message with no fields; its whole content is its presence.
  /// </summary>
  public sealed class GetMailListArg : pb::IMessage<GetMailListArg> {
    private static readonly pb::MessageParser<GetMailListArg> _parser = new pb::MessageParser<GetMailListArg>(() => new GetMailListArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetMailListArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches its second position in the type-info array of the static constructor.
      get { return global::TALNEVEX.PbcMailReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailListArg() {
    }

    /// <summary>
    /// Has no fields, so the copy carries nothing from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailListArg(GetMailListArg other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailListArg Clone() {
      return new GetMailListArg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetMailListArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetMailListArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always 1, consistent with all instances being equal.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the encoded form is zero bytes, which agrees with CalculateSize returning
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Has no fields, so merging a non-null instance has no effect either.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetMailListArg other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag falls to default and is skipped, so any input is consumed and discarded, leaving
    /// the message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
