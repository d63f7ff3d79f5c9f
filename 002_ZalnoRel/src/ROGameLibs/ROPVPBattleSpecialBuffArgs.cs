/*
 * Wraps a native special buff event holding buff_row_id_ and trigger_type_, with its own pointer
 * and an upcast pointer in ROEvent. A static queue recycles wrappers. ReturnPool deletes an owned
 * native object and queues the wrapper, and GetFromPool rebinds it to a new pointer and ownership
 * flag or makes a new one. Native calls for trigger_type_ can leave a pending exception, which its
 * accessors rethrow after each call.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROPVPBattleSpecialBuffArgs : ROEvent {
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROPVPBattleSpecialBuffArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static ROPVPBattleSpecialBuffArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var _o = objPool.Dequeue();
      // The ROEvent part is rebound, so fields read through the base use the new pointer.
      _o.swigCPtr = new HandleRef(_o, swigCPtr.Handle);
      _o.SetBaseHandle(rogamelibsPINVOKE.ROPVPBattleSpecialBuffArgs_SWIGUpcast(swigCPtr.Handle));
      _o.swigCMemOwn = cMemoryOwn;
      return _o;
    }
    else
      return new ROPVPBattleSpecialBuffArgs(swigCPtr.Handle,cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  /// <summary>
  /// Stores cPtr for this class's calls and passes its upcast to ROEvent, so the two handles can
  /// hold different addresses.
  /// </summary>
  public ROPVPBattleSpecialBuffArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROPVPBattleSpecialBuffArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
        IntPtr cPtr = ROPVPBattleSpecialBuffArgs.getCPtr(this).Handle;
        T o = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return o;
  }

  internal static HandleRef getCPtr(ROPVPBattleSpecialBuffArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROPVPBattleSpecialBuffArgs() {
    Dispose();
  }

  /// <summary>
  /// lock(this) keeps a Dispose from the finalizer and an explicit one from running the delete at
  /// the same time; the zeroed handle makes any later call skip the delete at this level.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROPVPBattleSpecialBuffArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROPVPBattleSpecialBuffArgs() : this(rogamelibsPINVOKE.new_ROPVPBattleSpecialBuffArgs(), true) {
  }

  public int buff_row_id_ {
    set {
      rogamelibsPINVOKE.ROPVPBattleSpecialBuffArgs_buff_row_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROPVPBattleSpecialBuffArgs_buff_row_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer with ownership true, so each read yields a new wrapper;
  /// the setter passes the value's pointer through getCPtr.
  /// </summary>
  public SWIGTYPE_p_BuffTriggerTimeType trigger_type_ {
    set {
      rogamelibsPINVOKE.ROPVPBattleSpecialBuffArgs_trigger_type__set(swigCPtr, SWIGTYPE_p_BuffTriggerTimeType.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_BuffTriggerTimeType ret = new SWIGTYPE_p_BuffTriggerTimeType(rogamelibsPINVOKE.ROPVPBattleSpecialBuffArgs_trigger_type__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

    private static readonly System.Collections.Generic.Queue<ROPVPBattleSpecialBuffArgs> objPool =
        new System.Collections.Generic.Queue<ROPVPBattleSpecialBuffArgs>();
}

}
