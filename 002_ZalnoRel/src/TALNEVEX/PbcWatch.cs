/*
 * Holds the reflection descriptor for a set of watch-related protobuf messages and defines one of
 * them, WatchDungeonTeam, which carries a team name, an optional captain and a list of members.
 * The static constructor decodes embedded descriptor bytes and links them to two dependency
 * descriptors and to the CLR message types with their property names. WatchDungeonTeam.Descriptor
 * reads entry 0 of that descriptor's message types, so the registration order must line up with
 * it. The message is written through CalculateSize and WriteTo and read through Parser and
 * MergeFrom(CodedInputStream), using the same field tags 10, 18 and 26 on both sides.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_watch.proto</summary>
  public static class PbcWatchReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, which runtime rules run before any static member of
    /// this class is first used, so the getter does not hand out null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static PbcWatchReflection() {
      // The base64 text is a serialized file descriptor, and FromGeneratedCode parses it
      // unchanged, so it must not be edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wYmNfd2F0Y2gucHJvdG8SBEtLU0caEXBiY19nYW1lbGliLnByb3RvGhhl",
            "bnVtY191bmNsYXNzaWZpZWQucHJvdG8idwoQV2F0Y2hEdW5nZW9uVGVhbRIR",
            "Cgl0ZWFtX25hbWUYASABKAkSJQoHY2FwdGFpbhgCIAEoCzIULktLU0cuTWVt",
            "YmVyQmFzZUluZm8SKQoHbWVtYmVycxgDIAMoCzIYLktLU0cuV2F0Y2hEdW5n",
            "ZW9uTWVtYmVyIsIBCg1XYXRjaFVuaXRJbmZvEhAKCHJvb21fdWlkGAEgASgN",
            "EhIKCmR1bmdlb25faWQYAiABKA0SEwoLY3JlYXRlX3RpbWUYAyABKAMSEwoL",
            "d2F0Y2hfdGltZXMYBCABKAUSEgoKbGlrZV90aW1lcxgFIAEoBRIRCglsaWZl",
            "X3RpbWUYBiABKA0SJAoEdGVhbRgHIAMoCzIWLktLU0cuV2F0Y2hEdW5nZW9u",
            "VGVhbRIUCgxzZXF1ZW5jZV91aWQYCCABKA0iVwoSV2F0Y2hEdW5nZW9uTWVt",
            "YmVyEgsKA3VpZBgBIAEoBBIcCgR0eXBlGAIgASgOMg4uS0tTRy5Sb2xlVHlw",
            "ZRIWCg5pc19oaXRfb3V0bG9vaxgDIAEoCCJQChRHZXRXYXRjaFJvb21MaXN0",
            "QXJncxIWCg5zcGVjdGF0b3JfdHlwZRgBIAEoDRIMCgRwYWdlGAIgASgNEhIK",
            "CmlzX3JlZnJlc2gYAyABKAgiWgoTR2V0V2F0Y2hSb29tTGlzdFJlcxIiCgVy",
            "b29tcxgBIAMoCzITLktLU0cuV2F0Y2hVbml0SW5mbxIfCgZyZXN1bHQYAiAB",
            "KA4yDy5LS1NHLkVycm9yQ29kZSIlChFMaWtlV2F0Y2hSb29tQXJncxIQCghy",
            "b29tX3VpZBgBIAEoDSIzChBMaWtlV2F0Y2hSb29tUmVzEh8KBnJlc3VsdBgB",
            "IAEoDjIPLktLU0cuRXJyb3JDb2RlIiMKE1NlYXJjaFdhdGNoUm9vbUFyZ3MS",
            "DAoEbmFtZRgBIAEoCSJZChJTZWFyY2hXYXRjaFJvb21SZXMSIgoFcm9vbXMY",
            "ASADKAsyEy5LS1NHLldhdGNoVW5pdEluZm8SHwoGcmVzdWx0GAIgASgOMg8u",
            "S0tTRy5FcnJvckNvZGUiKQoXUmVxdWVzdFdhdGNoRHVuZ2VvbkFyZ3MSDgoG",
            "c2VxX2lkGAEgASgNIjkKFlJlcXVlc3RXYXRjaER1bmdlb25SZXMSHwoGcmVz",
            "dWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUizgEKFFdhdGNoZWRSb2xlQm9h",
            "cmRJbmZvEhwKBHR5cGUYASABKA4yDi5LS1NHLlJvbGVUeXBlEgwKBG5hbWUY",
            "AiABKAkSKQoLYXZhdGFyX2luZm8YAyABKAsyFC5LS1NHLk1lbWJlckJhc2VJ",
            "bmZvEg8KB3JvbGVfaWQYBCABKAQSDwoHdGVhbV9pZBgFIAEoAxIlCgVicmll",
            "ZhgGIAEoCzIWLktLU0cuV2F0Y2hlZFJvbGVCcmllZhIWCg5pc19oaXRfb3V0",
            "bG9vaxgHIAEoCCLVAQoSV2F0Y2hSb29tQm9hcmRJbmZvEhAKCHJvb21fdWlk",
            "GAEgASgNEhIKCmR1bmdlb25faWQYAiABKA0SFQoNYmVsaWtlZF90aW1lcxgD",
            "IAEoDRIWCg5zcGVjdGF0b3JzX251bRgEIAEoDRITCgtjcmVhdGVfdGltZRgF",
            "IAEoAxIuCgpyb2xlX2luZm9zGAYgAygLMhouS0tTRy5XYXRjaGVkUm9sZUJv",
            "YXJkSW5mbxIlCgtjYW1wX2Zsb3dlchgHIAMoCzIQLktLU0cuQ2FtcEZsb3dl",
            "ciJ+ChBXYXRjaGVkUm9sZUJyaWVmEg8KB3JvbGVfaWQYASABKAQSFQoNaXNf",
            "aW5fZHVuZ2VvbhgCIAEoCBIKCgJocBgDIAEoBRIKCgJzcBgEIAEoBRIMCgRr",
            "aWxsGAUgASgFEgwKBGRlYWQYBiABKAUSDgoGYXNzaXN0GAcgASgFIpEBChVE",
            "dW5nZW9uV2F0Y2hCcmllZkRhdGESKgoKcm9sZV9pbmZvcxgBIAMoCzIWLktL",
            "U0cuV2F0Y2hlZFJvbGVCcmllZhITCgtjYW1wMV9zY29yZRgCIAEoBRITCgtj",
            "YW1wMl9zY29yZRgDIAEoBRIQCghjYW1wMV9pZBgEIAEoAxIQCghjYW1wMl9p",
            "ZBgFIAEoAyKsAQoXVXBkYXRlUm9vbVdhdGNoSW5mb0RhdGESFQoNYmVsaWtl",
            "ZF90aW1lcxgBIAEoDRIWCg5zcGVjdGF0b3JzX251bRgCIAEoDRIlCgtjYW1w",
            "X2Zsb3dlchgDIAMoCzIQLktLU0cuQ2FtcEZsb3dlchIQCghyb3VuZF9pZBgE",
            "IAEoBRIpCg1maWdodF9oaXN0b3J5GAUgASgLMhIuS0tTRy5GaWdodEhpc3Rv",
            "cnkiLQoPV2F0Y2hTd2l0Y2hEYXRhEhoKEnN3aXRjaF9wbGF5ZXJfdXVpZBgB",
            "IAEoBCKZAgoPUm9sZVdhdGNoUmVjb3JkEhsKE3RvdGFsX3dhdGNoZWRfdGlt",
            "ZXMYASABKAUSGQoRdG90YWxfbGlrZWRfdGltZXMYAiABKAUSHQoVdG90YWxf",
            "YmV3YXRjaGVkX3RpbWVzGAMgASgFEhsKE3RvdGFsX2JlbGlrZWRfdGltZXMY",
            "BCABKAUSLAoPd2F0Y2hlZF9oaXN0b3J5GAUgAygLMhMuS0tTRy5XYXRjaFVu",
            "aXRJbmZvEjIKFW1vc3RfYmV3YXRjaGVkX3JlY29yZBgGIAEoCzITLktLU0cu",
            "V2F0Y2hVbml0SW5mbxIwChNtb3N0X2JlbGlrZWRfcmVjb3JkGAcgASgLMhMu",
            "S0tTRy5XYXRjaFVuaXRJbmZvIl8KFUdldFJvbGVXYXRjaFJlY29yZFJlcxIl",
            "CgZyZWNvcmQYASABKAsyFS5LS1NHLlJvbGVXYXRjaFJlY29yZBIfCgZyZXN1",
            "bHQYAiABKA4yDy5LS1NHLkVycm9yQ29kZSItChZXYXRjaGVyU3dpdGNoUGxh",
            "eWVyQXJnEhMKC3BsYXllcl91dWlkGAEgASgEIk4KFldhdGNoZXJTd2l0Y2hQ",
            "bGF5ZXJSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSEwoL",
            "cGxheWVyX3V1aWQYAiABKAQijgIKGFVwZGF0ZU1zRHVuZ2VvbldhdGNoSW5m",
            "bxIjCgR0eXBlGAEgASgOMhUuS0tTRy5VcGRhdGVXYXRjaFR5cGUSIQoEcm9v",
            "bRgCIAEoCzITLktLU0cuV2F0Y2hVbml0SW5mbxIQCghyb29tX3VpZBgDIAEo",
            "DRIUCgxiZWxpa2VfdGltZXMYBCABKA0SFwoPYmV3YXRjaGVkX3RpbWVzGAUg",
            "ASgNEhAKCHJvbGVfdWlkGAYgASgEEhYKDmlzX2ZpcnN0X2VudGVyGAcgASgI",
            "EhkKEW5vd193YXRjaGVyX2NvdW50GAggASgNEhAKCGd1aWxkX2lkGAkgASgD",
            "EhIKCmZsb3dlcl9udW0YCiABKAUiOQoUR2V0V2F0Y2hSb29tSW5mb0FyZ3MS",
            "EQoJb3duZXJfdWlkGAEgASgEEg4KBnNlcV9pZBgCIAEoDSJZChNHZXRXYXRj",
            "aFJvb21JbmZvUmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2Rl",
            "EiEKBHJvb20YAiABKAsyEy5LS1NHLldhdGNoVW5pdEluZm8iPwoUTWlycm9y",
            "Um9sZURlbGV0ZURhdGESDwoHcm9sZV9pZBgBIAEoBBIWCg5vcmlnaW5fZ3Nf",
            "bGluZRgCIAEoDSJBChxSZXF1ZXN0V2F0Y2hEdW5nZW9uc1RvTXNBcmdzEhEK",
            "CWRlbGF5X3JwYxgBIAEoDRIOCgZzZXFfaWQYAiABKA0iPwoKQ2FtcEZsb3dl",
            "chIQCghndWlsZF9pZBgBIAEoAxISCgpndWlsZF9uYW1lGAIgASgJEgsKA251",
            "bRgDIAEoBUICSANiBnByb3RvMw=="));
      // The second argument lists dependency descriptors whose types this file's messages may
      // refer to, so those classes are initialized first. Each GeneratedClrTypeInfo pairs a CLR
      // type and its parser with property names in field order, and the entries follow the order
      // of message types in the descriptor. That is why WatchDungeonTeam, listed first, is found
      // at MessageTypes[0].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatchDungeonTeam), global::TALNEVEX.WatchDungeonTeam.Parser, new[]{ "TeamName", "Captain", "Members" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatchUnitInfo), global::TALNEVEX.WatchUnitInfo.Parser, new[]{ "RoomUid", "DungeonId", "CreateTime", "WatchTimes", "LikeTimes", "LifeTime", "Team", "SequenceUid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatchDungeonMember), global::TALNEVEX.WatchDungeonMember.Parser, new[]{ "Uid", "Type", "IsHitOutlook" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetWatchRoomListArgs), global::TALNEVEX.GetWatchRoomListArgs.Parser, new[]{ "SpectatorType", "Page", "IsRefresh" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetWatchRoomListRes), global::TALNEVEX.GetWatchRoomListRes.Parser, new[]{ "Rooms", "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LikeWatchRoomArgs), global::TALNEVEX.LikeWatchRoomArgs.Parser, new[]{ "RoomUid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LikeWatchRoomRes), global::TALNEVEX.LikeWatchRoomRes.Parser, new[]{ "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SearchWatchRoomArgs), global::TALNEVEX.SearchWatchRoomArgs.Parser, new[]{ "Name" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SearchWatchRoomRes), global::TALNEVEX.SearchWatchRoomRes.Parser, new[]{ "Rooms", "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RequestWatchDungeonArgs), global::TALNEVEX.RequestWatchDungeonArgs.Parser, new[]{ "SeqId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RequestWatchDungeonRes), global::TALNEVEX.RequestWatchDungeonRes.Parser, new[]{ "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatchedRoleBoardInfo), global::TALNEVEX.WatchedRoleBoardInfo.Parser, new[]{ "Type", "Name", "AvatarInfo", "RoleId", "TeamId", "Brief", "IsHitOutlook" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatchRoomBoardInfo), global::TALNEVEX.WatchRoomBoardInfo.Parser, new[]{ "RoomUid", "DungeonId", "BelikedTimes", "SpectatorsNum", "CreateTime", "RoleInfos", "CampFlower" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatchedRoleBrief), global::TALNEVEX.WatchedRoleBrief.Parser, new[]{ "RoleId", "IsInDungeon", "Hp", "Sp", "Kill", "Dead", "Assist" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DungeonWatchBriefData), global::TALNEVEX.DungeonWatchBriefData.Parser, new[]{ "RoleInfos", "Camp1Score", "Camp2Score", "Camp1Id", "Camp2Id" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpdateRoomWatchInfoData), global::TALNEVEX.UpdateRoomWatchInfoData.Parser, new[]{ "BelikedTimes", "SpectatorsNum", "CampFlower", "RoundId", "FightHistory" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatchSwitchData), global::TALNEVEX.WatchSwitchData.Parser, new[]{ "SwitchPlayerUuid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleWatchRecord), global::TALNEVEX.RoleWatchRecord.Parser, new[]{ "TotalWatchedTimes", "TotalLikedTimes", "TotalBewatchedTimes", "TotalBelikedTimes", "WatchedHistory", "MostBewatchedRecord", "MostBelikedRecord" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetRoleWatchRecordRes), global::TALNEVEX.GetRoleWatchRecordRes.Parser, new[]{ "Record", "Result" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatcherSwitchPlayerArg), global::TALNEVEX.WatcherSwitchPlayerArg.Parser, new[]{ "PlayerUuid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.WatcherSwitchPlayerRes), global::TALNEVEX.WatcherSwitchPlayerRes.Parser, new[]{ "Result", "PlayerUuid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpdateMsDungeonWatchInfo), global::TALNEVEX.UpdateMsDungeonWatchInfo.Parser, new[]{ "Type", "Room", "RoomUid", "BelikeTimes", "BewatchedTimes", "RoleUid", "IsFirstEnter", "NowWatcherCount", "GuildId", "FlowerNum" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetWatchRoomInfoArgs), global::TALNEVEX.GetWatchRoomInfoArgs.Parser, new[]{ "OwnerUid", "SeqId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetWatchRoomInfoRes), global::TALNEVEX.GetWatchRoomInfoRes.Parser, new[]{ "Result", "Room" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MirrorRoleDeleteData), global::TALNEVEX.MirrorRoleDeleteData.Parser, new[]{ "RoleId", "OriginGsLine" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RequestWatchDungeonsToMsArgs), global::TALNEVEX.RequestWatchDungeonsToMsArgs.Parser, new[]{ "DelayRpc", "SeqId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.CampFlower), global::TALNEVEX.CampFlower.Parser, new[]{ "GuildId", "GuildName", "Num" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///观战队伍信息
  /// </summary>
  public sealed class WatchDungeonTeam : pb::IMessage<WatchDungeonTeam> {
    /// <summary>
    /// The factory returns an empty instance that the parser then fills through MergeFrom. Codecs
    /// for fields of this type in other messages use this Parser.
    /// </summary>
    private static readonly pb::MessageParser<WatchDungeonTeam> _parser = new pb::MessageParser<WatchDungeonTeam>(() => new WatchDungeonTeam());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WatchDungeonTeam> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this type's position among the message types in the embedded
      // descriptor. A wrong index would bind the reflection for another message to this class.
      get { return global::TALNEVEX.PbcWatchReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchDungeonTeam() {
    }

    /// <summary>
    /// Makes a deep copy. The string can be shared because it is immutable, while Captain and the
    /// member list are cloned, so later changes to either copy do not reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchDungeonTeam(WatchDungeonTeam other) : this() {
      teamName_ = other.teamName_;
      // A null captain stays null, which keeps "absent" distinct from an empty MemberBaseInfo in
      // the copy.
      Captain = other.captain_ != null ? other.Captain.Clone() : null;
      // RepeatedField.Clone clones each message element as well as the list itself.
      members_ = other.members_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WatchDungeonTeam Clone() {
      return new WatchDungeonTeam(this);
    }

    /// <summary>Field number for the "team_name" field.</summary>
    public const int TeamNameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, not null. Together with CheckNotNull in the setter, this lets
    /// WriteTo, CalculateSize and GetHashCode read TeamName.Length without a null check.
    /// </summary>
    private string teamName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TeamName {
      get { return teamName_; }
      set {
        // Assigning null throws an ArgumentNullException instead of storing null. To clear the
        // name, assign "".
        teamName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "captain" field.</summary>
    public const int CaptainFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent, so it is neither written nor hashed. A non-null but empty
    /// MemberBaseInfo still counts as present and is written as a zero-length message.
    /// </summary>
    private global::TALNEVEX.MemberBaseInfo captain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.MemberBaseInfo Captain {
      get { return captain_; }
      set {
        captain_ = value;
      }
    }

    /// <summary>Field number for the "members" field.</summary>
    public const int MembersFieldNumber = 3;
    /// <summary>
    /// Tag 26 comes from field number 3 shifted left by three bits, ORed with wire type 2
    /// (length-delimited): 3 &lt;&lt; 3 | 2 = 26.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.WatchDungeonMember> _repeated_members_codec
        = pb::FieldCodec.ForMessage(26, global::TALNEVEX.WatchDungeonMember.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so it is never null. Callers change its contents in
    /// place instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.WatchDungeonMember> members_ = new pbc::RepeatedField<global::TALNEVEX.WatchDungeonMember>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.WatchDungeonMember> Members {
      get { return members_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for objects of another type, and the typed overload then returns
      // false.
      return Equals(other as WatchDungeonTeam);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WatchDungeonTeam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares the two names ordinally, character by character.
      if (TeamName != other.TeamName) return false;
      // object.Equals treats two null captains as equal and a null captain against a non-null one
      // as unequal, and otherwise defers to MemberBaseInfo.Equals.
      if (!object.Equals(Captain, other.Captain)) return false;
      // Lists are equal only if they have the same count and equal elements in the same order.
      if(!members_.Equals(other.members_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields are folded in with XOR. The empty name and the null captain add nothing, so a
      // default instance always hashes the same way and hashing stays consistent with Equals.
      int hash = 1;
      if (TeamName.Length != 0) hash ^= TeamName.GetHashCode();
      if (captain_ != null) hash ^= Captain.GetHashCode();
      hash ^= members_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form from JsonFormatter's diagnostic output, which suits logging rather
      // than stable interchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Under proto3 rules, a field holding its default value is left out, so an empty name writes
      // no bytes at all. Tag 10 is field 1 with wire type 2: 1 << 3 | 2.
      if (TeamName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TeamName);
      }
      if (captain_ != null) {
        // Tag 18 is field 2 with wire type 2, 2 << 3 | 2. WriteMessage writes a length prefix and
        // then the captain's bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Captain);
      }
      // Writes one tag-26 record per member, in list order. An empty list writes nothing.
      members_.WriteTo(output, _repeated_members_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must add up exactly the bytes that WriteTo produces, because the length prefix of an
      // enclosing message comes from this value.
      int size = 0;
      if (TeamName.Length != 0) {
        // Each tag takes one byte because it is below 128. ComputeStringSize counts the length
        // varint plus the UTF-8 bytes. For example, "ab" gives 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamName);
      }
      if (captain_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Captain);
      }
      // For each member, the codec counts the one-byte tag, the length varint and the member's own
      // size.
      size += members_.CalculateSize(_repeated_members_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WatchDungeonTeam other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // An empty name in the source does not overwrite this one, so a merge can set the name but
      // never clear it.
      if (other.TeamName.Length != 0) {
        TeamName = other.TeamName;
      }
      // A present captain is merged field by field into the existing one, with an empty one
      // created first if needed, instead of replacing it. Fields set only on this side therefore
      // survive.
      if (other.captain_ != null) {
        if (captain_ == null) {
          captain_ = new global::TALNEVEX.MemberBaseInfo();
        }
        Captain.MergeFrom(other.Captain);
      }
      // Appends the source members after the existing ones. Nothing is deduplicated, so merging
      // the same message twice doubles the list.
      members_.Add(other.members_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. MergeFrom adds to the
      // current contents and does not reset them first.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags this message does not know are skipped and dropped, so they are missing if the
          // message is written out again.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If the field appears more than once, the last value read wins.
            TeamName = input.ReadString();
            break;
          }
          case 18: {
            // Repeated captain entries on the wire are merged into the same instance, matching
            // what MergeFrom(WatchDungeonTeam) does.
            if (captain_ == null) {
              captain_ = new global::TALNEVEX.MemberBaseInfo();
            }
            input.ReadMessage(captain_);
            break;
          }
          case 26: {
            // Each tag-26 entry is parsed with the member parser and appended to the list.
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
