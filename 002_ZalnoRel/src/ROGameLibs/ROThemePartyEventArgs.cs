/*
 * Wraps a native ROThemePartyEventArgs event holding an event type, start and end times as 64-bit
 * unsigned values, and a random number. The wrapper keeps the derived pointer itself and gives the
 * ROEvent base the upcast pointer. GetFromPool rebinds both whenever it reuses a queued instance.
 * ReturnPool, Dispose and ClearPool decide release by the swigCMemOwn flag, so only an owning
 * wrapper deletes the native object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROThemePartyEventArgs : ROEvent {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROThemePartyEventArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROThemePartyEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // On a pool hit, the dequeued wrapper was emptied by ReturnPool and is rebound here. On a
    // miss, the constructor performs the same upcast.
    if (objPool.Count > 0) {
      ROThemePartyEventArgs o = objPool.Dequeue();
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROThemePartyEventArgs_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROThemePartyEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains the queue by disposing each wrapper. Because ReturnPool already zeroed their handles,
  /// Dispose skips the delete and only suppresses finalization and runs base cleanup.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROThemePartyEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROThemePartyEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr t = getCPtr(this).Handle;
      T tmp = (T)Activator.CreateInstance(typeof(T), new object[] { t, cMemoryOwn });
      return tmp;
  }
  
internal static new HandleRef getCPtr(ROThemePartyEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROThemePartyEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROThemePartyEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROThemePartyEventArgs() : this(rogamelibsPINVOKE.new_ROThemePartyEventArgs(), true) {
  }

  public int event_type {
    set {
      rogamelibsPINVOKE.ROThemePartyEventArgs_event_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROThemePartyEventArgs_event_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter and getter pass the ulong through unchanged. start_time and end_time are
  /// independent fields, and nothing here checks their order.
  /// </summary>
  public ulong start_time {
    set {
      rogamelibsPINVOKE.ROThemePartyEventArgs_start_time_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROThemePartyEventArgs_start_time_get(swigCPtr);
      return ret;
    } 
  }

  public ulong end_time {
    set {
      rogamelibsPINVOKE.ROThemePartyEventArgs_end_time_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROThemePartyEventArgs_end_time_get(swigCPtr);
      return ret;
    } 
  }

  public int random_number {
    set {
      rogamelibsPINVOKE.ROThemePartyEventArgs_random_number_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROThemePartyEventArgs_random_number_get(swigCPtr);
      return ret;
    } 
  }
  private static readonly Queue<ROThemePartyEventArgs> objPool = new Queue<ROThemePartyEventArgs>();
}
}
