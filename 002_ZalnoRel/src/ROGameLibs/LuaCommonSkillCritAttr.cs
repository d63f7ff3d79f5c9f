namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class LuaCommonSkillCritAttr : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  //ADD_RETURN_POOL
  public void ReturnPool()
  {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_LuaCommonSkillCritAttr(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    LuaCommonSkillCritAttr.objPool.Enqueue(this);
  }

  private static readonly Queue<LuaCommonSkillCritAttr> objPool = new Queue<LuaCommonSkillCritAttr>();
  public static LuaCommonSkillCritAttr GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      LuaCommonSkillCritAttr ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else {
      return new LuaCommonSkillCritAttr(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      LuaCommonSkillCritAttr ret = objPool.Dequeue();
      ret.Dispose();
    }
  }

  public LuaCommonSkillCritAttr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
	public HandleRef getPtr()
	{
		return this.swigCPtr;
	}

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = LuaCommonSkillCritAttr.getCPtr(this).Handle;
    T ret = (T) System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
#if !COMPACT_FRAMEWORK
  internal static HandleRef getCPtr(LuaCommonSkillCritAttr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#else
  internal static HandleRef getCPtr(LuaCommonSkillCritAttr obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#endif

  ~LuaCommonSkillCritAttr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_LuaCommonSkillCritAttr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public LuaCommonSkillCritAttr() : this(rogamelibsPINVOKE.new_LuaCommonSkillCritAttr(), true) {
  }

  public int caster_cri { 
    set {
      rogamelibsPINVOKE.LuaCommonSkillCritAttr_caster_cri_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCommonSkillCritAttr_caster_cri_get(swigCPtr);
      return ret;
    } 
  } 

  public int target_cri_res { 
    set {
      rogamelibsPINVOKE.LuaCommonSkillCritAttr_target_cri_res_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCommonSkillCritAttr_target_cri_res_get(swigCPtr);
      return ret;
    } 
  } 

}

}
