/*
 * Wraps a native trigger-log event whose op_uuid, trigger_uuid and object_type fields are read and
 * written in native memory on every property access, with nothing cached on the managed side. A
 * wrapper either owns its native object and deletes it when released, or only views one owned
 * elsewhere. Released shells go into a per-class static queue, which GetFromPool drains before it
 * allocates new wrappers.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventTriggerLog : RONetEvent {
  /// <summary>
  /// Handle to the derived native object; the HandleRef keeps this wrapper reachable while a native
  /// call runs.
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
                rogamelibsPINVOKE.delete_RONetEventTriggerLog(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }
    public static RONetEventTriggerLog GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RONetEventTriggerLog instance = objPool.Dequeue();
            instance.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventTriggerLog_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;

            return instance;
        }
        else
            return new RONetEventTriggerLog(swigCPtr.Handle, cMemoryOwn);
    }

    /// <summary>
    /// Every pooled shell already has a zero handle because ReturnPool zeroed it. Dispose here
    /// therefore only suppresses finalization and runs base.Dispose.
    /// </summary>
    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    /// <summary>
    /// Static, so one queue serves every RONetEventTriggerLog in the process, in first-in,
    /// first-out order.
    /// </summary>
    private static readonly Queue<RONetEventTriggerLog> objPool = new Queue<RONetEventTriggerLog>();
    #endregion allpoollogic

    /// <summary>
    /// Passing true for cMemoryOwn makes this wrapper delete the native object on Dispose or
    /// ReturnPool. Passing false leaves deletion to whoever owns the object.
    /// </summary>
    public RONetEventTriggerLog(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTriggerLog_SWIGUpcast(cPtr), cMemoryOwn)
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

    internal static HandleRef getCPtr(RONetEventTriggerLog obj) {
    // A null wrapper becomes a zero pointer, which is what native calls receive for a missing
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTriggerLog() {
    Dispose();
  }

  public override void Dispose() {
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTriggerLog(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native event and takes ownership of it.
  /// </summary>
  public RONetEventTriggerLog() : this(rogamelibsPINVOKE.new_RONetEventTriggerLog(), true) {
  }

  public ulong op_uuid {
    set {
      rogamelibsPINVOKE.RONetEventTriggerLog_op_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventTriggerLog_op_uuid_get(swigCPtr);
      return ret;
    }
  }

  public ulong trigger_uuid {
    set {
      rogamelibsPINVOKE.RONetEventTriggerLog_trigger_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventTriggerLog_trigger_uuid_get(swigCPtr);
      return ret;
    }
  }

  public int object_type {
    set {
      rogamelibsPINVOKE.RONetEventTriggerLog_object_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTriggerLog_object_type_get(swigCPtr);
      return ret;
    }
  }

}

}
