/*
 * Wraps a native jump-word broadcast event holding an entity id, a count, an enum type and an
 * attribute-source value. The attribute source is an opaque native type. Its accessors check for
 * native exceptions and rethrow them, and its getter returns an owning wrapper. Wrappers cycle
 * through a static FIFO pool: ReturnPool frees an owned native object and queues the wrapper,
 * GetFromPool reuses one by rebinding both handles, and ClearPool disposes the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {
public class RONetEventJumpWord : RONetEventBroadcast {
  /// <summary>
  /// Raw handle to the native object as this derived type, separate from the upcast handle the base
  /// holds.
  /// </summary>
  private HandleRef swigCPtr;
  public void ReturnPool()
  {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventJumpWord(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Queued after the handle is zeroed, so a later Dispose from ClearPool finds nothing of its
      // own to delete.
      objPool.Enqueue(this);
  }
  
  public static RONetEventJumpWord GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
      // A reused wrapper skips the constructor, so both this class's handle and the base handle
      // are rebound here by hand.
      if (objPool.Count > 0)
      {
        RONetEventJumpWord ret = objPool.Dequeue();
        ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
        ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventJumpWord_SWIGUpcast(swigCPtr.Handle));
        ret.swigCMemOwn = cMemoryOwn;
        return ret;
      }
      else
          return new RONetEventJumpWord(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
      while (objPool.Count > 0)
      {
          // Drains the pool, disposing each wrapper so its base part is released as well.
          objPool.Dequeue().Dispose();
      }
  }
  static private Queue<RONetEventJumpWord> objPool = new Queue<RONetEventJumpWord>();

  public RONetEventJumpWord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventJumpWord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  // 用于对象类型转换
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
	
	
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RONetEventJumpWord obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventJumpWord() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a finalizer run and an explicit Dispose from freeing the
    // object at the same time.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventJumpWord(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventJumpWord() : this(rogamelibsPINVOKE.new_RONetEventJumpWord(), true) {
  }

  public ulong entity_ {
    set {
      rogamelibsPINVOKE.RONetEventJumpWord_entity__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventJumpWord_entity__get(swigCPtr);
      return ret;
    } 
  }

  public int count_ {
    set {
      rogamelibsPINVOKE.RONetEventJumpWord_count__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventJumpWord_count__get(swigCPtr);
      return ret;
    } 
  }

  public JumpWordType type_ {
    set {
      // The enum goes to native code as its int value; the getter casts back any int it finds,
      // even one with no named member.
      rogamelibsPINVOKE.RONetEventJumpWord_type__set(swigCPtr, (int)value);
    } 
    get {
      JumpWordType ret = (JumpWordType)rogamelibsPINVOKE.RONetEventJumpWord_type__get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_PbLocal__UnitAttrTypeSource attack_type_source_ {
    set {
      rogamelibsPINVOKE.RONetEventJumpWord_attack_type_source__set(swigCPtr, SWIGTYPE_p_PbLocal__UnitAttrTypeSource.getCPtr(value));
      // Picks up an exception raised on the native side during the set and rethrows it in managed
      // code.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Wrapped with ownership set to true, so each returned object is responsible for freeing its
      // own native value.
      SWIGTYPE_p_PbLocal__UnitAttrTypeSource ret = new SWIGTYPE_p_PbLocal__UnitAttrTypeSource(rogamelibsPINVOKE.RONetEventJumpWord_attack_type_source__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
