/*
 * Wraps a native event with an int entity id and a 64-bit killer id, reading and writing both
 * through rogamelibsPINVOKE. The native event is deleted by whichever of Dispose or ReturnPool
 * first runs while swigCMemOwn is true. Wrappers go back to a static queue for reuse by
 * GetFromPool. The queue keeps its wrappers alive until they are dequeued, either for reuse or by
 * ClearPool.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

public class RoNetEventBigWorldMonsterBeKilled : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Other wrappers use this to pass a possibly null event to native code as a zero handle.
  /// </summary>
  internal new static HandleRef getCPtr(RoNetEventBigWorldMonsterBeKilled obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only runs Dispose. Ownership is checked there, so a wrapper that does not own
  /// its pointer never deletes it.
  /// </summary>
  ~RoNetEventBigWorldMonsterBeKilled() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership can belong to this wrapper or to native code. The delete runs only in the
        // first case, which avoids freeing memory the wrapper was only lent.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RoNetEventBigWorldMonsterBeKilled(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public RoNetEventBigWorldMonsterBeKilled() : this(rogamelibsPINVOKE.new_RoNetEventBigWorldMonsterBeKilled(), true) {
    }

  public int entity_id {
    set {
      rogamelibsPINVOKE.RoNetEventBigWorldMonsterBeKilled_entity_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RoNetEventBigWorldMonsterBeKilled_entity_id_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong killer_uid {
    set {
      rogamelibsPINVOKE.RoNetEventBigWorldMonsterBeKilled_killer_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RoNetEventBigWorldMonsterBeKilled_killer_uid_get(swigCPtr);
      return ret;
    } 
  }

    public void ReturnPool()
    {
        // ReturnPool does not lock, so it is not meant to run alongside Dispose on the same
        // wrapper.
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RoNetEventBigWorldMonsterBeKilled(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }


    private static readonly Queue<RoNetEventBigWorldMonsterBeKilled> objPool = new Queue<RoNetEventBigWorldMonsterBeKilled>();

    public static RoNetEventBigWorldMonsterBeKilled GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        // The count check keeps Dequeue from throwing InvalidOperationException on an empty queue.
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.SetBaseHandle(rogamelibsPINVOKE.RoNetEventBigWorldMonsterBeKilled_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        // With an empty pool, construction goes through the same upcast path as a wrapper made
        // directly from a pointer.
        return new RoNetEventBigWorldMonsterBeKilled(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while(objPool.Count > 0) {
            var obj = objPool.Dequeue();
            obj.Dispose();
        }
    }

  public RoNetEventBigWorldMonsterBeKilled(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RoNetEventBigWorldMonsterBeKilled_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // This reads through getCPtr, so the same handle as swigCPtr is used, or a zero handle once it
    // has been cleared.
    IntPtr cPtr = getCPtr(this).Handle;
    T t = (T) Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return t;
  }
}

}
