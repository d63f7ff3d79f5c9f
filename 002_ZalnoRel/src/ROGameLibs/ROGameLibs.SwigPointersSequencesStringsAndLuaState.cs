/*
 * Wraps raw native addresses for several native types. Each wrapper class holds a single HandleRef
 * and recycles its wrapper objects through its own static queue. Callers get a wrapper from
 * GetFromPool and read its address through getPtr or the internal getCPtr when they pass it to
 * native calls. They hand it back with ReturnPool, which drops the address and then queues the
 * object for the next GetFromPool. ConvertTo turns the bare address into another wrapper type by
 * reflection. Every caller of a class shares that class's queue, and ClearPool empties only the
 * queue of the class it is called on.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Holds only the address of a native object. The class defines no finalizer or Dispose, so
/// dropping or pooling the wrapper leaves the native memory behind it untouched.
/// </summary>
public class SWIGTYPE_p_lua_State {
  /// <summary>
  /// HandleRef pairs the address with this wrapper, so the wrapper stays reachable until a platform
  /// invoke call that receives it returns. ReturnPool resets it to NULL_HANDLEREF.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Clears the address before queuing, so a later getPtr or ConvertTo on this object yields the
  /// null handle rather than the old pointer. A wrapper whose handle is already zero is queued as
  /// it is. Nothing here releases native memory. Callers must drop their own references after this
  /// call, because the next GetFromPool caller will be handed this same object.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// There is one static queue per wrapper class, living for the whole process and shared by every
  /// caller. Queue&lt;T&gt; has no locking, so concurrent GetFromPool and ReturnPool calls need
  /// outside synchronization. Order is first in, first out: if wrappers A and then B are returned,
  /// the next two GetFromPool calls yield A and then B, and a third call builds a new object.
  /// </summary>
  private static Queue<SWIGTYPE_p_lua_State> objPool = new Queue<SWIGTYPE_p_lua_State> ();
  /// <summary>
  /// Reuses a pooled wrapper when one is queued and builds a new one otherwise. On reuse the given
  /// handle is stored in a HandleRef whose wrapper is the reused object. On the new path the
  /// constructor makes a HandleRef whose wrapper is the new object. With an empty pool, a caller
  /// passing a zero handle gets a wrapper around a null pointer.
  /// </summary>
  public static SWIGTYPE_p_lua_State GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_lua_State ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    // Only this construction path reads the flag. A reused wrapper is set up from the address
    // alone.
    return new SWIGTYPE_p_lua_State(swigCPtr.Handle, futureUse);
  }

  /// <summary>
  /// Drops the queued wrappers so the garbage collector can reclaim them. Wrappers already handed
  /// out are unaffected and can still be returned to the emptied queue later.
  /// </summary>
  public static void ClearPool() {
    objPool.Clear();
  }

  /// <summary>
  /// Wraps cPtr directly without consulting the pool. A zero cPtr gives a wrapper whose getPtr
  /// returns a zero address.
  /// </summary>
  public SWIGTYPE_p_lua_State(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds a wrapper that holds the shared null handle. Only derived types can call this
  /// constructor.
  /// </summary>
  protected SWIGTYPE_p_lua_State() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  /// <summary>
  /// Returns the stored HandleRef itself, so its wrapper object is this instance and its address is
  /// whatever GetFromPool or the constructor last set.
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// Builds a new T by reflection, passing the address and cMemoryOwn as two constructor arguments,
  /// so T needs a public constructor taking (IntPtr, bool). Otherwise Activator.CreateInstance
  /// throws MissingMethodException. For example, ConvertTo&lt;SWIGTYPE_p_std__string&gt;(false)
  /// runs new SWIGTYPE_p_std__string(ptr, false). Both objects then refer to the same native
  /// address, and whether either one frees it depends on T and the flag.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    /// <summary>
    /// Accessor that tolerates null when a wrapper may be absent. A null argument yields a zero
    /// address with no wrapper object, instead of throwing NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_lua_State obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Follows the same pooled-address pattern as the Lua state wrapper but has its own static queue,
/// so a returned CorridorStep wrapper is only ever reused as a CorridorStep wrapper.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__CorridorStep {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_ROGameLibs__CorridorStep> objPool = new Queue<SWIGTYPE_p_ROGameLibs__CorridorStep> ();
  public static SWIGTYPE_p_ROGameLibs__CorridorStep GetFromPool(HandleRef swigCPtr, bool futureUse) {
    // Count is checked first because Dequeue on an empty Queue<T> throws
    // InvalidOperationException.
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__CorridorStep ret = objPool.Dequeue();
      // The reused object takes only the address from the caller's HandleRef. The wrapper object
      // stored inside that HandleRef is not kept.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_ROGameLibs__CorridorStep(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__CorridorStep(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ROGameLibs__CorridorStep() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  /// <summary>
  /// Reads the address through getCPtr. On a wrapper that has already been returned this is the
  /// null handle's address, so convert before calling ReturnPool.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    /// <summary>
    /// Lets callers pass a null CorridorStep wrapper where an address is expected and get a zero
    /// address back.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__CorridorStep obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holds the address of a native stBodyParam. None of its fields are readable from this wrapper.
/// </summary>
public class SWIGTYPE_p_stBodyParam {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    // The zero check only skips a redundant reset. Either way the wrapper ends up queued.
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_stBodyParam> objPool = new Queue<SWIGTYPE_p_stBodyParam> ();
  public static SWIGTYPE_p_stBodyParam GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_stBodyParam ret = objPool.Dequeue();
      // A reused wrapper gets a HandleRef with itself as the wrapper object, built from the
      // caller's handle.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    // When the pool is empty a fresh wrapper is built. It joins the queue only once ReturnPool is
    // called on it, so the pool never holds more wrappers than have been returned and not taken
    // again.
    return new SWIGTYPE_p_stBodyParam(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_stBodyParam(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_stBodyParam() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      // The converted object shares this address, so later calls that write through either wrapper
      // affect the same native stBodyParam.
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_stBodyParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Pooled handle wrapper for SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t. Only the address is
/// held here, so element access has to go through native calls.
/// </summary>
public class SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// After this call the wrapper no longer reaches the array, and element access needs a wrapper
  /// holding a live address.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t> objPool = new Queue<SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t> ();
  public static SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    // An empty pool falls through to construction below, so callers always get a non-null wrapper
    // even when the handle they pass is zero.
    if (objPool.Count > 0) {
      SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    /// <summary>
    /// A null wrapper maps to a zero address here, so native calls receive a null array pointer
    /// rather than a managed exception being thrown.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_std__arrayT_int_TALNEVEX__ATTR_MAX_COUNT_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Pooled handle wrapper for SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t. The pool and
/// conversion rules match the wrappers above.
/// </summary>
public class SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// Resets the address before queuing, so a wrapper taken again from the pool never still points
  /// at the function object it wrapped before.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t> objPool = new Queue<SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t> ();
  public static SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t ret = objPool.Dequeue();
      // The caller's address is copied into a new HandleRef that names the reused object, keeping
      // that object reachable during native calls.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      // The address of the function object is passed on unchanged. The type of T alone decides how
      // the result interprets it.
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_std__functionT_bool_fTALNEVEX__AttrType_intF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Pooled handle wrapper for SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t. The pool and
/// conversion rules match the wrappers above.
/// </summary>
public class SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// Queuing does not invalidate copies of the HandleRef that callers took earlier through getPtr.
  /// Those copies keep the old address.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t> objPool = new Queue<SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t> ();
  public static SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    // Builds a new wrapper from the caller's address when the queue has nothing to reuse.
    return new SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    /// <summary>
    /// Returns the stored HandleRef for a live wrapper and a zero address for null.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_std__functionT_void_fTALNEVEX__AttrType_intF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holds the address of a native string. The text is not copied into managed memory here, so
/// reading it needs a native call or a conversion through ConvertTo.
/// </summary>
public class SWIGTYPE_p_std__string {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_std__string> objPool = new Queue<SWIGTYPE_p_std__string> ();
  public static SWIGTYPE_p_std__string GetFromPool(HandleRef swigCPtr, bool futureUse) {
    // Strings reuse wrappers in the order they were returned, so the oldest returned wrapper is
    // handed out first.
    if (objPool.Count > 0) {
      SWIGTYPE_p_std__string ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_std__string(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_std__string(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__string() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      // An empty or null native string is not detected here. Only the address travels to the new
      // object.
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_std__string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Address-only wrapper for TableLib__SequenceT_bool_t. Like the other Sequence wrappers below, it
/// exposes no length or elements, only the pooled address.
/// </summary>
public class SWIGTYPE_p_TableLib__SequenceT_bool_t {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_TableLib__SequenceT_bool_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_bool_t> ();
  public static SWIGTYPE_p_TableLib__SequenceT_bool_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    // Taking a wrapper from this queue leaves the queues of the other Sequence wrapper classes
    // unchanged.
    if (objPool.Count > 0) {
      SWIGTYPE_p_TableLib__SequenceT_bool_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_TableLib__SequenceT_bool_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_TableLib__SequenceT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_bool_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Address-only wrapper for TableLib__SequenceT_char_t, with its own queue, separate from the bool
/// and string sequence pools.
/// </summary>
public class SWIGTYPE_p_TableLib__SequenceT_char_t {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_TableLib__SequenceT_char_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_char_t> ();
  public static SWIGTYPE_p_TableLib__SequenceT_char_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TableLib__SequenceT_char_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_TableLib__SequenceT_char_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_TableLib__SequenceT_char_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_char_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      // Converting a wrapper that was never given an address passes a zero IntPtr to T's
      // constructor.
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_char_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Address-only wrapper for TableLib__SequenceT_double_t. The pool, reset and conversion rules
/// match the Lua state wrapper at the top.
/// </summary>
public class SWIGTYPE_p_TableLib__SequenceT_double_t {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_TableLib__SequenceT_double_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_double_t> ();
  public static SWIGTYPE_p_TableLib__SequenceT_double_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TableLib__SequenceT_double_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_TableLib__SequenceT_double_t(swigCPtr.Handle, futureUse);
  }

  /// <summary>
  /// Clearing this queue does not affect the float, int or long_long sequence pools, each of which
  /// keeps its own queue.
  /// </summary>
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_TableLib__SequenceT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_double_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Address-only wrapper for TableLib__SequenceT_float_t. Its wrappers are recycled only within this
/// class.
/// </summary>
public class SWIGTYPE_p_TableLib__SequenceT_float_t {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_TableLib__SequenceT_float_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_float_t> ();
  public static SWIGTYPE_p_TableLib__SequenceT_float_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TableLib__SequenceT_float_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    // Builds a new wrapper whenever the queue is empty, for example on the first request after
    // start-up or after ClearPool.
    return new SWIGTYPE_p_TableLib__SequenceT_float_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_TableLib__SequenceT_float_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_float_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_float_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Address-only wrapper for TableLib__SequenceT_int_t.
/// </summary>
public class SWIGTYPE_p_TableLib__SequenceT_int_t {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    // A wrapper that still holds an address is reset first, so a queued wrapper never holds a live
    // address.
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_TableLib__SequenceT_int_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_int_t> ();
  public static SWIGTYPE_p_TableLib__SequenceT_int_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TableLib__SequenceT_int_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_TableLib__SequenceT_int_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_TableLib__SequenceT_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_int_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Address-only wrapper for TableLib__SequenceT_long_long_t. It follows the same pool rules as the
/// other sequence wrappers.
/// </summary>
public class SWIGTYPE_p_TableLib__SequenceT_long_long_t {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_TableLib__SequenceT_long_long_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_long_long_t> ();
  public static SWIGTYPE_p_TableLib__SequenceT_long_long_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TableLib__SequenceT_long_long_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_TableLib__SequenceT_long_long_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_TableLib__SequenceT_long_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_long_long_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      // Reads the address through getCPtr, which for this instance returns the stored HandleRef,
      // so the value is whatever GetFromPool, the constructor or ReturnPool last left there.
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_long_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Address-only wrapper for TableLib__SequenceT_std__string_t. The strings in the sequence stay on
/// the native side.
/// </summary>
public class SWIGTYPE_p_TableLib__SequenceT_std__string_t {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<SWIGTYPE_p_TableLib__SequenceT_std__string_t> objPool = new Queue<SWIGTYPE_p_TableLib__SequenceT_std__string_t> ();
  public static SWIGTYPE_p_TableLib__SequenceT_std__string_t GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TableLib__SequenceT_std__string_t ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    return new SWIGTYPE_p_TableLib__SequenceT_std__string_t(swigCPtr.Handle, futureUse);
  }

  public static void ClearPool() {
    objPool.Clear();
  }

  /// <summary>
  /// Constructing directly bypasses the queue, but the new object may still be handed to ReturnPool
  /// and reused from then on.
  /// </summary>
  public SWIGTYPE_p_TableLib__SequenceT_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TableLib__SequenceT_std__string_t() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) 
  {
      IntPtr ptr = getCPtr(this).Handle;
	  T result = (T)Activator.CreateInstance(typeof(T),new object[]{ptr,cMemoryOwn});
	  return result;
  }
    /// <summary>
    /// Lets native calls accept a missing string sequence as a zero address instead of requiring a
    /// wrapper.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_TableLib__SequenceT_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
