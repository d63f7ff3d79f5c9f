/*
 * Wraps a native view-change event that derives from ROEvent and carries two set fields,
 * enter_view_list and leave_view_list, read and written through native accessors. This class keeps
 * its own pointer while the base receives the upcast pointer to the ROEvent part; the constructor
 * and GetFromPool both set the two from the same native pointer. Pooling follows ReturnPool,
 * GetFromPool and ClearPool, and Dispose frees the derived native object before calling
 * base.Dispose.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class SceneViewChangeArgs : ROEvent {
  /// <summary>
  /// Pointer to the derived native object; the base class holds its own separate handle.
  /// </summary>
  private HandleRef swigCPtr;

public void ReturnPool()
{
  if(swigCPtr.Handle != System.IntPtr.Zero)
                {
    if(swigCMemOwn)
                      {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_SceneViewChangeArgs(swigCPtr);
    }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }
  objPool.Enqueue(this);
}

  public static SceneViewChangeArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
  if(objPool.Count>0) {
                    SceneViewChangeArgs obj = objPool.Dequeue();
    // This class's handle is replaced, and the base handle is set to the upcast of it, as in the
    // constructor.
    obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
    obj.SetBaseHandle(rogamelibsPINVOKE.SceneViewChangeArgs_SWIGUpcast(swigCPtr.Handle));
    // swigCMemOwn is not declared here, so this sets the field inherited from ROEvent.
    obj.swigCMemOwn = cMemoryOwn;
    return obj;
  }else return new SceneViewChangeArgs(swigCPtr.Handle, cMemoryOwn);
}

public static void ClearPool()
{
  while(objPool.Count > 0)
                {
    objPool.Dequeue().Dispose();
  }
}

private static readonly System.Collections.Generic.Queue<SceneViewChangeArgs> objPool = new System.Collections.Generic.Queue<SceneViewChangeArgs>();

  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag before this class
  /// stores its own pointer.
  /// </summary>
  public SceneViewChangeArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.SceneViewChangeArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

          public T ConvertTo<T>(bool cMemoryOwn)
                {
          IntPtr ptr = getCPtr(this).Handle;
                  T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return t;
  }

  internal static HandleRef getCPtr(SceneViewChangeArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SceneViewChangeArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SceneViewChangeArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is shared with the base and, if it was set, was already cleared above before
      // the base runs.
      base.Dispose();
    }
  }

  public SceneViewChangeArgs() : this(rogamelibsPINVOKE.new_SceneViewChangeArgs(), true) {
  }

  public SWIGTYPE_p_std__setT_unsigned_long_long_t enter_view_list {
    set {
      // Hands the native pointer of the given set wrapper to the native setter; any native error
      // is rethrown right after.
      rogamelibsPINVOKE.SceneViewChangeArgs_enter_view_list_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each get builds a new wrapper, with ownership flag true, over the pointer the native
      // getter returns.
      SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.SceneViewChangeArgs_enter_view_list_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__setT_unsigned_long_long_t leave_view_list {
    set {
      rogamelibsPINVOKE.SceneViewChangeArgs_leave_view_list_set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_long_long_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Same pattern as enter_view_list, for the leave list.
      SWIGTYPE_p_std__setT_unsigned_long_long_t ret = new SWIGTYPE_p_std__setT_unsigned_long_long_t(rogamelibsPINVOKE.SceneViewChangeArgs_leave_view_list_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
