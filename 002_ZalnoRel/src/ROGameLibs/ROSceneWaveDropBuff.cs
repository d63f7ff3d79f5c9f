/*
 * Manages a native wave-drop-buff event through a managed ROEvent subclass whose only own field is
 * wave_id. The typed pointer and the upcast base pointer are set together at construction or on
 * reuse from the static pool. An ownership flag controls whether Dispose or ReturnPool deletes the
 * native object. ClearPool empties the queue by disposing each wrapper left in it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROSceneWaveDropBuff : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveDropBuff(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  private static readonly Queue<ROSceneWaveDropBuff> objPool = new Queue<ROSceneWaveDropBuff>();

  /// <summary>
  /// A reused wrapper takes the new pointer and flag. Its base ROEvent part is pointed at the same
  /// object.
  /// </summary>
  public static ROSceneWaveDropBuff GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // Reuse takes the oldest queued wrapper, because the pool is first-in, first-out.
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveDropBuff_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }

    return new ROSceneWaveDropBuff(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSceneWaveDropBuff(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveDropBuff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    var ptr = getCPtr(this).Handle;
    var o = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return o;
  }

  internal static HandleRef getCPtr(ROSceneWaveDropBuff obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs if the wrapper becomes unreachable without Dispose being called. An owned native object
  /// is then deleted on the finalizer thread.
  /// </summary>
  ~ROSceneWaveDropBuff() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or returned to the pool, so the
      // native delete is skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveDropBuff(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneWaveDropBuff() : this(rogamelibsPINVOKE.new_ROSceneWaveDropBuff(), true) {
  }

  public int wave_id {
    set {
      rogamelibsPINVOKE.ROSceneWaveDropBuff_wave_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveDropBuff_wave_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
