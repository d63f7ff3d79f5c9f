/*
 * Wraps a native table and forwards hash and row-ID lookups to it through platform invoke.
 * swigCMemOwn decides whether the wrapper deletes the native table: Dispose, the finalizer and
 * ReturnPool each delete it only when the handle is non-zero and the flag is set, clearing the
 * flag first so one wrapper cannot delete twice. Wrappers can be recycled through a static queue,
 * and ClearPool disposes every queued one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class TableData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native table; GetFromPool and the constructor set it
  /// from the caller's cMemoryOwn.
  /// </summary>
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_TableData(swigCPtr);
      }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<TableData> objPool = new Queue<TableData>();
  public static TableData GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
    {
        TableData obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new TableData(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public TableData(IntPtr cPtr, bool cMemoryOwn) {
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


  internal static HandleRef getCPtr(TableData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the object was never disposed, so an owned native table is freed on
  /// collection.
  /// </summary>
  ~TableData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_TableData(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Called even when the handle is already cleared, so a disposed wrapper never runs its
      // finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public ulong GetDataHashValue() {
    ulong ret = rogamelibsPINVOKE.TableData_GetDataHashValue(swigCPtr);
    return ret;
  }

  public ulong GetDataHashTime() {
    ulong ret = rogamelibsPINVOKE.TableData_GetDataHashTime(swigCPtr);
    return ret;
  }

  public int GetRowIDByINT(int key) {
    int ret = rogamelibsPINVOKE.TableData_GetRowIDByINT(swigCPtr, key);
    return ret;
  }

  public int GetRowIDByUINT(uint key) {
    int ret = rogamelibsPINVOKE.TableData_GetRowIDByUINT(swigCPtr, key);
    return ret;
  }

  public int GetRowIDByLONGLONG(long key) {
    int ret = rogamelibsPINVOKE.TableData_GetRowIDByLONGLONG(swigCPtr, key);
    return ret;
  }

  public int GetRowIDBySTRING(string key) {
    int ret = rogamelibsPINVOKE.TableData_GetRowIDBySTRING(swigCPtr, key);
    // Rethrows any exception the native call left pending, so the returned id is not used after a
    // failure.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
