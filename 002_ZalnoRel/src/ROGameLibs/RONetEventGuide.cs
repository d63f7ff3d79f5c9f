/*
 * Wraps a native guide event built on the broadcast event wrapper, with a disable flag, a scene id
 * and a position. It pools wrapper objects in a static queue: ReturnPool deletes an owned native
 * object and queues the wrapper, and GetFromPool rebinds a queued one to a new handle or
 * constructs a new wrapper. The field accessors read or write the native object each time, and the
 * position comes back as a new Vector3 wrapper on each read.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventGuide : RONetEventBroadcast {
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // Clearing ownership first keeps a later Dispose on the queued wrapper from deleting
          // again.
          rogamelibsPINVOKE.delete_RONetEventGuide(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A pooled item gets a new handle and ownership flag, and the RONetEventBroadcast base gets
    /// the upcast of the new handle.
    /// </summary>
    public static RONetEventGuide GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if(objPool.Count > 0) {
        RONetEventGuide item = objPool.Dequeue();
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        // This is the broadcast-level handle, not RONetEvent's, since this class derives from
        // RONetEventBroadcast.
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuide_SWIGUpcast(swigCPtr.Handle));
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventGuide(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventGuide item = objPool.Dequeue();
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventGuide> objPool = new Queue<RONetEventGuide>();

    /// <summary>
    /// The broadcast base constructor receives the upcast pointer.
    /// </summary>
    public RONetEventGuide(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuide_SWIGUpcast(cPtr), cMemoryOwn) {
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

    internal static HandleRef getCPtr(RONetEventGuide obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventGuide() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            rogamelibsPINVOKE.delete_RONetEventGuide(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        // Base cleanup runs after this class's handle is cleared, whether or not this wrapper
        // owned the native object.
        base.Dispose();
      }
    }

    public RONetEventGuide() : this(rogamelibsPINVOKE.new_RONetEventGuide(), true) {
    }

    public bool disable_ {
      set {
        rogamelibsPINVOKE.RONetEventGuide_disable__set(swigCPtr, value);
      } 
      get {
        bool ret = rogamelibsPINVOKE.RONetEventGuide_disable__get(swigCPtr);
        return ret;
      } 
    }

    public int scene_id {
      set {
        rogamelibsPINVOKE.RONetEventGuide_scene_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventGuide_scene_id_get(swigCPtr);
        return ret;
      } 
    }

    public Vector3 position_ {
      set {
        // The Vector3 is passed by pointer; no managed copy of it is kept.
        rogamelibsPINVOKE.RONetEventGuide_position__set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.RONetEventGuide_position__get(swigCPtr);
        // Returns null for a zero pointer; otherwise a new Vector3 wraps it with false as the
        // second argument.
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

  }

}
