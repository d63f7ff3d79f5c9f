/*
 * Provides static accessors that take a TableData wrapper, unwrap its native pointer with
 * TableData.getCPtr and ask the native side for size, hash value and time, a row, or a row ID by
 * key. A null table_data becomes a zero pointer rather than a managed exception. GetRow wraps the
 * result as a non-owning TableDataRowValue, or returns null for a zero pointer, so rows stay owned
 * by the native side. Instances own what the parameterless constructor creates and share the
 * dispose and pool rules of TableData.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class TableDataProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_TableDataProxy(swigCPtr);
      }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<TableDataProxy> objPool = new Queue<TableDataProxy>();
  public static TableDataProxy GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
    {
        TableDataProxy obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new TableDataProxy(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    // Disposing also suppresses finalization of each dropped wrapper; ReturnPool has already
    // released any owned native object.
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public TableDataProxy(IntPtr cPtr, bool cMemoryOwn) {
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


  internal static HandleRef getCPtr(TableDataProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TableDataProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_TableDataProxy(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public static uint Size(TableData table_data) {
    uint ret = rogamelibsPINVOKE.TableDataProxy_Size(TableData.getCPtr(table_data));
    return ret;
  }

  public static ulong GetDataHashValue(TableData table_data) {
    ulong ret = rogamelibsPINVOKE.TableDataProxy_GetDataHashValue(TableData.getCPtr(table_data));
    return ret;
  }

  public static ulong GetDataHashTime(TableData table_data) {
    ulong ret = rogamelibsPINVOKE.TableDataProxy_GetDataHashTime(TableData.getCPtr(table_data));
    return ret;
  }

  /// <summary>
  /// Each call allocates a new wrapper; disposing it leaves the native row in place because
  /// ownership is off.
  /// </summary>
  public static TableDataRowValue GetRow(TableData table_data, uint idx) {
    IntPtr ptr = rogamelibsPINVOKE.TableDataProxy_GetRow(TableData.getCPtr(table_data), idx);
    TableDataRowValue ret = (ptr == IntPtr.Zero) ? null : new TableDataRowValue(ptr, false);
    return ret;
  }

  /// <summary>
  /// The four GetRowIDBy overloads differ only in key type; each returns the native result
  /// unchanged.
  /// </summary>
  public static int GetRowIDByINT(TableData table_data, int key) {
    int ret = rogamelibsPINVOKE.TableDataProxy_GetRowIDByINT(TableData.getCPtr(table_data), key);
    return ret;
  }

  public static int GetRowIDByUINT(TableData table_data, uint key) {
    int ret = rogamelibsPINVOKE.TableDataProxy_GetRowIDByUINT(TableData.getCPtr(table_data), key);
    return ret;
  }

  public static int GetRowIDByLONGLONG(TableData table_data, long key) {
    int ret = rogamelibsPINVOKE.TableDataProxy_GetRowIDByLONGLONG(TableData.getCPtr(table_data), key);
    return ret;
  }

  /// <summary>
  /// Only the string overload checks for a pending exception, which is rethrown before the id is
  /// returned.
  /// </summary>
  public static int GetRowIDBySTRING(TableData table_data, string key) {
    int ret = rogamelibsPINVOKE.TableDataProxy_GetRowIDBySTRING(TableData.getCPtr(table_data), key);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// The pointer from new_TableDataProxy is bound with ownership on, so this instance must be
	/// disposed or finalized to free it.
	/// </summary>
	public TableDataProxy() : this(rogamelibsPINVOKE.new_TableDataProxy(), true)
	{
	}

}

}
