/*
 * Wraps three native unsigned-integer containers (a fixed array, a single value cell and a
 * sequence) in disposable managed classes, each holding a native address and an ownership flag.
 * Each class reaches native code through rogamelibsPINVOKE for allocation, element access and
 * deletion, and frees the native object only when it owns it, from Dispose, the finalizer or
 * ReturnPool. Each class also keeps its own static queue of spent wrappers: ReturnPool releases
 * native memory and enqueues the wrapper, GetFromPool rebinds a queued one to a new address, and
 * ClearPool disposes whatever remains. cast and frompointer pass addresses between types without
 * taking ownership.
 */
namespace ROGameLibs {

public class UIntArray : System.IDisposable {
  /// <summary>
  /// Native address, held with this object as the HandleRef wrapper so the wrapper stays reachable
  /// while a native call uses it; a zero handle marks a wrapper whose native object is gone.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; wrappers from frompointer or built
  /// with false never free it.
  /// </summary>
  protected bool swigCMemOwn;
  public UIntArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees the native object if owned, zeroes the handle, then queues the wrapper even when the
  /// handle was already zero. The wrapper must not be used for native calls again until GetFromPool
  /// rebinds it.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        // The flag is cleared before deleting so a later Dispose or finalizer cannot delete the
        // same native object a second time.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_UIntArray(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly global::System.Collections.Generic.Queue<UIntArray> objPool = new global::System.Collections.Generic.Queue<UIntArray>();
 /// <summary>
 /// Reuses a pooled wrapper when one exists. The reused wrapper wraps the caller's handle in a
 /// HandleRef tied to itself, like a new wrapper. The pool is a plain static Queue with no locking.
 /// </summary>
 public static UIntArray GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      UIntArray obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      // Ownership comes from the caller, not from whatever the wrapper owned before it was pooled.
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
      return new UIntArray(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Pooled wrappers already have zero handles from ReturnPool, so Dispose here frees no native
  /// memory; it only suppresses their finalizers before they are dropped.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0)
        objPool.Dequeue().Dispose();
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  //A Template function to convert to dependency types
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    // The new object gets the same native address; T needs a public constructor taking an IntPtr
    // and a bool, or Activator throws. Only cMemoryOwn sets the copy's ownership, and this
    // wrapper's own flag is left unchanged.
    T obj = (T)System.Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(UIntArray obj) {
    // A null wrapper maps to a zero handle, so callers can pass null and native code receives a
    // null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~UIntArray() {
    Dispose();
  }

  public virtual void Dispose() {
    // The check-then-clear steps run under the instance lock; afterward the zero handle makes
    // repeated calls do nothing but suppress finalization again.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_UIntArray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates nelements unsigned ints natively and owns them.
  /// </summary>
  public UIntArray(int nelements) : this(rogamelibsPINVOKE.new_UIntArray(nelements), true) {
  }

  public uint getitem(int index) {
    // The index goes straight to native code with no range check in this wrapper; setitem does the
    // same.
    uint ret = rogamelibsPINVOKE.UIntArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, uint value) {
    rogamelibsPINVOKE.UIntArray_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_int cast() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.UIntArray_cast(swigCPtr);
    // The returned pointer wrapper never owns the memory, so disposing it frees nothing; the
    // memory still belongs to this array.
    SWIGTYPE_p_unsigned_int ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  public static UIntArray frompointer(SWIGTYPE_p_unsigned_int t) {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.UIntArray_frompointer(SWIGTYPE_p_unsigned_int.getCPtr(t));
    // Wraps an existing native address without ownership, so disposing the result leaves that
    // memory alone; a zero address gives null.
    UIntArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new UIntArray(cPtr, false);
    return ret;
  }

}

public class UintPointer : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public UintPointer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Same release order as the array wrapper: clear the flag, then delete the single native
        // cell.
        rogamelibsPINVOKE.delete_UintPointer(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly global::System.Collections.Generic.Queue<UintPointer> objPool = new global::System.Collections.Generic.Queue<UintPointer>();
 public static UintPointer GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      UintPointer obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
      return new UintPointer(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
        objPool.Dequeue().Dispose();
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  //A Template function to convert to dependency types
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)System.Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(UintPointer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~UintPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_UintPointer(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates one native unsigned int cell owned by this wrapper; assign writes it and value reads
  /// it back.
  /// </summary>
  public UintPointer() : this(rogamelibsPINVOKE.new_UintPointer(), true) {
  }

  public void assign(uint value) {
    rogamelibsPINVOKE.UintPointer_assign(swigCPtr, value);
  }

  public uint value() {
    uint ret = rogamelibsPINVOKE.UintPointer_value(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int cast() {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.UintPointer_cast(swigCPtr);
    SWIGTYPE_p_unsigned_int ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  public static UintPointer frompointer(SWIGTYPE_p_unsigned_int t) {
    global::System.IntPtr cPtr = rogamelibsPINVOKE.UintPointer_frompointer(SWIGTYPE_p_unsigned_int.getCPtr(t));
    // A frompointer result never owns the cell, unlike one made by the parameterless constructor,
    // so only the owner's Dispose frees it.
    UintPointer ret = (cPtr == global::System.IntPtr.Zero) ? null : new UintPointer(cPtr, false);
    return ret;
  }

}

public class UIntSequence : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public UIntSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Same release order as the other wrappers, clearing ownership before deleting the native
        // sequence.
        rogamelibsPINVOKE.delete_UIntSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  private static readonly global::System.Collections.Generic.Queue<UIntSequence> objPool = new global::System.Collections.Generic.Queue<UIntSequence>();
 public static UIntSequence GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      UIntSequence obj = objPool.Dequeue();
      // The holder inside the given HandleRef is ignored; the new HandleRef is tied to the pooled
      // wrapper.
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
      return new UIntSequence(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
        objPool.Dequeue().Dispose();
  }

  public new global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  //A Template function to convert to dependency types
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T obj = (T)System.Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return obj;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(UIntSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~UIntSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_UIntSequence(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public UIntSequence() : this(rogamelibsPINVOKE.new_UIntSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// n is passed unchanged to the native constructor, and the result is owned by this wrapper.
  /// </summary>
  public UIntSequence(uint n) : this(rogamelibsPINVOKE.new_UIntSequence__SWIG_1(n), true) {
  }

  public UIntSequence(SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t seq) : this(rogamelibsPINVOKE.new_UIntSequence__SWIG_2(SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t.getCPtr(seq)), true) {
    // A native error during construction is stored as a pending exception; checking right after
    // the call rethrows it here so the caller sees it at once.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItem(int i) {
    // GetItem takes an int index while Size returns uint, so a loop bounded by Size must convert
    // between them.
    uint ret = rogamelibsPINVOKE.UIntSequence_GetItem(swigCPtr, i);
    return ret;
  }

  public uint Size() {
    uint ret = rogamelibsPINVOKE.UIntSequence_Size(swigCPtr);
    return ret;
  }

}

}
