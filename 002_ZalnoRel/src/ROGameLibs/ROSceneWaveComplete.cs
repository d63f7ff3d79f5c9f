/*
 * Holds a native wave-complete event, an ROEvent whose only field of its own is wave_id, which is
 * read and written through the native pointer. Construction gives the base the upcast ROEvent
 * pointer and keeps the typed pointer here, with a shared ownership flag. Dispose, ReturnPool and
 * the static pool manage when an owned native object is deleted and how wrappers are reused.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROSceneWaveComplete : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveComplete(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  private static readonly Queue<ROSceneWaveComplete> objPool = new Queue<ROSceneWaveComplete>();

  /// <summary>
  /// Reuse changes swigCPtr and ownership. The base ROEvent pointer is set to the upcast of the new
  /// one.
  /// </summary>
  public static ROSceneWaveComplete GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveComplete_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }

    return new ROSceneWaveComplete(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSceneWaveComplete(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveComplete_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    var ptr = getCPtr(this).Handle;
    // T needs a public constructor taking (IntPtr, bool), or Activator throws
    // MissingMethodException. The new wrapper points at the same native object, and cMemoryOwn
    // decides whether it deletes that object.
    var o = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return o;
  }

  internal static HandleRef getCPtr(ROSceneWaveComplete obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneWaveComplete() {
    Dispose();
  }

  public override void Dispose() {
    // The lock is on the wrapper itself, so a Dispose from user code and one from the finalizer do
    // not both run the delete at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveComplete(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // After cleanup the finalizer is no longer needed, and base.Dispose then handles the ROEvent
      // pointer.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneWaveComplete() : this(rogamelibsPINVOKE.new_ROSceneWaveComplete(), true) {
  }

  public int wave_id {
    set {
      rogamelibsPINVOKE.ROSceneWaveComplete_wave_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneWaveComplete_wave_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
