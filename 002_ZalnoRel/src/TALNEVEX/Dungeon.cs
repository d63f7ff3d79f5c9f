/*
 * Holds two protobuf enums for dungeon play: which battle statistic is meant, and how a run ended.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum DungeonsBattleAttr
  {
    /// <summary>
    /// Zero, and so the default for an unset field, is DungeonsBattleTaken; this enum has no none
    /// member.
    /// </summary>
    [pbr::OriginalName("DUNGEONS_BATTLE_TAKEN")] DungeonsBattleTaken = 0,
    [pbr::OriginalName("DUNGEONS_BATTLE_DAMAGE")] DungeonsBattleDamage = 1,
    [pbr::OriginalName("DUNGEONS_BATTLE_HEAL")] DungeonsBattleHeal = 2,
    [pbr::OriginalName("DUNGEONS_BATTLE_FATAL_HIT")] DungeonsBattleFatalHit = 3,
  }

  public enum DungeonsResultStatus
  {
    /// <summary>
    /// The lowercase k prefix of each .proto name becomes a capital K in the C# member; KResultNone
    /// is the zero default.
    /// </summary>
    [pbr::OriginalName("kResultNone")] KResultNone = 0,
    [pbr::OriginalName("kResultVictory")] KResultVictory = 1,
    [pbr::OriginalName("kResultLose")] KResultLose = 2,
    [pbr::OriginalName("kResultDraw")] KResultDraw = 3,
    [pbr::OriginalName("kResultMazeRoomVictory")] KResultMazeRoomVictory = 4,
    [pbr::OriginalName("kResultAssistSuccess")] KResultAssistSuccess = 5,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
