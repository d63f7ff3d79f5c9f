/*
 * Owns or borrows a native map through a HandleRef plus an ownership flag, and deletes the native
 * map only when that flag is set. Dispose, the finalizer and ReturnPool all release the same way:
 * they clear the flag, call delete_SkillInfoMap, then replace the handle with the null one, so a
 * second release finds a zero handle and does nothing. Released wrappers go into a static queue
 * that GetFromPool reuses.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native map of skill infos held by an attribute component.
/// </summary>
public class SkillInfoMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_SkillInfoMap(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<SkillInfoMap> objPool = new Queue<SkillInfoMap>();
  public static SkillInfoMap GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      SkillInfoMap obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new SkillInfoMap(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposing each queued wrapper suppresses its finalizer; their handles are already zero from
  /// ReturnPool, so no native delete happens here.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public SkillInfoMap(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(SkillInfoMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SkillInfoMap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_SkillInfoMap(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native map and takes ownership of it.
  /// </summary>
  public SkillInfoMap() : this(rogamelibsPINVOKE.new_SkillInfoMap(), true) {
  }

}

}
