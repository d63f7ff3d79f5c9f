/*
 * Wraps a native wall component behind a pointer handle and forwards each query and command to a
 * native entry point, passing its own handle and the handles of any wrapper arguments. Lifetime
 * turns on an ownership flag. Dispose, the finalizer and ReturnPool delete the native object only
 * when that flag is set, and then zero the handle. A static queue holds released wrappers, and
 * GetFromPool rebinds a queued wrapper to a new native pointer instead of allocating one. Calls
 * that can raise a native-side error check the pending-exception slot afterwards and rethrow the
 * error in managed code.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class ROOldWallComponent : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// uses it. A zero handle marks a wrapper whose native object has been released or detached.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so a
  /// second release finds it false and skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native object if owned, zeroes the handle and queues this wrapper for reuse. A
  /// wrapper whose handle is already zero is still queued, and calling this twice queues the same
  /// wrapper twice, so call it once per use. It does not suppress finalization, but the static
  /// queue keeps the wrapper reachable while it waits.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
  		if (swigCMemOwn) {
  		  swigCMemOwn = false;
  		  rogamelibsPINVOKE.delete_ROOldWallComponent(swigCPtr);
  		}
  		swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Takes only the raw pointer from the given handle and discards its wrapper field. A queued
  /// wrapper is reused if one is available; otherwise the public constructor builds a new one.
  /// Either way the caller gets a wrapper bound to that pointer with the given ownership.
  /// </summary>
  public static ROOldWallComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
			ROOldWallComponent pooledObj = objPool.Dequeue();
      // The handle is rebuilt around the pooled wrapper so that it keeps that wrapper alive during native calls.
      pooledObj.swigCPtr = new HandleRef(pooledObj, swigCPtr.Handle);
      pooledObj.swigCMemOwn = cMemoryOwn;
      return pooledObj;
    }
    else
      return new ROOldWallComponent(swigCPtr.Handle, cMemoryOwn);
  }

	/// <summary>
	/// ReturnPool zeroes each wrapper's handle before queuing it, so every queued wrapper has a
	/// zero handle. Dispose here therefore deletes nothing native; it only suppresses finalization,
	/// while the loop empties the queue.
	/// </summary>
	public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
		}
	}

  /// <summary>
  /// Binds a wrapper to an existing native pointer. Passing cMemoryOwn as false leaves deletion to
  /// whoever else holds the object.
  /// </summary>
  public ROOldWallComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a wrapper of another type over the same pointer through that type's (IntPtr, bool)
  /// constructor; if T has no such constructor, Activator throws. Passing true gives the new
  /// wrapper ownership as well, so at most one wrapper over a pointer should own it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ROOldWallComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was not called first, because Dispose suppresses finalization. It
  /// releases an owned native object that was never disposed.
  /// </summary>
  ~ROOldWallComponent() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so that concurrent Dispose calls release the native object once. A second
  /// call finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROOldWallComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native wall component and takes ownership of it, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public ROOldWallComponent() : this(rogamelibsPINVOKE.new_ROOldWallComponent(), true) {
}
  /// <summary>
  /// Read from native code on each access. It is static and needs no instance, unlike the virtual
  /// ID.
  /// </summary>
  public static uint UUID { get { uint ret = rogamelibsPINVOKE.ROOldWallComponent_UUID_get(); return ret; } } 
  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROOldWallComponent_ID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null info reaches the native Init as a zero pointer.
  /// </summary>
  public bool Init(SWIGTYPE_p_ROGameLibs__ROSceneWallData info) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_Init(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSceneWallData.getCPtr(info));
    return ret;
  }

  public bool IsSpecialPrize() {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsSpecialPrize(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROOldWallComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROOldWallComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public void GetAppearance(SWIGTYPE_p_TALNEVEX__WallData data) {
    rogamelibsPINVOKE.ROOldWallComponent_GetAppearance(swigCPtr, SWIGTYPE_p_TALNEVEX__WallData.getCPtr(data));
  }

  /// <summary>
  /// A native error raised during this call is parked in the pending-exception slot and rethrown
  /// here after the call returns, so the bool is returned only when no error was raised.
  /// </summary>
  public bool CheckEntityCollision(ulong entity_uuid, Vector3 from, Vector3 to) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_CheckEntityCollision(swigCPtr, entity_uuid, Vector3.getCPtr(from), Vector3.getCPtr(to));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CheckRectangleCollision(Vector3 from, Vector3 to) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_CheckRectangleCollision(swigCPtr, Vector3.getCPtr(from), Vector3.getCPtr(to));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CheckZAxisCollision(Vector3 from, Vector3 to) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_CheckZAxisCollision(swigCPtr, Vector3.getCPtr(from), Vector3.getCPtr(to));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the four IsInMyRect overloads drops one trailing argument and calls a separate native
  /// entry point, so the values for omitted arguments are chosen on the native side, not here.
  /// </summary>
  public bool IsInMyRect(Vector3 pos, float entity_bound_radius, bool is_check_in_one_box_range, int box_id) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect__SWIG_0(swigCPtr, Vector3.getCPtr(pos), entity_bound_radius, is_check_in_one_box_range, box_id);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInMyRect(Vector3 pos, float entity_bound_radius, bool is_check_in_one_box_range) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect__SWIG_1(swigCPtr, Vector3.getCPtr(pos), entity_bound_radius, is_check_in_one_box_range);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInMyRect(Vector3 pos, float entity_bound_radius) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect__SWIG_2(swigCPtr, Vector3.getCPtr(pos), entity_bound_radius);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInMyRect(Vector3 pos) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect__SWIG_3(swigCPtr, Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same overload scheme as IsInMyRect, with four native entry points that run from all
  /// four arguments down to the position alone.
  /// </summary>
  public bool IsInMyRect3D(Vector3 pos, float entity_bound_radius, bool is_check_in_one_box_range, int box_id) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect3D__SWIG_0(swigCPtr, Vector3.getCPtr(pos), entity_bound_radius, is_check_in_one_box_range, box_id);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInMyRect3D(Vector3 pos, float entity_bound_radius, bool is_check_in_one_box_range) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect3D__SWIG_1(swigCPtr, Vector3.getCPtr(pos), entity_bound_radius, is_check_in_one_box_range);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInMyRect3D(Vector3 pos, float entity_bound_radius) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect3D__SWIG_2(swigCPtr, Vector3.getCPtr(pos), entity_bound_radius);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInMyRect3D(Vector3 pos) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect3D__SWIG_3(swigCPtr, Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the position overloads, this one does not check the pending-exception slot after the
  /// call.
  /// </summary>
  public bool IsInMyRect(ROObject entity) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsInMyRect__SWIG_4(swigCPtr, ROObject.getCPtr(entity));
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value with no named member still comes back
  /// without error.
  /// </summary>
  public WallCollideType GetCollisionDirection(Vector3 from, Vector3 to) {
    WallCollideType ret = (WallCollideType)rogamelibsPINVOKE.ROOldWallComponent_GetCollisionDirection(swigCPtr, Vector3.getCPtr(from), Vector3.getCPtr(to));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SyncWallStatus() {
    rogamelibsPINVOKE.ROOldWallComponent_SyncWallStatus(swigCPtr);
  }

  public bool IsRayCross(Vector3 start_pos, Vector3 end_pos) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsRayCross(swigCPtr, Vector3.getCPtr(start_pos), Vector3.getCPtr(end_pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCrossAtk() {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsCrossAtk(swigCPtr);
    return ret;
  }

  public bool IsEnable() {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_IsEnable(swigCPtr);
    return ret;
  }

  public int GetWallID() {
    int ret = rogamelibsPINVOKE.ROOldWallComponent_GetWallID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Cast from the native int without a range check, as in GetCollisionDirection.
  /// </summary>
  public SceneWallType GetWallType() {
    SceneWallType ret = (SceneWallType)rogamelibsPINVOKE.ROOldWallComponent_GetWallType(swigCPtr);
    return ret;
  }

  public uint GetPlayerCount() {
    uint ret = rogamelibsPINVOKE.ROOldWallComponent_GetPlayerCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the vector, so disposing it leaves the native list intact. A
  /// zero pointer comes back as null.
  /// </summary>
  public ULongVector GetRidingRoles() {
    IntPtr cPtr = rogamelibsPINVOKE.ROOldWallComponent_GetRidingRoles(swigCPtr);
    ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer without a null check and without ownership, so the native side
  /// keeps control of the vector's lifetime.
  /// </summary>
  public Vector3 Scale() {
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROOldWallComponent_Scale(swigCPtr), false);
    return ret;
  }

  public void AddPlayerCanBeSee(ulong uuid) {
    rogamelibsPINVOKE.ROOldWallComponent_AddPlayerCanBeSee(swigCPtr, uuid);
  }

  public void RemovePlayerCanBeSee(ulong uuid) {
    rogamelibsPINVOKE.ROOldWallComponent_RemovePlayerCanBeSee(swigCPtr, uuid);
  }

  /// <summary>
  /// The enum is passed as its int value, so any value cast into SceneWallType reaches native code
  /// unchecked.
  /// </summary>
  public void SetWallType(SceneWallType type) {
    rogamelibsPINVOKE.ROOldWallComponent_SetWallType(swigCPtr, (int)type);
  }

  public void SetSpeed(float speed) {
    rogamelibsPINVOKE.ROOldWallComponent_SetSpeed(swigCPtr, speed);
  }

  public void SetEnable(bool enable) {
    rogamelibsPINVOKE.ROOldWallComponent_SetEnable(swigCPtr, enable);
  }

  public void SetCollideType(WallCollideType collide_type) {
    rogamelibsPINVOKE.ROOldWallComponent_SetCollideType(swigCPtr, (int)collide_type);
  }

  /// <summary>
  /// These four overloads follow IsInMyRect's trailing-argument scheme, but none of them checks the
  /// pending-exception slot.
  /// </summary>
  public bool AddOnePlayer(ulong uuid, Vector3 pos, bool is_check_in_one_box_range, int box_id) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_AddOnePlayer__SWIG_0(swigCPtr, uuid, Vector3.getCPtr(pos), is_check_in_one_box_range, box_id);
    return ret;
  }

  public bool AddOnePlayer(ulong uuid, Vector3 pos, bool is_check_in_one_box_range) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_AddOnePlayer__SWIG_1(swigCPtr, uuid, Vector3.getCPtr(pos), is_check_in_one_box_range);
    return ret;
  }

  public bool AddOnePlayer(ulong uuid, Vector3 pos) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_AddOnePlayer__SWIG_2(swigCPtr, uuid, Vector3.getCPtr(pos));
    return ret;
  }

  public bool AddOnePlayer(ulong uuid) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_AddOnePlayer__SWIG_3(swigCPtr, uuid);
    return ret;
  }

  public bool OnePlayerLeave(ulong uuid) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_OnePlayerLeave(swigCPtr, uuid);
    return ret;
  }

  /// <summary>
  /// Unlike OnePlayerLeave, this takes a position and checks the pending-exception slot after the
  /// call.
  /// </summary>
  public bool RemoveOnePlayer(ulong uuid, Vector3 pos) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_RemoveOnePlayer(swigCPtr, uuid, Vector3.getCPtr(pos));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool OnBeHit(ulong uuid) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_OnBeHit(swigCPtr, uuid);
    return ret;
  }

  public bool LifeOnePlayer(ulong uuid, YuanqiPerPeople data) {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_LifeOnePlayer(swigCPtr, uuid, YuanqiPerPeople.getCPtr(data));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer. GetData and GetSceneObjTableData
  /// below follow the same rule.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__ISceneTrigger GetTrigger() {
    IntPtr cPtr = rogamelibsPINVOKE.ROOldWallComponent_GetTrigger(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ISceneTrigger ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ISceneTrigger(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ROGameLibs__ROSceneWallData GetData() {
    IntPtr cPtr = rogamelibsPINVOKE.ROOldWallComponent_GetData(swigCPtr);
    SWIGTYPE_p_ROGameLibs__ROSceneWallData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSceneWallData(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_TableLib__SceneObjTable__RowData GetSceneObjTableData() {
    IntPtr cPtr = rogamelibsPINVOKE.ROOldWallComponent_GetSceneObjTableData(swigCPtr);
    SWIGTYPE_p_TableLib__SceneObjTable__RowData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TableLib__SceneObjTable__RowData(cPtr, false);
    return ret;
  }

  public void SetSceneObjTableData(SWIGTYPE_p_TableLib__SceneObjTable__RowData data) {
    rogamelibsPINVOKE.ROOldWallComponent_SetSceneObjTableData(swigCPtr, SWIGTYPE_p_TableLib__SceneObjTable__RowData.getCPtr(data));
  }

  public bool CanReset() {
    bool ret = rogamelibsPINVOKE.ROOldWallComponent_CanReset(swigCPtr);
    return ret;
  }

  /// <summary>
  /// One queue shared by all instances of this class. It holds wrappers with zero handles until
  /// GetFromPool rebinds them.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<ROOldWallComponent> objPool = new System.Collections.Generic.Queue<ROOldWallComponent>();
}

}
