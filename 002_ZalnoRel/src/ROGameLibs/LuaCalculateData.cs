namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class LuaCalculateData : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  //ADD_RETURN_POOL
  public void ReturnPool()
  {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_LuaCalculateData(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    LuaCalculateData.objPool.Enqueue(this);
  }

  private static readonly Queue<LuaCalculateData> objPool = new Queue<LuaCalculateData>();
  public static LuaCalculateData GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      LuaCalculateData ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else {
      return new LuaCalculateData(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      LuaCalculateData ret = objPool.Dequeue();
      ret.Dispose();
    }
  }

  public LuaCalculateData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
	public HandleRef getPtr()
	{
		return this.swigCPtr;
	}

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = LuaCalculateData.getCPtr(this).Handle;
    T ret = (T) System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
#if !COMPACT_FRAMEWORK
  internal static HandleRef getCPtr(LuaCalculateData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#else
  internal static HandleRef getCPtr(LuaCalculateData obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#endif

  ~LuaCalculateData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_LuaCalculateData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public LuaCalculateData() : this(rogamelibsPINVOKE.new_LuaCalculateData(), true) {
  }

  public float skill_num { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_skill_num_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.LuaCalculateData_skill_num_get(swigCPtr);
      return ret;
    } 
  } 

  public float skill_per { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_skill_per_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.LuaCalculateData_skill_per_get(swigCPtr);
      return ret;
    } 
  } 

  public int atk { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_atk_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_atk_get(swigCPtr);
      return ret;
    } 
  } 

  public int matk { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_matk_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_matk_get(swigCPtr);
      return ret;
    } 
  } 

  public int wuqi_atk { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_wuqi_atk_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_wuqi_atk_get(swigCPtr);
      return ret;
    } 
  } 

  public int wuqi_matk { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_wuqi_matk_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_wuqi_matk_get(swigCPtr);
      return ret;
    } 
  } 

  public int wuqi_atk_per { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_wuqi_atk_per_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_wuqi_atk_per_get(swigCPtr);
      return ret;
    } 
  } 

  public int wuqi_matk_per { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_wuqi_matk_per_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_wuqi_matk_per_get(swigCPtr);
      return ret;
    } 
  } 

  public int size_dam_per { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_size_dam_per_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_size_dam_per_get(swigCPtr);
      return ret;
    } 
  } 

  public int size_res_per { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_size_res_per_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_size_res_per_get(swigCPtr);
      return ret;
    } 
  } 

  public float yuansu { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_yuansu_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.LuaCalculateData_yuansu_get(swigCPtr);
      return ret;
    } 
  } 

  public int race_dam_per { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_race_dam_per_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_race_dam_per_get(swigCPtr);
      return ret;
    } 
  } 

  public int race_res_per { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_race_res_per_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_race_res_per_get(swigCPtr);
      return ret;
    } 
  } 

  public int jinglian_atk { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_jinglian_atk_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_jinglian_atk_get(swigCPtr);
      return ret;
    } 
  } 

  public int jinglian_matk { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_jinglian_matk_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_jinglian_matk_get(swigCPtr);
      return ret;
    } 
  } 

  public float def_jianshang { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_def_jianshang_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.LuaCalculateData_def_jianshang_get(swigCPtr);
      return ret;
    } 
  } 

  public float mdef_jianshang { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_mdef_jianshang_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.LuaCalculateData_mdef_jianshang_get(swigCPtr);
      return ret;
    } 
  } 

  public float npc_dam_final { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_npc_dam_final_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.LuaCalculateData_npc_dam_final_get(swigCPtr);
      return ret;
    } 
  } 

  public int def_suzhi { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_def_suzhi_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_def_suzhi_get(swigCPtr);
      return ret;
    } 
  } 

  public int mdef_suzhi { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_mdef_suzhi_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_mdef_suzhi_get(swigCPtr);
      return ret;
    } 
  } 

  public int caster_atk_up { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_caster_atk_up_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_caster_atk_up_get(swigCPtr);
      return ret;
    } 
  } 

  public int caster_matk_up { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_caster_matk_up_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_caster_matk_up_get(swigCPtr);
      return ret;
    } 
  } 

  public int target_atk_down { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_target_atk_down_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_target_atk_down_get(swigCPtr);
      return ret;
    } 
  } 

  public int target_matk_down { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_target_matk_down_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_target_matk_down_get(swigCPtr);
      return ret;
    } 
  } 

  public float dam_float { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_dam_float_set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.LuaCalculateData_dam_float_get(swigCPtr);
      return ret;
    } 
  } 

  public int caster_weapon_type { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_caster_weapon_type_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_caster_weapon_type_get(swigCPtr);
      return ret;
    } 
  } 

  public int target_size { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_target_size_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_target_size_get(swigCPtr);
      return ret;
    } 
  } 

  public int caster_race { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_caster_race_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_caster_race_get(swigCPtr);
      return ret;
    } 
  } 

  public int target_race { 
    set {
      rogamelibsPINVOKE.LuaCalculateData_target_race_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.LuaCalculateData_target_race_get(swigCPtr);
      return ret;
    } 
  } 

}

}
