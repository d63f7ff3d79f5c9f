/*
 * Wraps a native string array handle for managed code and tracks whether the wrapper owns the
 * native memory, which is deleted at most once through Dispose, the finalizer or ReturnPool.
 * Wrappers are recycled through a static queue: ReturnPool releases the native side and enqueues
 * the object, GetFromPool rebinds a queued wrapper to a new handle, and ClearPool disposes
 * everything queued.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class StringArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
/// <summary>
/// Clears the handle before queueing, so later use of the pooled object reaches no freed array.
/// </summary>
public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StringArray(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
    }
public static StringArray GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count>0) {
      var tmp=objPool.Dequeue();
      // A pooled wrapper takes over the caller's handle in a HandleRef around itself.
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    } else
      return new StringArray(swigCPtr.Handle, cMemoryOwn);
  }
public static void ClearPool() {
    while(objPool.Count>0) {
      objPool.Dequeue().Dispose();
    }
  }
  public StringArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a constructor taking an IntPtr and a bool; the new object and this wrapper then share
  /// one native handle.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr o= getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), o, cMemoryOwn);
    return t;
}

  internal static HandleRef getCPtr(StringArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringArray() {
    Dispose();
  }

  public virtual void Dispose() {
    // Zeroing the handle under the lock makes a repeated Dispose, such as the finalizer's, skip
    // the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StringArray(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
    }
  }

  private static readonly Queue<StringArray> objPool = new Queue<StringArray>();
  /// <summary>
  /// Allocates a native array of nelements strings that this wrapper owns.
  /// </summary>
  public StringArray(int nelements) : this(rogamelibsPINVOKE.new_StringArray(nelements), true) {
  }

  public string getitem(int index) {
    string ret = rogamelibsPINVOKE.StringArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, string value) {
    rogamelibsPINVOKE.StringArray_setitem(swigCPtr, index, value);
    // Rethrows an error the native setter queued during the call.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__string cast() {
    IntPtr cPtr = rogamelibsPINVOKE.StringArray_cast(swigCPtr);
    SWIGTYPE_p_std__string ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__string(cPtr, false);
    return ret;
  }

  public static StringArray frompointer(SWIGTYPE_p_std__string t) {
    IntPtr cPtr = rogamelibsPINVOKE.StringArray_frompointer(SWIGTYPE_p_std__string.getCPtr(t));
    // The returned wrapper does not own the memory, so disposing it leaves the native array alive.
    StringArray ret = (cPtr == IntPtr.Zero) ? null : new StringArray(cPtr, false);
    return ret;
  }

}

}
