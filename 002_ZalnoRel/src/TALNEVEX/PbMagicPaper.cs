/*
 * Declares protobuf message types and the file descriptor that describes them, on the
 * Google.Protobuf runtime. PbcMagicPaperReflection decodes an embedded serialized descriptor in
 * its static constructor and links it to three dependency descriptors and to the listed CLR types,
 * so each message's Descriptor property can index into it by position. Every message class shown
 * follows one pattern: a static parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), WriteTo emits only non-default fields in field-number order,
 * CalculateSize mirrors WriteTo byte for byte, and a copy constructor backs Clone. Repeated fields
 * read, write and size through a shared static FieldCodec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from PbcMagicPaper.proto</summary>
  public static class PbcMagicPaperReflection {
    #region Descriptor
    /// <summary>
    /// Reading this property first runs the static constructor, so the descriptor is built before
    /// any message's Descriptor property indexes into it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once per type. The base64 text is the serialized descriptor
    /// file; FromGeneratedCode parses it, resolves the dependency descriptors passed in the array
    /// and binds each listed CLR type and its parser to a message.
    /// </summary>
    static PbcMagicPaperReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwYmNfbWFnaWNfcGFwZXIucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3Np",
            "ZmllZC5wcm90bxoWcGJjX3VuY2xhc3NpZmllZC5wcm90bxoRZW51bWNfZ2Ft",
            "ZXMucHJvdG8iWAoPQXNrR3NVc2VJdGVtQXJnEg8KB3JvbGVfaWQYASABKAQS",
            "IgoJaXRlbV9saXN0GAIgAygLMg8uS0tTRy5JdGVtQnJpZWYSEAoIYXNrX3V1",
            "aWQYAyABKAQikAEKFlVzZUl0ZW1SZXBseUNsaWVudERhdGESHwoGcmVzdWx0",
            "GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSKAoIYXNrX3R5cGUYAiABKA4yFi5L",
            "S1NHLkFza0dzVXNlSXRlbVR5cGUSKwoRbWFnaWNfcGFwZXJfYnJpZWYYAyAB",
            "KAsyEC5LS1NHLlBhcGVyQnJpZWYiJgoRR3JhYk1hZ2ljUGFwZXJBcmcSEQoJ",
            "cGFwZXJfdWlkGAEgASgEIuoBCgpQYXBlckJyaWVmEhEKCXBhcGVyX3VpZBgB",
            "IAEoBBIQCghwYXBlcl9pZBgCIAEoBRIZChFjcmVhdGVfdGltZV9zdGFtcBgD",
            "IAEoBBISCgpzZW5kZXJfdWlkGAQgASgEEhMKC3NlbmRlcl9uYW1lGAUgASgM",
            "EhAKCHJlY3ZfdWlkGAYgASgEEhEKCXJlY3ZfbmFtZRgHIAEoDBITCgtibGVz",
            "c193b3JkcxgIIAEoDBITCgtpc19yZWNlaXZlZBgJIAEoCBIUCgxpc19hbGxv",
            "Y2F0ZWQYCiABKAgSDgoGdGhhbmtzGAsgASgIIqgBChFHcmFiTWFnaWNQYXBl",
            "clJlcxIfCgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZRIkCghlbnZl",
            "bG9wZRgCIAEoCzISLktLU0cuRW52ZWxvcGVJbmZvEiUKC3BhcGVyX2JyaWVm",
            "GAMgASgLMhAuS0tTRy5QYXBlckJyaWVmEiUKC3BhcGVyX2RlYWlsGAQgAygL",
            "MhAuS0tTRy5HcmFwUmVzdWx0ImYKEE1hZ2ljUGFwZXJEQkluZm8SKAoKcGFw",
            "ZXJfbGlzdBgBIAMoCzIULktLU0cuTWFnaWNQYXBlckluZm8SKAoKcmVhZHlf",
            "bGlzdBgCIAMoCzIULktLU0cuTWFnaWNQYXBlckluZm8igwEKDk1hZ2ljUGFw",
            "ZXJJbmZvEh8KBWJyaWVmGAEgASgLMhAuS0tTRy5QYXBlckJyaWVmEikKDWVu",
            "dmVsb3BlX2xpc3QYAiADKAsyEi5LS1NHLkVudmVsb3BlSW5mbxIlCgtncmFw",
            "X3Jlc3VsdBgDIAMoCzIQLktLU0cuR3JhcFJlc3VsdCJvCgxFbnZlbG9wZUlu",
            "Zm8SHgoFaXRlbXMYASADKAsyDy5LS1NHLkl0ZW1CcmllZhIVCg1lbnZlbG9w",
            "ZV90eXBlGAIgASgNEigKDGRpc3BsYXlfdHlwZRgDIAEoDjISLktLU0cuRW52",
            "ZWxvcGVUeXBlIkMKCkdyYXBSZXN1bHQSEAoIcm9sZV91aWQYASABKAQSIwoH",
            "ZW52ZWxvcBgCIAEoCzISLktLU0cuRW52ZWxvcGVJbmZvIkwKEVNlbmRNYWdp",
            "Y1BhcGVyQXJnEhAKCHJlY3ZfdWlkGAEgASgEEhAKCHBhcGVyX2lkGAIgASgF",
            "EhMKC2JsZXNzX3dvcmRzGAMgASgMIjQKEVNlbmRNYWdpY1BhcGVyUmVzEh8K",
            "BnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIjAKElF1ZXJ5TWFnaWNQ",
            "YXBlckFyZxIMCgR1dWlkGAEgASgEEgwKBHR5cGUYAiABKAUicAoSUXVlcnlN",
            "YWdpY1BhcGVyUmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2Rl",
            "EhMKC3RvdGFsX2NvdW50GAIgASgFEiQKCmJyaWVmX2xpc3QYAyADKAsyEC5L",
            "S1NHLlBhcGVyQnJpZWYiJgoRUXVlcnlHcmFwUGFwZXJBcmcSEQoJcGFwZXJf",
            "dWlkGAEgASgEIlkKEVF1ZXJ5R3JhcFBhcGVyUmVzEh8KBnJlc3VsdBgBIAEo",
            "DjIPLktLU0cuRXJyb3JDb2RlEiMKCWdyYXBfbGlzdBgCIAMoCzIQLktLU0cu",
            "R3JhcFJlc3VsdCIoChNUaGFua3NNYWdpY1BhcGVyQXJnEhEKCXBhcGVyX3Vp",
            "ZBgBIAEoBCI2ChNUaGFua3NNYWdpY1BhcGVyUmVzEh8KBnJlc3VsdBgBIAEo",
            "DjIPLktLU0cuRXJyb3JDb2RlQgJIA2IGcHJvdG8z"));
      // Message descriptors are matched to the GeneratedClrTypeInfo entries by position, so the
      // entries must keep the message order of the descriptor data, and each property-name array
      // must follow its message's field order. The leading null means this file registers no
      // generated enum types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, global::TALNEVEX.EnumcGamesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AskGsUseItemArg), global::TALNEVEX.AskGsUseItemArg.Parser, new[]{ "RoleId", "ItemList", "AskUuid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UseItemReplyClientData), global::TALNEVEX.UseItemReplyClientData.Parser, new[]{ "Result", "AskType", "MagicPaperBrief" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GrabMagicPaperArg), global::TALNEVEX.GrabMagicPaperArg.Parser, new[]{ "PaperUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PaperBrief), global::TALNEVEX.PaperBrief.Parser, new[]{ "PaperUid", "PaperId", "CreateTimeStamp", "SenderUid", "SenderName", "RecvUid", "RecvName", "BlessWords", "IsReceived", "IsAllocated", "Thanks" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GrabMagicPaperRes), global::TALNEVEX.GrabMagicPaperRes.Parser, new[]{ "Result", "Envelope", "PaperBrief", "PaperDeail" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MagicPaperDBInfo), global::TALNEVEX.MagicPaperDBInfo.Parser, new[]{ "PaperList", "ReadyList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MagicPaperInfo), global::TALNEVEX.MagicPaperInfo.Parser, new[]{ "Brief", "EnvelopeList", "GrapResult" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.EnvelopeInfo), global::TALNEVEX.EnvelopeInfo.Parser, new[]{ "Items", "EnvelopeType", "DisplayType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GrapResult), global::TALNEVEX.GrapResult.Parser, new[]{ "RoleUid", "Envelop" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendMagicPaperArg), global::TALNEVEX.SendMagicPaperArg.Parser, new[]{ "RecvUid", "PaperId", "BlessWords" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SendMagicPaperRes), global::TALNEVEX.SendMagicPaperRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryMagicPaperArg), global::TALNEVEX.QueryMagicPaperArg.Parser, new[]{ "Uuid", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryMagicPaperRes), global::TALNEVEX.QueryMagicPaperRes.Parser, new[]{ "Result", "TotalCount", "BriefList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryGrapPaperArg), global::TALNEVEX.QueryGrapPaperArg.Parser, new[]{ "PaperUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.QueryGrapPaperRes), global::TALNEVEX.QueryGrapPaperRes.Parser, new[]{ "Result", "GrapList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThanksMagicPaperArg), global::TALNEVEX.ThanksMagicPaperArg.Parser, new[]{ "PaperUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.ThanksMagicPaperRes), global::TALNEVEX.ThanksMagicPaperRes.Parser, new[]{ "Result" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Request message with a role id, a list of ItemBrief entries and a request id; the two ulongs
  /// are left out of the output when zero, and the list when empty.
  /// </summary>
  public sealed class AskGsUseItemArg : pb::IMessage<AskGsUseItemArg>, pb::IMessage, global::System.IEquatable<AskGsUseItemArg>, pb::IDeepCloneable<AskGsUseItemArg> {
    private static readonly pb::MessageParser<AskGsUseItemArg> _parser = new pb::MessageParser<AskGsUseItemArg>(() => new AskGsUseItemArg());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<AskGsUseItemArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message in the descriptor built above and matches the first
      // GeneratedClrTypeInfo entry; later classes use 1, 2 and so on.
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2. The codec writes
    /// each ItemBrief as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.ItemBrief> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.ItemBrief.Parser);
    /// <summary>
    /// The collection is readonly, so ItemList has no setter; callers change entries through the
    /// returned collection instead of assigning a new one.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.ItemBrief> itemList_ = new pbc::RepeatedField<global::TALNEVEX.ItemBrief>();

    [global::System.Diagnostics.DebuggerNonUserCode]
    public AskGsUseItemArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public AskGsUseItemArg(AskGsUseItemArg other) : this() {
      roleId_ = other.roleId_;
      // Cloning the RepeatedField deep-copies its message elements, so the copy does not share
      // ItemBrief instances with the source.
      itemList_ = other.itemList_.Clone();
      askUuid_ = other.askUuid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public AskGsUseItemArg Clone() {
      return new AskGsUseItemArg(this);
    }

    /// <summary>Field number for the "RoleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    private ulong roleId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "ItemList" field.</summary>
    public const int ItemListFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::TALNEVEX.ItemBrief> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "AskUuid" field.</summary>
    public const int AskUuidFieldNumber = 3;
    private ulong askUuid_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong AskUuid {
      get { return askUuid_; }
      set {
        askUuid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as AskGsUseItemArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(AskGsUseItemArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      // RepeatedField equality compares the count and then each element in order, so the same
      // items in a different order are unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if (AskUuid != other.AskUuid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0UL) hash ^= RoleId.GetHashCode();
      // The list hash is mixed in even when the list is empty, unlike the scalar fields, which are
      // skipped at their zero default.
      hash ^= itemList_.GetHashCode();
      if (AskUuid != 0UL) hash ^= AskUuid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, 1, 2 then 3, the same order that
      // CalculateSize counts them in.
      if (RoleId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleId);
      }
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (AskUuid != 0UL) {
        // Tag 24 is (3 << 3) | 0: field 3 encoded as a varint.
        output.WriteRawTag(24);
        output.WriteUInt64(AskUuid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0UL) {
        // ComputeUInt64Size counts varint bytes, from 1 for values up to 127 to 10 for the largest
        // ulong; a RoleId of 300, for example, adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleId);
      }
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (AskUuid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AskUuid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(AskGsUseItemArg other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0UL) {
        RoleId = other.RoleId;
      }
      // Repeated fields append instead of replacing: merging a source with two items into a
      // message that holds three leaves five.
      itemList_.Add(other.itemList_);
      if (other.AskUuid != 0UL) {
        AskUuid = other.AskUuid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each run of tag-18 entries is appended, so a list split into several runs across the
            // input is joined in the order read.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 24: {
            AskUuid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Reply message carrying an ErrorCode result, an AskGsUseItemType and an optional nested
  /// PaperBrief; a null brief means absent, which is not the same as an empty one.
  /// </summary>
  public sealed class UseItemReplyClientData : pb::IMessage<UseItemReplyClientData>, pb::IMessage, global::System.IEquatable<UseItemReplyClientData>, pb::IDeepCloneable<UseItemReplyClientData> {
    private static readonly pb::MessageParser<UseItemReplyClientData> _parser = new pb::MessageParser<UseItemReplyClientData>(() => new UseItemReplyClientData());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<UseItemReplyClientData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcMagicPaperReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public UseItemReplyClientData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public UseItemReplyClientData(UseItemReplyClientData other) : this() {
      result_ = other.result_;
      askType_ = other.askType_;
      // The nested brief is cloned so the copy never shares a PaperBrief with the source; a null
      // brief in the source stays null.
      MagicPaperBrief = other.magicPaperBrief_ != null ? other.MagicPaperBrief.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public UseItemReplyClientData Clone() {
      return new UseItemReplyClientData(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "AskType" field.</summary>
    public const int AskTypeFieldNumber = 2;
    /// <summary>
    /// AskGsUseItemNone is the default that WriteTo, CalculateSize, MergeFrom and GetHashCode all
    /// test against to decide whether the field is present.
    /// </summary>
    private global::TALNEVEX.AskGsUseItemType askType_ = global::TALNEVEX.AskGsUseItemType.AskGsUseItemNone;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.AskGsUseItemType AskType {
      get { return askType_; }
      set {
        askType_ = value;
      }
    }

    /// <summary>Field number for the "MagicPaperBrief" field.</summary>
    public const int MagicPaperBriefFieldNumber = 3;
    private global::TALNEVEX.PaperBrief magicPaperBrief_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::TALNEVEX.PaperBrief MagicPaperBrief {
      get { return magicPaperBrief_; }
      set {
        magicPaperBrief_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as UseItemReplyClientData);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(UseItemReplyClientData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (AskType != other.AskType) return false;
      // object.Equals treats two nulls as equal, a null and a non-null as unequal, and otherwise
      // defers to PaperBrief's own Equals.
      if (!object.Equals(MagicPaperBrief, other.MagicPaperBrief)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (AskType != global::TALNEVEX.AskGsUseItemType.AskGsUseItemNone) hash ^= AskType.GetHashCode();
      // A non-null brief adds its hash even when all of its fields are default, which matches
      // Equals treating an empty brief and null as different.
      if (magicPaperBrief_ != null) hash ^= MagicPaperBrief.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (AskType != global::TALNEVEX.AskGsUseItemType.AskGsUseItemNone) {
        // Tag 16 is (2 << 3) | 0, AskType as a varint; tag 26 below is (3 << 3) | 2, the brief as
        // length-delimited bytes.
        output.WriteRawTag(16);
        output.WriteEnum((int) AskType);
      }
      // Presence depends on the reference, not on content: an empty but non-null brief still
      // writes tag 26 followed by a zero length.
      if (magicPaperBrief_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MagicPaperBrief);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (AskType != global::TALNEVEX.AskGsUseItemType.AskGsUseItemNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AskType);
      }
      if (magicPaperBrief_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested body, so an empty brief
        // costs 1 + 1 = 2 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MagicPaperBrief);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(UseItemReplyClientData other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.AskType != global::TALNEVEX.AskGsUseItemType.AskGsUseItemNone) {
        AskType = other.AskType;
      }
      // The nested brief is merged field by field instead of replaced; a target brief is created
      // first when this message has none.
      if (other.magicPaperBrief_ != null) {
        if (magicPaperBrief_ == null) {
          magicPaperBrief_ = new global::TALNEVEX.PaperBrief();
        }
        MagicPaperBrief.MergeFrom(other.MagicPaperBrief);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Undefined enum numbers are kept by the cast instead of being rejected or mapped to
            // the default.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            askType_ = (global::TALNEVEX.AskGsUseItemType) input.ReadEnum();
            break;
          }
          case 26: {
            // A repeated tag 26 in the input merges into the brief already read instead of
            // replacing it, as protobuf requires for singular message fields.
            if (magicPaperBrief_ == null) {
              magicPaperBrief_ = new global::TALNEVEX.PaperBrief();
            }
            input.ReadMessage(magicPaperBrief_);
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
