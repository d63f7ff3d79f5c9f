/*
 * Wraps a native tip event sent to a list of roles. It carries a string table key, a tip type, a
 * color, a display time and argument names. A static queue pools the wrappers: ReturnPool deletes
 * an owned native object and queues the wrapper, GetFromPool reuses one or builds a new one, and
 * ClearPool disposes whatever is queued. Property access goes through this class's own handle. A
 * pooled wrapper has had that handle reset, so its properties are only meaningful after
 * GetFromPool has given it a new pointer.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventShowTipToRole : RONetEvent {
  internal new HandleRef swigCPtr;

  private static readonly System.Collections.Generic.Queue<RONetEventShowTipToRole> objPool = new System.Collections.Generic.Queue<RONetEventShowTipToRole>();

  /// <summary>
  /// After this call the wrapper's handle is NULL_HANDLEREF until GetFromPool hands it out again.
  /// </summary>
  public void ReturnPool() 
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventShowTipToRole(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reused wrappers get the base class pointer set to the upcast of the new handle.
  /// </summary>
  public static new RONetEventShowTipToRole GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0)
    {
        RONetEventShowTipToRole obj = objPool.Dequeue();
        // The HandleRef is rebuilt around obj instead of reusing the argument, so the object it
        // names is the wrapper being returned.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventShowTipToRole_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventShowTipToRole(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      // Each dequeued wrapper is disposed, which suppresses its finalizer and releases its base
      // part; the loop stops when the queue is empty.
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventShowTipToRole(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventShowTipToRole_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr()
  {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ptr = getCPtr(this).Handle;
    // ptr and cMemoryOwn are passed in that order to the matching constructor of T.
    var temp =  (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return temp;
  }

  internal static HandleRef getCPtr(RONetEventShowTipToRole obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventShowTipToRole() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventShowTipToRole(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventShowTipToRole() : this(rogamelibsPINVOKE.new_RONetEventShowTipToRole(), true) {
  }

  public ULongVector role_uuids_ { 
    set {
      rogamelibsPINVOKE.RONetEventShowTipToRole_role_uuids__set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventShowTipToRole_role_uuids__get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  } 

  public string string_table_key_ { 
    set {
      rogamelibsPINVOKE.RONetEventShowTipToRole_string_table_key__set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventShowTipToRole_string_table_key__get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public ShowTipType show_tip_type_ { 
    set {
      // The enum goes to native code as its int value. Reading casts the int back, so a native
      // value with no matching member still comes back as that number.
      rogamelibsPINVOKE.RONetEventShowTipToRole_show_tip_type__set(swigCPtr, (int)value);
    } 
    get {
      ShowTipType ret = (ShowTipType)rogamelibsPINVOKE.RONetEventShowTipToRole_show_tip_type__get(swigCPtr);
      return ret;
    } 
  } 

  public int color_ { 
    set {
      rogamelibsPINVOKE.RONetEventShowTipToRole_color__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventShowTipToRole_color__get(swigCPtr);
      return ret;
    } 
  } 

  public int show_time_ { 
    set {
      rogamelibsPINVOKE.RONetEventShowTipToRole_show_time__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventShowTipToRole_show_time__get(swigCPtr);
      return ret;
    } 
  } 

  public SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t args_ { 
    set {
      rogamelibsPINVOKE.RONetEventShowTipToRole_args__set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventShowTipToRole_args__get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t(cPtr, false);
      return ret;
    } 
  } 

}
}
