/*
 * Wraps a native holder of one std::string. assign writes a managed string into it, value reads a
 * copy back, and cast and frompointer convert between this wrapper and a raw std::string pointer
 * wrapper. Release and pooling follow the same delete-if-owned, zero-the-handle pattern as the
 * other wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class StringPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
    //对象池
    public void ReturnPool()
    {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_StringPointer(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    
    private static readonly Queue<StringPointer> objPool = new Queue<StringPointer>();
    public static StringPointer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new StringPointer(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }
    
    public StringPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
      return getCPtr(this);
  }
    
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        var cPtr = getCPtr(this).Handle;
        var convertedObject = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
        return convertedObject;
    }

  internal static HandleRef getCPtr(StringPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StringPointer(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a native holder that this wrapper owns and deletes on release.
  /// </summary>
  public StringPointer() : this(rogamelibsPINVOKE.new_StringPointer(), true) {
  }

  /// <summary>
  /// Native code records a failure as a pending exception instead of throwing across the boundary,
  /// so the exception is checked and rethrown here right after the call.
  /// </summary>
  public void assign(string value) {
    rogamelibsPINVOKE.StringPointer_assign(swigCPtr, value);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string value() {
    string ret = rogamelibsPINVOKE.StringPointer_value(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper of the held string, or null for a zero pointer. Disposing the
  /// result leaves the holder untouched.
  /// </summary>
  public SWIGTYPE_p_std__string cast() {
    IntPtr cPtr = rogamelibsPINVOKE.StringPointer_cast(swigCPtr);
    SWIGTYPE_p_std__string ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__string(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps an existing std::string pointer as a StringPointer without taking ownership, so
  /// releasing the result never deletes the string. A zero result gives null.
  /// </summary>
  public static StringPointer frompointer(SWIGTYPE_p_std__string t) {
    IntPtr cPtr = rogamelibsPINVOKE.StringPointer_frompointer(SWIGTYPE_p_std__string.getCPtr(t));
    StringPointer ret = (cPtr == IntPtr.Zero) ? null : new StringPointer(cPtr, false);
    return ret;
  }

}

}
