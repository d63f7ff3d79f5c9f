/*
 * Wraps a native sequence of strings that can be created empty, with a given size, or from a raw
 * sequence pointer, and then read by index and size. Release and pooling follow the shared
 * pattern: delete only when owned, zero the handle, and let ReturnPool and GetFromPool recycle the
 * wrapper object.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class StringSequence : IDisposable {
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
                rogamelibsPINVOKE.delete_StringSequence(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    
    private static readonly Queue<StringSequence> objPool = new Queue<StringSequence>();
    public static StringSequence GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0)
        {
            var obj = objPool.Dequeue();
            obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
            obj.swigCMemOwn = cMemoryOwn;
            return obj;
        }
        return new StringSequence(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }
    
    public StringSequence(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(StringSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StringSequence(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// All three constructors allocate a new native sequence and take ownership of it.
  /// </summary>
  public StringSequence() : this(rogamelibsPINVOKE.new_StringSequence__SWIG_0(), true) {
  }

  public StringSequence(uint n) : this(rogamelibsPINVOKE.new_StringSequence__SWIG_1(n), true) {
  }

  /// <summary>
  /// The native constructor reports failure as a pending exception, which is checked and rethrown
  /// once the chained constructor has run. By then the wrapper already holds, as owner, whatever
  /// pointer came back.
  /// </summary>
  public StringSequence(SWIGTYPE_p_TableLib__SequenceT_std__string_t seq) : this(rogamelibsPINVOKE.new_StringSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_std__string_t.getCPtr(seq)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed through as given; this method does no range check of its own.
  /// </summary>
  public string GetItem(int i) {
    string ret = rogamelibsPINVOKE.StringSequence_GetItem(swigCPtr, i);
    return ret;
  }

  /// <summary>
  /// The count comes back as uint, while GetItem takes an int index, so loops need a cast between
  /// the two.
  /// </summary>
  public uint Size() {
    uint ret = rogamelibsPINVOKE.StringSequence_Size(swigCPtr);
    return ret;
  }

}

}
