namespace ROGameLibs {

/// <summary>
/// The native wall kinds; the values are those of PbLocal.SceneWallType, which the scene data uses.
/// </summary>
public enum SceneWallType
{
  TransPosition = 0,
  AirWall = 1,
  TransAres = 2,
  FogTrigger = 3,
  SceneObj = 4,
  Photo = 5,
  CutScene = 6,
  RealPortal = 7,
  Collection = 8,
  BattlePowerStone = 9,
  BattleSummonStone = 10,
  Fishpond = 11,
  AnimWall = 12,
  DungeonResult = 13,
  EnterDungeons = 14,
  AddBuff = 15,
  DungeonEnd = 16,
  CheckBuff = 17,
  BossTriggerReset = 18,
  ResetDungeons = 19,
  DistortedLight = 20,
  RoundTransfer = 21,
}

}
