/*
 * Wraps a native shield buff parameter block holding a validity flag, a hit-point amount and an
 * absorb flag, each read or written through rogamelibsPINVOKE. Unlike the event wrappers it has no
 * base class, so it keeps its own swigCMemOwn flag, and its Dispose stops after freeing its own
 * pointer. Wrappers are recycled through a static queue that ReturnPool fills and GetFromPool or
 * ClearPool drains. AddBuffActionArgs hands out non-owning instances of it from its
 * shield_buff_param_ getter.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AddShieldBuffParam : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; protected so subclasses can read and
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// 回收到资源池
  /// </summary>
  public void ReturnPool()
  {
        if(swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                // Only an owning wrapper deletes; a non-owning one, such as those returned by
                // AddBuffActionArgs.shield_buff_param_, just drops its pointer.
                rogamelibsPINVOKE.delete_AddShieldBuffParam(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
    objPool.Enqueue(this);
  }
  
  static readonly System.Collections.Generic.Queue<AddShieldBuffParam> objPool = new System.Collections.Generic.Queue<AddShieldBuffParam>();
  
  /// <summary>
  /// 从资源池获得对象
  /// </summary>
  public static AddShieldBuffParam GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      AddShieldBuffParam obj = objPool.Dequeue();
      // A pooled instance has no base to rebind, so pointer and ownership are the only state
      // replaced.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new AddShieldBuffParam(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /// <summary>
  /// 清空资源池
  /// </summary>
  public static void ClearPool() {
    while( objPool.Count > 0 ) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// 构造
  /// </summary>
  public AddShieldBuffParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// 获取指针
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// 父类想要获得子类对象
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T objSub = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return objSub;
  }

  internal static HandleRef getCPtr(AddShieldBuffParam obj) {
    // Lets AddBuffActionArgs pass null to the shield setter as a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AddShieldBuffParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AddShieldBuffParam(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public bool valid_ {
    set {
      rogamelibsPINVOKE.AddShieldBuffParam_valid__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.AddShieldBuffParam_valid__get(swigCPtr);
      return ret;
    } 
  }

  public int hp_ {
    set {
      rogamelibsPINVOKE.AddShieldBuffParam_hp__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.AddShieldBuffParam_hp__get(swigCPtr);
      return ret;
    } 
  }

  public bool is_absorb_ {
    set {
      rogamelibsPINVOKE.AddShieldBuffParam_is_absorb__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.AddShieldBuffParam_is_absorb__get(swigCPtr);
      return ret;
    } 
  }

  public void Reset() {
    // Resets the native fields; the managed wrapper keeps its pointer and ownership.
    rogamelibsPINVOKE.AddShieldBuffParam_Reset(swigCPtr);
  }

  public AddShieldBuffParam() : this(rogamelibsPINVOKE.new_AddShieldBuffParam(), true) {
  }

}

}
