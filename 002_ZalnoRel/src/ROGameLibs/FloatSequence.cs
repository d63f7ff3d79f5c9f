/*
 * Wraps a native float sequence, which can be created empty, sized by n, or from the pointer of
 * another sequence, and is read through GetItem and Size. Instances come either from the
 * constructors or from GetFromPool. Only an owning instance deletes its native sequence when it is
 * disposed, finalized or returned with ReturnPool.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace ROGameLibs
{
	public class FloatSequence : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		
		/// <summary>
		/// Releases the native sequence if this wrapper owns it, drops the pointer, and then parks
		/// the wrapper for GetFromPool.
		/// </summary>
		public void ReturnPool()
		{
			if (this.swigCPtr.Handle != IntPtr.Zero)
			{
				if (this.swigCMemOwn)
				{
					this.swigCMemOwn = false;
					rogamelibsPINVOKE.delete_FloatSequence(this.swigCPtr);
				}
				this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
			}
			objPool.Enqueue(this);
		}
		
		/// <summary>
		/// The pooled wrapper gets a new HandleRef with itself in the wrapper field.
		/// </summary>
		public static FloatSequence GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
		{
			if (objPool.Count > 0)
			{
				var obj = objPool.Dequeue();
				obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
				obj.swigCMemOwn = cMemoryOwn;
				return obj;
			}
			return new FloatSequence(swigCPtr.Handle, cMemoryOwn);
		}
		
		public static void ClearPool()
		{
			while (objPool.Count > 0)
			{
				objPool.Dequeue().Dispose();
			}
		}
		
		/// <summary>
		/// This static queue is shared by every FloatSequence wrapper and holds only the wrappers
		/// passed to ReturnPool.
		/// </summary>
		private static readonly System.Collections.Generic.Queue<FloatSequence> objPool = new System.Collections.Generic.Queue<FloatSequence>();

public FloatSequence(IntPtr cPtr, bool cMemoryOwn)
{
  this.swigCMemOwn = cMemoryOwn;
  this.swigCPtr = new HandleRef((object) this, cPtr);
}

public HandleRef getPtr()
{
  return FloatSequence.getCPtr(this);
}

public T ConvertTo<T>(bool cMemoryOwn)
{
  System.IntPtr cPtr = (System.IntPtr) FloatSequence.getCPtr(this);
  T obj = (T) Activator.CreateInstance(typeof (T), new object[] { (object) cPtr, (object) cMemoryOwn});
  return obj;
}

internal static HandleRef getCPtr(FloatSequence obj)
{
  return obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
}

~FloatSequence()
{
  this.Dispose();
}

/// <summary>
/// The lock on the wrapper makes concurrent calls, such as an explicit Dispose and the finalizer,
/// check and clear the handle one at a time.
/// </summary>
public virtual void Dispose()
{
  lock (this)
  {
    if (this.swigCPtr.Handle != IntPtr.Zero)
    {
      if (this.swigCMemOwn)
      {
        this.swigCMemOwn = false;
        rogamelibsPINVOKE.delete_FloatSequence(this.swigCPtr);
      }
      this.swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    GC.SuppressFinalize((object) this);
  }
}

public FloatSequence()
  : this(rogamelibsPINVOKE.new_FloatSequence__SWIG_0(), true)
{
}

/// <summary>
/// Asks native code for a sequence sized by n, owned by this wrapper.
/// </summary>
public FloatSequence(uint n)
  : this(rogamelibsPINVOKE.new_FloatSequence__SWIG_1(n), true)
{
}

/// <summary>
/// The new sequence is built natively from the pointer of seq and owned here; a native error is
/// rethrown only after the wrapper has been constructed.
/// </summary>
public FloatSequence(SWIGTYPE_p_TableLib__SequenceT_float_t seq)
  : this(rogamelibsPINVOKE.new_FloatSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_float_t.getCPtr(seq)), true)
{
  if (rogamelibsPINVOKE.SWIGPendingException.Pending)
    throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// GetItem takes an int index while Size reports a uint count, so a loop up to Size() needs a cast,
/// and no range check is made on this side.
/// </summary>
public float GetItem(int i)
{
  float ret = rogamelibsPINVOKE.FloatSequence_GetItem(this.swigCPtr, i);
  return ret;
}

public uint Size()
{
  uint ret = rogamelibsPINVOKE.FloatSequence_Size(this.swigCPtr);
  return ret;
}
	}
}
