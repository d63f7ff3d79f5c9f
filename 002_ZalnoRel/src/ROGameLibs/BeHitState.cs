/*
 * Wraps a native state record with a ulong firer_ and an int anim_ as a StateData subclass, and
 * every property access calls rogamelibsPINVOKE on the current pointer. Ownership of the native
 * object follows swigCMemOwn. Wrappers are recycled through a static queue via ReturnPool and
 * GetFromPool, or released by Dispose and the finalizer.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
public class BeHitState : StateData {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool()
  {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BeHitState(swigCPtr);
        }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
          objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse rebinds both this class's handle and the StateData handle via BeHitState_SWIGUpcast,
  /// which keeps the two pointers in step. A fresh wrapper is built only when the queue is empty.
  /// </summary>
  public static BeHitState GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
          if (objPool.Count > 0) {
              BeHitState _obj = objPool.Dequeue();
              _obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(_obj, swigCPtr.Handle);
              _obj.SetBaseHandle(rogamelibsPINVOKE.BeHitState_SWIGUpcast(swigCPtr.Handle));
              _obj.swigCMemOwn = cMemoryOwn;
              return _obj;
          }
          else
              return new BeHitState(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The queue is static, so it is shared by every BeHitState in the process, and no lock guards
  /// it.
  /// </summary>
  private static readonly Queue<BeHitState> objPool = new Queue<BeHitState>();

  public BeHitState(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.BeHitState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The new T shares the native object with this wrapper. Which of them deletes it depends on the
  /// flags passed, since this wrapper keeps its own swigCMemOwn.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T newObject = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return newObject;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BeHitState obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BeHitState() {
    Dispose();
  }

  /// <summary>
  /// Clears this class's pointer first, then calls StateData's Dispose for the base part.
  /// SuppressFinalize stops the finalizer from running Dispose a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BeHitState(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BeHitState() : this(rogamelibsPINVOKE.new_BeHitState(), true) {
  }

  public ulong firer_ {
    set {
      rogamelibsPINVOKE.BeHitState_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.BeHitState_firer__get(swigCPtr);
      return ret;
    } 
  }

  public int anim_ {
    set {
      rogamelibsPINVOKE.BeHitState_anim__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.BeHitState_anim__get(swigCPtr);
      return ret;
    } 
  }

}

}
