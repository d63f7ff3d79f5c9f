#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>Holder for reflection information generated from pbl_wave.proto</summary>
  public static partial class PblWaveReflection {
    #region Descriptor
    /// <summary>File descriptor for pbl_wave.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter first executes, so the getter
      // returns the finished descriptor rather than null. If the constructor threw, every access
      // here raises TypeInitializationException instead, and this lasts for the life of the
      // process.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor assigns this field exactly once, and nothing else shown writes to it.
    /// Every message type listed below resolves its own descriptor from this one instance, so the
    /// instance must not be replaced after startup.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs type initialization at most once and locks it, so concurrent first accesses
    /// from several threads still build one descriptor. Any failure in here is final for the
    /// process. A bad Base64 text, missing dependency descriptors, or a type table that does not
    /// match the descriptor bytes leave the type unusable, and later reads rethrow the original
    /// error wrapped in TypeInitializationException.
    /// </summary>
    static PblWaveReflection() {
      // The pieces are joined into one Base64 text and decoded into the serialized descriptor
      // bytes that FromGeneratedCode parses. The split into short pieces has no meaning of its
      // own: only the concatenated result matters. FromBase64String throws FormatException on an
      // invalid character or length. Changing any single piece by hand changes the decoded bytes,
      // which can then fail to parse or disagree with the type table below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wYmxfd2F2ZS5wcm90bxIHUGJMb2NhbBoRZW51bWxfc2NlbmUucHJvdG8a",
            "EHBibF9jb21tb24ucHJvdG8ijwQKFU1TY2VuZU1vbnN0ZXJCYXNlRGF0YRIz",
            "CgtlbnRpdHlfaW5mbxgBIAEoCzIeLlBiTG9jYWwuTVNjZW5lU3Bhd25FbnRp",
            "dHlEYXRhEjkKDWFsbGlhbmNlX2luZm8YAiABKAsyIi5QYkxvY2FsLk1TY2Vu",
            "ZU1vbnN0ZXJBbGxpYW5jZURhdGESDQoFcmVzZXQYAyABKAgSFAoMZmFrZV9t",
            "b25zdGVyGAQgASgIEhYKDmFpX3RyZWVfY2hvb3NlGAUgASgFEi4KC3BhdHJv",
            "bF9kYXRhGAYgASgLMhkuUGJMb2NhbC5NU2NlbmVQYXRyb2xEYXRhEhkKEWJl",
            "Q29udHJvbEJ5Q2VudGVyGAcgASgIEhYKDmJlQ29udHJvbFJhbmdlGAggASgF",
            "Eh8KCndhdmVDZW50ZXIYCSABKAsyCy5QYkxvY2FsLmYzEhkKEWJlQWZmZWN0",
            "QnlXZWF0aGVyGAogASgIEhYKDndlYXRoZXJJREdyb3VwGAsgAygFEiQKHGR1",
            "bmdlb25fcmFuZG9tX21vbnN0ZXJfYWZmaXgYDCABKAUSEwoLcmFuZG9tX2Zh",
            "Y2UYDSABKAgSGQoRcG9zaXRpb25fbm9fY2hlY2sYDiABKAgSPAoPYXdheV9m",
            "aWdodF9kYXRhGA8gASgLMiMuUGJMb2NhbC5NU2NlbmVNb25zdGVyQXdheUZp",
            "Z2h0RGF0YSKtAQoSTVNjZW5lU3Bhd25OcGNEYXRhEjIKDXBvc2l0aW9uX2lu",
            "Zm8YASABKAsyGy5QYkxvY2FsLk1TY2VuZVBvc2l0aW9uRGF0YRIOCgZucGNf",
            "aWQYAiABKAUSFgoOYWlfdHJlZV9jaG9vc2UYAyABKAUSEQoJbnBjX2V2ZW50",
            "GAQgASgJEhkKEXBvc2l0aW9uX25vX2NoZWNrGAUgASgIEg0KBXJlc2V0GAYg",
            "ASgIIrkBChlNU2NlbmVTcGF3bkNvbGxlY3Rpb25EYXRhEhwKFGNvbGxlY3Rf",
            "ZW5kX2FpX2V2ZW50GAEgASgJEjMKC2VudGl0eV9pbmZvGAIgASgLMh4uUGJM",
            "b2NhbC5NU2NlbmVTcGF3bkVudGl0eURhdGESFQoNY29sbGVjdGlvbl9pZBgD",
            "IAEoBRIeChZjb2xsZWN0X3N0YXJ0X2FpX2V2ZW50GAQgASgJEhIKCm5lZWRf",
            "cmVzZXQYBSABKAgivgEKGE1TY2VuZVNwYXduV2F2ZVRhYmxlRGF0YRIfChdy",
            "YW5kb21fbW9uc3Rlcl90YWJsZV9pZBgBIAEoBRIeChZkdW5nZW9uX3JhbmRv",
            "bV9tb25zdGVyGAIgASgFEjkKEW1vbnN0ZXJfYmFzZV9kYXRhGAMgASgLMh4u",
            "UGJMb2NhbC5NU2NlbmVNb25zdGVyQmFzZURhdGESJgoecmVmcmVzaF9kdW5n",
            "ZW9uX3JhbmRvbV9tb25zdGVyGAQgASgIIioKFk1TY2VuZVNwYXduQUlFdmVu",
            "dERhdGESEAoIYWlfZXZlbnQYASABKAkifQoXTVNjZW5lU3Bhd25Ecm9wQnVm",
            "ZkRhdGESMwoLZW50aXR5X2luZm8YASABKAsyHi5QYkxvY2FsLk1TY2VuZVNw",
            "YXduRW50aXR5RGF0YRIaChJkcm9wX2J1ZmZfdGFibGVfaWQYAiABKAUSEQoJ",
            "aXNfcmFuZG9tGAMgASgIIo0DChJNU2NlbmVXYXZlQmFzZURhdGESKwoKc3Bh",
            "d25fdHlwZRgBIAEoDjIXLlBiTG9jYWwuU2NlbmVTcGF3blR5cGUSCgoCaWQY",
            "AiABKAUSGgoScHJlX3NjZW5lX2FpX2V2ZW50GAMgASgJEjgKD3ByZV93YXZl",
            "X29wdGlvbhgEIAEoDjIfLlBiTG9jYWwuU2NlbmVQcmVXYXZlT3B0aW9uVHlw",
            "ZRIxCg1wcmVfd2F2ZV9saXN0GAUgAygLMhouUGJMb2NhbC5NU2NlbmVQcmVX",
            "YXZlSW5mbxIaChJlbmRfc2NlbmVfYWlfZXZlbnQYBiABKAkSDgoGZWxmX2lk",
            "GAcgASgFEhYKDmluaXRfaW52aXNpYmxlGAggASgIEhkKEWRlbGF5X2NyZWF0",
            "ZV90aW1lGAkgASgFEhkKEW5vdF9hY3RpdmVfY3JlYXRlGAogASgIEjsKEmlu",
            "dGVydmFsX3J1c2hfZGF0YRgLIAEoCzIfLlBiTG9jYWwuTVNjZW5lSW50ZXJ2",
            "YWxSdXNoRGF0YSJWChFNU2NlbmVQcmVXYXZlSW5mbxITCgtwcmVfd2F2ZV9p",
            "ZBgBIAEoBRIWCg5wcmVfd2F2ZV9ibG9vZBgCIAEoBRIUCgxwcmVfd2F2ZV9u",
            "dW0YAyABKAUiZQoSTVNjZW5lUG9zaXRpb25EYXRhEg0KBWNvdW50GAEgASgF",
            "Eh0KCHBvc2l0aW9uGAIgASgLMgsuUGJMb2NhbC5mMxIMCgRmYWNlGAMgASgC",
            "EhMKC2Jvcm5fcmFkaXVzGAQgASgCIqgBChVNU2NlbmVTcGF3bkVudGl0eURh",
            "dGESMgoNcG9zaXRpb25fbGlzdBgBIAMoCzIbLlBiTG9jYWwuTVNjZW5lUG9z",
            "aXRpb25EYXRhEhAKCHJlYWxfbnVtGAIgASgFEhYKDnNwYXduX21pbl90aW1l",
            "GAMgASgCEhYKDnNwYXduX21heF90aW1lGAQgASgCEhkKEWlzX2ZpeGVkX3Bv",
            "c2l0aW9uGAUgASgIIkUKGU1TY2VuZU1vbnN0ZXJBbGxpYW5jZURhdGESFgoO",
            "YWxsaWFuY2VfcmFuZ2UYASABKAISEAoId2F2ZV9pZHMYAiADKAUieAoXTVNj",
            "ZW5lTW9uc3RlclBhdHJvbERhdGESFgoOcGF0cm9sX3BhdGhfaWQYASABKAUS",
            "LQoLcGF0cm9sX3R5cGUYAiABKA4yGC5QYkxvY2FsLlNjZW5lUGF0cm9sVHlw",
            "ZRIWCg5mb2xsb3dfd2F2ZV9pZBgDIAEoBSJIChhNU2NlbmVQb3NpdGlvblBh",
            "dHJvbERhdGESFAoMc2hpZnRfZGVncmVlGAEgASgCEhYKDnNoaWZ0X2Rpc3Rh",
            "bmNlGAIgASgCIo8BChBNU2NlbmVQYXRyb2xEYXRhEhYKDnBhdHJvbF9wYXRo",
            "X2lkGAEgASgFEi0KC3BhdHJvbF90eXBlGAIgASgOMhguUGJMb2NhbC5TY2Vu",
            "ZVBhdHJvbFR5cGUSNAoLZm9sbG93X2RhdGEYAyABKAsyHy5QYkxvY2FsLk1T",
            "Y2VuZVBhdHJvbEZvbGxvd0RhdGEiawoWTVNjZW5lUGF0cm9sRm9sbG93RGF0",
            "YRIWCg5mb2xsb3dfd2F2ZV9pZBgBIAEoBRI5Cg5wb3NpdGlvbl9pbmZvcxgC",
            "IAMoCzIhLlBiTG9jYWwuTVNjZW5lUG9zaXRpb25QYXRyb2xEYXRhIrkBChZN",
            "U2NlbmVTcGF3bk1vbnN0ZXJEYXRhEhEKCWVudGl0eV9pZBgBIAEoBRI5ChFt",
            "b25zdGVyX2Jhc2VfZGF0YRgCIAEoCzIeLlBiTG9jYWwuTVNjZW5lTW9uc3Rl",
            "ckJhc2VEYXRhEhgKEGJDb250cm9sQnlDZW50ZXIYAyABKAgSFgoOYmVDb250",
            "cm9sUmFuZ2UYBCABKAUSHwoKd2F2ZUNlbnRlchgFIAEoCzILLlBiTG9jYWwu",
            "ZjMiGgoYTVNjZW5lU3Bhd25XYXZlQmVnaW5EYXRhIigKE01TY2VuZVNwYXdu",
            "V2FsbERhdGESEQoJd2FsbF9pbmZvGAEgAygFIjoKHE1TY2VuZVNwYXduVHJp",
            "Z2dlck9iamVjdERhdGESGgoSdHJpZ2dlcl9vYmplY3RfaWRzGAEgAygFIjAK",
            "HE1TY2VuZVNwYXduVHJpZ2dlckdyb3VwRXZlbnQSEAoIZ3JvdXBfaWQYASAB",
            "KAUiugEKGE1TY2VuZVNwYXduUmFuZG9tTnBjRGF0YRIzCgtlbnRpdHlfaW5m",
            "bxgBIAEoCzIeLlBiTG9jYWwuTVNjZW5lU3Bhd25FbnRpdHlEYXRhEg4KBm5w",
            "Y19pZBgCIAEoBRIWCg5haV90cmVlX2Nob29zZRgDIAEoBRIRCglucGNfZXZl",
            "bnQYBCABKAkSLgoLcGF0cm9sX2RhdGEYBSABKAsyGS5QYkxvY2FsLk1TY2Vu",
            "ZVBhdHJvbERhdGEiagoaTVNjZW5lTW9uc3RlckF3YXlGaWdodERhdGESMwoP",
            "YXdheV9maWdodF90eXBlGAEgASgOMhouUGJMb2NhbC5Vbml0QXdheUZpZ2h0",
            "VHlwZRIXCg9hd2F5X2ZpZ2h0X2FyZ3MYAiABKAIiSgoaTVNjZW5lV2F2ZVJl",
            "bGF0ZWRUb1RyaWdnZXISEgoKaXNfcmVsYXRlZBgBIAEoCBIYChB0cmlnZ2Vy",
            "X2dyb3VwX2lkGAIgASgFIjkKFk1TY2VuZUludGVydmFsUnVzaERhdGESDQoF",
            "Y291bnQYASABKAUSEAoIaW50ZXJ2YWwYAiABKAJCAkgDYgZwcm90bzM="));
      // The second argument names the dependency files, and each must correspond to a dependency
      // recorded in the bytes. The GeneratedClrTypeInfo root takes null for enums, then one entry
      // per message, 24 in all, paired with the descriptor's messages by position, so reordering
      // entries misbinds types. Each entry gives the CLR type, its static Parser and its property
      // names in field order. The trailing nulls mean no oneofs, nested enums or nested types.
      // Names are looked up exactly as spelled, e.g. BControlByCenter on MSceneSpawnMonsterData
      // but BeControlByCenter on MSceneMonsterBaseData. MSceneSpawnWaveBeginData passes null
      // because it has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PbLocal.EnumlSceneReflection.Descriptor, global::PbLocal.PblCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneMonsterBaseData), global::PbLocal.MSceneMonsterBaseData.Parser, new[]{ "EntityInfo", "AllianceInfo", "Reset", "FakeMonster", "AiTreeChoose", "PatrolData", "BeControlByCenter", "BeControlRange", "WaveCenter", "BeAffectByWeather", "WeatherIDGroup", "DungeonRandomMonsterAffix", "RandomFace", "PositionNoCheck", "AwayFightData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnNpcData), global::PbLocal.MSceneSpawnNpcData.Parser, new[]{ "PositionInfo", "NpcId", "AiTreeChoose", "NpcEvent", "PositionNoCheck", "Reset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnCollectionData), global::PbLocal.MSceneSpawnCollectionData.Parser, new[]{ "CollectEndAiEvent", "EntityInfo", "CollectionId", "CollectStartAiEvent", "NeedReset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnWaveTableData), global::PbLocal.MSceneSpawnWaveTableData.Parser, new[]{ "RandomMonsterTableId", "DungeonRandomMonster", "MonsterBaseData", "RefreshDungeonRandomMonster" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnAIEventData), global::PbLocal.MSceneSpawnAIEventData.Parser, new[]{ "AiEvent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnDropBuffData), global::PbLocal.MSceneSpawnDropBuffData.Parser, new[]{ "EntityInfo", "DropBuffTableId", "IsRandom" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneWaveBaseData), global::PbLocal.MSceneWaveBaseData.Parser, new[]{ "SpawnType", "Id", "PreSceneAiEvent", "PreWaveOption", "PreWaveList", "EndSceneAiEvent", "ElfId", "InitInvisible", "DelayCreateTime", "NotActiveCreate", "IntervalRushData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MScenePreWaveInfo), global::PbLocal.MScenePreWaveInfo.Parser, new[]{ "PreWaveId", "PreWaveBlood", "PreWaveNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MScenePositionData), global::PbLocal.MScenePositionData.Parser, new[]{ "Count", "Position", "Face", "BornRadius" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnEntityData), global::PbLocal.MSceneSpawnEntityData.Parser, new[]{ "PositionList", "RealNum", "SpawnMinTime", "SpawnMaxTime", "IsFixedPosition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneMonsterAllianceData), global::PbLocal.MSceneMonsterAllianceData.Parser, new[]{ "AllianceRange", "WaveIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneMonsterPatrolData), global::PbLocal.MSceneMonsterPatrolData.Parser, new[]{ "PatrolPathId", "PatrolType", "FollowWaveId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MScenePositionPatrolData), global::PbLocal.MScenePositionPatrolData.Parser, new[]{ "ShiftDegree", "ShiftDistance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MScenePatrolData), global::PbLocal.MScenePatrolData.Parser, new[]{ "PatrolPathId", "PatrolType", "FollowData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MScenePatrolFollowData), global::PbLocal.MScenePatrolFollowData.Parser, new[]{ "FollowWaveId", "PositionInfos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnMonsterData), global::PbLocal.MSceneSpawnMonsterData.Parser, new[]{ "EntityId", "MonsterBaseData", "BControlByCenter", "BeControlRange", "WaveCenter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnWaveBeginData), global::PbLocal.MSceneSpawnWaveBeginData.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnWallData), global::PbLocal.MSceneSpawnWallData.Parser, new[]{ "WallInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnTriggerObjectData), global::PbLocal.MSceneSpawnTriggerObjectData.Parser, new[]{ "TriggerObjectIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnTriggerGroupEvent), global::PbLocal.MSceneSpawnTriggerGroupEvent.Parser, new[]{ "GroupId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneSpawnRandomNpcData), global::PbLocal.MSceneSpawnRandomNpcData.Parser, new[]{ "EntityInfo", "NpcId", "AiTreeChoose", "NpcEvent", "PatrolData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneMonsterAwayFightData), global::PbLocal.MSceneMonsterAwayFightData.Parser, new[]{ "AwayFightType", "AwayFightArgs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneWaveRelatedToTrigger), global::PbLocal.MSceneWaveRelatedToTrigger.Parser, new[]{ "IsRelated", "TriggerGroupId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PbLocal.MSceneIntervalRushData), global::PbLocal.MSceneIntervalRushData.Parser, new[]{ "Count", "Interval" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
