/*
 * Wraps a native tower start-countdown event derived from RONetEventBroadcast. It holds a
 * duration, a jump type and a dungeon id, all read and written in native memory through P/Invoke.
 * Wrappers are recycled through a static queue: ReturnPool frees an owned native object and queues
 * the wrapper, GetFromPool rebinds a queued one or builds a new one, and ClearPool disposes what
 * remains. The JumpType enum crosses the native boundary as a plain int.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventTowerStartCountDown : RONetEventBroadcast {
  /// <summary>
  /// Points at the native object as this class's type; the base broadcast class holds the upcast
  /// pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
        if(swigCMemOwn)
        {
            swigCMemOwn = false;
            // Ownership is given up before the delete, so a following Dispose cannot delete the
            // same native object a second time.
            rogamelibsPINVOKE.delete_RONetEventTowerStartCountDown(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A pooled instance takes over the given handle and ownership flag, and its base handles are
  /// pointed at the same object. Only when the pool is empty is a new wrapper built from the raw
  /// handle.
  /// </summary>
  public static RONetEventTowerStartCountDown GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        // The upcast is recomputed from the new handle, so base-class members act on the same
        // native object as this class.
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTowerStartCountDown_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventTowerStartCountDown(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      while(objPool.Count > 0)
      {
         var obj = objPool.Dequeue();
         // Dispose on a pooled wrapper runs the base cleanup and stops finalization, two steps
         // that ReturnPool leaves out.
         obj.Dispose();
      }
  }
  
  private static readonly System.Collections.Generic.Queue<RONetEventTowerStartCountDown> objPool = new System.Collections.Generic.Queue<RONetEventTowerStartCountDown>();

  public RONetEventTowerStartCountDown(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTowerStartCountDown_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      // The caller picks ownership for the new wrapper, which points at the same native object as
      // this one.
      T ret = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
  }

  internal static HandleRef getCPtr(RONetEventTowerStartCountDown obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTowerStartCountDown() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTowerStartCountDown(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A native object is allocated here and owned by the wrapper.
  /// </summary>
  public RONetEventTowerStartCountDown() : this(rogamelibsPINVOKE.new_RONetEventTowerStartCountDown(), true) {
  }

  public int duration {
    set {
      rogamelibsPINVOKE.RONetEventTowerStartCountDown_duration_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTowerStartCountDown_duration_get(swigCPtr);
      return ret;
    } 
  }

  public RONetEventTowerStartCountDown.JumpType type {
    set {
      // The enum is passed as its number; for example, kJumpNotify goes out as 3.
      rogamelibsPINVOKE.RONetEventTowerStartCountDown_type_set(swigCPtr, (int)value);
    } 
    get {
      // The native int is cast back without a range check. A value of 2 reads as kJumpTimingReset,
      // while a number outside 0 to 3 yields an unnamed JumpType value.
      RONetEventTowerStartCountDown.JumpType ret = (RONetEventTowerStartCountDown.JumpType)rogamelibsPINVOKE.RONetEventTowerStartCountDown_type_get(swigCPtr);
      return ret;
    } 
  }

  public int jump_dungeon_id {
    set {
      rogamelibsPINVOKE.RONetEventTowerStartCountDown_jump_dungeon_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTowerStartCountDown_jump_dungeon_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the numbers cross the boundary, so renaming a member keeps behavior but changing a value
  /// changes what is sent and how received ints are read.
  /// </summary>
  public enum JumpType {
    kJumpReady = 0x0,
    kJumpStartTiming = 0x1,
    kJumpTimingReset = 0x2,
    kJumpNotify = 0x3,
  }

 }

}
