/*
 * Wraps a native event derived from ROEvent that carries a long creator_uuid_ and a bool
 * successed_. The wrapper keeps its own handle alongside the base handle, which is obtained by
 * upcasting the same pointer, and it uses the swigCMemOwn flag inherited from ROEvent. Dispose
 * deletes the derived native object when owned and then runs ROEvent.Dispose. Instances are pooled
 * the same way as the other wrappers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROMazeEventCreatorCallback : ROEvent {
  private HandleRef swigCPtr;
  // static queue of objPool
  private static System.Collections.Generic.Queue<ROMazeEventCreatorCallback> objPool =
    new System.Collections.Generic.Queue<ROMazeEventCreatorCallback>();
  /// <summary>
  /// The new modifier hides ROEvent.ReturnPool, so a call made through an ROEvent reference runs
  /// the base version rather than this one.
  /// </summary>
  public new void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROMazeEventCreatorCallback(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
}
  // static get from queue, use this as constructor
  public static ROMazeEventCreatorCallback GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
    ROMazeEventCreatorCallback reObj = objPool.Dequeue();
    // This class's pointer is replaced, and the base ROEvent pointer is set to the upcast of the
    // new one.
    reObj.swigCPtr = new HandleRef(reObj, swigCPtr.Handle);
    reObj.SetBaseHandle(rogamelibsPINVOKE.ROMazeEventCreatorCallback_SWIGUpcast(swigCPtr.Handle));
    reObj.swigCMemOwn = cMemoryOwn;
    return reObj;
  } else {
    return new ROMazeEventCreatorCallback(swigCPtr.Handle, cMemoryOwn);
  }
}

  // static clear pool
  public static void ClearPool() {
  while (objPool.Count > 0) {
    ROMazeEventCreatorCallback reObj = objPool.Dequeue();
    reObj.Dispose();
  }
}
  /// <summary>
  /// The base is built from the upcast pointer and the derived handle from the raw one. Both views
  /// refer to the same native object.
  /// </summary>
  public ROMazeEventCreatorCallback(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROMazeEventCreatorCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr swigCPtr = getCPtr(this).Handle;
      T intance = (T) System.Activator.CreateInstance(typeof(T),
        new object[] {swigCPtr, cMemoryOwn});
      return intance;
  }

  internal static HandleRef getCPtr(ROMazeEventCreatorCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROMazeEventCreatorCallback() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the inherited field and is cleared before the base call, so ROEvent.Dispose
  /// runs with the flag already false once this object has been deleted here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROMazeEventCreatorCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROMazeEventCreatorCallback() : this(rogamelibsPINVOKE.new_ROMazeEventCreatorCallback(), true) {
  }

  public long creator_uuid_ {
    set {
      rogamelibsPINVOKE.ROMazeEventCreatorCallback_creator_uuid__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.ROMazeEventCreatorCallback_creator_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public bool successed_ {
    set {
      rogamelibsPINVOKE.ROMazeEventCreatorCallback_successed__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.ROMazeEventCreatorCallback_successed__get(swigCPtr);
      return ret;
    } 
  }

}

}
