/*
 * Wraps a native unsigned-char array behind a handle and a flag that says whether this wrapper
 * must delete the native memory. Dispose, the finalizer and ReturnPool free the array only while
 * that flag is set, then clear the handle. ReturnPool parks the emptied wrapper in a static queue,
 * and GetFromPool drains that queue before it builds any new wrapper.
 */
namespace ROGameLibs
{

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class UnsignedCharArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  
  
  public void ReturnPool(){
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_UnsignedCharArray(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Unlike Dispose, this takes no lock and does not suppress finalization. A parked wrapper that
    // is finalized later finds a zero handle and deletes nothing.
    objPool.Enqueue(this);
    
  }

  /// <summary>
  /// A reused wrapper wraps the handle passed in with itself, as a newly built one does.
  /// </summary>
  public static UnsignedCharArray GetFromPool(HandleRef swigCPtr, bool cMemoryOwn){
    if(objPool.Count > 0){
      var temp = objPool.Dequeue();
      temp.swigCPtr = new HandleRef(temp, swigCPtr.Handle);
      temp.swigCMemOwn = cMemoryOwn;
      return temp;
    }
    else
      return new UnsignedCharArray(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      // Pooled wrappers already had their handles cleared, so Dispose here only suppresses their
      // finalizers.
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<UnsignedCharArray> objPool = new Queue<UnsignedCharArray>();

  public UnsignedCharArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr _swigCPtr = getCPtr(this).Handle;

        // Activator needs T to have a constructor taking (IntPtr, bool). The new object wraps this
        // same native address, and cMemoryOwn decides whether its Dispose deletes it.
        T rs = (T)Activator.CreateInstance(typeof(T),_swigCPtr, cMemoryOwn);
        return rs;
    }

    internal static HandleRef getCPtr(UnsignedCharArray obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnsignedCharArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeat Dispose, or the finalizer,
          // cannot delete the same array twice.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_UnsignedCharArray(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public UnsignedCharArray(int nelements) : this(rogamelibsPINVOKE.new_UnsignedCharArray(nelements), true) {
    
  }

  public byte getitem(int index) {
    byte ret = rogamelibsPINVOKE.UnsignedCharArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, byte value) {
    rogamelibsPINVOKE.UnsignedCharArray_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_char cast() {
    IntPtr cPtr = rogamelibsPINVOKE.UnsignedCharArray_cast(swigCPtr);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public static UnsignedCharArray frompointer(SWIGTYPE_p_unsigned_char t) {
    IntPtr cPtr = rogamelibsPINVOKE.UnsignedCharArray_frompointer(SWIGTYPE_p_unsigned_char.getCPtr(t));
    // Ownership false: disposing this wrapper never frees the memory behind t.
    UnsignedCharArray ret = (cPtr == IntPtr.Zero) ? null : new UnsignedCharArray(cPtr, false);
    return ret;
  }

}

}
