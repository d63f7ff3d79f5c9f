/*
 * Holds a pointer to a native object and frees it at most once, and only when it owns it. Wrappers
 * can be recycled through a static queue. ReturnPool frees the native side and parks the wrapper,
 * GetFromPool rebinds a parked wrapper to a new pointer or builds a fresh one, and ClearPool
 * disposes whatever is left in the queue.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native reader of skill data files.
/// </summary>
public class SkillReader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Frees the native object if this wrapper owns it and nulls the handle before queueing, so a
  /// parked wrapper holds no native memory.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SkillReader(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SkillReader> objPool = new Queue<SkillReader>();
  public static SkillReader GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      SkillReader obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new SkillReader(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public SkillReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Passes the same raw pointer to T's (IntPtr, bool) constructor through reflection, and this
  /// wrapper keeps its own ownership flag; a T without that constructor throws at run time.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(SkillReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SkillReader() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag and nulling the handle make later calls, including the one from the
  /// finalizer, skip the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SkillReader(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public SkillReader() : this(rogamelibsPINVOKE.new_SkillReader(), true) {
  }

}

}
