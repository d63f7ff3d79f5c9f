/*
 * Describes the rank message schema and implements the DbRankData message, which holds an id, an
 * optional nested BoardRowData, a list of uint date indexes, a creation time and an int op value.
 * PbcRankReflection's static constructor decodes the embedded descriptor bytes once. It links them
 * to three dependency descriptors and binds each listed CLR type to its message entry by position,
 * so DbRankData.Descriptor can read entry 0. DbRankData turns itself into protobuf wire format and
 * back. Scalars left at zero are neither written nor counted in the size. Merging copies only
 * non-zero scalars, merges the nested row into any existing one and appends date indexes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>Holder for reflection information generated from pbc_rank.proto</summary>
  public static class PbcRankReflection {
    #region Descriptor
    /// <summary>File descriptor for pbc_rank.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor; the runtime runs that
      // constructor before the first access, so callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below and read through Descriptor by every message
    /// type registered there.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The base64 text is decoded to the serialized file descriptor and passed to
    /// FromGeneratedCode. The dependency array forces the three referenced reflection classes to
    /// initialize first, so types those messages name resolve here. The GeneratedClrTypeInfo
    /// entries are matched to message types in order, which is why DbRankData, listed first, uses
    /// MessageTypes[0]. Each name array maps property names to fields in field-number order. The
    /// three trailing nulls say a type has no oneofs, nested enums or nested messages.
    /// </summary>
    static PbcRankReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wYmNfcmFuay5wcm90bxIES0tTRxoYZW51bWNfdW5jbGFzc2lmaWVkLnBy",
            "b3RvGhBwYmNfY29tbW9uLnByb3RvGhFwYmNfZ2FtZWxpYi5wcm90byJ1CgpE",
            "YlJhbmtEYXRhEhEKCXVuaXF1ZV9pZBgBIAEoBBIfCgNyb3cYAiABKAsyEi5L",
            "S1NHLkJvYXJkUm93RGF0YRISCgpkYXRlX2luZGV4GAMgAygNEhMKC2NyZWF0",
            "ZV90aW1lGAQgASgDEgoKAm9wGAUgASgFIj8KDVJhbmtCcmllZlJvbGUSCgoC",
            "aWQYASABKAQSIgoKcHJvZmVzc2lvbhgCIAEoDjIOLktLU0cuUm9sZVR5cGUi",
            "WwoPUGVyc29uQm9hcmREYXRhEhEKCXJvbGVfbmFtZRgBIAEoCRImCglyb2xl",
            "X2luZm8YAiABKAsyEy5LS1NHLlJhbmtCcmllZlJvbGUSDQoFc2NvcmUYAyAB",
            "KAQiXQoNVGVhbUJvYXJkRGF0YRIUCgxjYXB0YWluX25hbWUYASABKAkSJwoK",
            "cm9sZV9pbmZvcxgCIAMoCzITLktLU0cuUmFua0JyaWVmUm9sZRINCgVzY29y",
            "ZRgDIAEoBCJ1Cg5HdWlsZEJvYXJkRGF0YRIQCghndWlsZF9pZBgBIAEoBBIS",
            "CgpndWlsZF9uYW1lGAIgASgJEi4KEXBhcnRpY2lwYXRlX3JvbGVzGAMgAygL",
            "MhMuS0tTRy5SYW5rQnJpZWZSb2xlEg0KBXNjb3JlGAQgASgEIp4BCgxCb2Fy",
            "ZFJvd0RhdGESEAoIYm9hcmRfaWQYASABKAUSKgoLcGVyc29uX2RhdGEYAiAB",
            "KAsyFS5LS1NHLlBlcnNvbkJvYXJkRGF0YRImCgl0ZWFtX2RhdGEYAyABKAsy",
            "Ey5LS1NHLlRlYW1Cb2FyZERhdGESKAoKZ3VpbGRfZGF0YRgEIAEoCzIULktL",
            "U0cuR3VpbGRCb2FyZERhdGEiOQoWUHVzaExlYWRlckJvYXJkRGF0YVJlcxIf",
            "CgZyZXN1bHQYASABKA4yDy5LS1NHLkVycm9yQ29kZSI7ChZQdXNoTGVhZGVy",
            "Qm9hcmREYXRhQXJnEiEKBWRhdGFzGAEgAygLMhIuS0tTRy5Cb2FyZFJvd0Rh",
            "dGEiQAoOUmFua01lbWJlckluZm8SCgoCaWQYASABKAQSIgoKcHJvZmVzc2lv",
            "bhgCIAEoDjIOLktLU0cuUm9sZVR5cGUihAEKC1JhbmtSb3dEYXRhEgwKBHJh",
            "bmsYASABKAUSDQoFc2NvcmUYAiABKAQSDAoEbmFtZRgDIAEoCRIlCgdtZW1i",
            "ZXJzGAQgAygLMhQuS0tTRy5SYW5rTWVtYmVySW5mbxIRCgl0aW1lc3RhbXAY",
            "BSABKAMSEAoIZ3VpbGRfaWQYBiABKAQirQEKGVJlcXVlc3RMZWFkZXJCb2Fy",
            "ZEluZm9SZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSHwoE",
            "cm93cxgCIAMoCzIRLktLU0cuUmFua1Jvd0RhdGESKQoRaGlzdG9yeV90aW1l",
            "c3RhbXAYAyADKAsyDi5LS1NHLlBCdWludDY0EiMKCG93bl9yYW5rGAQgASgL",
            "MhEuS0tTRy5SYW5rUm93RGF0YSJmChlSZXF1ZXN0TGVhZGVyQm9hcmRJbmZv",
            "QXJnEhQKDGNvbXBvbmVudF9pZBgBIAEoBRIMCgRwYWdlGAIgASgFEhIKCmRh",
            "dGVfaW5kZXgYAyABKAUSEQoJdmlld190eXBlGAQgASgFIkAKFVJhbmtSZWFk",
            "T25saW5lUm9sZUFyZxIRCgltYXhfY291bnQYASABKAUSFAoMbGFzdF9yb2xl",
            "X2lkGAIgASgEIi0KGFJhbmtSb2xlUmVtb3ZlTm90aWZ5RGF0YRIRCglyb2xl",
            "X2xpc3QYASADKAQiWwoWU3luY0dzRnJpZW5kczJSYW5rRGF0YRIeCgJvcBgB",
            "IAEoDjISLktLU0cuRnJpZW5kT3BUeXBlEhAKCHJvbGVfdWlkGAIgASgEEg8K",
            "B2ZyaWVuZHMYAyADKAQiXgoWU3luY2d1aWxkSW5mbzJSYW5rRGF0YRIhCgJv",
            "cBgBIAEoDjIVLktLU0cuU3luY0d1aWxkT3BUeXBlEhAKCGd1aWxkX2lkGAIg",
            "ASgEEg8KB21lbWJlcnMYAyADKAQiSQoZUmFua1JlYWRBbGxHdWlsZEZyb21N",
            "c1JlcxIsCgZndWlsZHMYASADKAsyHC5LS1NHLlN5bmNndWlsZEluZm8yUmFu",
            "a0RhdGEiRgoUU2F2ZVJhbmtMaXN0VG9EQkRhdGESHwoFZGF0YXMYASADKAsy",
            "EC5LS1NHLkRiUmFua0RhdGESDQoFbXRpbWUYAiABKAQiOQoTTGVhZGVyQm9h",
            "cmRUaW1lSW5mbxIPCgdtYWluX2lkGAEgASgFEhEKCXRpbWVzdGFtcBgCIAMo",
            "AyJYChVTYXZlUmFua0dlbmVyYWxSZWNvcmQSFwoPZmllbGRfZGF0YV9saXN0",
            "GAEgAygMEhcKD2ZpZWxkX25hbWVfbGlzdBgCIAMoDBINCgVtdGltZRgDIAEo",
            "AyI9ChBCb2FyZEhpc3RvcnlJbmZvEikKBnZhbHVlcxgBIAMoCzIZLktLU0cu",
            "TGVhZGVyQm9hcmRUaW1lSW5mbyI9ChBCb2FyZFJlZnJlc2hJbmZvEikKBnZh",
            "bHVlcxgBIAMoCzIZLktLU0cuTGVhZGVyQm9hcmRUaW1lSW5mbyJ5ChlHZXRS",
            "b2xlTGVhZGVyQm9hcmRSYW5rQXJnEhAKCGJvYXJkX2lkGAEgASgFEhIKCmRh",
            "dGVfaW5kZXgYAiABKA0SEwoLa2V5X2lkX2xpc3QYAyADKAQSEgoKcXVlcnlf",
            "dHlwZRgEIAEoDRINCgVwYXJhbRgFIAMoBCJmChlHZXRSb2xlTGVhZGVyQm9h",
            "cmRSYW5rUmVzEh8KBnJlc3VsdBgBIAEoDjIPLktLU0cuRXJyb3JDb2RlEigK",
            "BWRhdGFzGAIgAygLMhkuS0tTRy5Sb2xlTGVhZGVyQm9hcmRSYW5rIjUKD1Jh",
            "bmtTZW5kTWFpbEFyZxIiCgVtYWlscxgBIAMoCzITLktLU0cuTWFpbEF3YXJk",
            "Tm9kZSIyCg9SYW5rU2VuZE1haWxSZXMSHwoGcmVzdWx0GAEgASgOMg8uS0tT",
            "Ry5FcnJvckNvZGUiQAoNTWFpbEF3YXJkTm9kZRIPCgdtYWlsX2lkGAEgASgN",
            "EgwKBGFyZ3MYAiADKAkSEAoIcm9sZV9pZHMYAyADKAQiNQoSQm9hcmRDdXJE",
            "YXRlSW5kZXhzEhAKCGJvYXJkX2lkGAEgAygFEg0KBWluZGV4GAIgAygNIjQK",
            "ElJlZ2lzdGVyR3QyUmFua0FyZxIQCghzZXJ2ZXJpZBgBIAEoDRIMCgRsaW5l",
            "GAIgASgNIjUKElJlZ2lzdGVyR3QyUmFua1JlcxIfCgZyZXN1bHQYASABKA4y",
            "Dy5LS1NHLkVycm9yQ29kZSJGChNSb2xlTGVhZGVyQm9hcmRSYW5rEg8KB3Jv",
            "bGVfaWQYASABKAQSHgoDcm93GAIgASgLMhEuS0tTRy5SYW5rUm93RGF0YSKN",
            "AQobR2V0TGVhZGVyQm9hcmREYXRhQnlSYW5rQXJnEhAKCGJvYXJkX2lkGAEg",
            "ASgFEhIKCmRhdGVfaW5kZXgYAiABKA0SEgoKYmVnaW5fcmFuaxgDIAEoDRIQ",
            "CghlbmRfcmFuaxgEIAEoDRISCgpxdWVyeV90eXBlGAUgASgNEg4KBnJwY19p",
            "ZBgGIAEoDSJgChtHZXRMZWFkZXJCb2FyZERhdGFCeVJhbmtSZXMSHwoGcmVz",
            "dWx0GAEgASgOMg8uS0tTRy5FcnJvckNvZGUSIAoFZGF0YXMYAiADKAsyES5L",
            "S1NHLlJhbmtSb3dEYXRhIj0KEEJvYXJkUmVhd2FyZEluZm8SKQoGdmFsdWVz",
            "GAEgAygLMhkuS0tTRy5MZWFkZXJCb2FyZFRpbWVJbmZvImAKHFJlZnJlc2hM",
            "ZWFyZGVyQm9hcmRGcm9tTXNBcmcSDwoHbWFpbl9pZBgBIAEoBRIMCgRzYXZl",
            "GAIgASgIEg0KBWNsZWFyGAMgASgIEhIKCnF1ZXJ5X3R5cGUYBCABKAUiUAoU",
            "R3VpbGRSYW5rTWVtYmVyQnJpZWYSDwoHcm9sZV9pZBgBIAEoBBInCgliYXNl",
            "X2luZm8YAiABKAsyFC5LS1NHLk1lbWJlckJhc2VJbmZvQgJIA2IGcHJvdG8z"));
      // Reordering or dropping an entry in this list would bind a CLR type to the wrong message
      // descriptor, since matching is positional rather than by name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TALNEVEX.EnumcUnclassifiedReflection.Descriptor, global::TALNEVEX.PbcCommonReflection.Descriptor, global::TALNEVEX.PbcGamelibReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.DbRankData), global::TALNEVEX.DbRankData.Parser, new[]{ "UniqueId", "Row", "DateIndex", "CreateTime", "Op" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankBriefRole), global::TALNEVEX.RankBriefRole.Parser, new[]{ "Id", "Profession" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PersonBoardData), global::TALNEVEX.PersonBoardData.Parser, new[]{ "RoleName", "RoleInfo", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.TeamBoardData), global::TALNEVEX.TeamBoardData.Parser, new[]{ "CaptainName", "RoleInfos", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GuildBoardData), global::TALNEVEX.GuildBoardData.Parser, new[]{ "GuildId", "GuildName", "ParticipateRoles", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BoardRowData), global::TALNEVEX.BoardRowData.Parser, new[]{ "BoardId", "PersonData", "TeamData", "GuildData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PushLeaderBoardDataRes), global::TALNEVEX.PushLeaderBoardDataRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.PushLeaderBoardDataArg), global::TALNEVEX.PushLeaderBoardDataArg.Parser, new[]{ "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankMemberInfo), global::TALNEVEX.RankMemberInfo.Parser, new[]{ "Id", "Profession" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankRowData), global::TALNEVEX.RankRowData.Parser, new[]{ "Rank", "Score", "Name", "Members", "Timestamp", "GuildId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RequestLeaderBoardInfoRes), global::TALNEVEX.RequestLeaderBoardInfoRes.Parser, new[]{ "Result", "Rows", "HistoryTimestamp", "OwnRank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RequestLeaderBoardInfoArg), global::TALNEVEX.RequestLeaderBoardInfoArg.Parser, new[]{ "ComponentId", "Page", "DateIndex", "ViewType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankReadOnlineRoleArg), global::TALNEVEX.RankReadOnlineRoleArg.Parser, new[]{ "MaxCount", "LastRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankRoleRemoveNotifyData), global::TALNEVEX.RankRoleRemoveNotifyData.Parser, new[]{ "RoleList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncGsFriends2RankData), global::TALNEVEX.SyncGsFriends2RankData.Parser, new[]{ "Op", "RoleUid", "Friends" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SyncguildInfo2RankData), global::TALNEVEX.SyncguildInfo2RankData.Parser, new[]{ "Op", "GuildId", "Members" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankReadAllGuildFromMsRes), global::TALNEVEX.RankReadAllGuildFromMsRes.Parser, new[]{ "Guilds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveRankListToDBData), global::TALNEVEX.SaveRankListToDBData.Parser, new[]{ "Datas", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.LeaderBoardTimeInfo), global::TALNEVEX.LeaderBoardTimeInfo.Parser, new[]{ "MainId", "Timestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.SaveRankGeneralRecord), global::TALNEVEX.SaveRankGeneralRecord.Parser, new[]{ "FieldDataList", "FieldNameList", "Mtime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BoardHistoryInfo), global::TALNEVEX.BoardHistoryInfo.Parser, new[]{ "Values" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BoardRefreshInfo), global::TALNEVEX.BoardRefreshInfo.Parser, new[]{ "Values" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetRoleLeaderBoardRankArg), global::TALNEVEX.GetRoleLeaderBoardRankArg.Parser, new[]{ "BoardId", "DateIndex", "KeyIdList", "QueryType", "Param" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetRoleLeaderBoardRankRes), global::TALNEVEX.GetRoleLeaderBoardRankRes.Parser, new[]{ "Result", "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankSendMailArg), global::TALNEVEX.RankSendMailArg.Parser, new[]{ "Mails" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RankSendMailRes), global::TALNEVEX.RankSendMailRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.MailAwardNode), global::TALNEVEX.MailAwardNode.Parser, new[]{ "MailId", "Args", "RoleIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BoardCurDateIndexs), global::TALNEVEX.BoardCurDateIndexs.Parser, new[]{ "BoardId", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RegisterGt2RankArg), global::TALNEVEX.RegisterGt2RankArg.Parser, new[]{ "Serverid", "Line" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RegisterGt2RankRes), global::TALNEVEX.RegisterGt2RankRes.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RoleLeaderBoardRank), global::TALNEVEX.RoleLeaderBoardRank.Parser, new[]{ "RoleId", "Row" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetLeaderBoardDataByRankArg), global::TALNEVEX.GetLeaderBoardDataByRankArg.Parser, new[]{ "BoardId", "DateIndex", "BeginRank", "EndRank", "QueryType", "RpcId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GetLeaderBoardDataByRankRes), global::TALNEVEX.GetLeaderBoardDataByRankRes.Parser, new[]{ "Result", "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.BoardReawardInfo), global::TALNEVEX.BoardReawardInfo.Parser, new[]{ "Values" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.RefreshLearderBoardFromMsArg), global::TALNEVEX.RefreshLearderBoardFromMsArg.Parser, new[]{ "MainId", "Save", "Clear", "QueryType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TALNEVEX.GuildRankMemberBrief), global::TALNEVEX.GuildRankMemberBrief.Parser, new[]{ "RoleId", "BaseInfo" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Each field keeps the default of its type (0, null row, empty list) until set or merged.
  /// Equality, hashing, sizing and writing all skip or compare against those defaults in the same
  /// way, so the five members stay consistent with one another.
  /// </summary>
  public sealed class DbRankData : pb::IMessage<DbRankData> {
    /// <summary>
    /// One shared parser serves every parse; its factory supplies a fresh empty DbRankData that the
    /// parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DbRankData> _parser = new pb::MessageParser<DbRankData>(() => new DbRankData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DbRankData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is valid only while DbRankData stays first in the type list passed to
      // FromGeneratedCode above.
      get { return global::TALNEVEX.PbcRankReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so reflection-based code reached through IMessage gets the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbRankData() {
    }

    /// <summary>
    /// Deep copy: the nested row and the date-index list are cloned rather than shared, so later
    /// edits to either message never show through in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbRankData(DbRankData other) : this() {
      uniqueId_ = other.uniqueId_;
      // A null row stays null, keeping the "row absent" state; calling Clone on it would throw
      // instead.
      Row = other.row_ != null ? other.Row.Clone() : null;
      // Replaces the empty list made by the field initializer with a clone of the source list.
      // This is allowed for a readonly field inside a constructor.
      dateIndex_ = other.dateIndex_.Clone();
      createTime_ = other.createTime_;
      op_ = other.op_;
    }

    /// <summary>
    /// Same deep copy as the copy constructor, exposed as the instance method the message interface
    /// expects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbRankData Clone() {
      return new DbRankData(this);
    }

    /// <summary>Field number for the "unique_id" field.</summary>
    public const int UniqueIdFieldNumber = 1;
    /// <summary>
    /// Zero here means "not set": WriteTo omits it and MergeFrom(DbRankData) will not copy it over
    /// a non-zero value.
    /// </summary>
    private ulong uniqueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong UniqueId {
      get { return uniqueId_; }
      set {
        uniqueId_ = value;
      }
    }

    /// <summary>Field number for the "row" field.</summary>
    public const int RowFieldNumber = 2;
    /// <summary>
    /// Null means the row is absent. Both MergeFrom overloads create it on demand before merging
    /// into it, so a row is never replaced wholesale by a merge.
    /// </summary>
    private global::TALNEVEX.BoardRowData row_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.BoardRowData Row {
      get { return row_; }
      set {
        row_ = value;
      }
    }

    /// <summary>Field number for the "date_index" field.</summary>
    public const int DateIndexFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so the list is written packed: one tag, one length, then
    /// all varints. For example, [1, 200] takes 1 tag byte, 1 length byte and 1 + 2 value bytes, 5
    /// bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_dateIndex_codec
        = pb::FieldCodec.ForUInt32(26);
    /// <summary>
    /// Readonly with no setter, so the list is never null. Callers change it in place with Add or
    /// Clear instead of assigning a new one.
    /// </summary>
    private readonly pbc::RepeatedField<uint> dateIndex_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> DateIndex {
      get { return dateIndex_; }
    }

    /// <summary>Field number for the "create_time" field.</summary>
    public const int CreateTimeFieldNumber = 4;
    /// <summary>
    /// Signed 64-bit value written as a plain varint; the code gives it no unit. A negative value
    /// costs 10 bytes on the wire.
    /// </summary>
    private long createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "op" field.</summary>
    public const int OpFieldNumber = 5;
    /// <summary>
    /// Plain int with no enum mapping here. A negative value is sign-extended to a 10-byte varint,
    /// so Op = -1 adds 11 bytes with its tag.
    /// </summary>
    private int op_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Op {
      get { return op_; }
      set {
        op_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns objects of any other type into null, which the typed overload reports
      // as not equal.
      return Equals(other as DbRankData);
    }

    /// <summary>
    /// Compares field by field after the null and same-instance shortcuts. The row uses
    /// object.Equals so that two null rows count as equal and a null row never has a method called
    /// on it. The list comparison is by element order, so [1, 2] and [2, 1] differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DbRankData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UniqueId != other.UniqueId) return false;
      if (!object.Equals(Row, other.Row)) return false;
      if(!dateIndex_.Equals(other.dateIndex_)) return false;
      if (CreateTime != other.CreateTime) return false;
      if (Op != other.Op) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero scalars and a present row, matching the fields
      // WriteTo would emit. The list hash is always mixed in, even when empty. Messages that
      // compare equal therefore hash the same.
      int hash = 1;
      if (UniqueId != 0UL) hash ^= UniqueId.GetHashCode();
      if (row_ != null) hash ^= Row.GetHashCode();
      hash ^= dateIndex_.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (Op != 0) hash ^= Op.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON text for logs and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending number order, each behind its wire tag, which is the field number
    /// shifted left 3 bits OR the wire type. UniqueId uses 8 (1, varint), Row uses 18 (2,
    /// length-delimited), CreateTime uses 32 (4, varint) and Op uses 40 (5, varint). Zero scalars
    /// and a null row are skipped entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UniqueId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(UniqueId);
      }
      if (row_ != null) {
        output.WriteRawTag(18);
        // Writes the row's length prefix and then its bytes. A present but empty row still
        // produces tag 18 and length 0, so it survives a round trip as non-null.
        output.WriteMessage(Row);
      }
      // An empty list writes nothing; a non-empty one writes the packed block under tag 26.
      dateIndex_.WriteTo(output, _repeated_dateIndex_codec);
      if (CreateTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CreateTime);
      }
      if (Op != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Op);
      }
    }

    /// <summary>
    /// Must count exactly what WriteTo emits, because length prefixes for this message inside
    /// another one are taken from it. Each set scalar adds 1 tag byte plus its varint length. For
    /// example, UniqueId = 300 adds 1 + 2 = 3 bytes, and an empty row adds 1 + 1 = 2 bytes for the
    /// tag and zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UniqueId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UniqueId);
      }
      if (row_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Row);
      }
      size += dateIndex_.CalculateSize(_repeated_dateIndex_codec);
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (Op != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Op);
      }
      return size;
    }

    /// <summary>
    /// Merging a null source is a no-op. Scalars overwrite only when the source value is non-zero,
    /// so a merge can never reset a field to zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DbRankData other) {
      if (other == null) {
        return;
      }
      if (other.UniqueId != 0UL) {
        UniqueId = other.UniqueId;
      }
      // Merges the source row into this message's own row, creating an empty one first if needed.
      // Fields the target row already has and the source lacks are kept.
      if (other.row_ != null) {
        if (row_ == null) {
          row_ = new global::TALNEVEX.BoardRowData();
        }
        Row.MergeFrom(other.Row);
      }
      // Appends rather than replaces and keeps duplicates. For example, [1] merged with [1, 2]
      // becomes [1, 1, 2].
      dateIndex_.Add(other.dateIndex_);
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.Op != 0) {
        Op = other.Op;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or of the current
    /// nested length limit. Fields repeated in the stream follow the usual merge rule: the last
    /// scalar value wins, while rows merge and lists append.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not handled below is skipped with its payload, so unknown fields are dropped
          // without aborting the parse.
          default:
            input.SkipLastField();
            break;
          case 8: {
            UniqueId = input.ReadUInt64();
            break;
          }
          case 18: {
            // A second row occurrence in the same stream merges into the first instead of
            // replacing it, as with MergeFrom(DbRankData).
            if (row_ == null) {
              row_ = new global::TALNEVEX.BoardRowData();
            }
            input.ReadMessage(row_);
            break;
          }
          // Both encodings of field 3 are accepted. Tag 26 reads a packed block and tag 24 reads a
          // single unpacked varint; AddEntriesFrom handles either case and appends to the list.
          case 26:
          case 24: {
            dateIndex_.AddEntriesFrom(input, _repeated_dateIndex_codec);
            break;
          }
          case 32: {
            // Values are read exactly as written. A zero read here sets the field to zero, unlike
            // MergeFrom(DbRankData), which ignores zero.
            CreateTime = input.ReadInt64();
            break;
          }
          case 40: {
            // ReadInt32 takes the low 32 bits of the varint, so the 10-byte encoding WriteTo uses
            // for negative values reads back as the same negative number.
            Op = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


  #endregion Designer generated code
}
