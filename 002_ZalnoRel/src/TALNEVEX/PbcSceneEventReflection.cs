/*
 * Builds, once per process, the protobuf file descriptor for the scene event schema, which the
 * message classes use to look themselves up by index. The static constructor decodes the embedded
 * base64 text into serialized descriptor bytes. It passes them to FileDescriptor.FromGeneratedCode
 * together with the descriptors of the three imported files and one GeneratedClrTypeInfo per
 * message class. Message classes such as SceneEventInstanceInfo read Descriptor.MessageTypes[n] on
 * first use, which runs this constructor. Each class's position n must match its position both in
 * the serialized descriptor and in the type-info array. No explicit setup call is needed before
 * reading Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_scene_event.proto</summary>
  public static class PbcSceneEventReflection {

    #region Descriptor
    /// <summary>
    /// Assigned exactly once, by the static constructor, which the runtime finishes before any read
    /// of Descriptor returns. If FromGeneratedCode throws, the class fails to initialize, and every
    /// later access throws TypeInitializationException instead of returning null.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Entry point for the message classes and for protobuf reflection, such as the
    /// JsonFormatter.ToDiagnosticString call inside their ToString, to reach field names and types.
    /// The first access triggers the static constructor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs on the first touch of this class. The dependency Descriptor properties are read while
    /// the array argument is built, so their own static constructors run first. That lets
    /// FromGeneratedCode resolve the imported types that the serialized bytes refer to by name.
    /// </summary>
    static PbcSceneEventReflection() {
      // The concatenated chunks form one base64 string. Convert.FromBase64String throws
      // FormatException if an edit leaves the total length or the characters invalid. The decoded
      // bytes are a serialized FileDescriptorProto. The field names, field numbers and message
      // order inside them must agree with the property names, wire tags and MessageTypes indexes
      // used by the message classes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwYmNfc2NlbmVfZXZlbnQucHJvdG8SBEtLU0caGGVudW1jX3VuY2xhc3Np",
            "ZmllZC5wcm90bxoRcGJjX2dhbWVsaWIucHJvdG8aEHBiY19jb21tb24ucHJv",
            "dG8iZgoWU2NlbmVFdmVudEluc3RhbmNlSW5mbxIQCghldmVudF9pZBgBIAEo",
            "BRITCgtpbnN0YW5jZV9pZBgCIAEoBBISCgpzY2VuZV91dWlkGAMgASgNEhEK",
            "CWtpbGxfdGltZRgEIAEoBCKpAQogU2NlbmVFdmVudEluc3RhbmNlU3luY05v",
            "dGlmeUluZm8SNwoRYWRkX2luc3RhbmNlX2xpc3QYASADKAsyHC5LS1NHLlNj",
            "ZW5lRXZlbnRJbnN0YW5jZUluZm8SOgoUcmVtb3ZlX2luc3RhbmNlX2xpc3QY",
            "AiADKAsyHC5LS1NHLlNjZW5lRXZlbnRJbnN0YW5jZUluZm8SEAoIYWxsX3N5",
            "bmMYAyABKAgiDwoNR2V0TVZQSW5mb0FyZyIwCg1HZXRNVlBJbmZvUmVzEh8K",
            "CG12cF9saXN0GAEgAygLMg0uS0tTRy5NVlBJbmZvIocBCgdNVlBJbmZvEgoK",
            "AmlkGAEgASgFEhIKCmlzX3JlZnJlc2gYAiABKAgSFAoMcmVmcmVzaF90aW1l",
            "GAMgASgNEhgKEGhhc19maW5hbF9raWxsZXIYBCABKAgSGQoRZmluYWxfa2ls",
            "bGVyX25hbWUYBSABKAkSEQoJYmVzdF9uYW1lGAYgASgJIh8KEUdldE1WUFJh",
            "bmtJbmZvQXJnEgoKAmlkGAEgASgFImIKEUdldE1WUFJhbmtJbmZvUmVzEiwK",
            "D212cF90ZWFtX21lbWJlchgBIAMoCzITLktLU0cuTVZQTWVtYmVySW5mbxIf",
            "CgZyZXN1bHQYAiABKA4yDy5LS1NHLkVycm9yQ29kZSLPAwoPTVZQUmVjb3Jk",
            "UGJJbmZvEg4KBm12cF9pZBgBIAEoBRIQCghldmVudF9pZBgCIAEoBRIZChFl",
            "dmVudF9pbnN0YW5jZV9pZBgDIAEoBBIXCg9maXJzdF9hdHRhY2tfaWQYBCAB",
            "KAQSGQoRZmlyc3RfYXR0YWNrX25hbWUYBSABKAkSFwoPZmluYWxfa2lsbGVy",
            "X2lkGAYgASgEEhkKEWZpbmFsX2tpbGxlcl9uYW1lGAcgASgJEhcKD2ZpbmFs",
            "X2tpbGxfdGltZRgIIAEoAxIsCgliZXN0X3RlYW0YCSABKAsyGS5LS1NHLk1W",
            "UFJlY29yZFJhbmtQYkluZm8SFwoPYmVfa2lsbGVkX2NvdW50GAogASgFEhUK",
            "DW1heF9pbmp1cnlfaWQYCyABKAQSFwoPbWF4X2luanVyeV9uYW1lGAwgASgJ",
            "EhMKC21heF9jdXJlX2lkGA0gASgEEhUKDW1heF9jdXJlX25hbWUYDiABKAkS",
            "EgoKbWF4X2Rwc19pZBgPIAEoBBIUCgxtYXhfZHBzX25hbWUYECABKAkSFwoP",
            "cm9sZV9kZWFkX2NvdW50GBEgASgFEhgKEG5leHRfY3JlYXRlX3RpbWUYEiAB",
            "KAQilQEKE01WUFJlY29yZFJhbmtQYkluZm8SDwoHaXNfdGVhbRgBIAEoCBIP",
            "Cgd0ZWFtX2lkGAIgASgEEhEKCXRlYW1fbmFtZRgDIAEoCRINCgVzY29yZRgE",
            "IAEoAxIMCgRyYW5rGAUgASgFEiwKCXJvbGVfbGlzdBgGIAMoCzIZLktLU0cu",
            "TVZQUmVjb3JkUm9sZVBiSW5mbyJeChNNVlBSZWNvcmRSb2xlUGJJbmZvEgoK",
            "AmlkGAEgASgEEgwKBG5hbWUYAiABKAkSCwoDc2V4GAMgASgFEg0KBXNjb3Jl",
            "GAQgASgDEhEKCWRlYWRfdGltZRgFIAEoBSJWCgtNVlBSYW5rSW5mbxIPCgdp",
            "c190ZWFtGAEgASgIEgsKA3NleBgCIAEoBRIMCgRuYW1lGAMgASgJEg0KBXNj",
            "b3JlGAQgASgFEgwKBHJhbmsYBSABKAUiFAoSR2V0QWxsTXZwUmVjb3JkQXJn",
            "ImEKEkdldEFsbE12cFJlY29yZFJlcxIpCgphbGxyZWNvcmRzGAEgAygLMhUu",
            "S0tTRy5NVlBSZWNvcmRQYkluZm8SIAoHZXJyY29kZRgCIAEoDjIPLktLU0cu",
            "RXJyb3JDb2RlIkoKD1VwZGF0ZU1WUFJlY29yZBIoCgltdnByZWNvcmQYASAB",
            "KAsyFS5LS1NHLk1WUFJlY29yZFBiSW5mbxINCgVtdGltZRgCIAEoBCJpCgtN",
            "VlBEZWFkSW5mbxIRCgllbnRpdHlfaWQYASABKAQSDgoGbXZwX2lkGAIgASgF",
            "EhAKCGJlc3RfdWlkGAMgASgEEiUKDW12cF90ZWFtX3VpZHMYBCADKAsyDi5L",
            "S1NHLlBCdWludDY0IkkKDU1WUE1lbWJlckluZm8SKQoLbWVtYmVyX2luZm8Y",
            "ASABKAsyFC5LS1NHLk1lbWJlckJhc2VJbmZvEg0KBXNjb3JlGAIgASgDIpgB",
            "ChZNVlBSZWNvcmRBZGRSZXF1ZXN0QXJnEhIKCnNjZW5lX2xpbmUYASABKA0S",
            "EgoKc2NlbmVfdXVpZBgCIAEoDRIqCgtyZWNvcmRfaW5mbxgDIAEoCzIVLktL",
            "U0cuTVZQUmVjb3JkUGJJbmZvEioKCXRlYW1fbGlzdBgEIAMoCzIXLktLU0cu",
            "TXZwVGVhbVJlc3VsdEluZm8iUAoWTVZQUmVjb3JkQWRkUmVxdWVzdFJlcxIj",
            "CgplcnJvcl9jb2RlGAEgASgOMg8uS0tTRy5FcnJvckNvZGUSEQoJaXNfcmVj",
            "b3JkGAIgASgIIjcKE01WUEZpbmlzaE5vdGlmeUluZm8SDgoGbXZwX2lkGAEg",
            "ASgFEhAKCGV2ZW50X2lkGAIgASgFInAKEU12cFRlYW1SZXN1bHRJbmZvEg0K",
            "BXNjb3JlGAEgASgFEiYKCXJvbGVfbGlzdBgCIAMoCzITLktLU0cuTXZwUm9s",
            "ZVJlc3VsdBIQCghyb2xlX251bRgDIAEoBRISCgpkZWFkX3RpbWVzGAQgASgF",
            "IkMKDU12cFJvbGVSZXN1bHQSDQoFc2NvcmUYASABKAUSEgoKZGVhZF90aW1l",
            "cxgCIAEoBRIPCgdyb2xlX2lkGAMgASgEQgJIA2IGcHJvdG8z"));
      // Each GeneratedClrTypeInfo pairs a message class with its static Parser and the C# property
      // names of its fields in field order. The library uses those names to bind descriptor fields
      // to properties for reflection. The three trailing nulls in each entry mean no oneof names,
      // nested enums or nested types. The outer null means the file declares no top-level enums.
      // GetMVPInfoArg and GetAllMvpRecordArg pass null instead of a name list, so no properties
      // are bound for them. A new message needs its entry at the same position it holds in the
      // serialized descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SceneEventInstanceInfo), global::TALNEVEX.SceneEventInstanceInfo.Parser, new[]{ "EventId", "InstanceId", "SceneUuid", "KillTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SceneEventInstanceSyncNotifyInfo), global::TALNEVEX.SceneEventInstanceSyncNotifyInfo.Parser, new[]{ "AddInstanceList", "RemoveInstanceList", "AllSync" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMVPInfoArg), global::TALNEVEX.GetMVPInfoArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMVPInfoRes), global::TALNEVEX.GetMVPInfoRes.Parser, new[]{ "MvpList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPInfo), global::TALNEVEX.MVPInfo.Parser, new[]{ "Id", "IsRefresh", "RefreshTime", "HasFinalKiller", "FinalKillerName", "BestName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMVPRankInfoArg), global::TALNEVEX.GetMVPRankInfoArg.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetMVPRankInfoRes), global::TALNEVEX.GetMVPRankInfoRes.Parser, new[]{ "MvpTeamMember", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPRecordPbInfo), global::TALNEVEX.MVPRecordPbInfo.Parser, new[]{ "MvpId", "EventId", "EventInstanceId", "FirstAttackId", "FirstAttackName", "FinalKillerId", "FinalKillerName", "FinalKillTime", "BestTeam", "BeKilledCount", "MaxInjuryId", "MaxInjuryName", "MaxCureId", "MaxCureName", "MaxDpsId", "MaxDpsName", "RoleDeadCount", "NextCreateTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPRecordRankPbInfo), global::TALNEVEX.MVPRecordRankPbInfo.Parser, new[]{ "IsTeam", "TeamId", "TeamName", "Score", "Rank", "RoleList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPRecordRolePbInfo), global::TALNEVEX.MVPRecordRolePbInfo.Parser, new[]{ "Id", "Name", "Sex", "Score", "DeadTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPRankInfo), global::TALNEVEX.MVPRankInfo.Parser, new[]{ "IsTeam", "Sex", "Name", "Score", "Rank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetAllMvpRecordArg), global::TALNEVEX.GetAllMvpRecordArg.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetAllMvpRecordRes), global::TALNEVEX.GetAllMvpRecordRes.Parser, new[]{ "Allrecords", "Errcode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.UpdateMVPRecord), global::TALNEVEX.UpdateMVPRecord.Parser, new[]{ "Mvprecord", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPDeadInfo), global::TALNEVEX.MVPDeadInfo.Parser, new[]{ "EntityId", "MvpId", "BestUid", "MvpTeamUids" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPMemberInfo), global::TALNEVEX.MVPMemberInfo.Parser, new[]{ "MemberInfo", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPRecordAddRequestArg), global::TALNEVEX.MVPRecordAddRequestArg.Parser, new[]{ "SceneLine", "SceneUuid", "RecordInfo", "TeamList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPRecordAddRequestRes), global::TALNEVEX.MVPRecordAddRequestRes.Parser, new[]{ "ErrorCode", "IsRecord" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MVPFinishNotifyInfo), global::TALNEVEX.MVPFinishNotifyInfo.Parser, new[]{ "MvpId", "EventId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MvpTeamResultInfo), global::TALNEVEX.MvpTeamResultInfo.Parser, new[]{ "Score", "RoleList", "RoleNum", "DeadTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MvpRoleResult), global::TALNEVEX.MvpRoleResult.Parser, new[]{ "Score", "DeadTimes", "RoleId" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
