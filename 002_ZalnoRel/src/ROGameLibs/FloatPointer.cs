/*
 * Boxes a single native float behind a handle wrapper. The default constructor allocates an owned
 * slot, assign writes to it, and value reads it back. cast and frompointer convert to and from a
 * plain float-pointer wrapper. An owning instance deletes its native slot on Dispose, finalization
 * or ReturnPool, and GetFromPool reuses pooled instances.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{
	public class FloatPointer : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		
		public void ReturnPool()
		{
			if (this.swigCPtr.Handle != IntPtr.Zero)
			{
				if (this.swigCMemOwn)
				{
					this.swigCMemOwn = false;
					rogamelibsPINVOKE.delete_FloatPointer(this.swigCPtr);
				}
				this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
			}
			objPool.Enqueue(this);
		}
		
		public static FloatPointer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
		{
			if (objPool.Count > 0)
			{
				var obj = objPool.Dequeue();
				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
				obj.swigCMemOwn = cMemoryOwn;
				return obj;
			}
			return new FloatPointer(swigCPtr.Handle, cMemoryOwn);
		}
		
		public static void ClearPool()
		{
			while (objPool.Count > 0)
			{
				objPool.Dequeue().Dispose();
			}
		}
		
		private static readonly System.Collections.Generic.Queue<FloatPointer> objPool = new System.Collections.Generic.Queue<FloatPointer>();

public FloatPointer(IntPtr cPtr, bool cMemoryOwn)
{
  this.swigCMemOwn = cMemoryOwn;
  this.swigCPtr = new HandleRef((object) this, cPtr);
}

public HandleRef getPtr()
{
  return FloatPointer.getCPtr(this);
}

/// <summary>
/// Each call creates a new T over the same native pointer through the public (IntPtr, bool)
/// constructor of T, and the result owns the pointer only if cMemoryOwn says so.
/// </summary>
public T ConvertTo<T>(bool cMemoryOwn)
{
  System.IntPtr cPtr = (System.IntPtr) FloatPointer.getCPtr(this);
  T obj = (T) Activator.CreateInstance(typeof (T), new object[] { (object) cPtr, (object) cMemoryOwn});
  return obj;
}

internal static HandleRef getCPtr(FloatPointer obj)
{
  return obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
}

~FloatPointer()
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
        rogamelibsPINVOKE.delete_FloatPointer(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    GC.SuppressFinalize((object) this);
  }
}

/// <summary>
/// Allocates a native float and owns it.
/// </summary>
public FloatPointer()
  : this(rogamelibsPINVOKE.new_FloatPointer(), true)
{
}

public void assign(float value)
{
  rogamelibsPINVOKE.FloatPointer_assign(this.swigCPtr, value);
}

public float value()
{
  float ret = rogamelibsPINVOKE.FloatPointer_value(this.swigCPtr);
  return ret;
}

/// <summary>
/// The result borrows the pointer because it is created with ownership off; a zero pointer gives
/// null.
/// </summary>
public SWIGTYPE_p_float cast()
{
  IntPtr cPtr = rogamelibsPINVOKE.FloatPointer_cast(this.swigCPtr);
  SWIGTYPE_p_float ret = cPtr == IntPtr.Zero ? (SWIGTYPE_p_float)null : new SWIGTYPE_p_float(cPtr, false);
  return ret;
}

/// <summary>
/// A null t reaches native code as a zero pointer through getCPtr, and the result never owns what
/// it wraps.
/// </summary>
public static FloatPointer frompointer(SWIGTYPE_p_float t)
{
  IntPtr cPtr = rogamelibsPINVOKE.FloatPointer_frompointer(SWIGTYPE_p_float.getCPtr(t));
  FloatPointer ret = cPtr == IntPtr.Zero ? (FloatPointer)null : new FloatPointer(cPtr, false);
  return ret;
}
	}
}
