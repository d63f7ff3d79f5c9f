/*
 * Wraps a native skill cooldown sync event. It is a broadcast event carrying a skill effect id, a
 * cooldown and a group cooldown. Wrappers are recycled through a static queue. ReturnPool and
 * Dispose use the same release steps: each deletes only an owned native object and then resets the
 * handle.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventSkillCDSync : RONetEventBroadcast {
  internal new HandleRef swigCPtr;

  private static readonly System.Collections.Generic.Queue<RONetEventSkillCDSync> objPool = new System.Collections.Generic.Queue<RONetEventSkillCDSync>();

  public void ReturnPool() 
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventSkillCDSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Example: with two wrappers queued, the first one returned is taken and given the new pointer
  /// and the caller's cMemoryOwn. With none queued, a new wrapper is built from the same two
  /// values.
  /// </summary>
  public static new RONetEventSkillCDSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0)
    {
        RONetEventSkillCDSync obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSkillCDSync_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventSkillCDSync(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base class gets the upcast pointer, so base members act on the base part of the same
  /// native object.
  /// </summary>
  public RONetEventSkillCDSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSkillCDSync_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr()
  {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ptr = getCPtr(this).Handle;
    var temp =  (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return temp;
  }

  internal static HandleRef getCPtr(RONetEventSkillCDSync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSkillCDSync() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSkillCDSync(swigCPtr);
        }
        // Resetting the handle makes a second Dispose skip the delete branch.
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSkillCDSync() : this(rogamelibsPINVOKE.new_RONetEventSkillCDSync(), true) {
  }

  public uint skill_effect_id_ { 
    set {
      // The unsigned id is stored in the native event without any check on the C# side.
      rogamelibsPINVOKE.RONetEventSkillCDSync_skill_effect_id__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventSkillCDSync_skill_effect_id__get(swigCPtr);
      return ret;
    } 
  } 

  public float cool_down_ { 
    set {
      rogamelibsPINVOKE.RONetEventSkillCDSync_cool_down__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventSkillCDSync_cool_down__get(swigCPtr);
      return ret;
    } 
  } 

  public float group_cool_down_ { 
    set {
      rogamelibsPINVOKE.RONetEventSkillCDSync_group_cool_down__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventSkillCDSync_group_cool_down__get(swigCPtr);
      return ret;
    } 
  } 

}
}
