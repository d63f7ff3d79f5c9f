/*
 * Wraps a native ROSceneAIOperator object derived from ROEvent and exposes its id and start_stop
 * fields as pass-through properties. The wrapper keeps its pointer for field access and gives the
 * upcast to the base class. A static queue recycles wrappers: ReturnPool releases an owned native
 * object and enqueues, GetFromPool rebinds or constructs, and ClearPool disposes what is left.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneAIOperator : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneAIOperator(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse repeats the SWIGUpcast step the constructor performs, so the derived handle and the base
  /// handle are refreshed.
  /// </summary>
  static public ROSceneAIOperator GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROSceneAIOperator inst = objPool.Dequeue();
      inst.swigCPtr = new HandleRef(inst, swigCPtr.Handle);
      inst.SetBaseHandle(rogamelibsPINVOKE.ROSceneAIOperator_SWIGUpcast(swigCPtr.Handle));
      inst.swigCMemOwn = cMemoryOwn;
      return inst;
    }
    return new ROSceneAIOperator(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while(objPool.Count > 0) {
      ROSceneAIOperator inst = objPool.Dequeue();
      inst.Dispose();
    }
  }

  public ROSceneAIOperator(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneAIOperator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T inst = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return inst;
  }

  internal static HandleRef getCPtr(ROSceneAIOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneAIOperator() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted and the handle cleared before base.Dispose runs; swigCMemOwn is
  /// declared in the base class, so the false written here is what base.Dispose sees in that field.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneAIOperator(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<ROSceneAIOperator> objPool = new Queue<ROSceneAIOperator>();
  /// <summary>
  /// The native constructor takes no arguments, and the wrapper is created with ownership, so
  /// releasing it deletes the native object.
  /// </summary>
  public ROSceneAIOperator() : this(rogamelibsPINVOKE.new_ROSceneAIOperator(), true) {
  }

  public int id {
    set {
      rogamelibsPINVOKE.ROSceneAIOperator_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROSceneAIOperator_id_get(swigCPtr);
      return ret;
    } 
  }

  public bool start_stop {
    set {
      rogamelibsPINVOKE.ROSceneAIOperator_start_stop_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROSceneAIOperator_start_stop_get(swigCPtr);
      return ret;
    } 
  }

}

}
