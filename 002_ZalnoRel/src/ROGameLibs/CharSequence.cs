/*
 * Wraps a native char sequence behind a HandleRef. It can be built empty, with a size, or from
 * another sequence's handle, and is read through GetItem and Size. Ownership, pooling and release
 * follow the same pattern as CharArray: ReturnPool and Dispose delete native memory only when this
 * wrapper owns it, then zero the handle. GetFromPool reuses queued wrappers before constructing
 * new ones.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class CharSequence : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// After this call the wrapper has a zero handle and sits in the queue. It must not be used again
  /// until GetFromPool rebinds it to a handle.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_CharSequence(swigCPtr);  
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  private static readonly Queue<CharSequence> objPool =
    new Queue<CharSequence>();

  /// <summary>
  /// Reuses a pooled wrapper when one exists; otherwise builds a new one. Either way the HandleRef
  /// wraps the returned object rather than the caller's wrapper.
  /// </summary>
  public static CharSequence GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      CharSequence obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
    {
      return new CharSequence(swigCPtr.Handle, cMemoryOwn);
    }
  }

  /// <summary>
  /// Every queued wrapper arrived through ReturnPool with its handle already zeroed, so Dispose
  /// here frees no native memory. It only suppresses finalization and empties the queue.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();  
    }
  }

  public CharSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr handle = CharSequence.getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T),
      new object[] { handle, cMemoryOwn});
    return obj;
  }


  internal static HandleRef getCPtr(CharSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CharSequence() {
    Dispose();
  }
  
  /// <summary>
  /// The lock keeps two concurrent calls from both seeing a non-zero owned handle and deleting the
  /// native object twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_CharSequence(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public CharSequence() : this(rogamelibsPINVOKE.new_CharSequence__SWIG_0(), true) {
  }

  public CharSequence(uint n) : this(rogamelibsPINVOKE.new_CharSequence__SWIG_1(n), true) {
  }

  /// <summary>
  /// If the native copy constructor recorded a pending exception, it is rethrown here as a managed
  /// exception once the base constructor has run.
  /// </summary>
  public CharSequence(SWIGTYPE_p_TableLib__SequenceT_char_t seq) : this(rogamelibsPINVOKE.new_CharSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_char_t.getCPtr(seq)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public char GetItem(int i) {
    char ret = rogamelibsPINVOKE.CharSequence_GetItem(swigCPtr, i);
    return ret;
  }

  public uint Size() {
    uint ret = rogamelibsPINVOKE.CharSequence_Size(swigCPtr);
    return ret;
  }

}

}
