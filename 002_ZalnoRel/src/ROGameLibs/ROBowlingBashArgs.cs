/*
 * Wraps a native bowling-bash event carrying a skill pointer, a trigger count and a target index,
 * each accessed through rogamelibsPINVOKE. Instances recycle through a static queue. ReturnPool
 * releases the native object if owned and parks the wrapper. GetFromPool rebinds a parked
 * wrapper's own handle and its ROEvent handle, or constructs one.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROBowlingBashArgs : ROEvent {
  /// <summary>
  /// Hides ROEvent's field so this class addresses the derived object rather than the upcast base.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Static and unsynchronized, and shared across all instances of this type.
  /// </summary>
  private static readonly Queue<ROBowlingBashArgs> objPool = new Queue<ROBowlingBashArgs> ();
  public void ReturnPool(){
    // Ownership drops before the delete, so no other path frees the object again.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROBowlingBashArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROBowlingBashArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn){
    if (objPool.Count > 0) {
      ROBowlingBashArgs curArgs = objPool.Dequeue();
      // The own handle is set first, then the base is pointed at the upcast address.
      curArgs.swigCPtr = new HandleRef(curArgs, swigCPtr.Handle);
      curArgs.SetBaseHandle(rogamelibsPINVOKE.ROBowlingBashArgs_SWIGUpcast(swigCPtr.Handle));
      curArgs.swigCMemOwn = cMemoryOwn;
      return curArgs;
    }
    return new ROBowlingBashArgs(swigCPtr.Handle, cMemoryOwn);;
  }
  public static void ClearPool() {
    // Parked wrappers have null handles, so only finalization suppression and the base Dispose
    // run.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// ROEvent receives the upcast pointer, and cPtr stays for this class's accessors.
  /// </summary>
  public ROBowlingBashArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBowlingBashArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = ROBowlingBashArgs.getCPtr(this).Handle;
    // Reflection needs a public (IntPtr, bool) constructor on T.
    T variable = (T)Activator.CreateInstance(typeof(T), new object[]{ptr,cMemoryOwn});
    return variable;
  }

  internal static HandleRef getCPtr(ROBowlingBashArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBowlingBashArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The nulled handle makes later calls skip the delete before chaining to the base.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBowlingBashArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns.
  /// </summary>
  public ROBowlingBashArgs() : this(rogamelibsPINVOKE.new_ROBowlingBashArgs(), true) {
  }

  public SWIGTYPE_p_ROGameLibs__ROSkill firer_skill_ {
    set {
      rogamelibsPINVOKE.ROBowlingBashArgs_firer_skill__set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkill.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROBowlingBashArgs_firer_skill__get(swigCPtr);
      // Returns an opaque, non-owning skill pointer wrapper, or null when the native pointer is
      // zero.
      SWIGTYPE_p_ROGameLibs__ROSkill ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkill(cPtr, false);
      return ret;
    } 
  }

  public int trigger_times_ {
    set {
      rogamelibsPINVOKE.ROBowlingBashArgs_trigger_times__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROBowlingBashArgs_trigger_times__get(swigCPtr);
      return ret;
    } 
  }

  public int target_index_ {
    set {
      rogamelibsPINVOKE.ROBowlingBashArgs_target_index__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROBowlingBashArgs_target_index__get(swigCPtr);
      return ret;
    } 
  }

}

}
