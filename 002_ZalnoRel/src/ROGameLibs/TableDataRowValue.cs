/*
 * Holds a native row pointer, such as the non-owning one TableDataProxy.GetRow returns, and only
 * manages its lifetime. When swigCMemOwn is set, Dispose, the finalizer or ReturnPool deletes the
 * row, each clearing the flag first; otherwise the wrapper just drops the pointer. A static queue
 * recycles wrappers, and GetFromPool resets both handle and ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class TableDataRowValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_TableDataRowValue(swigCPtr);
      }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<TableDataRowValue> objPool = new Queue<TableDataRowValue>();
  /// <summary>
  /// A reused wrapper takes the caller's ownership flag, so a row that was owned before pooling is
  /// not carried over as owned.
  /// </summary>
  public static TableDataRowValue GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
    {
        TableDataRowValue obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new TableDataRowValue(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public TableDataRowValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}


  internal static HandleRef getCPtr(TableDataRowValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TableDataRowValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_TableDataRowValue(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
