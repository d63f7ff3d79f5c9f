/*
 * Wraps a native event object that exposes no properties on the managed side. Its code covers only
 * the life cycle: construction, pooling through ReturnPool, GetFromPool and ClearPool with a
 * static queue, conversion with ConvertTo, and disposal.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventEnterLastScene : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    // Deletes the native object if owned, zeroes the handle, then queues the wrapper whatever its
    // handle was.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventEnterLastScene(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static RONetEventEnterLastScene GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // A queued wrapper is rebound to the new pointer and ownership flag. An empty queue leads to
    // the IntPtr constructor.
    if (objPool.Count > 0) {
      RONetEventEnterLastScene obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventEnterLastScene_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
		return new RONetEventEnterLastScene(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
  	// Runs until the queue is empty, disposing each wrapper as it is removed.
  	while (objPool.Count > 0) {
  		RONetEventEnterLastScene obj = objPool.Dequeue();
  		obj.Dispose();
  	}
  }


  /// <summary>
  /// The base receives the upcast pointer; swigCPtr keeps cPtr.
  /// </summary>
  public RONetEventEnterLastScene(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventEnterLastScene_SWIGUpcast(cPtr),
        cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr interpPtr = getCPtr(this).Handle;
    // T needs a public (IntPtr, bool) constructor. The result shares this native pointer.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { interpPtr, cMemoryOwn });
    return obj;
  }

  internal static HandleRef getCPtr(RONetEventEnterLastScene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventEnterLastScene() {
    Dispose();
  }

  public override void Dispose() {
    // A zero handle makes repeated calls skip the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventEnterLastScene(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The wrapper owns the native object allocated here.
  /// </summary>
  public RONetEventEnterLastScene() : this(rogamelibsPINVOKE.new_RONetEventEnterLastScene(), true) {
  }

  private static readonly System.Collections.Generic.Queue<RONetEventEnterLastScene> objPool = new System.Collections.Generic.Queue<RONetEventEnterLastScene>();
}

}
