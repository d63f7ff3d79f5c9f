/*
 * Wraps a native AIUtil object with the same ownership, dispose and pooling scheme as the node
 * wrappers but with no base class. It also offers a static numeric comparison that needs no
 * instance.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class AIUtil : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AIUtil(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// With no base pointer to rebind, reuse only swaps in the new handle and ownership flag; an
  /// empty pool yields a new wrapper.
  /// </summary>
  public static AIUtil GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count>0) {
      var tmp = objPool.Dequeue();
      tmp.swigCPtr = new HandleRef(tmp, swigCPtr.Handle);
      tmp.swigCMemOwn = cMemoryOwn;
      return tmp;
    }
    else
      return new AIUtil(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool(){
    while(objPool.Count>0){
      objPool.Dequeue().Dispose();
    }
  }

  public AIUtil(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handlePtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] {handlePtr, cMemoryOwn});
  }

  internal static HandleRef getCPtr(AIUtil obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIUtil() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AIUtil(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  private static readonly Queue<AIUtil> objPool = new Queue<AIUtil>();

  /// <summary>
  /// Static, so no native AIUtil instance is needed. The enum is passed as its int value, and the
  /// comparison of left_value with right_value is done natively.
  /// </summary>
  public static bool CompareValue(NumberComparisonType cmp_type, float left_value, float right_value) {
    bool ret = rogamelibsPINVOKE.AIUtil_CompareValue((int)cmp_type, left_value, right_value);
    return ret;
  }

  /// <summary>
  /// Allocates a native AIUtil owned by this wrapper.
  /// </summary>
  public AIUtil() : this(rogamelibsPINVOKE.new_AIUtil(), true) {
  }

}
}
