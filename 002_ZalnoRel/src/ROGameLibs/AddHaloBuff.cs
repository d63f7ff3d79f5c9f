/*
 * Gives managed code a ROEvent-derived handle to a native halo buff record. Its buff id, level,
 * buff uuid and entity uuid are properties that read and write through rogamelibsPINVOKE on every
 * access. A static queue recycles wrappers: ReturnPool deletes an owned native object, zeroes the
 * handle and enqueues, and GetFromPool rebinds a queued wrapper or constructs one. The default
 * constructor allocates and owns a new native object, and Dispose frees it once before disposing
 * the ROEvent base.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class AddHaloBuff : ROEvent {
  /// <summary>
  /// Pointer to the native halo buff itself; the ROEvent base keeps its own upcast pointer to it.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// 回收到资源池
  /// </summary>
  public new void ReturnPool()
  {
        if(swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_AddHaloBuff(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
    // The wrapper is enqueued whether or not a handle was held, so an already disposed instance
    // can still be pooled.
    objPool.Enqueue(this);
  }
  
  static readonly System.Collections.Generic.Queue<AddHaloBuff> objPool = new System.Collections.Generic.Queue<AddHaloBuff>();
  
  /// <summary>
  /// 从资源池获得对象
  /// </summary>
  public static AddHaloBuff GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      AddHaloBuff obj = objPool.Dequeue();
      // The derived pointer, the ROEvent base pointer and the ownership flag are replaced, so no
      // base pointer stays from the previous use.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.AddHaloBuff_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      // With an empty pool, a new wrapper is made through the pointer constructor, which also sets
      // the ROEvent base.
      return new AddHaloBuff(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  /// <summary>
  /// 清空资源池
  /// </summary>
  public static new void ClearPool() {
    // ReturnPool already zeroed each pooled wrapper's handle, so Dispose here skips the native
    // delete at this level and goes on to base.Dispose.
    while( objPool.Count > 0 ) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// 构造
  /// </summary>
  public AddHaloBuff(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.AddHaloBuff_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// 获取指针
  /// </summary>
  public new HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// 父类想要获得子类对象
  /// </summary>
  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    // Needs a public (IntPtr, bool) constructor on T; the result wraps the same native pointer as
    // this instance.
    T objSub = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return objSub;
  }

  internal static HandleRef getCPtr(AddHaloBuff obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AddHaloBuff() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before deleting, so a repeated Dispose finds nothing to free.
          rogamelibsPINVOKE.delete_AddHaloBuff(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AddHaloBuff() : this(rogamelibsPINVOKE.new_AddHaloBuff(), true) {
  }

  public int buff_id_ {
    set {
      rogamelibsPINVOKE.AddHaloBuff_buff_id__set(swigCPtr, value);
    } 
    get {
      // Every property access is a native call; nothing is cached on the managed side.
      int ret = rogamelibsPINVOKE.AddHaloBuff_buff_id__get(swigCPtr);
      return ret;
    } 
  }

  public int buff_lv_ {
    set {
      rogamelibsPINVOKE.AddHaloBuff_buff_lv__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.AddHaloBuff_buff_lv__get(swigCPtr);
      return ret;
    } 
  }

  public ulong buff_uuid_ {
    set {
      rogamelibsPINVOKE.AddHaloBuff_buff_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.AddHaloBuff_buff_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.AddHaloBuff_entity_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.AddHaloBuff_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
