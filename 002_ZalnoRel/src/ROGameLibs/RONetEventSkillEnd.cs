/*
 * Wraps a native skill-end event. It is a broadcast event carrying the firer, the skill id and an
 * end reason. A static queue recycles wrappers. ReturnPool frees an owned native object and queues
 * the wrapper. GetFromPool points the oldest queued wrapper at a new pointer and ownership flag,
 * or builds a new one. Dispose, called directly or by the finalizer, runs the same release and
 * then the base release.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventSkillEnd : RONetEventBroadcast {
  internal new HandleRef swigCPtr;

  private static readonly System.Collections.Generic.Queue<RONetEventSkillEnd> objPool = new System.Collections.Generic.Queue<RONetEventSkillEnd>();

  public void ReturnPool() 
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventSkillEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Until GetFromPool reuses it, this wrapper holds NULL_HANDLEREF as its own handle.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse sets this class's handle, the base handle and the ownership flag.
  /// </summary>
  public static new RONetEventSkillEnd GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0)
    {
        RONetEventSkillEnd obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventSkillEnd_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventSkillEnd(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      // Empties the queue. Wrappers already handed out by GetFromPool are not in it and are left
      // alone.
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventSkillEnd(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSkillEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr()
  {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ptr = getCPtr(this).Handle;
    // The pointer given to T is this class's own pointer, not the upcast one held by the base.
    var temp =  (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return temp;
  }

  internal static HandleRef getCPtr(RONetEventSkillEnd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSkillEnd() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSkillEnd(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventSkillEnd() : this(rogamelibsPINVOKE.new_RONetEventSkillEnd(), true) {
  }

  public ulong firer_ { 
    set {
      rogamelibsPINVOKE.RONetEventSkillEnd_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSkillEnd_firer__get(swigCPtr);
      return ret;
    } 
  } 

  public ulong skill_uuid_ { 
    set {
      rogamelibsPINVOKE.RONetEventSkillEnd_skill_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventSkillEnd_skill_uuid__get(swigCPtr);
      return ret;
    } 
  } 

  public SkillEndReason reason_ { 
    set {
      rogamelibsPINVOKE.RONetEventSkillEnd_reason__set(swigCPtr, (int)value);
    } 
    get {
      // The native int is cast straight to SkillEndReason; an unknown value is kept as that
      // number, not rejected.
      SkillEndReason ret = (SkillEndReason)rogamelibsPINVOKE.RONetEventSkillEnd_reason__get(swigCPtr);
      return ret;
    } 
  } 

}
}
