// Stands in for the native rogamelibs library's state and scene type tools: which state may follow which, which scene types are PvP.
namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  /// <summary>
  /// Whether an entity in state a may enter state b (StateDefine). Every state may end in the default
  /// state and every living one in death. Singing starts from idle or moving (default) and from a hit;
  /// a skill also follows its singing. Hits come to an idle, singing, hit or collecting entity; fear
  /// and stun to any living one but a newborn. The actions (special, climbing, collecting, fishing,
  /// double action, dance, scene object) start from default only, and birth from default or death.
  /// </summary>
  public static bool CommonStateTypeTool_StatePermitted(int a, int b) {
    if (a < 0 || a >= (int)StateDefine.kStateCount || b < 0 || b >= (int)StateDefine.kStateCount) return false;
    var from = (StateDefine)a;
    switch ((StateDefine)b) {
      case StateDefine.kStateDefault: return true;
      case StateDefine.kStateDead: return from != StateDefine.kStateDead;
      case StateDefine.kStateSinging: return from == StateDefine.kStateDefault || from == StateDefine.kStateBehit;
      case StateDefine.kStateSkill: return from == StateDefine.kStateDefault || from == StateDefine.kStateBehit || from == StateDefine.kStateSinging;
      case StateDefine.kStateBehit:
        return from == StateDefine.kStateDefault || from == StateDefine.kStateSinging || from == StateDefine.kStateBehit || from == StateDefine.kStateCollect;
      case StateDefine.kStateFearRun:
      case StateDefine.kStateStun: return from != StateDefine.kStateDead && from != StateDefine.kStateBorn;
      case StateDefine.kStateBorn: return from == StateDefine.kStateDefault || from == StateDefine.kStateDead;
      default: return from == StateDefine.kStateDefault;
    }
  }

  /// <summary>PvP scenes: the open PvP field, the party battle, the royal exercise and the royal GVG (not their waiting or prepare scenes).</summary>
  public static bool CommonSceneTypeTool_IsScenePVP(int a) {
    switch ((SceneType)a) {
      case SceneType.kSceneTypeAreaPvp:
      case SceneType.kSceneTypePvpCamp:
      case SceneType.kSceneTypeRoyalExercise:
      case SceneType.kSceneTypeRoyalGVG: return true;
    }
    return false;
  }
}

}
