// Stands in for the native rogamelibs library's game proxy: camp relations, drop points, the library's Lua state and its object manager.
using System;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  static float pointSpacing;
  static int pointIndex;

  /// <summary>Camps: the same fight group is friendly, any other is an enemy.</summary>
  public static bool ROGameProxy_IsEnemy(uint a, uint b) { return a != b; }
  public static int ROGameProxy_GetRelation(int a, int b) { return a == b ? (int)FightGroupRelation.kFightGroupRelationFriendly : (int)FightGroupRelation.kFightGroupRelationEnemy; }
  /// <summary>No height limit for picking targets.</summary>
  public static float ROGameProxy_GetSelectTargetDistanceHeight() { return float.MaxValue; }

  /// <summary>Drop points: the centre first, then rings of 8 around it, spacing apart.</summary>
  public static void ROGameProxy_StartGetPoint(float a) { pointSpacing = a; pointIndex = 0; }
  public static void ROGameProxy_EndGetPoint() { pointIndex = 0; }
  public static P ROGameProxy_GetNextPoint(H a) {
    int k = pointIndex++;
    if (k == 0) return V3(X(a), Y(a), Z(a));
    int ring = (k + 7) / 8;
    double angle = (k - 1) % 8 * Math.PI / 4 + ring * 0.3;
    return V3(X(a) + Math.Sin(angle) * ring * pointSpacing, Y(a), Z(a) + Math.Cos(angle) * ring * pointSpacing);
  }

  /// <summary>The library's Lua state is the game's Lua VM (tolua's main state); before there is one, an object of the stand-in.</summary>
  public static P ROGameProxy_GetROLuaState() { return LuaInterface.LuaState.Main != null ? LuaInterface.LuaState.Main.L : Single("lua_State", "lua_State"); }
  public static void ROGameProxy_CloseROLuaState() { lock (globals) globals.Remove("lua_State"); }

  /// <summary>The range of the AttrType enum, as the protobuf enum constants give it.</summary>
  public static int AttrType_MIN_get() { return (int)(AttrType)Enum.GetValues(typeof(AttrType)).GetValue(0); }
  public static int AttrType_MAX_get() { var v = Enum.GetValues(typeof(AttrType)); return (int)(AttrType)v.GetValue(v.Length - 1); }
  public static int AttrType_ARRAYSIZE_get() { return AttrType_MAX_get() + 1; }

  /// <summary>The object manager keeps the objects added to it by their UUID until they are deleted or freed.</summary>
  public static void ObjectManager_AddObject(H a, H b) { S(a, "object" + INodeData_GetUUID(b), b.Handle); }
  public static void ObjectManager_DeleteObject__SWIG_1(H a, ulong b) { S(a, "object" + b, P.Zero); }
  public static P ObjectManager_GetObject(H a, ulong b) { var p = G<P>(a, "object" + b); return IsLive(p) ? p : P.Zero; }
}

/// <summary>Stands in for the rocommongamelibs module (the library's shared part): the same library behind a second class.</summary>
class rocommongamelibsPINVOKE {
  public static int EXPECTED_LAYERS_PER_TILE_get() { return rogamelibsPINVOKE.EXPECTED_LAYERS_PER_TILE_get(); }
  public static int MAX_LAYERS_get() { return rogamelibsPINVOKE.MAX_LAYERS_get(); }
  public static int MobFightGroupOffset_get() { return rogamelibsPINVOKE.MobFightGroupOffset_get(); }
  public static int RAND_MAXSS_get() { return rogamelibsPINVOKE.RAND_MAXSS_get(); }
  public static double RAND_MINSS_get() { return rogamelibsPINVOKE.RAND_MINSS_get(); }
  public static int AttrType_MIN_get() { return rogamelibsPINVOKE.AttrType_MIN_get(); }
  public static int AttrType_MAX_get() { return rogamelibsPINVOKE.AttrType_MAX_get(); }
  public static int AttrType_ARRAYSIZE_get() { return rogamelibsPINVOKE.AttrType_ARRAYSIZE_get(); }
  public static bool ROCommonProxy_IsEnemy(uint a, uint b) { return rogamelibsPINVOKE.ROGameProxy_IsEnemy(a, b); }
  public static int ROCommonProxy_GetRelation(int a, int b) { return rogamelibsPINVOKE.ROGameProxy_GetRelation(a, b); }
  public static float ROCommonProxy_GetSelectTargetDistanceHeight() { return rogamelibsPINVOKE.ROGameProxy_GetSelectTargetDistanceHeight(); }
  public static void ROCommonProxy_StartGetPoint(float a) { rogamelibsPINVOKE.ROGameProxy_StartGetPoint(a); }
  public static P ROCommonProxy_GetNextPoint(H a) { return rogamelibsPINVOKE.ROGameProxy_GetNextPoint(a); }
  public static void ROCommonProxy_EndGetPoint() { rogamelibsPINVOKE.ROGameProxy_EndGetPoint(); }
  public static P ROCommonProxy_GetROLuaState() { return rogamelibsPINVOKE.ROGameProxy_GetROLuaState(); }
  public static void ROCommonProxy_CloseROLuaState() { rogamelibsPINVOKE.ROGameProxy_CloseROLuaState(); }
  public static P ROCommonProxy_NewLuaSkillConditionArgs() { return rogamelibsPINVOKE.ROGameProxy_NewLuaSkillConditionArgs(); }
  public static void ROCommonProxy_DeleteLuaSkillConditionArgs(H a) { rogamelibsPINVOKE.ROGameProxy_DeleteLuaSkillConditionArgs(a); }

  static P luaLoader;
  public static void ROCommonProxy_SetLuaLoaderFunc(H a) { luaLoader = a.Handle; }
  /// <summary>The library keeps no Lua VM of its own: a chunk handed to it is accepted (LUA_OK).</summary>
  public static int ROCommonProxy_LuaLoadBuffer(string a, H b, uint c) { return 0; }

  /// <summary>The random numbers of a day: the same day gives the same numbers.</summary>
  public static void ROCommonProxy_GetValues(uint a, uint b, H c) {
    var r = new Random((int)a);
    rogamelibsPINVOKE.Clear(c);
    for (uint i = 0; i < b; i++) rogamelibsPINVOKE.Push(c, (uint)r.Next());
  }
}

}
