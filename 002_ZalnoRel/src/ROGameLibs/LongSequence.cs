/*
 * Wraps a native sequence of 64-bit integers behind a handle and forwards reads of its size and
 * items to native calls. Wrappers are recycled through one static queue. ReturnPool releases the
 * native object if this wrapper owns it and then queues the wrapper, while GetFromPool reuses a
 * queued wrapper or builds a new one. Dispose and the finalizer release the native object the same
 * way.
 */
using System;
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class LongSequence : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Clearing ownership before the native delete, and then zeroing the handle, means a pooled
  /// wrapper holds no native object.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_LongSequence(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  public static LongSequence GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      var tmp = objPool.Dequeue();
      // A reused wrapper gets a HandleRef rebuilt around tmp from the one passed in.
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    return new LongSequence(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool() {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
  
  public LongSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  /// <summary>
  /// Activator needs T to have a public (IntPtr, bool) constructor or it throws. The new object
  /// wraps this same native pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    var ptr = getCPtr(this).Handle;
    var t = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return t;
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(LongSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~LongSequence() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle makes repeated calls do nothing, so the finalizer and an explicit
      // Dispose delete at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_LongSequence(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  
  private static readonly System.Collections.Generic.Queue<LongSequence> objPool = new System.Collections.Generic.Queue<LongSequence>();
  public LongSequence() : this(rogamelibsPINVOKE.new_LongSequence__SWIG_0(), true) {
  }

  public LongSequence(uint n) : this(rogamelibsPINVOKE.new_LongSequence__SWIG_1(n), true) {
  }

  public LongSequence(SWIGTYPE_p_TableLib__SequenceT_long_long_t seq) : this(rogamelibsPINVOKE.new_LongSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_long_long_t.getCPtr(seq)), true) {
    // Native errors are raised as a pending exception and rethrown here, after construction has
    // finished.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public long GetItem(int i) {
    long ret = rogamelibsPINVOKE.LongSequence_GetItem(swigCPtr, i);
    return ret;
  }

  public uint Size() {
    uint ret = rogamelibsPINVOKE.LongSequence_Size(swigCPtr);
    return ret;
  }

}

}
