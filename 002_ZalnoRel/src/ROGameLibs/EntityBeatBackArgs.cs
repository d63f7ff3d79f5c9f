/*
 * Wraps a native beat-back event argument object as an ROEvent subclass. It exposes a direction
 * vector, a curve string, the firer id, two flags and a distance through native accessors. It
 * shares the pooling, upcast and two-step dispose pattern of the other event wrappers: the derived
 * object is released first, then ROEvent's Dispose runs.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class EntityBeatBackArgs : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Releases an owned native object, clears the handle and then enqueues the wrapper. The
  /// base-class pointer is left untouched here and is replaced by GetFromPool on reuse.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EntityBeatBackArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

      public static EntityBeatBackArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            EntityBeatBackArgs tmpObj = objPool.Dequeue();
            tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
            tmpObj.SetBaseHandle(rogamelibsPINVOKE.EntityBeatBackArgs_SWIGUpcast(swigCPtr.Handle));
            tmpObj.swigCMemOwn = cMemoryOwn;
            return tmpObj;
        }

        // A new wrapper goes through the constructor, which also sets the base pointer; the pooled
        // path assigns the derived handle and sets the base pointer through the same upcast.
        return new EntityBeatBackArgs(swigCPtr.Handle, cMemoryOwn);
      }

      public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
      }

  /// <summary>
  /// The base constructor receives the upcast pointer and the same ownership flag, while this class
  /// keeps the original derived pointer.
  /// </summary>
  public EntityBeatBackArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.EntityBeatBackArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      var obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return obj;
  }

  internal static HandleRef getCPtr(EntityBeatBackArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityBeatBackArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EntityBeatBackArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Runs after the derived release, so the base cleanup sees a zero derived handle and a
      // cleared ownership flag.
      base.Dispose();
    }
  }
  private static readonly global::System.Collections.Generic.Queue<EntityBeatBackArgs> objPool = new global::System.Collections.Generic.Queue<EntityBeatBackArgs>();

  /// <summary>
  /// Allocates and owns a fresh native object; the base pointer comes from the upcast in the other
  /// constructor.
  /// </summary>
  public EntityBeatBackArgs() : this(rogamelibsPINVOKE.new_EntityBeatBackArgs(), true) {
  }

  public Vector3 direction {
    set {
      rogamelibsPINVOKE.EntityBeatBackArgs_direction_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.EntityBeatBackArgs_direction_get(swigCPtr);
      // Non-owning vector wrapper, or null on a zero pointer.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public string curve {
    set {
      rogamelibsPINVOKE.EntityBeatBackArgs_curve_set(swigCPtr, value);
      // The string crosses to native code, and any exception the native side parked while handling
      // it is rethrown here once the call returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.EntityBeatBackArgs_curve_get(swigCPtr);
      // The getter makes the same check, so a failed read throws instead of returning ret.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong firer_uuid {
    set {
      rogamelibsPINVOKE.EntityBeatBackArgs_firer_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EntityBeatBackArgs_firer_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public bool force_interupt_skill {
    set {
      rogamelibsPINVOKE.EntityBeatBackArgs_force_interupt_skill_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.EntityBeatBackArgs_force_interupt_skill_get(swigCPtr);
      return ret;
    } 
  }

  public bool ingore_no_charge_move_attr {
    set {
      rogamelibsPINVOKE.EntityBeatBackArgs_ingore_no_charge_move_attr_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.EntityBeatBackArgs_ingore_no_charge_move_attr_get(swigCPtr);
      return ret;
    } 
  }

  public float distance {
    set {
      rogamelibsPINVOKE.EntityBeatBackArgs_distance_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EntityBeatBackArgs_distance_get(swigCPtr);
      return ret;
    } 
  }

}

}
