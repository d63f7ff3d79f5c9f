/*
 * Wraps a native RORoleLayDownThing object derived from ROEvent, with properties for wall_uuid_
 * and drop_type_ that call into rogamelibsPINVOKE on every access. Ownership of the native object
 * follows swigCMemOwn: when it is true, ReturnPool or Dispose deletes the native object once and
 * then nulls the handle. Wrappers are reused through a static per-class queue filled by ReturnPool
 * and drained by GetFromPool or ClearPool. The drop_type_ accessors differ from the plain value
 * fields in that they pass a wrapped pointer and check for a pending native exception after the
 * call.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RORoleLayDownThing : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORoleLayDownThing(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static public RORoleLayDownThing GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RORoleLayDownThing inst = objPool.Dequeue();
      inst.swigCPtr = new HandleRef(inst, swigCPtr.Handle);
      inst.SetBaseHandle(rogamelibsPINVOKE.RORoleLayDownThing_SWIGUpcast(swigCPtr.Handle));
      inst.swigCMemOwn = cMemoryOwn;
      return inst;
    }
    return new RORoleLayDownThing(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while(objPool.Count > 0) {
      RORoleLayDownThing inst = objPool.Dequeue();
      inst.Dispose();
    }
  }

  public RORoleLayDownThing(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORoleLayDownThing_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T inst = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return inst;
  }

  internal static HandleRef getCPtr(RORoleLayDownThing obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // C# code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RORoleLayDownThing() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORoleLayDownThing(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<RORoleLayDownThing> objPool = new Queue<RORoleLayDownThing>();
  public RORoleLayDownThing() : this(rogamelibsPINVOKE.new_RORoleLayDownThing(), true) {
  }

  public ulong wall_uuid_ {
    set {
      rogamelibsPINVOKE.RORoleLayDownThing_wall_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RORoleLayDownThing_wall_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_DropType drop_type_ {
    set {
      rogamelibsPINVOKE.RORoleLayDownThing_drop_type__set(swigCPtr, SWIGTYPE_p_DropType.getCPtr(value));
      // The native setter can record an exception instead of throwing across the boundary; it is
      // checked here and rethrown as a managed exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new SWIGTYPE_p_DropType wrapper with ownership set to true around the
      // pointer the native getter returns.
      SWIGTYPE_p_DropType ret = new SWIGTYPE_p_DropType(rogamelibsPINVOKE.RORoleLayDownThing_drop_type__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
