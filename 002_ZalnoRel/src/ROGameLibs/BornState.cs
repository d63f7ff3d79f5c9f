/*
 * Wraps a native state record that stores one long, born_time_, as a StateData subclass, and reads
 * and writes it through rogamelibsPINVOKE. ReturnPool frees an owned native object and queues the
 * wrapper, GetFromPool rebinds a queued one, and ClearPool disposes whatever is left in the queue.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
public class BornState : StateData 
{
  /// <summary>
  /// Pointer to this class's native object. StateData holds the upcast pointer to the same object,
  /// set in the constructor or by GetFromPool.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool()
  {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BornState(swigCPtr);
        }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
          objPool.Enqueue(this);
  }

  public static BornState GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
          if (objPool.Count > 0) {
              BornState _obj = objPool.Dequeue();
              _obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(_obj, swigCPtr.Handle);
              _obj.SetBaseHandle(rogamelibsPINVOKE.BornState_SWIGUpcast(swigCPtr.Handle));
              _obj.swigCMemOwn = cMemoryOwn;
              return _obj;
          }
          else
              return new BornState(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Only empties the queue; wrappers already handed out by GetFromPool are not tracked and are
  /// unaffected.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<BornState> objPool = new Queue<BornState>();

  public BornState(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.BornState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T newObject = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return newObject;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BornState obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BornState() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BornState(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates through new_BornState and owns the result, so Dispose, ReturnPool or the finalizer
  /// frees it.
  /// </summary>
  public BornState() : this(rogamelibsPINVOKE.new_BornState(), true) {
  }

  /// <summary>
  /// Each read or write is a fresh P/Invoke call, so repeated reads in a loop each cross into
  /// native code.
  /// </summary>
  public long born_time_ {
    set {
      rogamelibsPINVOKE.BornState_born_time__set(swigCPtr, value);
    } 
    get {
      long ret = rogamelibsPINVOKE.BornState_born_time__get(swigCPtr);
      return ret;
    } 
  }

}

}
