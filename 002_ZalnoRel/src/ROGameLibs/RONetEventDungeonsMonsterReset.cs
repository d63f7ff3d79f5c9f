/*
 * Wraps a native event whose one field, players, is a native vector of ulong values exposed as a
 * ULongVector wrapper. The class derives from RONetEvent, passes the upcast pointer to its base
 * and keeps the original pointer for its own accessors. A static queue recycles wrappers. The
 * ownership flag decides whether ReturnPool, Dispose or the finalizer deletes the native event.
 */
using ROGameLibs;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventDungeonsMonsterReset : RONetEvent {
  private HandleRef swigCPtr;
  private static readonly Queue<RONetEventDungeonsMonsterReset> objPool = new Queue<RONetEventDungeonsMonsterReset>();
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDungeonsMonsterReset(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RONetEventDungeonsMonsterReset GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDungeonsMonsterReset_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventDungeonsMonsterReset(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
 
  /// <summary>
  /// The upcast is computed from cPtr before this class stores cPtr itself, so the base is set up
  /// first.
  /// </summary>
  public RONetEventDungeonsMonsterReset(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDungeonsMonsterReset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T convertObject = (T)System.Activator.CreateInstance(typeof(T), new object[]{ptr, cMemoryOwn});

    return convertObject;
  }

  internal static HandleRef getCPtr(RONetEventDungeonsMonsterReset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDungeonsMonsterReset() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDungeonsMonsterReset(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public  RONetEventDungeonsMonsterReset() : this(rogamelibsPINVOKE.new_RONetEventDungeonsMonsterReset(), true) {
  }

  public ULongVector players {
    set {
      // The setter receives the vector's native pointer, not the managed wrapper.
      rogamelibsPINVOKE.RONetEventDungeonsMonsterReset_players_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventDungeonsMonsterReset_players_get(swigCPtr);
      // The returned vector wrapper does not own its memory, so disposing it leaves the event's
      // vector in place. Each read creates a new wrapper, and a zero pointer gives null.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
