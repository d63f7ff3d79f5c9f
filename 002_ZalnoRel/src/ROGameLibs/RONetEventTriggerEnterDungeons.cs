/*
 * Wraps a native dungeon-entry event so managed code can read and write its player, dungeon, team
 * and model fields. Each property access goes straight into native memory through
 * rogamelibsPINVOKE. A wrapper is bound to a native pointer by a constructor or by GetFromPool. It
 * is released by Dispose, by the finalizer, or by ReturnPool, which keeps the emptied shell in a
 * static queue for rebinding. The inherited ownership flag decides whether releasing a wrapper
 * also deletes the native object.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEventTriggerEnterDungeons : RONetEvent {
  private HandleRef swigCPtr;

    #region <PoolLogic> modify for SmartPool

    #region allpoollogic
    /// <summary>
    /// Deletes the native object only if this wrapper owns it, then zeroes the handle before
    /// queuing. The shell then holds no pointer until GetFromPool rebinds it.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventTriggerEnterDungeons(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }
    /// <summary>
    /// Takes the oldest returned shell first and rebinds both the derived handle and the base-class
    /// handle to the new pointer. An empty queue falls back to the pointer constructor. Only the
    /// pointer inside swigCPtr is used.
    /// </summary>
    public static RONetEventTriggerEnterDungeons GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            RONetEventTriggerEnterDungeons instance = objPool.Dequeue();
            instance.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;

            return instance;
        }
        else
            return new RONetEventTriggerEnterDungeons(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    private static readonly Queue<RONetEventTriggerEnterDungeons> objPool = new Queue<RONetEventTriggerEnterDungeons>();
    #endregion allpoollogic

    public RONetEventTriggerEnterDungeons(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() { return getCPtr(this); }//[add][20180119]增加获取 C++对象指针的方法[end]

  public T ConvertTo<T>(bool cMemoryOwn)//[add][20180119]增加转化类型的方法[end]
  {
      HandleRef cptr = getCPtr(this);
      // Activator needs T to have a public constructor taking an IntPtr and a bool, otherwise it
      // throws MissingMethodException. The result points at the same native object as this
      // wrapper.
      T c = (T)System.Activator.CreateInstance(typeof(T), cptr.Handle, cMemoryOwn);
      return c;
  }

    #endregion <PoolLogic>

    internal static HandleRef getCPtr(RONetEventTriggerEnterDungeons obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTriggerEnterDungeons() {
    Dispose();
  }

  public override void Dispose() {
      // The flag is cleared before the native delete and the handle is zeroed after it, so a
      // second call from the finalizer does no native work.
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTriggerEnterDungeons(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTriggerEnterDungeons() : this(rogamelibsPINVOKE.new_RONetEventTriggerEnterDungeons(), true) {
  }

  public ulong player_uuid {
    set {
      rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_player_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_player_uuid_get(swigCPtr);
      return ret;
    }
  }

  public int dungeons_id {
    set {
      rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_dungeons_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_dungeons_id_get(swigCPtr);
      return ret;
    }
  }

  public bool is_team {
    set {
      rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_is_team_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_is_team_get(swigCPtr);
      return ret;
    }
  }

  public int model {
    set {
      rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_model_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTriggerEnterDungeons_model_get(swigCPtr);
      return ret;
    }
  }

}

}
