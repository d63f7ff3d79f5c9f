/*
 * Wraps a native passive-change event derived from ROEvent, holding its own pointer alongside the
 * upcast pointer given to the base. Both the constructor and GetFromPool pass the pointer through
 * ROChangePassive_SWIGUpcast for the base. Dispose releases this level before calling
 * base.Dispose. The only field exposed is the is_passive_ flag.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROChangePassive : ROEvent {
  /// <summary>
  /// Holds the derived pointer; swigCMemOwn is not declared here, so ownership comes from an
  /// inherited field.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROChangePassive(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROChangePassive GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
    var temp = objPool.Dequeue();
    temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
    // The base wrapper must also be repointed, using the upcast address, or base-level calls would
    // still use the previous object's pointer.
    temp.SetBaseHandle(rogamelibsPINVOKE.ROChangePassive_SWIGUpcast(swigCPtr.Handle));
      temp.swigCMemOwn = cMemoryOwn;
    return temp;
    }
    return new ROChangePassive(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0) {
    objPool.Dequeue().Dispose();
    }
  }

  public ROChangePassive(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROChangePassive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private static readonly Queue<ROChangePassive> objPool = new Queue<ROChangePassive>();

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var p = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);
    return t;
  }

  internal static HandleRef getCPtr(ROChangePassive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROChangePassive() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROChangePassive(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is inherited and already false here when this level owned the object, so
      // base.Dispose sees the flag cleared.
      base.Dispose();
    }
  }

  public ROChangePassive() : this(rogamelibsPINVOKE.new_ROChangePassive(), true) {
  }

  public bool is_passive_ {
    set {
      rogamelibsPINVOKE.ROChangePassive_is_passive__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROChangePassive_is_passive__get(swigCPtr);
    return ret;
    } 
  }

}

}
