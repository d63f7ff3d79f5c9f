/*
 * Holds one native role record behind a HandleRef and exposes its uuid field, which is read from
 * or written to the native object on every access, with nothing cached. Wrappers are recycled
 * through a static queue: ReturnPool releases the native side and enqueues the wrapper, and
 * GetFromPool rebinds a queued wrapper to a new pointer or builds a fresh one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps one native role entry of a view event.
/// </summary>
public class NetEventRoleInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The delete runs only while the wrapper owns the object, and the flag is cleared first, so a
  /// later Dispose cannot delete it again. GetFromPool may hand the wrapper out again, so callers
  /// must drop their reference after this.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_NetEventRoleInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<NetEventRoleInfo> objPool = new Queue<NetEventRoleInfo>();
  public static NetEventRoleInfo GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      NetEventRoleInfo obj = objPool.Dequeue();
      // The HandleRef is rebuilt with obj as its wrapper rather than the one passed in, so obj
      // stays reachable while native calls use it.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new NetEventRoleInfo(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public NetEventRoleInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(NetEventRoleInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NetEventRoleInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NetEventRoleInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public ulong uuid {
    set {
      rogamelibsPINVOKE.NetEventRoleInfo_uuid_set(swigCPtr, value);
    }
    get {
      ulong ret = rogamelibsPINVOKE.NetEventRoleInfo_uuid_get(swigCPtr);
      return ret;
    }
  }

  public NetEventRoleInfo() : this(rogamelibsPINVOKE.new_NetEventRoleInfo(), true) {
  }

}

}
