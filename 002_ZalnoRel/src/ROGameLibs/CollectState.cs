/*
 * Wraps native collectible state data: a 64-bit collection uuid plus two integer ids, each read
 * and written straight through native calls with no managed copy. Wrappers come from GetFromPool
 * or a constructor and are released by ReturnPool, Dispose or the finalizer, and only a wrapper
 * whose swigCMemOwn is set deletes the native object, after which swigCPtr is zeroed so the delete
 * happens once.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// 可采集状态
/// </summary>
public class CollectState : StateData {
  private HandleRef swigCPtr;
#region object pool

  public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
              swigCMemOwn = false;
              rogamelibsPINVOKE.delete_CollectState(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }

  /// <summary>
  /// On reuse both the derived pointer and the base StateData handle are replaced, since base
  /// members use the upcast pointer rather than swigCPtr.
  /// </summary>
  public static CollectState GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0){
          CollectState o = objPool.Dequeue();
          o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
          o.SetBaseHandle(rogamelibsPINVOKE.CollectState_SWIGUpcast(swigCPtr.Handle));
          o.swigCMemOwn = cMemoryOwn;
          return o;
      }
      return new CollectState(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// One queue shared by every CollectState wrapper; a wrapper returned twice would be queued
  /// twice, because ReturnPool does not check the queue.
  /// </summary>
  static readonly Queue<CollectState> objPool = new Queue<CollectState>();

  public static void ClearPool() {
    while(objPool.Count> 0) {
      objPool.Dequeue().Dispose();
    }
  }

#endregion
  /// <summary>
  /// A 64-bit unsigned uuid, unlike the two int ids below.
  /// </summary>
  public ulong collection_uuid_ {
    set {
      rogamelibsPINVOKE.CollectState_collection_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.CollectState_collection_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public int collection_id_ {
    set {
      rogamelibsPINVOKE.CollectState_collection_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.CollectState_collection_id__get(swigCPtr);
      return ret;
    } 
  }

  public int carray_item_id_ {
    set {
      rogamelibsPINVOKE.CollectState_carray_item_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.CollectState_carray_item_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Wraps an existing native pointer without allocating; the base receives the upcast pointer with
  /// the same ownership flag.
  /// </summary>
  public CollectState(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.CollectState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T swigPtr = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return swigPtr;
  }

  /// <summary>
  /// Null maps to a zero handle, so property setters elsewhere can pass a null CollectState as a
  /// null native pointer.
  /// </summary>
  internal static HandleRef getCPtr(CollectState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CollectState() {
    Dispose();
  }

  /// <summary>
  /// Freeing, zeroing the handle, suppressing finalization and then base.Dispose run in that order
  /// under one lock, so the base is released after this type's native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CollectState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CollectState() : this(rogamelibsPINVOKE.new_CollectState(), true) {
  }

}

}
