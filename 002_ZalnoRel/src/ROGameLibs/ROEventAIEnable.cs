/*
 * Wraps a native event object as an ROEvent subclass, keeping its own native pointer alongside the
 * upcast pointer held by the base class. Wrappers come from the constructors or from a static
 * queue of released wrappers. ReturnPool frees an owned native object and parks the wrapper,
 * GetFromPool points a parked wrapper at a new native object, and ClearPool disposes whatever is
 * left. Dispose, also run by the finalizer, frees this part and then the base part, and the
 * initialize property reads and writes a native flag through the current pointer.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROEventAIEnable : global::ROGameLibs.ROEvent {
  /// <summary>
  /// Native pointer of this derived part; the base class holds the separately computed upcast
  /// pointer, so the two are set and cleared independently.
  /// </summary>
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(ROEventAIEnable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Deletes the native object only when this wrapper owns it, clearing ownership first so a later
  /// Dispose cannot delete it again, then queues the wrapper; the base part's pointer is not
  /// touched here.
  /// </summary>
  new public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEventAIEnable(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a pooled wrapper when one is available; this class's pointer and ownership are reset,
  /// and the base ROEvent pointer is set to the upcast of the new one.
  /// </summary>
  new static public ROEventAIEnable GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROEventAIEnable obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROEventAIEnable_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROEventAIEnable(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  new static public void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly Queue<ROEventAIEnable> objPool = new Queue<ROEventAIEnable>();
  
  
  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag, while this part keeps
  /// the raw pointer.
  /// </summary>
  public ROEventAIEnable (IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEventAIEnable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr cPtr = getCPtr(this).Handle;
     // T must have a public constructor taking (IntPtr, bool); the new wrapper refers to the same
     // native object as this one.
     T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
     return obj;
   }

  ~ROEventAIEnable() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEventAIEnable(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROEventAIEnable() : this(rogamelibsPINVOKE.new_ROEventAIEnable(), true) {
  }

  public bool initialize {
    set {
      rogamelibsPINVOKE.ROEventAIEnable_initialize_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROEventAIEnable_initialize_get(swigCPtr);
      return ret;
    } 
  }

}

}
