/*
 * Exposes a native table manager through static calls that add a table by name, look tables up by
 * name or name hash, and clear one or all of them. Lookups return TableData wrappers built with
 * ownership off, so disposing them never deletes the manager's tables, and a zero pointer yields
 * null. Instances come from the parameterless constructor with ownership on and follow the same
 * dispose, finalize and pool rules as TableData; the static members need no instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class TableDataMgrProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_TableDataMgrProxy(swigCPtr);
      }
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<TableDataMgrProxy> objPool = new Queue<TableDataMgrProxy>();
  public static TableDataMgrProxy GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0)
    {
        TableDataMgrProxy obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new TableDataMgrProxy(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public TableDataMgrProxy(IntPtr cPtr, bool cMemoryOwn) {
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


  internal static HandleRef getCPtr(TableDataMgrProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TableDataMgrProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_TableDataMgrProxy(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The exception check follows the native call, so a failure during the call surfaces here as a
  /// managed exception instead of being lost.
  /// </summary>
  public static void AddData(string table_name) {
    rogamelibsPINVOKE.TableDataMgrProxy_AddData(table_name);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new TableData wrapper, so two lookups of one table give distinct wrappers
  /// over the same native address.
  /// </summary>
  public static TableData GetData(uint name_hash) {
    IntPtr ptr = rogamelibsPINVOKE.TableDataMgrProxy_GetData(name_hash);
    TableData ret = (ptr == IntPtr.Zero) ? null : new TableData(ptr, false);
    return ret;
  }

  public static bool IsExistDataByName(string name) {
    bool ret = rogamelibsPINVOKE.TableDataMgrProxy_IsExistDataByName(name);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TableData GetDataByName(string name) {
    IntPtr ptr = rogamelibsPINVOKE.TableDataMgrProxy_GetDataByName(name);
    // The wrapper is built before the pending-exception check; if an exception is thrown it is
    // dropped, and being non-owning it frees nothing.
    TableData ret = (ptr == IntPtr.Zero) ? null : new TableData(ptr, false);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void ClearData(uint name_hash) {
    rogamelibsPINVOKE.TableDataMgrProxy_ClearData(name_hash);
  }

  public static void Clear() {
    rogamelibsPINVOKE.TableDataMgrProxy_Clear();
  }

	/// <summary>
	/// Owns the native manager it creates, so Dispose or the finalizer deletes it.
	/// </summary>
	public TableDataMgrProxy() : this(rogamelibsPINVOKE.new_TableDataMgrProxy(), true)
	{
	}

}

}
