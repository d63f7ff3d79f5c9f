/*
 * Wraps a native event object that carries the dead player's and the killer's uuids, the killer's
 * table id, level, owner uuid and ObjectType, and a scene table id, all read and written through
 * rogamelibsPINVOKE. Its pooling and disposal work like the other event wrappers. ReturnPool
 * releases an owned native object and queues the shell, and GetFromPool rebinds a queued shell to
 * a new pointer or builds a fresh one. Dispose clears this class's pointer before disposing the
 * RONetEvent base, and the lock stops a finalizer and an explicit call from both deleting.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventPlayerDead : RONetEvent {
  /// <summary>
  /// Typed pointer for this class; the RONetEvent base keeps its own upcast pointer, which is set
  /// in the constructor or by SetBaseHandle on reuse.
  /// </summary>
  private HandleRef swigCPtr;
  
  /*! \brief 回收到池子中; 池子使用静态变量，跨代码文件共享 */
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPlayerDead(swigCPtr);
       }
      // A zero handle marks the shell as empty, so Dispose during ClearPool will not delete the
      // native object a second time.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  
  /*! \brief 从池子中快速分配一个对象; 池子使用静态变量，跨代码文件共享 */
  public static RONetEventPlayerDead GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      // A reused object gets this class's pointer and ownership, and the base wrapper's own pointer
      // is updated here too.
      RONetEventPlayerDead newObj = objPool.Dequeue();
      newObj.swigCPtr = new HandleRef(newObj, swigCPtr.Handle);
      newObj.SetBaseHandle(rogamelibsPINVOKE.RONetEventPlayerDead_SWIGUpcast(swigCPtr.Handle));
      newObj.swigCMemOwn = cMemoryOwn;
      return newObj;
    }
    else {
      // A new wrapper gets its base pointer through the constructor's upcast instead of
      // SetBaseHandle.
      return new RONetEventPlayerDead(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /*! \brief 清空池子，等待C#自动回收 */
  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      RONetEventPlayerDead obj = objPool.Dequeue();
      // Each dequeued shell already has a zero handle, so this only suppresses finalization and
      // disposes the base.
      obj.Dispose();
    }
  }

  private static readonly Queue<RONetEventPlayerDead> objPool = new Queue<RONetEventPlayerDead>();


  public RONetEventPlayerDead(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventPlayerDead_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }
    /*! \brief converts to the given upcasted type T. It works only for downcasted objects */
    public T ConvertTo<T>(bool cMemoryOwn)
    {
      IntPtr p = getCPtr(this).Handle;
      // Builds a T through its (IntPtr, bool) constructor over the same native pointer; when
      // cMemoryOwn is true, the new wrapper deletes the object on its own Dispose.
      T ret = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
      return ret;
    }

  internal new static HandleRef getCPtr(RONetEventPlayerDead obj) {
    // A null wrapper maps to a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 ~RONetEventPlayerDead() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer; the second caller finds a zero
    // handle and skips the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPlayerDead(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is disposed only after this class has released its own pointer, still inside the
      // lock.
      base.Dispose();
    }
  }

  public RONetEventPlayerDead() : this(rogamelibsPINVOKE.new_RONetEventPlayerDead(), true) {
  }

  public ulong self_uuid {
    set {
      // The uuid fields are ulong values passed through unchanged, so no sign or width conversion
      // happens in C#.
      rogamelibsPINVOKE.RONetEventPlayerDead_self_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventPlayerDead_self_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong killer_uuid {
    set {
      rogamelibsPINVOKE.RONetEventPlayerDead_killer_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventPlayerDead_killer_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public int killer_table_id {
    set {
      rogamelibsPINVOKE.RONetEventPlayerDead_killer_table_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventPlayerDead_killer_table_id_get(swigCPtr);
      return ret;
    } 
  }

  public int killer_level {
    set {
      rogamelibsPINVOKE.RONetEventPlayerDead_killer_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventPlayerDead_killer_level_get(swigCPtr);
      return ret;
    } 
  }

  public ulong killer_owner_uuid {
    set {
      rogamelibsPINVOKE.RONetEventPlayerDead_killer_owner_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventPlayerDead_killer_owner_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ObjectType killer_type {
    set {
      // The enum crosses as an int; an int with no matching ObjectType member comes back as an
      // unnamed enum value, since the cast does no range check.
      rogamelibsPINVOKE.RONetEventPlayerDead_killer_type_set(swigCPtr, (int)value);
    } 
    get {
      ObjectType ret = (ObjectType)rogamelibsPINVOKE.RONetEventPlayerDead_killer_type_get(swigCPtr);
      return ret;
    } 
  }

  /*! \brief  [TABLE(Scene)]  */
  public int scene_table_id {
    set {
      // The id is passed through as is, and no lookup or check happens on this side.
      rogamelibsPINVOKE.RONetEventPlayerDead_scene_table_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventPlayerDead_scene_table_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
