/*
 * Wraps a native TV-notice event. It carries a role id list, announcement and outlook ids, a close
 * flag and a local-name container. Wrappers are pooled in a static queue: ReturnPool releases an
 * owned native object before queuing, and GetFromPool points a queued wrapper at a new pointer and
 * ownership flag. The list-typed properties return non-owning wrappers around pointers that the
 * native getters return.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventShowTVNotice : RONetEvent {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// All wrappers of this type share this pool. Queue&lt;T&gt; is not synchronized, so calls to the
  /// pool from several threads need outside locking.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventShowTVNotice> objPool = new System.Collections.Generic.Queue<RONetEventShowTVNotice>();

  public void ReturnPool() 
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventShowTVNotice(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Example: a wrapper handed to ReturnPool has its handle reset. GetFromPool(h, false) dequeues
  /// it, points it at h.Handle and leaves it not owning, so a later ReturnPool deletes nothing.
  /// </summary>
  public static new RONetEventShowTVNotice GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0)
    {
        RONetEventShowTVNotice obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventShowTVNotice_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventShowTVNotice(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventShowTVNotice(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventShowTVNotice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr()
  {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ptr = getCPtr(this).Handle;
    var temp =  (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return temp;
  }

  internal static HandleRef getCPtr(RONetEventShowTVNotice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventShowTVNotice() {
    // The finalizer reuses Dispose, which deletes the native object only if this wrapper still
    // owns it.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventShowTVNotice(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventShowTVNotice() : this(rogamelibsPINVOKE.new_RONetEventShowTVNotice(), true) {
  }

  public ULongVector role_ids { 
    set {
      // Passes the native pointer of the given vector; getCPtr turns a null vector into a zero
      // pointer.
      rogamelibsPINVOKE.RONetEventShowTVNotice_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventShowTVNotice_role_ids_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  } 

  public int annouce_id { 
    set {
      rogamelibsPINVOKE.RONetEventShowTVNotice_annouce_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventShowTVNotice_annouce_id_get(swigCPtr);
      return ret;
    } 
  } 

  public int outlook_id { 
    set {
      rogamelibsPINVOKE.RONetEventShowTVNotice_outlook_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventShowTVNotice_outlook_id_get(swigCPtr);
      return ret;
    } 
  } 

  public SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t local_name_container { 
    set {
      rogamelibsPINVOKE.RONetEventShowTVNotice_local_name_container_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventShowTVNotice_local_name_container_get(swigCPtr);
      // A zero pointer from the native getter gives null; otherwise the container wrapper is made
      // with ownership false.
      SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__ROLocalName_t(cPtr, false);
      return ret;
    } 
  } 

  public bool is_close { 
    set {
      rogamelibsPINVOKE.RONetEventShowTVNotice_is_close_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventShowTVNotice_is_close_get(swigCPtr);
      return ret;
    } 
  } 

}
}
