/*
 * Wraps a native view event created for a scene uuid, forwarding every method and property to
 * rogamelibsPINVOKE so all state stays in native memory. Callers fill it through SetMe,
 * PushOtherRole and PushOthers. They read it back through GetMe, GetOtherObjects and
 * GetOtherRoles, and the two Get list methods return non-owning vector views. The nested RoleInfo
 * wraps a single uuid-and-weight pair on its own, without pooling. The outer class shares the
 * queue-based reuse and ownership rules of the other event wrappers.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventView : RONetEvent {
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
                rogamelibsPINVOKE.delete_RONetEventView(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }
    /// <summary>
    /// Unlike the public constructor, the pooled path never calls new_RONetEventView. The scene
    /// uuid and event id therefore come from whatever native object the pointer refers to.
    /// </summary>
    public static RONetEventView GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RONetEventView instance = objPool.Dequeue();
            instance.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventView_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;

            return instance;
        }
        else
            return new RONetEventView(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventView> objPool = new Queue<RONetEventView>();
    #endregion allpoollogic

    public RONetEventView(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventView_SWIGUpcast(cPtr), cMemoryOwn)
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

    internal static HandleRef getCPtr(RONetEventView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventView() {
    Dispose();
  }

  public override void Dispose() {
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The event id is passed to native code as its int value, and the new native object is owned by
  /// this wrapper.
  /// </summary>
  public RONetEventView(NetEventEnum id, uint scene_uuid) : this(rogamelibsPINVOKE.new_RONetEventView((int)id, scene_uuid), true) {
  }

  public uint GetSceneUUID() {
    uint ret = rogamelibsPINVOKE.RONetEventView_GetSceneUUID(swigCPtr);
    return ret;
  }

  public void SetMe(ulong me) {
    rogamelibsPINVOKE.RONetEventView_SetMe(swigCPtr, me);
  }

  public ulong GetMe() {
    ulong ret = rogamelibsPINVOKE.RONetEventView_GetMe(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The vector is a view into this event's native storage and is not owned, so disposing it frees
  /// nothing; each call makes a new wrapper.
  /// </summary>
  public ULongVector GetOtherObjects() {
    ULongVector ret = new ULongVector(rogamelibsPINVOKE.RONetEventView_GetOtherObjects(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The same non-owning view rule as GetOtherObjects applies here, over the role list.
  /// </summary>
  public NetEventRoleInfoVector GetOtherRoles() {
    NetEventRoleInfoVector ret = new NetEventRoleInfoVector(rogamelibsPINVOKE.RONetEventView_GetOtherRoles(swigCPtr), false);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = rogamelibsPINVOKE.RONetEventView_IsEmpty(swigCPtr);
    return ret;
  }

  public void ClearRole() {
    rogamelibsPINVOKE.RONetEventView_ClearRole(swigCPtr);
  }

  /// <summary>
  /// The single-argument overload calls a separate native entry, so the weight it uses is chosen by
  /// native code, not here.
  /// </summary>
  public void PushOtherRole(ulong uuid, int weights) {
    rogamelibsPINVOKE.RONetEventView_PushOtherRole__SWIG_0(swigCPtr, uuid, weights);
  }

  public void PushOtherRole(ulong uuid) {
    rogamelibsPINVOKE.RONetEventView_PushOtherRole__SWIG_1(swigCPtr, uuid);
  }

  public void PushOthers(ROObject arg0) {
    rogamelibsPINVOKE.RONetEventView_PushOthers(swigCPtr, ROObject.getCPtr(arg0));
  }

  public bool RoleInEvent(ulong uuid) {
    bool ret = rogamelibsPINVOKE.RONetEventView_RoleInEvent(swigCPtr, uuid);
    return ret;
  }

  public void DeleteObject(ulong uuid) {
    rogamelibsPINVOKE.RONetEventView_DeleteObject(swigCPtr, uuid);
  }

  public bool IsUnidirectional() {
    bool ret = rogamelibsPINVOKE.RONetEventView_IsUnidirectional(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is stored natively as an int. A value cast from an int that has no named member is
  /// carried through unchanged.
  /// </summary>
  public LeaveSceneReason leave_scene_reason_ {
    set {
      rogamelibsPINVOKE.RONetEventView_leave_scene_reason__set(swigCPtr, (int)value);
    } 
    get {
      LeaveSceneReason ret = (LeaveSceneReason)rogamelibsPINVOKE.RONetEventView_leave_scene_reason__get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Owns its native entry when built with the (ulong, int) constructor; a wrapper made from a
  /// pointer with false leaves deletion to the owner. It has no base class to release, so Dispose
  /// ends after suppressing finalization.
  /// </summary>
  public class RoleInfo : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal, so outside this assembly only the (ulong, int) constructor can create a RoleInfo.
    /// </summary>
    internal RoleInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public System.Runtime.InteropServices.HandleRef getPtr() { return getCPtr(this); }//[add][20180119]增加获取 C++对象指针的方法[end]

    public T ConvertTo<T>(bool cMemoryOwn)//[add][20180119]增加转化类型的方法[end]
    {
      HandleRef cptr = getCPtr(this);
      T c = (T)System.Activator.CreateInstance(typeof(T), cptr.Handle, cMemoryOwn);
      return c;
    }

    internal static HandleRef getCPtr(RONetEventView.RoleInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RoleInfo() {
      Dispose();
    }

    public virtual void Dispose() {
      // Uses the same guard order as the outer Dispose: clear the flag, delete, then zero the
      // handle, so a second call does no native work.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventView_RoleInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Allocates a native entry from uuid u and weight w and owns it.
    /// </summary>
    public RoleInfo(ulong u, int w) : this(rogamelibsPINVOKE.new_RONetEventView_RoleInfo(u, w), true) {
    }

    public ulong uuid {
      set {
        rogamelibsPINVOKE.RONetEventView_RoleInfo_uuid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.RONetEventView_RoleInfo_uuid_get(swigCPtr);
        return ret;
      }
    }

    public int weights {
      set {
        rogamelibsPINVOKE.RONetEventView_RoleInfo_weights_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.RONetEventView_RoleInfo_weights_get(swigCPtr);
        return ret;
      }
    }

  }

}

}
