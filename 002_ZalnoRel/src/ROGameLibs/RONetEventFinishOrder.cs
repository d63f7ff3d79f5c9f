/*
 * Wraps a native finish-order event for managed code. Each instance holds a handle to the native
 * object, and the base class holds a flag saying whether this wrapper must delete that object.
 * Wrappers are recycled through a static queue: ReturnPool deletes any owned native object and
 * queues the wrapper, and GetFromPool later rebinds a queued wrapper to a new handle. The four
 * properties read or write the native fields on every access, with no managed copy kept.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventFinishOrder : RONetEvent {
    /// <summary>
    /// Pointer to this class's native object. The base class keeps its own upcast handle, so
    /// rebinding a wrapper has to update both.
    /// </summary>
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // The flag is cleared before the delete call, so a later Dispose on the queued wrapper
          // finds it false and does not delete the same object again.
          rogamelibsPINVOKE.delete_RONetEventFinishOrder(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The wrapper is queued whether or not it owned anything; it must not be used after this
      // call, because GetFromPool may hand it to another caller.
      objPool.Enqueue(this);
    }

    /// <summary>
    /// Reuses a pooled wrapper when one is free, otherwise builds a new one. A reused item gets
    /// this class's handle and ownership flag, and the base class's upcast handle is refreshed here
    /// too.
    /// </summary>
    public static RONetEventFinishOrder GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0) {
        RONetEventFinishOrder item = objPool.Dequeue();
        // Only the raw pointer is taken from the argument. The new HandleRef names the item
        // itself, which keeps it reachable during native calls.
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventFinishOrder_SWIGUpcast(swigCPtr.Handle));
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventFinishOrder(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventFinishOrder item = objPool.Dequeue();
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventFinishOrder> objPool = new Queue<RONetEventFinishOrder>();

    public RONetEventFinishOrder(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFinishOrder_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      // T needs a public constructor taking (IntPtr, bool), or CreateInstance throws; this
      // wrapper's own ownership flag is left as it was.
      T res = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return res;
    }

    internal static HandleRef getCPtr(RONetEventFinishOrder obj) {
      // A null wrapper yields a zero pointer rather than a null dereference.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFinishOrder() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            rogamelibsPINVOKE.delete_RONetEventFinishOrder(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a new native object and passes true, so this wrapper is the one that deletes it.
    /// </summary>
    public RONetEventFinishOrder() : this(rogamelibsPINVOKE.new_RONetEventFinishOrder(), true) {
    }

    public uint unique_scene_id {
      set {
        rogamelibsPINVOKE.RONetEventFinishOrder_unique_scene_id_set(swigCPtr, value);
      } 
      get {
        uint ret = rogamelibsPINVOKE.RONetEventFinishOrder_unique_scene_id_get(swigCPtr);
        return ret;
      } 
    }

    public ulong order_uid {
      set {
        rogamelibsPINVOKE.RONetEventFinishOrder_order_uid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventFinishOrder_order_uid_get(swigCPtr);
        return ret;
      } 
    }

    public int dungeon_type {
      set {
        rogamelibsPINVOKE.RONetEventFinishOrder_dungeon_type_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFinishOrder_dungeon_type_get(swigCPtr);
        return ret;
      } 
    }

    public int score {
      set {
        rogamelibsPINVOKE.RONetEventFinishOrder_score_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventFinishOrder_score_get(swigCPtr);
        return ret;
      } 
    }

  }

}
