/*
 * Wraps a native event that carries no data fields of its own, so the class only manages the
 * native object's lifetime and its reuse. ReturnPool, GetFromPool and ClearPool share a static
 * queue of wrappers. Each wrapper keeps its derived pointer here and hands the upcast pointer to
 * the base class.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROGuildDinnerTaskAcceptedArgs : ROEvent {
  private new HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROGuildDinnerTaskAcceptedArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static ROGuildDinnerTaskAcceptedArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (ROGuildDinnerTaskAcceptedArgs.objPool.Count > 0) {
      ROGuildDinnerTaskAcceptedArgs oldArgs = ROGuildDinnerTaskAcceptedArgs.objPool.Dequeue();
      // The rebound HandleRef names the reused wrapper as the object it keeps alive during native
      // calls.
      oldArgs.swigCPtr = new HandleRef(oldArgs, swigCPtr.Handle);
      oldArgs.SetBaseHandle(rogamelibsPINVOKE.ROGuildDinnerTaskAcceptedArgs_SWIGUpcast(swigCPtr.Handle));
      // On every reuse, ownership is taken from the caller rather than kept from the wrapper's
      // earlier use.
      oldArgs.swigCMemOwn = cMemoryOwn;
      return oldArgs;
    }
    return new ROGuildDinnerTaskAcceptedArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (ROGuildDinnerTaskAcceptedArgs.objPool.Count > 0) {
      ROGuildDinnerTaskAcceptedArgs oldArgs = ROGuildDinnerTaskAcceptedArgs.objPool.Dequeue();
      oldArgs.Dispose();
    }
  }

  public ROGuildDinnerTaskAcceptedArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROGuildDinnerTaskAcceptedArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr newCPtr = getCPtr(this).Handle;
    T t = (T)Activator.CreateInstance(typeof(T), new object[] {newCPtr, cMemoryOwn});
    return t;
  }

  internal static HandleRef getCPtr(ROGuildDinnerTaskAcceptedArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROGuildDinnerTaskAcceptedArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROGuildDinnerTaskAcceptedArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native event and owns it. The empty argument list matches the lack of fields
  /// on this type.
  /// </summary>
  public ROGuildDinnerTaskAcceptedArgs() : this(rogamelibsPINVOKE.new_ROGuildDinnerTaskAcceptedArgs(), true) {
  }

  /// <summary>
  /// One queue per wrapper class. Every entry had its handle zeroed, or already zero, when
  /// ReturnPool queued it.
  /// </summary>
  private static Queue<ROGuildDinnerTaskAcceptedArgs> objPool = new Queue<ROGuildDinnerTaskAcceptedArgs>();
}

}
