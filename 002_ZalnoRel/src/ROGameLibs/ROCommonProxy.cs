/*
 * Exposes the library's shared part as static calls that each forward straight to
 * rocommongamelibsPINVOKE with no instance handle, so any state kept between calls, such as the
 * point sequence begun by StartGetPoint, lives on the native side. The instance members only hold
 * a pointer, and Dispose clears the handle and ownership flag without calling any native delete.
 * Returned pointers are wrapped with ownership on for the Vector3 from GetNextPoint, and with
 * ownership off for the Lua state and the skill argument objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Static entry points of the library's shared part (camps, drop points, its Lua state and loader).
/// </summary>
public class ROCommonProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private static readonly Queue<ROCommonProxy> objPool = new Queue<ROCommonProxy>();
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public ROCommonProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ROCommonProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // No native object is deleted here, whatever the ownership flag was.
      swigCMemOwn = false;
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      GC.SuppressFinalize(this);
    }
  }

  public static bool IsEnemy(uint sufferer, uint attacker) {
    bool ret = rocommongamelibsPINVOKE.ROCommonProxy_IsEnemy(sufferer, attacker);
    return ret;
  }

  public static FightGroupRelation GetRelation(int sufferer, int attacker) {
    // The native int is cast to the enum unchecked, so a value with no named member still comes
    // through.
    FightGroupRelation ret = (FightGroupRelation)rocommongamelibsPINVOKE.ROCommonProxy_GetRelation(sufferer, attacker);
    return ret;
  }

  public static float GetSelectTargetDistanceHeight() {
    float ret = rocommongamelibsPINVOKE.ROCommonProxy_GetSelectTargetDistanceHeight();
    return ret;
  }

  public static void GetValues(uint day, uint count, UIntVector values) {
    rocommongamelibsPINVOKE.ROCommonProxy_GetValues(day, count, UIntVector.getCPtr(values));
  }

  public static void StartGetPoint(float spacing) {
    rocommongamelibsPINVOKE.ROCommonProxy_StartGetPoint(spacing);
  }

  public static Vector3 GetNextPoint(Vector3 center) {
    // The Vector3 wrapper is built with ownership on for the pointer the native call returns.
    Vector3 ret = new Vector3(rocommongamelibsPINVOKE.ROCommonProxy_GetNextPoint(Vector3.getCPtr(center)), true);
    return ret;
  }

  public static void EndGetPoint() {
    rocommongamelibsPINVOKE.ROCommonProxy_EndGetPoint();
  }

  public static SWIGTYPE_p_lua_State GetROLuaState() {
    IntPtr cPtr = rocommongamelibsPINVOKE.ROCommonProxy_GetROLuaState();
    // Returns null when the native side gives a zero pointer; otherwise the wrapper is made
    // without ownership.
    SWIGTYPE_p_lua_State ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_lua_State(cPtr, false);
    return ret;
  }

  public static void CloseROLuaState() {
    rocommongamelibsPINVOKE.ROCommonProxy_CloseROLuaState();
  }

  public static void SetLuaLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int func) {
    rocommongamelibsPINVOKE.ROCommonProxy_SetLuaLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int.getCPtr(func));
  }

  public static int LuaLoadBuffer(string name, SWIGTYPE_p_unsigned_char buff, uint len) {
    int ret = rocommongamelibsPINVOKE.ROCommonProxy_LuaLoadBuffer(name, SWIGTYPE_p_unsigned_char.getCPtr(buff), len);
    return ret;
  }

  public static LuaSkillConditionArgs NewLuaSkillConditionArgs() {
    IntPtr cPtr = rocommongamelibsPINVOKE.ROCommonProxy_NewLuaSkillConditionArgs();
    // Built without ownership, so DeleteLuaSkillConditionArgs is the call that passes its pointer
    // back to the native side.
    LuaSkillConditionArgs ret = (cPtr == IntPtr.Zero) ? null : new LuaSkillConditionArgs(cPtr, false);
    return ret;
  }

  public static void DeleteLuaSkillConditionArgs(LuaSkillConditionArgs obj) {
    rocommongamelibsPINVOKE.ROCommonProxy_DeleteLuaSkillConditionArgs(LuaSkillConditionArgs.getCPtr(obj));
  }

}

}
