/*
 * Wraps a native NPC component that joins and leaves scenes through virtual hooks and keeps an NPC
 * id, sex, owner id and name, and a set of escort role ids. It has no base class, so it declares
 * its own ownership flag, and GetFromPool rebinds only a single pointer. Wrappers are recycled
 * through the same ReturnPool and GetFromPool queue as the event wrappers. Dispose or the
 * finalizer releases an owned native component.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONpcComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper must delete the native component. It is protected so derived
  /// wrappers can share one flag with this class.
  /// </summary>
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONpcComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONpcComponent> objPool = new Queue<RONpcComponent>();
  public static RONpcComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONpcComponent obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      // There is no base wrapper here, so unlike the event classes nothing else needs rebinding
      // when a queued wrapper is reused.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONpcComponent(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONpcComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { swigPtr, cMemoryOwn});
    return obj;
  }
  internal static HandleRef getCPtr(RONpcComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONpcComponent() {
    Dispose();
  }

  /// <summary>
  /// It is virtual so derived wrappers can release their own pointer first and then call this one.
  /// There is no further base to chain to.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONpcComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public RONpcComponent() : this(rogamelibsPINVOKE.new_RONpcComponent(), true) {
  }

  /// <summary>
  /// Static and read from native code on each access, with no instance pointer passed.
  /// </summary>
  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.RONpcComponent_UUID_get();
      return ret;
    } 
  }

  /// <summary>
  /// A managed subclass can override this. The base version calls the native ID function for this
  /// component's pointer.
  /// </summary>
  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.RONpcComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.RONpcComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.RONpcComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public bool AddEventListener() {
    bool ret = rogamelibsPINVOKE.RONpcComponent_AddEventListener(swigCPtr);
    return ret;
  }

  public void DelEventListener() {
    rogamelibsPINVOKE.RONpcComponent_DelEventListener(swigCPtr);
  }

  /// <summary>
  /// Returns the native success flag, and also rethrows any error that native code recorded during
  /// the call through the pending-exception check.
  /// </summary>
  public bool Init(int npc_id, Vector3 position, float face) {
    bool ret = rogamelibsPINVOKE.RONpcComponent_Init(swigCPtr, npc_id, Vector3.getCPtr(position), face);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InitAttr() {
    rogamelibsPINVOKE.RONpcComponent_InitAttr(swigCPtr);
  }

  public int GetNPCID() {
    int ret = rogamelibsPINVOKE.RONpcComponent_GetNPCID(swigCPtr);
    return ret;
  }

  public int GetEntityTableID() {
    int ret = rogamelibsPINVOKE.RONpcComponent_GetEntityTableID(swigCPtr);
    return ret;
  }

  public UnitSexType GetSex() {
    // The native integer is cast to UnitSexType without checking, so a number with no named member
    // still comes back as that number.
    UnitSexType ret = (UnitSexType)rogamelibsPINVOKE.RONpcComponent_GetSex(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_TableLib__NpcTable__RowData GetNPCData() {
    // The table row is wrapped without ownership, so disposing the returned wrapper never frees
    // the row held natively.
    SWIGTYPE_p_TableLib__NpcTable__RowData ret = new SWIGTYPE_p_TableLib__NpcTable__RowData(rogamelibsPINVOKE.RONpcComponent_GetNPCData(swigCPtr), false);
    return ret;
  }

  public void OnTalk(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
    rogamelibsPINVOKE.RONpcComponent_OnTalk(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendSelfEventToScene(ulong from_role_id) {
    rogamelibsPINVOKE.RONpcComponent_SendSelfEventToScene(swigCPtr, from_role_id);
  }

  public void ClearEscortRole() {
    rogamelibsPINVOKE.RONpcComponent_ClearEscortRole(swigCPtr);
  }

  public void SetDynamicCreated(bool flag) {
    rogamelibsPINVOKE.RONpcComponent_SetDynamicCreated(swigCPtr, flag);
  }

  public bool IsDynamicCreated() {
    bool ret = rogamelibsPINVOKE.RONpcComponent_IsDynamicCreated(swigCPtr);
    return ret;
  }

  public void AddEscortRole(ulong role_id) {
    rogamelibsPINVOKE.RONpcComponent_AddEscortRole(swigCPtr, role_id);
  }

  public void DelEscortRole(ulong role_id) {
    rogamelibsPINVOKE.RONpcComponent_DelEscortRole(swigCPtr, role_id);
  }

  public SWIGTYPE_p_std__setT_unsigned_long_long_t GetEscortRole() {
    // The escort set is also borrowed rather than owned. AddEscortRole, DelEscortRole and
    // ClearEscortRole are the calls here that change it.
    SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.RONpcComponent_GetEscortRole(swigCPtr), false);
    return ret;
  }

  public ulong GetFirstOwner() {
    ulong ret = rogamelibsPINVOKE.RONpcComponent_GetFirstOwner(swigCPtr);
    return ret;
  }

  public void SetOwnerUid(ulong role_id) {
    rogamelibsPINVOKE.RONpcComponent_SetOwnerUid(swigCPtr, role_id);
  }

  public ulong GetOwnerUid() {
    ulong ret = rogamelibsPINVOKE.RONpcComponent_GetOwnerUid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is marshalled into native code, and an error raised natively during the call comes
  /// back here as a managed exception.
  /// </summary>
  public void SetOwnerName(string name) {
    rogamelibsPINVOKE.RONpcComponent_SetOwnerName(swigCPtr, name);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOwnerName() {
    string ret = rogamelibsPINVOKE.RONpcComponent_GetOwnerName(swigCPtr);
    return ret;
  }

}

}
