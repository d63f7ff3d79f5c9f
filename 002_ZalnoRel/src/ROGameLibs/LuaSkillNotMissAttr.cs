namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class LuaSkillNotMissAttr : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  //ADD_RETURN_POOL
  public void ReturnPool()
  {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_LuaSkillNotMissAttr(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    LuaSkillNotMissAttr.objPool.Enqueue(this);
  }

  private static readonly Queue<LuaSkillNotMissAttr> objPool = new Queue<LuaSkillNotMissAttr>();
  public static LuaSkillNotMissAttr GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      LuaSkillNotMissAttr ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else {
      return new LuaSkillNotMissAttr(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      LuaSkillNotMissAttr ret = objPool.Dequeue();
      ret.Dispose();
    }
  }

  public LuaSkillNotMissAttr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
	public HandleRef getPtr()
	{
		return this.swigCPtr;
	}

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = LuaSkillNotMissAttr.getCPtr(this).Handle;
    T ret = (T) System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
#if !COMPACT_FRAMEWORK
  internal static HandleRef getCPtr(LuaSkillNotMissAttr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#else
  internal static HandleRef getCPtr(LuaSkillNotMissAttr obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#endif

  ~LuaSkillNotMissAttr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_LuaSkillNotMissAttr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public LuaSkillNotMissAttr() : this(rogamelibsPINVOKE.new_LuaSkillNotMissAttr(), true) {
  }

  public int caster_hit_base { 
    set {
      rogamelibsPINVOKE.LuaSkillNotMissAttr_caster_hit_base_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaSkillNotMissAttr_caster_hit_base_get(swigCPtr);
      return ret;
    } 
  } 

  public int target_flee_base { 
    set {
      rogamelibsPINVOKE.LuaSkillNotMissAttr_target_flee_base_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaSkillNotMissAttr_target_flee_base_get(swigCPtr);
      return ret;
    } 
  } 

}

}
