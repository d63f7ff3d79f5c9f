/*
 * Wraps a native ROTowerDefenseBigWaveEnd event that carries an event name string. Both accessors
 * check SWIGPendingException after the native call, so an error recorded on the native side is
 * thrown as a managed exception. Pooling, ownership and disposal follow the shared pattern.
 * GetFromPool, ReturnPool and ClearPool recycle the wrapper, while swigCMemOwn decides which paths
 * delete the native object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROTowerDefenseBigWaveEnd : ROEvent {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROTowerDefenseBigWaveEnd(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROTowerDefenseBigWaveEnd GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROTowerDefenseBigWaveEnd o = objPool.Dequeue();
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROTowerDefenseBigWaveEnd_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROTowerDefenseBigWaveEnd(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROTowerDefenseBigWaveEnd(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROTowerDefenseBigWaveEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr t = getCPtr(this).Handle;
      T tmp = (T)Activator.CreateInstance(typeof(T), new object[] { t, cMemoryOwn });
      return tmp;
  }
  
internal static new HandleRef getCPtr(ROTowerDefenseBigWaveEnd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only forwards to Dispose. That frees an owned object when the wrapper was never
  /// disposed or returned to the pool.
  /// </summary>
  ~ROTowerDefenseBigWaveEnd() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROTowerDefenseBigWaveEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROTowerDefenseBigWaveEnd() : this(rogamelibsPINVOKE.new_ROTowerDefenseBigWaveEnd(), true) {
  }

  public string event_name {
    set {
      rogamelibsPINVOKE.ROTowerDefenseBigWaveEnd_event_name_set(swigCPtr, value);
      // The native setter records an error instead of throwing across the boundary, and this line
      // turns a pending error into a throw from the setter.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROTowerDefenseBigWaveEnd_event_name_get(swigCPtr);
      // The same check on read, so a pending error replaces the returned string with a throw.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  private static readonly Queue<ROTowerDefenseBigWaveEnd> objPool = new Queue<ROTowerDefenseBigWaveEnd>();
}
}
