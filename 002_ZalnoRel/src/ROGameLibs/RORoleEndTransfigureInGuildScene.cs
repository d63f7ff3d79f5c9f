/*
 * Wraps a native RORoleEndTransfigureInGuildScene object derived from ROEvent and exposes its
 * role_uid and transfigure_id fields as pass-through properties. Each wrapper keeps its own
 * pointer for the field accessors and hands the upcast of that pointer to the base class, both at
 * construction and when GetFromPool reuses it. Wrappers are recycled through a static queue:
 * ReturnPool deletes the native object if owned and enqueues the wrapper, GetFromPool dequeues and
 * rebinds one or constructs a new one when the queue is empty, and ClearPool disposes whatever is
 * still queued.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RORoleEndTransfigureInGuildScene : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RORoleEndTransfigureInGuildScene(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reused instances take the caller's pointer and ownership as given; the base part is rebound to
  /// the new pointer too.
  /// </summary>
  static public RORoleEndTransfigureInGuildScene GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RORoleEndTransfigureInGuildScene inst = objPool.Dequeue();
      inst.swigCPtr = new HandleRef(inst, swigCPtr.Handle);
      inst.SetBaseHandle(rogamelibsPINVOKE.RORoleEndTransfigureInGuildScene_SWIGUpcast(swigCPtr.Handle));
      inst.swigCMemOwn = cMemoryOwn;
      return inst;
    }
    return new RORoleEndTransfigureInGuildScene(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while(objPool.Count > 0) {
      RORoleEndTransfigureInGuildScene inst = objPool.Dequeue();
      inst.Dispose();
    }
  }

  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag, while this class
  /// keeps the original pointer for its own field accessors.
  /// </summary>
  public RORoleEndTransfigureInGuildScene(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RORoleEndTransfigureInGuildScene_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T inst = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return inst;
  }

  internal static HandleRef getCPtr(RORoleEndTransfigureInGuildScene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RORoleEndTransfigureInGuildScene() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the instance serializes concurrent Dispose calls; whichever runs second finds a zero
    // handle and skips the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RORoleEndTransfigureInGuildScene(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<RORoleEndTransfigureInGuildScene> objPool = new Queue<RORoleEndTransfigureInGuildScene>();
  /// <summary>
  /// Both arguments go to the native constructor and the wrapper takes ownership, so a later
  /// Dispose or ReturnPool deletes the native object.
  /// </summary>
  public RORoleEndTransfigureInGuildScene(ulong r, int t) : this(rogamelibsPINVOKE.new_RORoleEndTransfigureInGuildScene(r, t), true) {
  }

  public ulong role_uid {
    set {
      rogamelibsPINVOKE.RORoleEndTransfigureInGuildScene_role_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RORoleEndTransfigureInGuildScene_role_uid_get(swigCPtr);
      return ret;
    } 
  }

  public int transfigure_id {
    set {
      rogamelibsPINVOKE.RORoleEndTransfigureInGuildScene_transfigure_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RORoleEndTransfigureInGuildScene_transfigure_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
