/*
 * Wraps a native transfigure event with two int fields, entity_table_id and equip_type, accessed
 * through P/Invoke on every read and write. Its lifecycle follows a pool. GetFromPool rebinds a
 * queued wrapper to a new handle or constructs one, ReturnPool deletes an owned native object
 * before queueing the wrapper, and ClearPool disposes the queue. The base RONetEvent wrapper
 * receives an upcast pointer to the same native object.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventTransfigure : RONetEvent {
  /// <summary>
  /// Raw native pointer. The HandleRef holds this wrapper, so the wrapper stays alive during native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
        if(swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventTransfigure(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuse replaces this class's handle, the base handle and the ownership flag. When the pool is
  /// empty, a new wrapper is built instead.
  /// </summary>
  public static RONetEventTransfigure GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
        var obj = objPool.Dequeue();
        // The handle left by ReturnPool is replaced with the caller's handle before the wrapper is
        // handed out.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTransfigure_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventTransfigure(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      while(objPool.Count > 0)
      {
         var obj = objPool.Dequeue();
         // Each drained wrapper is disposed, which calls the base cleanup and cancels its
         // finalizer.
         obj.Dispose();
      }
  }
  
  private static readonly System.Collections.Generic.Queue<RONetEventTransfigure> objPool = new System.Collections.Generic.Queue<RONetEventTransfigure>();

  public RONetEventTransfigure(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTransfigure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T ret = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
  }

  internal static HandleRef getCPtr(RONetEventTransfigure obj) {
    // A null argument gives a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTransfigure() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first makes a second Dispose, or a ReturnPool after Dispose, skip
          // the delete.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTransfigure(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTransfigure() : this(rogamelibsPINVOKE.new_RONetEventTransfigure(), true) {
  }

  /// <summary>
  /// The getter and setter reach the native field directly. Setting it through a wrapper built by
  /// ConvertTo over the same pointer changes this value too.
  /// </summary>
  public int entity_table_id {
    set {
      rogamelibsPINVOKE.RONetEventTransfigure_entity_table_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTransfigure_entity_table_id_get(swigCPtr);
      return ret;
    } 
  }

  public int equip_type {
    set {
      rogamelibsPINVOKE.RONetEventTransfigure_equip_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTransfigure_equip_type_get(swigCPtr);
      return ret;
    } 
  }

 }

}
