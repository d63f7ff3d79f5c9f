/*
 * Wraps a native roulette-end broadcast event so managed code can use it, keeping its own raw
 * handle next to the base class's upcast handle. Wrappers are recycled through a static FIFO pool.
 * ReturnPool frees an owned native object and queues the wrapper, GetFromPool rebinds a queued
 * wrapper to a new pointer or builds a fresh one, and ClearPool disposes whatever is still queued.
 * The one property reads and writes an int vector held inside the native event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventHymnTrialRouletteEnd : RONetEventBroadcast {
  /// <summary>
  /// Handle to the native object as this derived type; HandleRef keeps this wrapper reachable for
  /// the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventHymnTrialRouletteEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The wrapper is queued even when it held no native object, so GetFromPool can hand it out
      // again later.
      objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A pooled instance is rebound to the new pointer without rerunning the constructor, and the
  /// base class is pointed at the upcast of it.
  /// </summary>
  public static RONetEventHymnTrialRouletteEnd GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Queue order means the wrapper returned earliest is reused first; an empty pool falls back
      // to the constructor.
      if (objPool.Count > 0)
      {
        RONetEventHymnTrialRouletteEnd ret = objPool.Dequeue();
        ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventHymnTrialRouletteEnd_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      }
      else
          return new RONetEventHymnTrialRouletteEnd(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          // ReturnPool already zeroed each pooled wrapper's handle, so this Dispose skips the
          // native delete and mainly runs the base cleanup.
          objPool.Dequeue().Dispose();
      }
  }
  static private Queue<RONetEventHymnTrialRouletteEnd> objPool = new Queue<RONetEventHymnTrialRouletteEnd>();

  public RONetEventHymnTrialRouletteEnd(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventHymnTrialRouletteEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  // 用于对象类型转换
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
	
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventHymnTrialRouletteEnd obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventHymnTrialRouletteEnd() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the ownership flag and zeroing the handle mean a repeated call frees nothing a
    // second time.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventHymnTrialRouletteEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventHymnTrialRouletteEnd() : this(rogamelibsPINVOKE.new_RONetEventHymnTrialRouletteEnd(), true) {
  }

  // 轮盘结束
  public IntVector monster_id_ {
    set {
      rogamelibsPINVOKE.RONetEventHymnTrialRouletteEnd_monster_id__set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventHymnTrialRouletteEnd_monster_id__get(swigCPtr);
      // The vector wrapper is built without ownership, so it views storage inside this event; a
      // zero pointer yields null.
      IntVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

}
}
