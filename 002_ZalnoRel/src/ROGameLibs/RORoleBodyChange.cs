/*
 * Wraps a native role body-change event whose entity_uuid_ and continue_second_ fields are read
 * and written straight through the P/Invoke layer. Wrappers are recycled through a static queue.
 * GetFromPool rebinds a queued wrapper to a new pointer or creates one, ReturnPool releases an
 * owned native object before queueing, and ClearPool disposes the rest.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RORoleBodyChange : ROEvent {
  private HandleRef swigCPtr;
  //在使用完毕归还池的时候请调用这个
  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The ownership flag is cleared before the native delete so that a later Dispose does not
        // free the object a second time.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORoleBodyChange(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  //从池里获取数据
  public static RORoleBodyChange GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      // On reuse the base ROEvent gets the upcast of the new pointer, and this wrapper's handle is
      // swapped in.
      ret.swigCPtr=new global::System.Runtime.InteropServices.HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RORoleBodyChange_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn=cMemoryOwn;
      return ret;
    }
    else
      return new RORoleBodyChange(swigCPtr.Handle, cMemoryOwn);
  }
  //退出游戏时清除上一局的池数据
  public static void ClearPool()
  {
    while(objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }
  private static readonly Queue<RORoleBodyChange> objPool = new Queue<RORoleBodyChange>();

  public RORoleBodyChange(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORoleBodyChange_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var ptr = getCPtr(this).Handle;
    var r = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return r;
  }

  internal static HandleRef getCPtr(RORoleBodyChange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RORoleBodyChange() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the wrapper keeps two concurrent Dispose calls from both deleting the native
    // object; SuppressFinalize keeps the finalizer from running it again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORoleBodyChange(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The event type enum is passed to the native constructor as its int value, and the new native
  /// object is owned by this wrapper.
  /// </summary>
  public RORoleBodyChange(ROEventDefine type) : this(rogamelibsPINVOKE.new_RORoleBodyChange((int)type), true) {
  }

  public ulong entity_uuid_ {
    set {
      rogamelibsPINVOKE.RORoleBodyChange_entity_uuid__set(swigCPtr, value);
    } 
    get {
      var ret = rogamelibsPINVOKE.RORoleBodyChange_entity_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public float continue_second_ {
    set {
      rogamelibsPINVOKE.RORoleBodyChange_continue_second__set(swigCPtr, value);
    } 
    get {
      var ret = rogamelibsPINVOKE.RORoleBodyChange_continue_second__get(swigCPtr);
      return ret;
    } 
  }

}

}
