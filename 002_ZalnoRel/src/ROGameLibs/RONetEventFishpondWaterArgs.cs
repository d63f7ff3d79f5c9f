/*
 * Wraps a native fishpond-water event that carries a centre point and a radius. It uses a static
 * queue of reusable wrappers: ReturnPool deletes the native object when owned and queues the
 * wrapper, and GetFromPool rebinds a queued one to a fresh handle or constructs a new one when the
 * queue is empty. Reads and writes of both fields go to the native object every time.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventFishpondWaterArgs : RONetEvent {
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // The flag is set false before deleting, so a repeated release or Dispose on this
          // wrapper cannot delete twice.
          rogamelibsPINVOKE.delete_RONetEventFishpondWaterArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A reused item takes the new handle and ownership flag; its base-class handle is set to the
    /// upcast of it.
    /// </summary>
    public static RONetEventFishpondWaterArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      // Example: with two wrappers queued, the older one is reused and one remains; with none
      // queued, the constructor below runs instead.
      if(objPool.Count > 0) {
        RONetEventFishpondWaterArgs item = objPool.Dequeue();
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventFishpondWaterArgs_SWIGUpcast(swigCPtr.Handle));
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventFishpondWaterArgs(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventFishpondWaterArgs item = objPool.Dequeue();
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventFishpondWaterArgs> objPool = new Queue<RONetEventFishpondWaterArgs>();

    public RONetEventFishpondWaterArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventFishpondWaterArgs_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      // The new object is built from the same pointer as this one; both wrappers then refer to one
      // native object.
      T res = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return res;
    }

    internal static HandleRef getCPtr(RONetEventFishpondWaterArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventFishpondWaterArgs() {
      Dispose();
    }

    public override void Dispose() {
      // Locking on the instance keeps an explicit Dispose and the finalizer's Dispose from
      // deleting concurrently.
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            rogamelibsPINVOKE.delete_RONetEventFishpondWaterArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventFishpondWaterArgs() : this(rogamelibsPINVOKE.new_RONetEventFishpondWaterArgs(), true) {
    }

    public Vector3 water_center_ {
      set {
        // Only the vector's pointer is handed over; the native side receives the vector through
        // that pointer.
        rogamelibsPINVOKE.RONetEventFishpondWaterArgs_water_center__set(swigCPtr, Vector3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = rogamelibsPINVOKE.RONetEventFishpondWaterArgs_water_center__get(swigCPtr);
        // A zero pointer gives null. Otherwise a new Vector3 wraps the pointer with false as its
        // second argument, and a fresh wrapper is created on every read.
        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
        return ret;
      } 
    }

    public float water_radius_ {
      set {
        rogamelibsPINVOKE.RONetEventFishpondWaterArgs_water_radius__set(swigCPtr, value);
      } 
      get {
        float ret = rogamelibsPINVOKE.RONetEventFishpondWaterArgs_water_radius__get(swigCPtr);
        return ret;
      } 
    }

  }

}
