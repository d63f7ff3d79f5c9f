/*
 * Wraps a native freshman-dungeon-over event that exposes no fields of its own, only the handle
 * plumbing and pooling shared by these event wrappers. ReturnPool deletes an owned native object
 * and queues the wrapper, GetFromPool reuses a queued wrapper by rebinding its handles, and
 * ClearPool disposes every queued wrapper. The parameterless constructor creates and owns a new
 * native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventFreshmanDungeonOver : RONetEvent {
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // Clearing ownership before the delete means Dispose later sees the flag false and skips
          // this step.
          rogamelibsPINVOKE.delete_RONetEventFreshmanDungeonOver(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Nothing stops the same wrapper from being queued twice, so each wrapper should be returned
      // once.
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A pooled item gets the new handle and ownership flag. The base-class upcast handle is set
    /// from the new handle.
    /// </summary>
    public static RONetEventFreshmanDungeonOver GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0) {
        RONetEventFreshmanDungeonOver item = objPool.Dequeue();
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        // The base class needs the upcast pointer, not the raw one, so it is recomputed for each
        // new handle.
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventFreshmanDungeonOver_SWIGUpcast(swigCPtr.Handle));
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventFreshmanDungeonOver(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventFreshmanDungeonOver item = objPool.Dequeue();
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventFreshmanDungeonOver> objPool = new Queue<RONetEventFreshmanDungeonOver>();

    public RONetEventFreshmanDungeonOver(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFreshmanDungeonOver_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      T res = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return res;
    }

    internal static HandleRef getCPtr(RONetEventFreshmanDungeonOver obj) {
      // Returns the stored HandleRef, or a zero pointer when obj is null.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFreshmanDungeonOver() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            rogamelibsPINVOKE.delete_RONetEventFreshmanDungeonOver(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        // Suppressing finalization stops the finalizer from calling Dispose again once disposal
        // has been done explicitly.
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventFreshmanDungeonOver() : this(rogamelibsPINVOKE.new_RONetEventFreshmanDungeonOver(), true) {
    }

  }

}
