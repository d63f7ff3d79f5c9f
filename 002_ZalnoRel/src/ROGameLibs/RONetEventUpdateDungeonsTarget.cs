/*
 * Wraps a native broadcast event carrying one target update record and a dungeon id. The record is
 * reachable as a DungeonsTargetUpdateInfo that views memory inside the event. The class shares the
 * release-and-reuse cycle of the other event wrappers: ReturnPool fills a static queue of emptied
 * shells and GetFromPool drains it. The ownership flag decides whether a native delete happens.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventUpdateDungeonsTarget : RONetEventBroadcast {
  /// <summary>
  /// Refers to the same native object that the base class sees through its upcast handle, so both
  /// handles must change together.
  /// </summary>
  private HandleRef swigCPtr;

    #region <PoolLogic> modify for SmartPool

    #region allpoollogic
    public void ReturnPool()
    {
        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventUpdateDungeonsTarget(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }
    public static RONetEventUpdateDungeonsTarget GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RONetEventUpdateDungeonsTarget instance = objPool.Dequeue();
            instance.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventUpdateDungeonsTarget_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;

            return instance;
        }
        else
            return new RONetEventUpdateDungeonsTarget(swigCPtr.Handle, cMemoryOwn);
    }

    /// <summary>
    /// Empties the queue and disposes each shell so its finalizer is suppressed; wrappers still in
    /// use are untouched.
    /// </summary>
    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventUpdateDungeonsTarget> objPool = new Queue<RONetEventUpdateDungeonsTarget>();
    #endregion allpoollogic

    /// <summary>
    /// The upcast to RONetEventBroadcast is done in the base constructor call, before the derived
    /// handle is stored.
    /// </summary>
    public RONetEventUpdateDungeonsTarget(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventUpdateDungeonsTarget_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() { return getCPtr(this); }//[add][20180119]增加获取 C++对象指针的方法[end]

  public T ConvertTo<T>(bool cMemoryOwn)//[add][20180119]增加转化类型的方法[end]
  {
      HandleRef cptr = getCPtr(this);
      T c = (T)System.Activator.CreateInstance(typeof(T), cptr.Handle, cMemoryOwn);
      return c;
  }

    #endregion <PoolLogic>

    internal static HandleRef getCPtr(RONetEventUpdateDungeonsTarget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventUpdateDungeonsTarget() {
    Dispose();
  }

  public override void Dispose() {
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventUpdateDungeonsTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventUpdateDungeonsTarget() : this(rogamelibsPINVOKE.new_RONetEventUpdateDungeonsTarget(), true) {
  }

  /// <summary>
  /// The getter builds a fresh non-owning DungeonsTargetUpdateInfo on each call, so two reads give
  /// two wrappers over the same native record, and disposing them frees nothing. The setter passes
  /// the value's native pointer to the field setter.
  /// </summary>
  public DungeonsTargetUpdateInfo data {
    set {
      rogamelibsPINVOKE.RONetEventUpdateDungeonsTarget_data_set(swigCPtr, DungeonsTargetUpdateInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventUpdateDungeonsTarget_data_get(swigCPtr);
      DungeonsTargetUpdateInfo ret = (cPtr == IntPtr.Zero) ? null : new DungeonsTargetUpdateInfo(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// A plain int field read and written in native memory; no range is checked here.
  /// </summary>
  public int dungeons_id {
    set {
      rogamelibsPINVOKE.RONetEventUpdateDungeonsTarget_dungeons_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventUpdateDungeonsTarget_dungeons_id_get(swigCPtr);
      return ret;
    }
  }

}

}
