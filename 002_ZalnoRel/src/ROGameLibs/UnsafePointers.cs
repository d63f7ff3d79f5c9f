/*
 * Wraps native arrays and single cells of long values in managed objects, with every native access
 * going through rogamelibsPINVOKE using the stored handle. Each wrapper has a flag saying whether
 * it owns the native memory; Dispose, the finalizer and ReturnPool free memory only when that flag
 * is set, and then reset the handle to the null handle. Each class keeps a static queue so
 * wrappers can be reused: ReturnPool frees and queues a wrapper, GetFromPool gives a queued one a
 * new pointer or builds a fresh one, and ClearPool disposes everything in the queue.
 */
namespace ROGameLibs
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Create, use and destroy C-style arrays within of C#. Useful to interface
	/// with C/C++ code that uses arrays.
	/// </summary>
	public class LongArray : IDisposable {
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call that receives
		/// it.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// Frees the native block only if this wrapper owns it, then queues the wrapper even when
		/// its handle was already zero. Until GetFromPool hands it out again with a new pointer, it
		/// points at nothing.
		/// </summary>
		public void ReturnPool()
		{
			if (swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					rogamelibsPINVOKE.delete_LongArray(swigCPtr);
				}
				swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
			}
            
			objPool.Enqueue(this);

		}

		/// <summary>
		/// Shared by every caller of the class; being a queue, the wrapper returned earliest is
		/// reused first.
		/// </summary>
		private static readonly System.Collections.Generic.Queue<LongArray> objPool = new System.Collections.Generic.Queue<LongArray>();

		/// <summary>
		/// Keeps only the Handle of the argument and rebuilds the HandleRef with the reused wrapper
		/// as its owner. When the queue is empty, it falls back to the constructor.
		/// </summary>
		public static LongArray GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{

			if (objPool.Count > 0)
			{
				var t = objPool.Dequeue();
				t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
				t.swigCMemOwn = cMemoryOwn;
				return t;
			}

			else

				return new LongArray(swigCPtr.Handle, cMemoryOwn);
		}

		/// <summary>
		/// The queued wrappers already have zero handles from ReturnPool, so Dispose here mostly
		/// suppresses their finalizers.
		/// </summary>
		public static void ClearPool()
		{
			while (objPool.Count > 0)
			{
				var t = objPool.Dequeue();
				t.Dispose();
			}
		}

		/// <summary>
		/// Cleared before the delete call, so a second release path finds it false and never frees
		/// the block twice.
		/// </summary>
		protected bool  swigCMemOwn;
		
		public LongArray(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		
		public HandleRef getPtr() {
			return getCPtr(this);
		}

		/// <summary>
		/// Passes the same raw pointer to T's (IntPtr, bool) constructor; Activator throws if T has
		/// no such constructor. Both objects then share the memory, so at most one should own it.
		/// </summary>
		public T ConvertTo<T>(bool cMemoryOwn)
		{
			var cptr = LongArray.getCPtr(this).Handle;
			var t = (T)Activator.CreateInstance(typeof(T), new object[] { cptr, cMemoryOwn });
			return t;
		}

		internal static HandleRef getCPtr(LongArray obj) {
			// A null wrapper maps to a zero handle, which the native side receives as a null
			// pointer.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Frees owned memory for wrappers that were never disposed.
		/// </summary>
		~LongArray() {
			Dispose();
		}

		public virtual void Dispose() {
			lock(this) {
				// Repeated calls are harmless: the second call sees a zero handle and only
				// suppresses finalization.
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						rogamelibsPINVOKE.delete_LongArray(swigCPtr);
					}
					swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
				}
				GC.SuppressFinalize(this);
			}
		}
		
		/// <summary>
		/// Allocates nelements slots natively and takes ownership; new LongArray(4) gives valid
		/// indices 0 to 3.
		/// </summary>
		public LongArray(int nelements) : this(rogamelibsPINVOKE.new_LongArray(nelements), true) {

		}
		
		public long getitem(int index) {
			long ret = rogamelibsPINVOKE.LongArray_getitem(swigCPtr, index);
			return ret;
		}
		
		public void setitem(int index, long value) {
			rogamelibsPINVOKE.LongArray_setitem(swigCPtr, index, value);
		}
		
		/// <summary>
		/// Returns a non-owning view, so this array must stay alive while the view is in use;
		/// returns null for a zero pointer.
		/// </summary>
		public SWIGTYPE_p_long_long cast() {
			IntPtr cPtr = rogamelibsPINVOKE.LongArray_cast(swigCPtr);
			SWIGTYPE_p_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_long_long(cPtr, false);
			return ret;
		}
		
		/// <summary>
		/// Wraps existing memory without owning it, so disposing the result never frees it.
		/// </summary>
		public static LongArray frompointer(SWIGTYPE_p_long_long t) {
			IntPtr cPtr = rogamelibsPINVOKE.LongArray_frompointer(SWIGTYPE_p_long_long.getCPtr(t));
			LongArray ret = (cPtr == IntPtr.Zero) ? null : new LongArray(cPtr, false);
			return ret;
		}
		
	}

	/// <summary>
	/// Access underlying pointer data
	/// </summary>
	public class LongPointer : IDisposable {
		private HandleRef swigCPtr;

		public void ReturnPool()
		{
			if (swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					rogamelibsPINVOKE.delete_LongPointer(swigCPtr);
				}
				swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
			}

			objPool.Enqueue(this);

		}

		private static readonly System.Collections.Generic.Queue<LongPointer> objPool = new System.Collections.Generic.Queue<LongPointer>();

		public static LongPointer GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
		{

			if (objPool.Count > 0)
			{
				var t = objPool.Dequeue();
				t.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(t, swigCPtr.Handle);
				t.swigCMemOwn = cMemoryOwn;
				return t;
			}

			else

				return new LongPointer(swigCPtr.Handle, cMemoryOwn);
		}

		public static void ClearPool()
		{
			while (objPool.Count > 0)
			{
				var t = objPool.Dequeue();
				t.Dispose();
			}
		}

		protected bool  swigCMemOwn;
		
		public LongPointer(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		
		public HandleRef getPtr() {
			return getCPtr(this);
		}

		public T ConvertTo<T>(bool cMemoryOwn)
		{
			var cptr = LongPointer.getCPtr(this).Handle;
			var t = (T)Activator.CreateInstance(typeof(T), new object[] { cptr, cMemoryOwn });
			return t;
		}

		internal static HandleRef getCPtr(LongPointer obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~LongPointer() {
			Dispose();
		}

		public virtual void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						rogamelibsPINVOKE.delete_LongPointer(swigCPtr);
					}
					swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
				}
				GC.SuppressFinalize(this);
			}
		}
		
		/// <summary>
		/// Allocates one native cell and owns it, so it is freed on Dispose or ReturnPool.
		/// </summary>
		public LongPointer() : this(rogamelibsPINVOKE.new_LongPointer(), true) {

		}
		
		public void assign(long value) {
			rogamelibsPINVOKE.LongPointer_assign(swigCPtr, value);
		}
		
		public long value() {
			long ret = rogamelibsPINVOKE.LongPointer_value(swigCPtr);
			return ret;
		}
		
		public SWIGTYPE_p_long_long cast() {
			IntPtr cPtr = rogamelibsPINVOKE.LongPointer_cast(swigCPtr);
			SWIGTYPE_p_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_long_long(cPtr, false);
			return ret;
		}
		
		/// <summary>
		/// Like cast, the result borrows the memory and returns null when the native pointer is
		/// zero.
		/// </summary>
		public static LongPointer frompointer(SWIGTYPE_p_long_long t) {
			IntPtr cPtr = rogamelibsPINVOKE.LongPointer_frompointer(SWIGTYPE_p_long_long.getCPtr(t));
			LongPointer ret = (cPtr == IntPtr.Zero) ? null : new LongPointer(cPtr, false);
			return ret;
		}
		
	}
	
}
