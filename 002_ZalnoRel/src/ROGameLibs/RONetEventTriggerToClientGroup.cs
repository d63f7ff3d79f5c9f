/*
 * Wraps a native event that carries a group id and a list of role ids, with the list exposed as a
 * ULongVector view onto native storage. Its life cycle matches the other event wrappers. A wrapper
 * owns or borrows a native object, releases it through Dispose or ReturnPool, and emptied shells
 * are reused from a static queue via GetFromPool.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventTriggerToClientGroup : RONetEvent {
  private HandleRef swigCPtr;

    #region <PoolLogic> modify for SmartPool

    #region allpoollogic
    /// <summary>
    /// Queuing happens even when the handle was already zero, so a disposed wrapper can also be put
    /// back for reuse.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventTriggerToClientGroup(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }
    public static RONetEventTriggerToClientGroup GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RONetEventTriggerToClientGroup instance = objPool.Dequeue();
            // The HandleRef is rebuilt with this instance as its wrapper, not the caller's, so the
            // reused shell is the object kept alive during native calls.
            instance.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventTriggerToClientGroup_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;

            return instance;
        }
        else
            return new RONetEventTriggerToClientGroup(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventTriggerToClientGroup> objPool = new Queue<RONetEventTriggerToClientGroup>();
    #endregion allpoollogic

    public RONetEventTriggerToClientGroup(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTriggerToClientGroup_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() { return getCPtr(this); }//[add][20180119]增加获取 C++对象指针的方法[end]

  public T ConvertTo<T>(bool cMemoryOwn)//[add][20180119]增加转化类型的方法[end]
  {
      HandleRef cptr = getCPtr(this);
      // Only the pointer and the given flag reach T's constructor; this wrapper's own ownership
      // does not change.
      T c = (T)System.Activator.CreateInstance(typeof(T), cptr.Handle, cMemoryOwn);
      return c;
  }

    #endregion <PoolLogic>

    internal static HandleRef getCPtr(RONetEventTriggerToClientGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTriggerToClientGroup() {
    Dispose();
  }

  public override void Dispose() {
      // Locking serializes a caller's Dispose with the finalizer's. The derived object is deleted
      // before base.Dispose releases the base view.
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTriggerToClientGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTriggerToClientGroup() : this(rogamelibsPINVOKE.new_RONetEventTriggerToClientGroup(), true) {
  }

  public int group_id {
    set {
      rogamelibsPINVOKE.RONetEventTriggerToClientGroup_group_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTriggerToClientGroup_group_id_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The getter wraps the native vector without ownership, so disposing the returned ULongVector
  /// leaves the vector inside this event. A zero pointer yields null. The setter hands the value's
  /// native pointer to the native field setter.
  /// </summary>
  public ULongVector role_ids {
    set {
      rogamelibsPINVOKE.RONetEventTriggerToClientGroup_role_ids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventTriggerToClientGroup_role_ids_get(swigCPtr);
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    }
  }

}

}
