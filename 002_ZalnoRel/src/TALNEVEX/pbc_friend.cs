/*
 * Defines the protocol-buffer wire messages for friend requests and their replies, together with a
 * reflection holder that builds one shared file descriptor for them. PbcFriendReflection decodes
 * an embedded serialized descriptor once, in its static constructor. It links that descriptor to
 * the descriptors of five other files and to each CLR message type, along with its parser and
 * property names. Each message class gets its own descriptor by indexing that shared descriptor's
 * MessageTypes list, so the first descriptor lookup through any message runs the holder's
 * initialization. Serialization goes through CalculateSize and WriteTo, parsing goes through the
 * static Parser and MergeFrom(CodedInputStream), and a field that holds its proto3 default is
 * never put on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_friend.proto</summary>
  public static class PbcFriendReflection {
    #region Descriptor
    /// <summary>File descriptor for pbc_friend.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor, so the descriptor it returns is
      // already fully built and no lazy check is needed.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only once, in the static constructor; every message descriptor used below is looked
    /// up inside it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first use of any static member of the class, and
    /// serializes it across threads, so concurrent first callers all see the same descriptor.
    /// </summary>
    static PbcFriendReflection() {
      // The concatenated fragments form base64 text for the serialized descriptor.
      // FromBase64String throws FormatException if any fragment is altered so that the text stops
      // being valid base64, so the string has to be replaced as a whole rather than edited
      // piecewise.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBwYmNfZnJpZW5kLnByb3RvEgRLS1NHGg5wYmNfY2hhdC5wcm90bxoRcGJj",
            "X2dhbWVsaWIucHJvdG8aGGVudW1jX3VuY2xhc3NpZmllZC5wcm90bxoQcGJj",
            "X2NvbW1vbi5wcm90bxoWcGJjX3VuY2xhc3NpZmllZC5wcm90byIiCgxBZGRG",
            "cmllbmRBcmcSEgoKZnJpZW5kX3VpZBgBIAEoBCIvCgxBZGRGcmllbmRSZXMS",
            "HwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiJQoPRGVsZXRlRnJp",
            "ZW5kQXJnEhIKCmZyaWVuZF91aWQYASABKAQiMgoPRGVsZXRlRnJpZW5kUmVz",
            "Eh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlIj4KFVVwZGF0ZU9y",
            "QWRkRnJpZW5kRGF0YRIlCgtmcmllbmRfaW5mbxgBIAEoCzIQLktLU0cuRnJp",
            "ZW5kSW5mbyKbAQoKRnJpZW5kSW5mbxILCgN1aWQYASABKAQSJQoLZnJpZW5k",
            "X3R5cGUYAiABKA4yEC5LS1NHLkZyaWVuZFR5cGUSFwoPaW50aW1hY3lfZGVn",
            "cmVlGAMgASgFEicKCWJhc2VfaW5mbxgEIAEoCzIULktLU0cuTWVtYmVyQmFz",
            "ZUluZm8SFwoPaXNfZ3VpbGRfYmVhdXR5GAUgASgIIiYKEERlbGV0ZUZyaWVu",
            "ZERhdGESEgoKZnJpZW5kX3VpZBgBIAEoBCIfChBHZXRGcmllbmRJbmZvQXJn",
            "EgsKA3VpZBgBIAEoBCKOAQoQR2V0RnJpZW5kSW5mb1JlcxIfCgZyZXN1bHQY",
            "ASABKA4yDy5LS1NHLkVycm9yQ29kZRIlCgtmcmllbmRfbGlzdBgCIAMoCzIQ",
            "LktLU0cuRnJpZW5kSW5mbxIyCgxtZXNzYWdlX2luZm8YAyABKAsyHC5LS1NH",
            "LlVuUmVhZE1lc3NhZ2VDb3VudERhdGEixAEKDEZyaWVuZFBiSW5mbxILCgN1",
            "aWQYASABKAQSJQoLZnJpZW5kX3R5cGUYAiABKA4yEC5LS1NHLkZyaWVuZFR5",
            "cGUSFwoPaW50aW1hY3lfZGVncmVlGAMgASgFEhsKE2RheV9pbnRpbWFjeV9k",
            "ZWdyZWUYBCABKAUSGQoRbGFzdF9yZWZyZXNoX3RpbWUYBSABKAQSLwoKc3Rh",
            "dGlzdGljcxgGIAMoCzIbLktLU0cuRnJpZW5kRGVncmVlU3RhdGlzdGljIjcK",
            "EFJvbGVGcmllbmRQYkluZm8SIwoHZnJpZW5kcxgBIAMoCzISLktLU0cuRnJp",
            "ZW5kUGJJbmZvIkcKGEZyaWVuZEludGltYWN5RGVncmVlRGF0YRISCgpmcmll",
            "bmRfdWlkGAEgASgEEhcKD2ludGltYWN5X2RlZ3JlZRgCIAEoBSI9ChNBZGRG",
            "cmllbmRUaXBOdGZEYXRhEhIKCmZyaWVuZF91aWQYASABKAQSEgoKbWVzc2Fn",
            "ZV9pZBgCIAEoBSJ3ChRTeW5jR3NGcmllbmRJbmZvRGF0YRIQCghyb2xlX3Vp",
            "ZBgBIAEoBBIjCgdvcF90eXBlGAIgASgOMhIuS0tTRy5GcmllbmRPcFR5cGUS",
            "KAoMZnJpZW5kX2RhdGFzGAMgAygLMhIuS0tTRy5Hc0ZyaWVuZEluZm8iOwoM",
            "R3NGcmllbmRJbmZvEhIKCmZyaWVuZF91aWQYASABKAQSFwoPaW50aW1hY3lf",
            "ZGVncmVlGAIgASgFIkMKFERvdWJsZUFjdGl2ZUFwcGx5QXJnEhYKDmZyaWVu",
            "ZF9yb2xlX2lkGAEgASgEEhMKC2FjdGl2ZV90eXBlGAIgASgNIjcKFERvdWJs",
            "ZUFjdGl2ZUFwcGx5UmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JD",
            "b2RlIlAKFERvdWJsZUFjdGl2ZVJlcGx5QXJnEhEKCWZyaWVuZF9pZBgBIAEo",
            "BBITCgthY3RpdmVfdHlwZRgCIAEoBRIQCghpc19hZ3JlZRgDIAEoBSJOChRE",
            "b3VibGVBY3RpdmVSZXBseVJlcxIRCglmcmllbmRfaWQYASABKAQSEwoLYWN0",
            "aXZlX3R5cGUYAiABKAUSDgoGcmVzdWx0GAMgASgNIlIKEERvdWJsZUFjdGl2",
            "ZURhdGESKQoLZnJpZW5kX2luZm8YASABKAsyFC5LS1NHLk1lbWJlckJhc2VJ",
            "bmZvEhMKC2FjdGl2ZV90eXBlGAIgASgFIiUKEkRvdWJsZUFjdGl2ZUVuZEFy",
            "ZxIPCgdyb2xlX2lkGAEgASgEIjUKEkRvdWJsZUFjdGl2ZUVuZFJlcxIfCgZy",
            "ZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSImChNEb3VibGVBY3RpdmVF",
            "bmREYXRhEg8KB3JvbGVfaWQYASABKAQicgoVRnJpZW5kRGVncmVlRXZlbnRE",
            "YXRhEjEKC3NvdXJjZV90eXBlGAEgASgOMhwuS0tTRy5GcmllbmREZWdyZWVT",
            "b3VyY2VUeXBlEiYKB2ZyaWVuZHMYAiADKAsyFS5LS1NHLkZyaWVuZERlZ3Jl",
            "ZVVpZCIzCg9GcmllbmREZWdyZWVVaWQSDwoHc3JjX3VpZBgBIAEoBBIPCgdk",
            "c3RfdWlkGAIgASgEIlkKFUZyaWVuZERlZ3JlZVN0YXRpc3RpYxIxCgtzb3Vy",
            "Y2VfdHlwZRgBIAEoDjIcLktLU0cuRnJpZW5kRGVncmVlU291cmNlVHlwZRIN",
            "CgVjb3VudBgCIAEoBSI7ChREb3VibGVBY3RpdmVFbnRlckFyZxIUCgxwYXNz",
            "aXZlX3V1aWQYASABKAQSDQoFaW5kZXgYAiABKAUiNwoURG91YmxlQWN0aXZl",
            "RW50ZXJSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUiUQok",
            "RG91YmxlQWN0aW9uQ2xpcENvbnRyb2xJbnRlcnJ1cHREYXRhEikKIXN1Y2Nl",
            "c3NfZW50ZXJfZG91YmxlX2FjdGlvbl9zdGF0ZRgBIAEoCCJdCiBEb3VibGVB",
            "Y3Rpb25DbGlwQ29udHJvbFN0YXJ0RGF0YRIUCgxkcml2aW5nX3V1aWQYASAB",
            "KAQSFAoMcGFzc2l2ZV91dWlkGAIgASgEEg0KBWluZGV4GAMgASgFIrgBChNL",
            "YXB1bGFBc3Npc3RhbnRJbmZvEisKC2thcHVsYV9zaWduGAEgASgLMhYuS0tT",
            "Ry5Mb2NhbGl6YXRpb25OYW1lEhUKDWxhc3Rfc2V0X3RpbWUYAiABKAQSKwoQ",
            "cGxheWVyX3JlYWRfdGltZRgDIAMoCzIRLktLU0cuTWFwS2V5VmFsdWUSMAoV",
            "cGxheWVyX293bl9wb2ludF90aW1lGAQgAygLMhEuS0tTRy5NYXBLZXlWYWx1",
            "ZUICSANiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves type references against the dependency
      // descriptors passed in. The outer null means the file declares no top-level enums. The
      // inner list must follow the order of messages inside the serialized descriptor, because
      // each class fetches its descriptor by position: AddFriendArg at 0, AddFriendRes at 1,
      // DeleteFriendArg at 2. Each string array names the C# properties in field order, and the
      // trailing nulls mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcChatReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AddFriendArg), global::TALNEVEX.AddFriendArg.Parser, new[]{ "FriendUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AddFriendRes), global::TALNEVEX.AddFriendRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DeleteFriendArg), global::TALNEVEX.DeleteFriendArg.Parser, new[]{ "FriendUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DeleteFriendRes), global::TALNEVEX.DeleteFriendRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpdateOrAddFriendData), global::TALNEVEX.UpdateOrAddFriendData.Parser, new[]{ "FriendInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FriendInfo), global::TALNEVEX.FriendInfo.Parser, new[]{ "Uid", "FriendType", "IntimacyDegree", "BaseInfo", "IsGuildBeauty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DeleteFriendData), global::TALNEVEX.DeleteFriendData.Parser, new[]{ "FriendUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetFriendInfoArg), global::TALNEVEX.GetFriendInfoArg.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetFriendInfoRes), global::TALNEVEX.GetFriendInfoRes.Parser, new[]{ "Result", "FriendList", "MessageInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FriendPbInfo), global::TALNEVEX.FriendPbInfo.Parser, new[]{ "Uid", "FriendType", "IntimacyDegree", "DayIntimacyDegree", "LastRefreshTime", "Statistics" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleFriendPbInfo), global::TALNEVEX.RoleFriendPbInfo.Parser, new[]{ "Friends" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FriendIntimacyDegreeData), global::TALNEVEX.FriendIntimacyDegreeData.Parser, new[]{ "FriendUid", "IntimacyDegree" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.AddFriendTipNtfData), global::TALNEVEX.AddFriendTipNtfData.Parser, new[]{ "FriendUid", "MessageId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncGsFriendInfoData), global::TALNEVEX.SyncGsFriendInfoData.Parser, new[]{ "RoleUid", "OpType", "FriendDatas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GsFriendInfo), global::TALNEVEX.GsFriendInfo.Parser, new[]{ "FriendUid", "IntimacyDegree" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveApplyArg), global::TALNEVEX.DoubleActiveApplyArg.Parser, new[]{ "FriendRoleId", "ActiveType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveApplyRes), global::TALNEVEX.DoubleActiveApplyRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveReplyArg), global::TALNEVEX.DoubleActiveReplyArg.Parser, new[]{ "FriendId", "ActiveType", "IsAgree" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveReplyRes), global::TALNEVEX.DoubleActiveReplyRes.Parser, new[]{ "FriendId", "ActiveType", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveData), global::TALNEVEX.DoubleActiveData.Parser, new[]{ "FriendInfo", "ActiveType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveEndArg), global::TALNEVEX.DoubleActiveEndArg.Parser, new[]{ "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveEndRes), global::TALNEVEX.DoubleActiveEndRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveEndData), global::TALNEVEX.DoubleActiveEndData.Parser, new[]{ "RoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FriendDegreeEventData), global::TALNEVEX.FriendDegreeEventData.Parser, new[]{ "SourceType", "Friends" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FriendDegreeUid), global::TALNEVEX.FriendDegreeUid.Parser, new[]{ "SrcUid", "DstUid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.FriendDegreeStatistic), global::TALNEVEX.FriendDegreeStatistic.Parser, new[]{ "SourceType", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveEnterArg), global::TALNEVEX.DoubleActiveEnterArg.Parser, new[]{ "PassiveUuid", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActiveEnterRes), global::TALNEVEX.DoubleActiveEnterRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActionClipControlInterruptData), global::TALNEVEX.DoubleActionClipControlInterruptData.Parser, new[]{ "SuccessEnterDoubleActionState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DoubleActionClipControlStartData), global::TALNEVEX.DoubleActionClipControlStartData.Parser, new[]{ "DrivingUuid", "PassiveUuid", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.KapulaAssistantInfo), global::TALNEVEX.KapulaAssistantInfo.Parser, new[]{ "KapulaSign", "LastSetTime", "PlayerReadTime", "PlayerOwnPointTime" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A request carrying one friend uid as field 1. A zero uid can't be told apart from an absent
  /// one, because zero is never written and empty input parses back to zero.
  /// </summary>
  public sealed class AddFriendArg : pb::IMessage<AddFriendArg> {
    /// <summary>
    /// A shared, stateless parser whose factory hands each parse a fresh empty instance for
    /// MergeFrom to fill, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<AddFriendArg> _parser = new pb::MessageParser<AddFriendArg>(() => new AddFriendArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddFriendArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message in the file descriptor. Reordering the
      // descriptor without changing this index would bind the class to the wrong schema.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendArg(AddFriendArg other) : this() {
      // The only field is a value type, so the copy is fully independent of its source and Clone
      // needs no deep copy.
      friendUid_ = other.friendUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendArg Clone() {
      return new AddFriendArg(this);
    }

    /// <summary>Field number for the "friend_uid" field.</summary>
    public const int FriendUidFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and also the no-value state: it is skipped on write, ignored on
    /// merge and left out of the hash.
    /// </summary>
    private ulong friendUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong FriendUid {
      get { return friendUid_; }
      set {
        friendUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any argument that is not an AddFriendArg, and the typed
      // overload turns that into false, so comparing with another message type never throws.
      return Equals(other as AddFriendArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddFriendArg other) {
      // Null is never equal. The reference check that follows is only a shortcut before the one
      // field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on the field value. A message parsed from an explicit zero on the wire
      // therefore equals one parsed from empty input.
      if (FriendUid != other.FriendUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The seed 1 stays as the hash of a default instance. A non-zero uid XORs its own hash in,
      // so messages that are equal under Equals hash the same.
      int hash = 1;
      if (FriendUid != 0UL) hash ^= FriendUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form of the message, which is meant for logs rather than for
      // round-tripping through a parser.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 packs field number 1 with wire type 0 (varint) as (1 << 3) | 0. Writing nothing for
      // zero keeps a default message at zero bytes.
      if (FriendUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(FriendUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FriendUid != 0UL) {
        // The size is one byte for the tag plus the varint length of the value; a uid of 300 needs
        // nine bits, so the field takes 1 + 2 = 3 bytes. This sum must match what WriteTo emits,
        // because the library sizes output buffers from it.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FriendUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddFriendArg other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging in a message whose uid is zero can't clear a
      // uid already set here. To reset the uid, assign the property directly.
      if (other.FriendUid != 0UL) {
        FriendUid = other.FriendUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once input is exhausted, which ends the loop. If tag 8 appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      var __key = tag;
      switch (__key) {
          default:
            // Tags other than 8 are read past and dropped rather than kept, so re-serializing this
            // message loses any fields it didn't recognise.
            input.SkipLastField();
            break;
          // Case 8 matches only the varint form of field 1. The same field number arriving with
          // another wire type falls to the default branch and is skipped.
          case 8: {
            FriendUid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A reply carrying one ErrorCode. ErrSuccess is the default, so a success reply serializes to
  /// zero bytes and an empty payload parses as success.
  /// </summary>
  public sealed class AddFriendRes : pb::IMessage<AddFriendRes> {
    private static readonly pb::MessageParser<AddFriendRes> _parser = new pb::MessageParser<AddFriendRes>(() => new AddFriendRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddFriendRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendRes(AddFriendRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriendRes Clone() {
      return new AddFriendRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Initialized to ErrSuccess, so a new reply, or one parsed from empty input, reads as that
    /// code with no bytes on the wire.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddFriendRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddFriendRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enum values are compared by their underlying number, so two replies holding the same
      // undefined code also compare equal.
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Uses the same seed-and-XOR scheme as the request, so a reply holding ErrSuccess hashes to
      // 1.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Uses the same tag 8 (field 1, varint) as the request. The enum goes out as its integer
      // value.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // Casting to int writes the underlying number, so enum names never reach the wire.
        // Renaming a member keeps old payloads compatible as long as its number stays the same.
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        // Enum values use int32 varint sizing, so a negative code costs ten bytes plus the tag,
        // while small non-negative codes cost one byte plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddFriendRes other) {
      if (other == null) {
        return;
      }
      // As in the request, an ErrSuccess in the source never overwrites a different code already
      // held here.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      var __key = tag;
      switch (__key) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the backing field directly. The C# cast does not check that the number names
            // a defined ErrorCode member, so an unrecognised code is kept as a bare number and
            // written back unchanged.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A request naming the friend uid to remove. It has the same single-field layout as
  /// AddFriendArg, so both produce identical bytes for the same uid and the bytes alone can't tell
  /// them apart.
  /// </summary>
  public sealed class DeleteFriendArg : pb::IMessage<DeleteFriendArg> {
    private static readonly pb::MessageParser<DeleteFriendArg> _parser = new pb::MessageParser<DeleteFriendArg>(() => new DeleteFriendArg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeleteFriendArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches this message's position in the file descriptor, after the two add
      // messages.
      get { return global::TALNEVEX.PbcFriendReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteFriendArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteFriendArg(DeleteFriendArg other) : this() {
      // Copies the plain ulong, so a clone and its source can be changed independently.
      friendUid_ = other.friendUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteFriendArg Clone() {
      return new DeleteFriendArg(this);
    }

    /// <summary>Field number for the "friend_uid" field.</summary>
    public const int FriendUidFieldNumber = 1;
    private ulong friendUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong FriendUid {
      get { return friendUid_; }
      set {
        friendUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Despite the identical layout, an AddFriendArg with the same uid is never equal to this
      // message, because the as-cast to DeleteFriendArg yields null first.
      return Equals(other as DeleteFriendArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeleteFriendArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The single field decides equality, so all default instances compare equal.
      if (FriendUid != other.FriendUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A default instance hashes to 1, the same as a default AddFriendArg or a success
      // AddFriendRes. This is harmless because Equals still separates the types.
      if (FriendUid != 0UL) hash ^= FriendUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skipping zero here pairs with the zero check in CalculateSize. If only one of them skipped
      // it, the computed size and the written bytes would disagree.
      if (FriendUid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(FriendUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FriendUid != 0UL) {
        // For the largest uid, 2^64 − 1, the varint takes ten bytes, which makes the field eleven
        // bytes on the wire.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FriendUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeleteFriendArg other) {
      if (other == null) {
        return;
      }
      // A zero uid in the source counts as unset and leaves the current value as it is.
      if (other.FriendUid != 0UL) {
        FriendUid = other.FriendUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass consumes one field. The loop also ends cleanly on an empty buffer, leaving the
      // uid at zero.
      while ((tag = input.ReadTag()) != 0) {
      var __key = tag;
      switch (__key) {
          default:
            // Any other field is skipped. SkipLastField relies on the tag just read, so it has to
            // stay inside this loop, directly after ReadTag.
            input.SkipLastField();
            break;
          case 8: {
            // Goes through the property setter, which here only stores the value, so it behaves
            // the same as assigning the field.
            FriendUid = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
