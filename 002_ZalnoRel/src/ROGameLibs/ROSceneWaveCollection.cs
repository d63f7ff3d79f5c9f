/*
 * Gives managed access to a native wave-collection event, an ROEvent with wave_id, rand_num and
 * life_time fields, each read or written by a separate native call. The wrapper keeps its own
 * typed pointer plus the ROEvent pointer in the base, and an ownership flag that decides whether
 * Dispose or ReturnPool deletes the native object. Wrappers are recycled through a static queue.
 * ReturnPool empties one and queues it, and GetFromPool refills it with a new pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROSceneWaveCollection : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveCollection(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Static, so one queue serves every ROSceneWaveCollection wrapper, and nothing limits its size.
  /// </summary>
  private static readonly Queue<ROSceneWaveCollection> objPool = new Queue<ROSceneWaveCollection>();

  /// <summary>
  /// A pooled instance gets a new pointer and flag, and its base ROEvent pointer is set to the
  /// upcast of the new one.
  /// </summary>
  public static ROSceneWaveCollection GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveCollection_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }

    return new ROSceneWaveCollection(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      // Queued wrappers already hold a null pointer, so Dispose skips the native delete here. It
      // only suppresses finalization and runs base.Dispose.
      objPool.Dequeue().Dispose();
    }
  }

  public ROSceneWaveCollection(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveCollection_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROSceneWaveCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneWaveCollection() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveCollection(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneWaveCollection() : this(rogamelibsPINVOKE.new_ROSceneWaveCollection(), true) {
  }

  /// <summary>
  /// Every get and set goes to the native field. Nothing is cached in the wrapper, so a read
  /// reflects any change native code has made.
  /// </summary>
  public int wave_id {
    set {
      rogamelibsPINVOKE.ROSceneWaveCollection_wave_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveCollection_wave_id_get(swigCPtr);
      return ret;
    } 
  }

  public int rand_num {
    set {
      rogamelibsPINVOKE.ROSceneWaveCollection_rand_num_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveCollection_rand_num_get(swigCPtr);
      return ret;
    } 
  }

  public float life_time {
    set {
      rogamelibsPINVOKE.ROSceneWaveCollection_life_time_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROSceneWaveCollection_life_time_get(swigCPtr);
      return ret;
    } 
  }

}

}
