/*
 * Wraps a native award event holding a recipe id, a count, a skill-or-element id and two opaque
 * values, a collect type and a collect time, and recycles wrappers through a static queue. The int
 * properties pass values straight through. The two opaque properties exchange pointer wrappers and
 * rethrow any error recorded by native code. Pool reuse, disposal and finalization follow the same
 * ownership rules: only a wrapper created with ownership deletes its native object, and only once.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventYuanQiAward : RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventYuanQiAward(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONetEventYuanQiAward> objPool = new Queue<RONetEventYuanQiAward>();
  public static RONetEventYuanQiAward GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventYuanQiAward obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventYuanQiAward_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventYuanQiAward(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base is given the pointer upcast to its own type, and the ownership flag is stored in the
  /// shared inherited field.
  /// </summary>
  public RONetEventYuanQiAward(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventYuanQiAward_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { swigPtr, cMemoryOwn});
    return obj;
  }
  internal static HandleRef getCPtr(RONetEventYuanQiAward obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventYuanQiAward() {
    Dispose();
  }

  /// <summary>
  /// The derived pointer is released before base.Dispose runs, and both steps happen inside the
  /// same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventYuanQiAward(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventYuanQiAward() : this(rogamelibsPINVOKE.new_RONetEventYuanQiAward(), true) {
  }

  /// <summary>
  /// The getter builds a wrapper that owns the native value it receives, so releasing that wrapper
  /// frees that value. The setter passes the given wrapper's pointer into native code.
  /// </summary>
  public SWIGTYPE_p_LifeSkillT collect_type_ {
    set {
      rogamelibsPINVOKE.RONetEventYuanQiAward_collect_type__set(swigCPtr, SWIGTYPE_p_LifeSkillT.getCPtr(value));
      // A native-side error is recorded instead of being thrown across the boundary, and this
      // check rethrows it as a managed exception once the call returns.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_LifeSkillT ret = new SWIGTYPE_p_LifeSkillT(rogamelibsPINVOKE.RONetEventYuanQiAward_collect_type__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// These int properties carry no error check: the value is copied in or out of native memory on
  /// each access.
  /// </summary>
  public int recipe_id_ {
    set {
      rogamelibsPINVOKE.RONetEventYuanQiAward_recipe_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventYuanQiAward_recipe_id__get(swigCPtr);
      return ret;
    } 
  }

  public int count {
    set {
      rogamelibsPINVOKE.RONetEventYuanQiAward_count_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventYuanQiAward_count_get(swigCPtr);
      return ret;
    } 
  }

  public int skill_id_or_element_id_ {
    set {
      rogamelibsPINVOKE.RONetEventYuanQiAward_skill_id_or_element_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventYuanQiAward_skill_id_or_element_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same pattern as collect_type_. Each read returns a new owning wrapper, so repeated
  /// reads give separate native values, and each one is released on its own.
  /// </summary>
  public SWIGTYPE_p_time_t collect_time_ {
    set {
      rogamelibsPINVOKE.RONetEventYuanQiAward_collect_time__set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(rogamelibsPINVOKE.RONetEventYuanQiAward_collect_time__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
