/*
 * Wraps a native broadcast event that pairs a dungeon id with a native list of target updates. The
 * list is exposed only as an opaque pointer type with no element access in managed code. Because
 * the class derives from RONetEventBroadcast, its pointer constructor and GetFromPool upcast to
 * that base. Pooling and release follow the same order as the other wrappers: delete if owned,
 * zero the handle, then either queue the shell or run base.Dispose.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventUpdateDungeonsSection : RONetEventBroadcast {
  private HandleRef swigCPtr;

    #region <PoolLogic> modify for SmartPool

    #region allpoollogic
    /// <summary>
    /// Leaves the base-class handle unchanged; GetFromPool replaces it through SetBaseHandle when
    /// the shell is reused.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventUpdateDungeonsSection(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }
    /// <summary>
    /// Example: after ReturnPool on wrappers A and then B, two calls return A and then B, each
    /// rebound to the pointer passed in. A third call, with the queue now empty, constructs a new
    /// wrapper.
    /// </summary>
    public static RONetEventUpdateDungeonsSection GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RONetEventUpdateDungeonsSection instance = objPool.Dequeue();
            instance.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventUpdateDungeonsSection_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;

            return instance;
        }
        else
            return new RONetEventUpdateDungeonsSection(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventUpdateDungeonsSection> objPool = new Queue<RONetEventUpdateDungeonsSection>();
    #endregion allpoollogic

    public RONetEventUpdateDungeonsSection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventUpdateDungeonsSection_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// After Dispose or ReturnPool this returns a zero handle.
  /// </summary>
  public System.Runtime.InteropServices.HandleRef getPtr() { return getCPtr(this); }//[add][20180119]增加获取 C++对象指针的方法[end]

  public T ConvertTo<T>(bool cMemoryOwn)//[add][20180119]增加转化类型的方法[end]
  {
      HandleRef cptr = getCPtr(this);
      T c = (T)System.Activator.CreateInstance(typeof(T), cptr.Handle, cMemoryOwn);
      return c;
  }

    #endregion <PoolLogic>

    internal static HandleRef getCPtr(RONetEventUpdateDungeonsSection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose suppresses finalization, so this runs only for wrappers that were never disposed.
  /// </summary>
  ~RONetEventUpdateDungeonsSection() {
    Dispose();
  }

  public override void Dispose() {
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventUpdateDungeonsSection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventUpdateDungeonsSection() : this(rogamelibsPINVOKE.new_RONetEventUpdateDungeonsSection(), true) {
  }

  /// <summary>
  /// The getter returns a non-owning view, so the target list stays owned by this event. It returns
  /// null when the native pointer is zero.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ROGameLibs__DungeonsTargetUpdateInfo_t targets {
    set {
      rogamelibsPINVOKE.RONetEventUpdateDungeonsSection_targets_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__DungeonsTargetUpdateInfo_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventUpdateDungeonsSection_targets_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ROGameLibs__DungeonsTargetUpdateInfo_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__DungeonsTargetUpdateInfo_t(cPtr, false);
      return ret;
    }
  }

  public int dungeons_id {
    set {
      rogamelibsPINVOKE.RONetEventUpdateDungeonsSection_dungeons_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventUpdateDungeonsSection_dungeons_id_get(swigCPtr);
      return ret;
    }
  }

}

}
