/*
 * Wraps a native be-hit-start event, exposing skill id, hp and firer id as properties that call
 * straight into rogamelibsPINVOKE. Wrappers are pooled in a static queue. ReturnPool frees an
 * owned native object and parks the wrapper. GetFromPool sets a parked wrapper's own handle and
 * then rebinds ROEvent to the upcast pointer, or builds a new wrapper when none is parked.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROBeHitStartActionArgs : ROEvent {
  /// <summary>
  /// Hides ROEvent's handle. This one holds the derived pointer for this class's own calls.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Shared by every instance. Entries carry null handles until GetFromPool rebinds them.
  /// </summary>
  private static readonly Queue<ROBeHitStartActionArgs> objPool = new Queue<ROBeHitStartActionArgs> ();
  public void ReturnPool(){
    // Clearing ownership before the delete keeps a later Dispose or finalizer from freeing the
    // same object again.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROBeHitStartActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A recycled instance gets its base class pointed at the new object; this class's handle and
  /// ownership flag are reset too.
  /// </summary>
  public static ROBeHitStartActionArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn){
    if (objPool.Count > 0) {
      ROBeHitStartActionArgs curArgs = objPool.Dequeue();
      curArgs.swigCPtr = new HandleRef(curArgs, swigCPtr.Handle);
      curArgs.SetBaseHandle(rogamelibsPINVOKE.ROBeHitStartActionArgs_SWIGUpcast(swigCPtr.Handle));
      curArgs.swigCMemOwn = cMemoryOwn;
      return curArgs;
    }
    // No parked wrapper: the constructor performs the upcast for the base.
    return new ROBeHitStartActionArgs(swigCPtr.Handle, cMemoryOwn);;
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      // Parked wrappers have null handles, so this only suppresses finalization and runs the base
      // Dispose.
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// The base constructor gets the upcast address, and cPtr is kept for this class's accessors.
  /// </summary>
  public ROBeHitStartActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBeHitStartActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = ROBeHitStartActionArgs.getCPtr(this).Handle;
    // Activator needs a public (IntPtr, bool) constructor on T. The result shares this wrapper's
    // native pointer.
    T variable = (T)Activator.CreateInstance(typeof(T), new object[]{ptr,cMemoryOwn});
    return variable;
  }

  internal static HandleRef getCPtr(ROBeHitStartActionArgs obj) {
    // A null wrapper yields a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBeHitStartActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    // A second call finds a null handle and skips the delete. The base then releases its own
    // handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBeHitStartActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public ROBeHitStartActionArgs() : this(rogamelibsPINVOKE.new_ROBeHitStartActionArgs(), true) {
  }

  public int skill_id_ {
    set {
      rogamelibsPINVOKE.ROBeHitStartActionArgs_skill_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROBeHitStartActionArgs_skill_id__get(swigCPtr);
      return ret;
    } 
  }

  public int hp_ {
    set {
      rogamelibsPINVOKE.ROBeHitStartActionArgs_hp__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROBeHitStartActionArgs_hp__get(swigCPtr);
      return ret;
    } 
  }

  public ulong firer_ {
    set {
      rogamelibsPINVOKE.ROBeHitStartActionArgs_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBeHitStartActionArgs_firer__get(swigCPtr);
      return ret;
    } 
  }

}

}
