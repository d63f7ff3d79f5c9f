/*
 * Wraps a native table-data manager behind a managed handle and forwards its static calls to
 * native entry points in rogamelibsPINVOKE. An instance holds a pointer and an ownership flag.
 * Only an owning instance deletes the native object, whether through Dispose, the finalizer or
 * ReturnPool, and each of these then resets the handle. ReturnPool parks a spent wrapper in a
 * static queue, GetFromPool hands it back out for another pointer, and ClearPool disposes whatever
 * is still parked.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{
	public class EditorTableDataMgrProxy : IDisposable {
		/// <summary>
		/// Holds this wrapper together with the native pointer, so the wrapper stays reachable for
		/// the length of each native call that receives it.
		/// </summary>
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		
		public void ReturnPool()
		{
			if (this.swigCPtr.Handle != IntPtr.Zero)
			{
				// A non-owning wrapper only drops the pointer and leaves the native object to
				// whoever owns it.
				if (this.swigCMemOwn)
				{
					this.swigCMemOwn = false;
					rogamelibsPINVOKE.delete_EditorTableDataMgrProxy(this.swigCPtr);
				}
				this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
			}
			objPool.Enqueue(this);
		}
		
		/// <summary>
		/// A reused wrapper re-wraps the given handle with itself, as a new one does.
		/// </summary>
		public static EditorTableDataMgrProxy GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
		{
			if (objPool.Count > 0)
			{
				var obj = objPool.Dequeue();
				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
				obj.swigCMemOwn = cMemoryOwn;
				return obj;
			}
			// With an empty queue a fresh wrapper is built, so the caller gets the raw handle of
			// swigCPtr with the given ownership on either path.
			return new EditorTableDataMgrProxy(swigCPtr.Handle, cMemoryOwn);
		}
		
		/// <summary>
		/// Empties the queue and disposes each parked wrapper in turn, which also suppresses its
		/// finalizer.
		/// </summary>
		public static void ClearPool()
		{
			while (objPool.Count > 0)
			{
				objPool.Dequeue().Dispose();
			}
		}
		
		private static readonly System.Collections.Generic.Queue<EditorTableDataMgrProxy> objPool = new System.Collections.Generic.Queue<EditorTableDataMgrProxy>();

public EditorTableDataMgrProxy(IntPtr cPtr, bool cMemoryOwn)
{
  this.swigCMemOwn = cMemoryOwn;
  this.swigCPtr = new HandleRef((object) this, cPtr);
}

public HandleRef getPtr()
{
  return EditorTableDataMgrProxy.getCPtr(this);
}

/// <summary>
/// Builds a T over the same native pointer by reflection, so T needs a public (IntPtr, bool)
/// constructor; this wrapper keeps its own handle and flag unchanged.
/// </summary>
public T ConvertTo<T>(bool cMemoryOwn)
{
  System.IntPtr cPtr = (System.IntPtr) EditorTableDataMgrProxy.getCPtr(this);
  T obj = (T) Activator.CreateInstance(typeof (T), new object[] { (object) cPtr, (object) cMemoryOwn});
  return obj;
}

/// <summary>
/// A null wrapper maps to a zero handle, so null can be passed on to native calls.
/// </summary>
internal static HandleRef getCPtr(EditorTableDataMgrProxy obj)
{
  return obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
}

~EditorTableDataMgrProxy()
{
  this.Dispose();
}

public virtual void Dispose()
{
  lock (this)
  {
    if (this.swigCPtr.Handle != IntPtr.Zero)
    {
      if (this.swigCMemOwn)
      {
        this.swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EditorTableDataMgrProxy(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    GC.SuppressFinalize((object) this);
  }
}

public static void AddBufferData(string table_name)
{
  rogamelibsPINVOKE.EditorTableDataMgrProxy_AddBufferData(table_name);
  // A native error is left pending and is rethrown here as a managed exception once the call
  // returns.
  if (rogamelibsPINVOKE.SWIGPendingException.Pending)
    throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
}

public static TableData GetTableData(uint name_hash)
{
  IntPtr cPtr = rogamelibsPINVOKE.EditorTableDataMgrProxy_GetTableData(name_hash);
  // The TableData wrapper is created without ownership, so disposing it leaves the table with the
  // manager; a zero pointer yields null.
  TableData ret = cPtr == IntPtr.Zero ? (TableData)null : new TableData(cPtr, false);
  return ret;
}

public static bool IsExistDataByName(string name)
{
  bool ret = rogamelibsPINVOKE.EditorTableDataMgrProxy_IsExistDataByName(name);
  if (rogamelibsPINVOKE.SWIGPendingException.Pending)
    throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public static TableData GetTableDataByName(string name)
{
  IntPtr cPtr = rogamelibsPINVOKE.EditorTableDataMgrProxy_GetTableDataByName(name);
  TableData ret = cPtr == IntPtr.Zero ? (TableData)null : new TableData(cPtr, false);
  if (rogamelibsPINVOKE.SWIGPendingException.Pending)
    throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public static void RemoveTableData(uint name_hash)
{
  rogamelibsPINVOKE.EditorTableDataMgrProxy_RemoveTableData(name_hash);
}

public static void RemoveTableDataByName(string name)
{
  rogamelibsPINVOKE.EditorTableDataMgrProxy_RemoveTableDataByName(name);
  if (rogamelibsPINVOKE.SWIGPendingException.Pending)
    throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
}

public static void RemoveAllTableData()
{
  rogamelibsPINVOKE.EditorTableDataMgrProxy_RemoveAllTableData();
}

/// <summary>
/// Creates a new native manager and takes ownership of it, so Dispose will delete it.
/// </summary>
public EditorTableDataMgrProxy()
  : this(rogamelibsPINVOKE.new_EditorTableDataMgrProxy(), true)
{
}
	}
}
