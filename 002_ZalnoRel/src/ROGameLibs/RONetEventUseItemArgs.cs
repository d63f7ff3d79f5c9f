/*
 * Wraps a native item-use event whose only field is a native list of item entries. The list is
 * exposed as an opaque pointer type that managed code can pass along but cannot index. Instances
 * follow the shared wrapper cycle: they are constructed owning or borrowing a native object,
 * released by Dispose or ReturnPool, and recycled from a per-class static queue by GetFromPool.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventUseItemArgs : RONetEvent {
  private HandleRef swigCPtr;

    #region <PoolLogic> modify for SmartPool

    #region allpoollogic
    /// <summary>
    /// Use this instead of Dispose to keep the managed shell for reuse. It neither suppresses
    /// finalization nor runs the base release.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventUseItemArgs(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }
    public static RONetEventUseItemArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RONetEventUseItemArgs instance = objPool.Dequeue();
            instance.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventUseItemArgs_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;

            return instance;
        }
        else
            return new RONetEventUseItemArgs(swigCPtr.Handle, cMemoryOwn);
    }

    /// <summary>
    /// Call this when pooled shells are no longer wanted; the queue is empty afterwards.
    /// </summary>
    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventUseItemArgs> objPool = new Queue<RONetEventUseItemArgs>();
    #endregion allpoollogic

    public RONetEventUseItemArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventUseItemArgs_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() { return getCPtr(this); }//[add][20180119]增加获取 C++对象指针的方法[end]

  /// <summary>
  /// With a zero handle, for example after ReturnPool, T is built around a zero pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)//[add][20180119]增加转化类型的方法[end]
  {
      HandleRef cptr = getCPtr(this);
      T c = (T)System.Activator.CreateInstance(typeof(T), cptr.Handle, cMemoryOwn);
      return c;
  }

    #endregion <PoolLogic>

    internal static HandleRef getCPtr(RONetEventUseItemArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventUseItemArgs() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls leave native memory alone because the first call clears the flag and zeroes the
  /// handle.
  /// </summary>
  public override void Dispose() {
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventUseItemArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates the native event and owns it.
  /// </summary>
  public RONetEventUseItemArgs() : this(rogamelibsPINVOKE.new_RONetEventUseItemArgs(), true) {
  }

  /// <summary>
  /// Each get creates a new non-owning wrapper over the list stored in this event, or returns null
  /// for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t items {
    set {
      rogamelibsPINVOKE.RONetEventUseItemArgs_items_set(swigCPtr, SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventUseItemArgs_items_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_int_t_t(cPtr, false);
      return ret;
    }
  }

}

}
