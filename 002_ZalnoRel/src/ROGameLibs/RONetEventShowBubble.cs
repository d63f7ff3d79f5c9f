/*
 * Wraps a native show-bubble event so C# code can read and write its fields, and recycles wrapper
 * objects through a static queue. A wrapper either owns its native object (made by the default
 * constructor) or borrows one passed in with an ownership flag. ReturnPool frees an owned native
 * object and queues the wrapper. GetFromPool later points a queued wrapper at a new pointer or
 * builds a fresh one. Every property call goes to a native accessor through this class's own
 * handle, which is kept apart from the upcast handle held by the base class.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventShowBubble : RONetEvent {
  /// <summary>
  /// Hides the base field: it holds the pointer to this derived native object, while the base class
  /// holds the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  private static readonly System.Collections.Generic.Queue<RONetEventShowBubble> objPool = new System.Collections.Generic.Queue<RONetEventShowBubble>();

  public void ReturnPool() 
  {
    // A zero handle means no native object is bound, so nothing is deleted, but the wrapper is
    // still queued.
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventShowBubble(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused object gets new pointer and ownership only here; the base class handle is set to the
  /// upcast of the new pointer.
  /// </summary>
  public static new RONetEventShowBubble GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // The queue is first-in first-out, so the wrapper returned longest ago is reused first.
    if(objPool.Count > 0)
    {
        RONetEventShowBubble obj = objPool.Dequeue();
        // Only the raw pointer is taken from the argument. The new HandleRef names the reused
        // wrapper, so the garbage collector keeps that wrapper alive during native calls.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventShowBubble_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventShowBubble(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      // ReturnPool has already reset each pooled wrapper's handle to NULL_HANDLEREF, so this
      // Dispose mainly runs the finalizer suppression and the base release.
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventShowBubble(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventShowBubble_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr()
  {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ptr = getCPtr(this).Handle;
    // T must have a public constructor taking an IntPtr and a bool, or CreateInstance throws. The
    // new wrapper gets the same native pointer as this one.
    var temp =  (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return temp;
  }

  internal static HandleRef getCPtr(RONetEventShowBubble obj) {
    // A null wrapper maps to a zero handle, so assigning null through a native setter passes a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventShowBubble() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventShowBubble(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventShowBubble() : this(rogamelibsPINVOKE.new_RONetEventShowBubble(), true) {
  }

  public ulong target_uuid { 
    set {
      rogamelibsPINVOKE.RONetEventShowBubble_target_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventShowBubble_target_uuid_get(swigCPtr);
      return ret;
    } 
  } 

  public ULongVector who_can_see { 
    set {
      rogamelibsPINVOKE.RONetEventShowBubble_who_can_see_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventShowBubble_who_can_see_get(swigCPtr);
      // A zero pointer gives null. Otherwise the vector wrapper is created with ownership false,
      // so it does not claim the list held inside this event.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  } 

  public string content_key { 
    set {
      rogamelibsPINVOKE.RONetEventShowBubble_content_key_set(swigCPtr, value);
      // The native accessor can leave an error pending instead of throwing across the boundary; it
      // is rethrown here as a managed exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventShowBubble_content_key_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public string name { 
    set {
      rogamelibsPINVOKE.RONetEventShowBubble_name_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.RONetEventShowBubble_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public bool is_show_in_chat { 
    set {
      rogamelibsPINVOKE.RONetEventShowBubble_is_show_in_chat_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventShowBubble_is_show_in_chat_get(swigCPtr);
      return ret;
    } 
  } 

  public int show_time_ { 
    set {
      rogamelibsPINVOKE.RONetEventShowBubble_show_time__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventShowBubble_show_time__get(swigCPtr);
      return ret;
    } 
  } 

}
}
