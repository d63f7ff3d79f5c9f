/*
 * Wraps a native event with a 64-bit boss id and an int scene id, both passed straight through
 * rogamelibsPINVOKE. The pointer in swigCPtr drives every property call, and the upcast pointer
 * goes to the base. Dispose and ReturnPool share the same release steps, but only Dispose locks,
 * suppresses finalization and calls base.Dispose. GetFromPool reuses queued wrappers before
 * building new ones.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;

public class RONetEventBossLeaveFight : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef returned for a live wrapper references that wrapper, so it cannot be collected
  /// while the handle is in use.
  /// </summary>
  internal new static HandleRef getCPtr(RONetEventBossLeaveFight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBossLeaveFight() {
    Dispose();
  }

  public override void Dispose() {
    // All release steps run under the lock, including base.Dispose, so a concurrent Dispose waits
    // until the first one has finished.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBossLeaveFight(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// A wrapper made this way owns its native event, and GetFromPool can later pass the same
    /// wrapper a pointer it does not own.
    /// </summary>
    public RONetEventBossLeaveFight() : this(rogamelibsPINVOKE.new_RONetEventBossLeaveFight(), true) {
    }

  public ulong boss_uid {
    set {
      rogamelibsPINVOKE.RONetEventBossLeaveFight_boss_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBossLeaveFight_boss_uid_get(swigCPtr);
      return ret;
    } 
  }
  
  public int scene_uid {
    set {
      rogamelibsPINVOKE.RONetEventBossLeaveFight_scene_uid_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventBossLeaveFight_scene_uid_get(swigCPtr);
      return ret;
    } 
  }

    public void ReturnPool()
    {
        // If the wrapper owns the native event, it is deleted here. A borrowed pointer is only
        // dropped.
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBossLeaveFight(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }


    private static readonly Queue<RONetEventBossLeaveFight> objPool = new Queue<RONetEventBossLeaveFight>();

    public static RONetEventBossLeaveFight GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            // SetBaseHandle gets the upcast form of the new pointer, so base members use the same
            // native event as this wrapper.
            obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventBossLeaveFight_SWIGUpcast(swigCPtr.Handle));
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new RONetEventBossLeaveFight(swigCPtr.Handle, cMemoryOwn);
    }
    
    public static void ClearPool()
    {
        while(objPool.Count > 0) {
            // The loop runs until Count reaches zero, so a pool that is already empty is left as
            // it is.
            var obj = objPool.Dequeue();
            obj.Dispose();
        }
    }

  public RONetEventBossLeaveFight(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBossLeaveFight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    // Activator looks up T's constructor at run time, so a mismatch shows up only when ConvertTo
    // is called.
    IntPtr cPtr = getCPtr(this).Handle;
    T t = (T) Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return t;
  }
}

}
