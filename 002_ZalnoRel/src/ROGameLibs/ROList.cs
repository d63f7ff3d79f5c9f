/*
 * Wraps a native list behind a handle and forwards each list operation through rogamelibsPINVOKE.
 * The native list is deleted only when this wrapper owns it. Wrappers are recycled through a
 * static queue: ReturnPool releases the native side and enqueues the shell, GetFromPool rebinds a
 * queued shell to another handle or builds a new one, and ClearPool disposes whatever is left in
 * the queue. Dispose, the finalizer and ReturnPool all clear swigCMemOwn before the delete call,
 * so a repeat call on the same wrapper does not delete the list again.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  // static queue of objPool
  private static System.Collections.Generic.Queue<ROList> objPool =
    new System.Collections.Generic.Queue<ROList>();
  /// <summary>
  /// Zeroing the handle afterwards means a later Dispose on the pooled shell finds nothing to
  /// delete. A wrapper that never owned its handle is only detached from it.
  /// </summary>
  public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_ROList(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
}
  // static get from queue, use this as constructor
  public static ROList GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // A reused instance wraps the passed handle with itself as owner, as a new one does.
    if (objPool.Count > 0) {
    ROList reObj = objPool.Dequeue();
    reObj.swigCPtr = new HandleRef(reObj, swigCPtr.Handle);
    reObj.swigCMemOwn = cMemoryOwn;
    return reObj;
  } else {
    return new ROList(swigCPtr.Handle, cMemoryOwn);
  }
}

  // static clear pool
  public static void ClearPool() {
  while (objPool.Count > 0) {
    ROList reObj = objPool.Dequeue();
    reObj.Dispose();
  }
}
  public ROList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a public constructor taking (IntPtr, bool). The new wrapper shares this wrapper's
  /// native pointer, and passing true makes it delete that object when it is disposed, whatever
  /// this wrapper's own flag says.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr swigCPtr = getCPtr(this).Handle;
      T intance = (T) System.Activator.CreateInstance(typeof(T),
        new object[] {swigCPtr, cMemoryOwn});
      return intance;
  }

  internal static HandleRef getCPtr(ROList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ROList() : this(rogamelibsPINVOKE.new_ROList(), true) {
  }

  public void Init() {
    rogamelibsPINVOKE.ROList_Init(swigCPtr);
  }

  public void Uninit() {
    rogamelibsPINVOKE.ROList_Uninit(swigCPtr);
  }

  public bool PushBack(SWIGTYPE_p_void data) {
    bool ret = rogamelibsPINVOKE.ROList_PushBack(swigCPtr, SWIGTYPE_p_void.getCPtr(data));
    return ret;
  }

  public bool PushFront(SWIGTYPE_p_void data) {
    bool ret = rogamelibsPINVOKE.ROList_PushFront(swigCPtr, SWIGTYPE_p_void.getCPtr(data));
    return ret;
  }

  public void Clear() {
    rogamelibsPINVOKE.ROList_Clear(swigCPtr);
  }

  public void Swap(ROList target) {
    rogamelibsPINVOKE.ROList_Swap(swigCPtr, ROList.getCPtr(target));
  }

  public uint Size() {
    uint ret = rogamelibsPINVOKE.ROList_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int, so kStartFromHead sends 0 and kStartFromTail sends 1.
  /// </summary>
  public void SetIterator(ROList.ListStartDirect direction) {
    rogamelibsPINVOKE.ROList_SetIterator(swigCPtr, (int)direction);
  }

  /// <summary>
  /// A zero pointer comes back as null. Any other pointer is wrapped with ownership false, so
  /// disposing the returned element never deletes it.
  /// </summary>
  public SWIGTYPE_p_void GetNext() {
    IntPtr cPtr = rogamelibsPINVOKE.ROList_GetNext(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_void PopBack() {
    IntPtr cPtr = rogamelibsPINVOKE.ROList_PopBack(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_void PopFront() {
    IntPtr cPtr = rogamelibsPINVOKE.ROList_PopFront(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public enum ListStartDirect {
    kStartFromHead = 0,
    kStartFromTail = 1
  }

}

}
