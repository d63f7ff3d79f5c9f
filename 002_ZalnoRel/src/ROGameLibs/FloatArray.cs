/*
 * Exposes a native float array through a handle wrapper. The int constructor allocates an owned
 * array, and getitem and setitem read and write single elements through native calls. cast and
 * frompointer convert between this wrapper and a plain float-pointer wrapper. Pooling and disposal
 * follow the same pattern as the other handle wrappers, and only an owning wrapper deletes its
 * native array.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{
	public class FloatArray : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		
		public void ReturnPool()
		{
			if (this.swigCPtr.Handle != IntPtr.Zero)
			{
				if (this.swigCMemOwn)
				{
					this.swigCMemOwn = false;
					rogamelibsPINVOKE.delete_FloatArray(this.swigCPtr);
				}
				this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
			}
			objPool.Enqueue(this);
		}
		
		public static FloatArray GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
		{
			if (objPool.Count > 0)
			{
				var obj = objPool.Dequeue();
				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
				obj.swigCMemOwn = cMemoryOwn;
				return obj;
			}
			return new FloatArray(swigCPtr.Handle, cMemoryOwn);
		}
		
		public static void ClearPool()
		{
			while (objPool.Count > 0)
			{
				objPool.Dequeue().Dispose();
			}
		}
		
		private static readonly System.Collections.Generic.Queue<FloatArray> objPool = new System.Collections.Generic.Queue<FloatArray>();

public FloatArray(IntPtr cPtr, bool cMemoryOwn)
{
  this.swigCMemOwn = cMemoryOwn;
  this.swigCPtr = new HandleRef((object) this, cPtr);
}

public HandleRef getPtr()
{
  return FloatArray.getCPtr(this);
}

public T ConvertTo<T>(bool cMemoryOwn)
{
  System.IntPtr cPtr = (System.IntPtr) FloatArray.getCPtr(this);
  T obj = (T) Activator.CreateInstance(typeof (T), new object[] { (object) cPtr, (object) cMemoryOwn});
  return obj;
}

internal static HandleRef getCPtr(FloatArray obj)
{
  return obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
}

~FloatArray()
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
        rogamelibsPINVOKE.delete_FloatArray(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    GC.SuppressFinalize((object) this);
  }
}

/// <summary>
/// Allocates nelements floats natively and owns them, so Dispose frees the array.
/// </summary>
public FloatArray(int nelements)
  : this(rogamelibsPINVOKE.new_FloatArray(nelements), true)
{
}

/// <summary>
/// The index goes straight to native code, because this wrapper keeps no length to check it
/// against.
/// </summary>
public float getitem(int index)
{
  float ret = rogamelibsPINVOKE.FloatArray_getitem(this.swigCPtr, index);
  return ret;
}

public void setitem(int index, float value)
{
  rogamelibsPINVOKE.FloatArray_setitem(this.swigCPtr, index, value);
}

/// <summary>
/// Returns a wrapper over the array's float pointer with ownership off, so disposing the result
/// never frees the array; a zero pointer gives null.
/// </summary>
public SWIGTYPE_p_float cast()
{
  IntPtr cPtr = rogamelibsPINVOKE.FloatArray_cast(this.swigCPtr);
  SWIGTYPE_p_float ret = cPtr == IntPtr.Zero ? (SWIGTYPE_p_float)null : new SWIGTYPE_p_float(cPtr, false);
  return ret;
}

/// <summary>
/// Wraps an existing float pointer without taking ownership, so the returned array never deletes
/// the memory that t points to.
/// </summary>
public static FloatArray frompointer(SWIGTYPE_p_float t)
{
  IntPtr cPtr = rogamelibsPINVOKE.FloatArray_frompointer(SWIGTYPE_p_float.getCPtr(t));
  FloatArray ret = cPtr == IntPtr.Zero ? (FloatArray)null : new FloatArray(cPtr, false);
  return ret;
}
	}
}
