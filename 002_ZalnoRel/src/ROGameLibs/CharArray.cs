/*
 * Wraps a natively allocated char array behind a HandleRef and reads, writes and converts it to a
 * string through P/Invoke calls. A flag records whether this wrapper owns the native memory, and
 * ReturnPool and Dispose free that memory only when it does, then zero the handle. Released
 * wrappers wait in a static queue, GetFromPool reuses them before allocating, and ClearPool
 * disposes them.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class CharArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The native memory is freed and the handle cleared before the wrapper is queued, so a pooled
  /// wrapper holds no pointer. The wrapper is queued even when its handle was already zero.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_CharArray(swigCPtr);  
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  private static readonly Queue<CharArray> objPool =
    new Queue<CharArray>();

  public static CharArray GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      CharArray obj = objPool.Dequeue();
      // The pooled object gets a HandleRef rebuilt around itself from the given handle.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
    {
      return new CharArray(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();  
    }
  }

  public CharArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The target type needs a public constructor taking (IntPtr, bool), or Activator throws. The new
  /// object receives the same native pointer as this wrapper.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr handle = CharArray.getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T),
      new object[] { handle, cMemoryOwn});
    return obj;
  }


  internal static HandleRef getCPtr(CharArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CharArray() {
    Dispose();
  }
  
  /// <summary>
  /// A second call does nothing native because the handle is already zero. The finalizer also runs
  /// this path.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CharArray(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public CharArray(int nelements) : this(rogamelibsPINVOKE.new_CharArray(nelements), true) {
  }

  public char getitem(int index) {
    char ret = rogamelibsPINVOKE.CharArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, char value) {
    rogamelibsPINVOKE.CharArray_setitem(swigCPtr, index, value);
  }

  public string cast() {
    string ret = rogamelibsPINVOKE.CharArray_cast(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero native pointer gives null. Otherwise the wrapper does not own the memory, so disposing
  /// it never deletes that memory.
  /// </summary>
  public static CharArray frompointer(string t) {
    IntPtr cPtr = rogamelibsPINVOKE.CharArray_frompointer(t);
    CharArray ret = (cPtr == IntPtr.Zero) ? null : new CharArray(cPtr, false);
    return ret;
  }

}

}
