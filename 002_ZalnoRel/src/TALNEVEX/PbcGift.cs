/*
 * Builds the reflection descriptor for the messages listed in its type table and defines the first
 * of them, GiftLimitPbInfo. The static class decodes an embedded serialized file descriptor once,
 * links it to four dependency descriptors, and binds each message class to its parser and property
 * names; GiftLimitPbInfo.Descriptor then takes entry 0 of the result. GiftLimitPbInfo carries a
 * role id and a repeated list of GiftTimesPair. It follows the Google.Protobuf message contract:
 * WriteTo and CalculateSize agree, and the list is appended to, not replaced, on merge.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using System.Diagnostics;

namespace TALNEVEX {
/// <summary>Holder for reflection information generated from pbc_gift.proto</summary>
public static class PbcGiftReflection {

    #region Descriptor
    /// <summary>File descriptor for pbc_gift.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor; C# runs that constructor before the first access
    /// to Descriptor, so the getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PbcGiftReflection() {
      // Turns the embedded Base64 text into the serialized descriptor bytes that FromGeneratedCode
      // parses, so the text must stay intact.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wYmNfZ2lmdC5wcm90bxIES0tTRxoQcGJjX2ZyaWVuZC5wcm90bxoOcGJj",
            "X2l0ZW0ucHJvdG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90bxoQcGJjX2Nv",
            "bW1vbi5wcm90byJPCg9HaWZ0TGltaXRQYkluZm8SEAoIcm9sZV91aWQYASAB",
            "KAQSKgoNcHJlc2VudF90aW1lcxgCIAMoCzITLktLU0cuR2lmdFRpbWVzUGFp",
            "ciJnChNSb2xlR2lmdExpbWl0UGJJbmZvEgsKA3VpZBgBIAEoBBIwChBnaWZ0",
            "X2xpbWl0X3RpbWVzGAIgAygLMhYuS0tTRy5HaWZ0TGltaXRUaW1lc1BiEhEK",
            "CXNlbmRfbGlzdBgDIAMoBCJZCgxHaXZlR2lmdHNBcmcSEAoIcm9sZV91aWQY",
            "ASABKAQSJAoJdWlkX2l0ZW1zGAIgAygLMhEuS0tTRy5JdGVtVWlkUGFpchIR",
            "CglnaWZ0X3R5cGUYAyABKAUiVAoMR2l2ZUdpZnRzUmVzEh8KBnJlc3VsdBgB",
            "IAEoDjIPLktLU0cuRXJyb3JDb2RlEiMKCmdpZnRfdGltZXMYAiABKAsyDy5L",
            "S1NHLkdpZnRUaW1lcyInChNHZXRHaWZ0TGltaXRJbmZvQXJnEhAKCHJvbGVf",
            "dWlkGAEgASgEIl8KE0dldEdpZnRMaW1pdEluZm9SZXMSHwoGcmVzdWx0GAEg",
            "ASgOMg8uS0tTRy5FcnJvckNvZGUSJwoKbGltaXRfbGlzdBgCIAMoCzITLktL",
            "U0cuR2lmdExpbWl0SW5mbyJbCg1HaWZ0TGltaXRJbmZvEiUKC2ZyaWVuZF9s",
            "aXN0GAEgASgLMhAuS0tTRy5GcmllbmRJbmZvEiMKCmdpZnRfdGltZXMYAiAD",
            "KAsyDy5LS1NHLkdpZnRUaW1lcyKVAwoVR2l2ZUdpZnRJdGVtQ2hhbmdlQXJn",
            "Eg0KBXJwY2lkGAEgASgNEjIKEml0ZW1fY2hhbmdlX3JlYXNvbhgCIAEoDjIW",
            "LktLU0cuSXRlbUNoYW5nZVJlYXNvbhIrChByZW1vdmVfaXRlbV9saXN0GAMg",
            "AygLMhEuS0tTRy5JdGVtVWlkUGFpchIXCg9pbnRpbWFjeV9kZWdyZWUYBCAB",
            "KAUSDwoHbWFpbF9pZBgFIAEoBRIQCghhd2FyZF9pZBgGIAEoBRI2Cg1tYXRj",
            "aF9jb250ZW50GAcgASgLMh8uS0tTRy5Mb2NhbGl6YXRpb25OYW1lQ29udGFp",
            "bmVyEhUKDW1haWxfcmVjdl91aWQYCCABKAQSEQoJZ2lmdF90eXBlGAkgASgF",
            "EjQKC21hdGNoX3RpdGxlGAogASgLMh8uS0tTRy5Mb2NhbGl6YXRpb25OYW1l",
            "Q29udGFpbmVyEjgKD21hdGNoX3NlbmRfbmFtZRgLIAEoCzIfLktLU0cuTG9j",
            "YWxpemF0aW9uTmFtZUNvbnRhaW5lciJoCglHaWZ0VGltZXMSEQoJZ2lmdF90",
            "eXBlGAEgASgFEhwKFGdpZnRfcmVjaXBpZW50X3RpbWVzGAIgASgFEioKDXBy",
            "ZXNlbnRfdGltZXMYAyADKAsyEy5LS1NHLkdpZnRUaW1lc1BhaXIiegoVR2l2",
            "ZUdpZnRJdGVtQ2hhbmdlUmVzEiMKCmVycm9yX2NvZGUYASABKA4yDy5LS1NH",
            "LkVycm9yQ29kZRIRCgluZWVkX2JhY2sYAiABKAgSKQoMaXRlbV9pZF9saXN0",
            "GAMgAygLMhMuS0tTRy5JdGVtQ291bnRJbmZvIoUBChBHaWZ0TGltaXRUaW1l",
            "c1BiEhEKCWdpZnRfdHlwZRgBIAEoBRIcChRnaWZ0X3JlY2lwaWVudF90aW1l",
            "cxgCIAEoBRIqCgtnaWZ0X2xpbWl0cxgDIAMoCzIVLktLU0cuR2lmdExpbWl0",
            "UGJJbmZvEhQKDGJlX2FkZF9jb3VudBgEIAEoCCJMCg1HaWZ0VGltZXNQYWly",
            "EhIKCmxpbWl0X3R5cGUYASABKAUSEgoKbGVmdF90aW1lcxgCIAEoBRITCgt0",
            "b3RhbF9jb3VudBgDIAEoBUICSANiBnByb3RvMw=="));
      // Each dependency is passed as its Descriptor property, which initializes that holder class
      // first. The outer null binds no enum types, and each entry's three nulls mean no oneofs,
      // nested enums or nested types. Entries are matched to the descriptor's messages in order,
      // and each property-name array lists fields in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcFriendReflection.Descriptor, global::TALNEVEX.PbcItemReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiftLimitPbInfo), global::TALNEVEX.GiftLimitPbInfo.Parser, new[]{ "RoleUid", "PresentTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleGiftLimitPbInfo), global::TALNEVEX.RoleGiftLimitPbInfo.Parser, new[]{ "Uid", "GiftLimitTimes", "SendList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiveGiftsArg), global::TALNEVEX.GiveGiftsArg.Parser, new[]{ "RoleUid", "UidItems", "GiftType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiveGiftsRes), global::TALNEVEX.GiveGiftsRes.Parser, new[]{ "Result", "GiftTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetGiftLimitInfoArg), global::TALNEVEX.GetGiftLimitInfoArg.Parser, new[]{ "RoleUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetGiftLimitInfoRes), global::TALNEVEX.GetGiftLimitInfoRes.Parser, new[]{ "Result", "LimitList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiftLimitInfo), global::TALNEVEX.GiftLimitInfo.Parser, new[]{ "FriendList", "GiftTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiveGiftItemChangeArg), global::TALNEVEX.GiveGiftItemChangeArg.Parser, new[]{ "Rpcid", "ItemChangeReason", "RemoveItemList", "IntimacyDegree", "MailId", "AwardId", "MatchContent", "MailRecvUid", "GiftType", "MatchTitle", "MatchSendName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiftTimes), global::TALNEVEX.GiftTimes.Parser, new[]{ "GiftType", "GiftRecipientTimes", "PresentTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiveGiftItemChangeRes), global::TALNEVEX.GiveGiftItemChangeRes.Parser, new[]{ "ErrorCode", "NeedBack", "ItemIdList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiftLimitTimesPb), global::TALNEVEX.GiftLimitTimesPb.Parser, new[]{ "GiftType", "GiftRecipientTimes", "GiftLimits", "BeAddCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GiftTimesPair), global::TALNEVEX.GiftTimesPair.Parser, new[]{ "LimitType", "LeftTimes", "TotalCount" }, null, null, null)
          }));
    }
    #endregion

}

#region Messages
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GiftLimitPbInfo : pb::IMessage<GiftLimitPbInfo> {
    private static readonly pb::MessageParser<GiftLimitPbInfo> _parser = new pb::MessageParser<GiftLimitPbInfo>(() => new GiftLimitPbInfo());
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GiftLimitPbInfo> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 is the first message in the list built above, whose binding is the GiftLimitPbInfo
      // entry.
      get { return global::TALNEVEX.PbcGiftReflection.Descriptor.MessageTypes[0]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GiftLimitPbInfo() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GiftLimitPbInfo(GiftLimitPbInfo other) : this() {
      roleUid_ = other.roleUid_;
      // Cloning the list gives the copy a list of its own, so adding to or removing from one
      // instance's list leaves the other's unchanged.
      presentTimes_ = other.presentTimes_.Clone();
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GiftLimitPbInfo Clone() {
      return new GiftLimitPbInfo(this);
    }

    /// <summary>Field number for the "role_uid" field.</summary>
    public const int RoleUidFieldNumber = 1;
    private ulong roleUid_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong RoleUid {
      get { return roleUid_; }
      set {
        roleUid_ = value;
      }
    }

    /// <summary>Field number for the "present_times" field.</summary>
    public const int PresentTimesFieldNumber = 2;
    /// <summary>
    /// Element codec: tag 18 is field 2, length-delimited, and each element is parsed with
    /// GiftTimesPair.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.GiftTimesPair> _repeated_presentTimes_codec
        = pb::FieldCodec.ForMessage(18, global::TALNEVEX.GiftTimesPair.Parser);
    /// <summary>
    /// Readonly with only a getter, so the list is never null; callers add, remove or clear entries
    /// in place but cannot put a different list in its place.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.GiftTimesPair> presentTimes_ = new pbc::RepeatedField<global::TALNEVEX.GiftTimesPair>();
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::TALNEVEX.GiftTimesPair> PresentTimes {
      get { return presentTimes_; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GiftLimitPbInfo);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GiftLimitPbInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleUid != other.RoleUid) return false;
      // RepeatedField.Equals compares the count and then the elements in order, so the same pairs
      // in a different order are unequal.
      if(!presentTimes_.Equals(other.presentTimes_)) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleUid != 0UL) hash ^= RoleUid.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, while RoleUid is skipped
      // at its default of 0.
      hash ^= presentTimes_.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RoleUid);
      }
      // Writes each element with its own tag 18 and length prefix; an empty list writes nothing.
      presentTimes_.WriteTo(output, _repeated_presentTimes_codec);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0UL) {
        // Example: RoleUid 300 needs 9 bits, so its varint takes 2 bytes and the field costs 1 + 2
        // = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoleUid);
      }
      size += presentTimes_.CalculateSize(_repeated_presentTimes_codec);
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GiftLimitPbInfo other) {
      if (other == null) {
        return;
      }
      if (other.RoleUid != 0UL) {
        RoleUid = other.RoleUid;
      }
      // Appends other's entries after the existing ones instead of replacing them: 2 local pairs
      // merged with 3 give 5.
      presentTimes_.Add(other.presentTimes_);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoleUid = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each field-2 entry in the stream adds one element, so entries build up across
            // occurrences and across calls on an instance that already holds some.
            presentTimes_.AddEntriesFrom(input, _repeated_presentTimes_codec);
            break;
          }
        }
      }
    }

}

#endregion

}

#endregion Designer generated code
