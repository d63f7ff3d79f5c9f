/*
 * Wraps native game-library objects so managed code can read and change them: two equipment-change
 * event argument types, extra parameters, a file-loader proxy, firer info, fishing state and grid
 * info. Each wrapper holds a HandleRef to its native object and an ownership flag, and its
 * properties and methods pass that handle to rogamelibsPINVOKE entry points. Every class keeps its
 * own static queue of spare wrappers: ReturnPool releases the native object and enqueues the
 * wrapper, GetFromPool rebinds a queued wrapper to a new handle or builds a new one, and ClearPool
 * disposes whatever is still queued. The classes built on ROEvent or StateData also hand their
 * base an upcast pointer, so two handles must be kept in step.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Event arguments built on ROEvent. The base is constructed with the upcast pointer from
/// EquipChangeActionArgs_SWIGUpcast, while this class keeps the pointer of the derived type. Its
/// own members go through the derived pointer and the base members go through the upcast one.
/// </summary>
public class EquipChangeActionArgs : ROEvent {
  /// <summary>
  /// Pointer to the native object of this derived type. It is wrapped in a HandleRef tied to this
  /// wrapper so the wrapper stays reachable for the length of each native call. It is set to
  /// NULL_HANDLEREF once the native object is released, and Dispose and ReturnPool test for that.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Declared with new, so this type has its own queue separate from the one in ROEvent. The queue
  /// is first in, first out. If wrappers A and B are returned in that order, the next two
  /// GetFromPool calls hand back A and then B, and a third call builds a new wrapper.
  /// </summary>
  internal new static System.Collections.Generic.Queue<EquipChangeActionArgs>
      objPool = new System.Collections.Generic.
                    Queue<EquipChangeActionArgs>();

  /// <summary>
  /// Releases the native object and then enqueues this wrapper. The wrapper is queued even if its
  /// handle was already zero, so it can be pooled twice if it is returned twice. Until GetFromPool
  /// rebinds it, its properties pass a null handle to native code.
  /// </summary>
  new public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // The native object is deleted only when this wrapper owns it. A wrapper created with
      // cMemoryOwn false only drops its pointer, and the native data stays alive.
      if (swigCMemOwn) {
        // The flag is cleared before the delete call, so a later Dispose or ReturnPool on the same
        // wrapper cannot delete the same object a second time.
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EquipChangeActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper has this class's handle, the base handle and the ownership flag replaced. A
  /// new wrapper is built only when the pool is empty.
  /// </summary>
  public new static EquipChangeActionArgs
  GetFromPool(global::System.Runtime.InteropServices.HandleRef cPtr,
              bool cMemoryOwn) {
    if (objPool.Count > 0) {
      EquipChangeActionArgs ret = objPool.Dequeue();
      ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, cPtr.Handle);
      // The base class keeps its own pointer, so it must be rebound as well. Without this line,
      // members inherited from ROEvent would still act on the native object that this wrapper held
      // before it was pooled.
      ret.SetBaseHandle(rogamelibsPINVOKE.EquipChangeActionArgs_SWIGUpcast(cPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    // With an empty pool, the constructor sets the ownership flag through the ROEvent constructor,
    // because this class declares no flag of its own.
    return new EquipChangeActionArgs(cPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Drains the queue and disposes each wrapper in it. ReturnPool has already zeroed this class's
  /// handle, so the native delete step here is skipped, but base.Dispose still runs for each one.
  /// </summary>
  new public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The same raw pointer goes to both layers: upcast for the base, as is for this class.
  /// cMemoryOwn decides whether Dispose or ReturnPool later deletes the native object.
  /// </summary>
  public EquipChangeActionArgs(IntPtr cPtr, bool cMemoryOwn)
      : base(rogamelibsPINVOKE.EquipChangeActionArgs_SWIGUpcast(cPtr),
             cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  new public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds a wrapper of type T over the same native pointer by reflection. T must have a
  /// constructor taking (IntPtr, bool), or Activator throws MissingMethodException. This wrapper's
  /// own ownership flag is left unchanged, and cMemoryOwn applies only to the new wrapper.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    T target =
        (T)Activator.CreateInstance(typeof(T),
                                    new object[] {cPtr, cMemoryOwn});
    return target;
  }

  internal static
      global::System.Runtime.InteropServices.HandleRef getCPtr(
          EquipChangeActionArgs obj) {
    // A null wrapper maps to a zero handle, so setters that receive null pass a null pointer to
    // native code instead of throwing.
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(null,
                                                                      IntPtr.
                                                                          Zero)
               : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as an explicit Dispose. An owned native object is then
  /// deleted even if the caller never disposes the wrapper.
  /// </summary>
  ~EquipChangeActionArgs() { Dispose(); }

  override public void Dispose() {
    // The lock keeps a finalizer-driven Dispose and an explicit Dispose from both passing the
    // handle check and deleting twice. A second call finds the handle zeroed and does nothing
    // native.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EquipChangeActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // The derived handle is released before base.Dispose runs, so the derived native part is
      // handled first and the base then deals with its own upcast pointer.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object, and the wrapper owns it, so disposal deletes it.
  /// </summary>
  public EquipChangeActionArgs()
      : this(rogamelibsPINVOKE.new_EquipChangeActionArgs(), true) {}

  public SWIGTYPE_p_EquipSingle single {
    set {
      // The getCPtr conversion turns a null value into a zero pointer. After the native call, any
      // exception recorded on the native side is retrieved and rethrown here.
      rogamelibsPINVOKE.EquipChangeActionArgs_single_set(
          swigCPtr, SWIGTYPE_p_EquipSingle.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending)
        throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      // The returned wrapper is created with ownership true, unlike the pointer getters elsewhere
      // in this file, which pass false.
      SWIGTYPE_p_EquipSingle ret =
          new SWIGTYPE_p_EquipSingle(rogamelibsPINVOKE
                                         .EquipChangeActionArgs_single_get(
                                             swigCPtr),
                                     true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending)
        throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public bool secondery_weapon_take_off {
    set {
      // This property does not check for a pending native exception, unlike single.
      rogamelibsPINVOKE.EquipChangeActionArgs_secondery_weapon_take_off_set(
          swigCPtr, value);
    }
    get {
      bool ret =
          rogamelibsPINVOKE
              .EquipChangeActionArgs_secondery_weapon_take_off_get(swigCPtr);
      return ret;
    }
  }
}
}

namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Event arguments for the equipment change at login. They follow the same two-handle pattern as
/// EquipChangeActionArgs, with the base ROEvent given the upcast pointer.
/// </summary>
public class EquipLoginChangeActionArgs : ROEvent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A separate queue that hides the one in ROEvent. Wrappers of this type are reused only through
  /// this queue.
  /// </summary>
  internal new static System.Collections.Generic.Queue<EquipLoginChangeActionArgs>
      objPool = new System.Collections.Generic.
                    Queue<EquipLoginChangeActionArgs>();

  /// <summary>
  /// The same release-then-enqueue order as the other pools. Enqueuing a wrapper that still owned a
  /// live native object would leave that object without a deleting owner.
  /// </summary>
  new public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EquipLoginChangeActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper when one is available. The handle, the base handle and the ownership
  /// flag are replaced.
  /// </summary>
  public new static EquipLoginChangeActionArgs
  GetFromPool(global::System.Runtime.InteropServices.HandleRef cPtr,
              bool cMemoryOwn) {
    if (objPool.Count > 0) {
      EquipLoginChangeActionArgs ret = objPool.Dequeue();
      ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, cPtr.Handle);
      // Rebinds the base pointer to the new object's upcast address. Otherwise inherited members
      // keep pointing at the old object.
      ret.SetBaseHandle(rogamelibsPINVOKE.EquipLoginChangeActionArgs_SWIGUpcast(cPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new EquipLoginChangeActionArgs(cPtr.Handle, cMemoryOwn);
  }

  new public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public EquipLoginChangeActionArgs(IntPtr cPtr, bool cMemoryOwn)
      : base(rogamelibsPINVOKE.EquipLoginChangeActionArgs_SWIGUpcast(cPtr),
             cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  new public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    T target =
        (T)Activator.CreateInstance(typeof(T),
                                    new object[] {cPtr, cMemoryOwn});
    return target;
  }

  internal static
      global::System.Runtime.InteropServices.HandleRef getCPtr(
          EquipLoginChangeActionArgs obj) {
    // A null argument gives a zero handle instead of a NullReferenceException.
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(null,
                                                                      IntPtr.
                                                                          Zero)
               : obj.swigCPtr;
  }

  ~EquipLoginChangeActionArgs() { Dispose(); }

  /// <summary>
  /// The derived pointer is cleared under the lock before the base is disposed. Repeated calls are
  /// harmless because the handle check fails after the first one.
  /// </summary>
  override public void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EquipLoginChangeActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EquipLoginChangeActionArgs()
      : this(rogamelibsPINVOKE.new_EquipLoginChangeActionArgs(), true) {}

  public SWIGTYPE_p_std__vectorT_EquipSingle_t equips_ {
    set {
      // The vector wrapper is converted with its own getCPtr, so assigning null passes a zero
      // pointer.
      rogamelibsPINVOKE.EquipLoginChangeActionArgs_equips__set(
          swigCPtr, SWIGTYPE_p_std__vectorT_EquipSingle_t.getCPtr(value));
    }
    get {
      // A zero pointer gives null. Otherwise the wrapper is created with ownership false, so it is
      // not marked as owning the vector data it points at.
      IntPtr cPtr =
          rogamelibsPINVOKE.EquipLoginChangeActionArgs_equips__get(swigCPtr);
      SWIGTYPE_p_std__vectorT_EquipSingle_t ret =
          (cPtr == IntPtr.Zero)
              ? null
              : new SWIGTYPE_p_std__vectorT_EquipSingle_t(cPtr, false);
      return ret;
    }
  }
}
}

namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A standalone wrapper with no base class. It declares its own ownership flag and implements
/// IDisposable directly.
/// </summary>
public class ExtraParams : global::System.IDisposable {
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Every release path
  /// clears it before the delete call.
  /// </summary>
  protected bool swigCMemOwn;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal static System.Collections.Generic.Queue<ExtraParams> objPool =
      new System.Collections.Generic.Queue<ExtraParams>();

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ExtraParams(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// On reuse, the pooled wrapper adopts the given handle, rewrapped around itself, and the
  /// ownership flag as passed.
  /// </summary>
  public static ExtraParams
  GetFromPool(global::System.Runtime.InteropServices.HandleRef cPtr,
              bool cMemoryOwn) {
    // A pooled wrapper needs no base rebinding here because the class has no wrapped base.
    if (objPool.Count > 0) {
      ExtraParams ret = objPool.Dequeue();
      ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, cPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new ExtraParams(cPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Stores the flag before the handle. Both are needed before any property access reaches native
  /// code.
  /// </summary>
  public ExtraParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    T target =
        (T)Activator.CreateInstance(typeof(T),
                                    new object[] {cPtr, cMemoryOwn});
    return target;
  }

  internal static
      global::System.Runtime.InteropServices.HandleRef getCPtr(
          ExtraParams obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(null,
                                                                      IntPtr.
                                                                          Zero)
               : obj.swigCPtr;
  }

  ~ExtraParams() { Dispose(); }

  /// <summary>
  /// Virtual so that types deriving from this wrapper can extend cleanup. Unlike the ROEvent and
  /// StateData subclasses, there is no base.Dispose to call.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ExtraParams(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// These scalar properties read and write the native fields directly on each access. No value is
  /// cached on the managed side.
  /// </summary>
  public ulong uid_ {
    set { rogamelibsPINVOKE.ExtraParams_uid__set(swigCPtr, value); }
    get {
      ulong ret = rogamelibsPINVOKE.ExtraParams_uid__get(swigCPtr);
      return ret;
    }
  }

  public ulong time_ {
    set { rogamelibsPINVOKE.ExtraParams_time__set(swigCPtr, value); }
    get {
      ulong ret = rogamelibsPINVOKE.ExtraParams_time__get(swigCPtr);
      return ret;
    }
  }

  public uint level_ {
    set { rogamelibsPINVOKE.ExtraParams_level__set(swigCPtr, value); }
    get {
      uint ret = rogamelibsPINVOKE.ExtraParams_level__get(swigCPtr);
      return ret;
    }
  }

  public IntVector id_list_ {
    set {
      rogamelibsPINVOKE.ExtraParams_id_list__set(
          swigCPtr, IntVector.getCPtr(value));
    }
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ExtraParams_id_list__get(swigCPtr);
      // Returns a wrapper with ownership false over the native list, or null when the native
      // pointer is zero.
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Creates and owns a new native ExtraParams.
  /// </summary>
  public ExtraParams() : this(rogamelibsPINVOKE.new_ExtraParams(), true) {}
}
}

namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A wrapper around native file-loading hooks. Almost all of its members are static: they register
/// callbacks and load buffers and do not use an instance handle.
/// </summary>
public class FileLoaderProxy : global::System.IDisposable {
  protected bool swigCMemOwn;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal static System.Collections.Generic.Queue<FileLoaderProxy> objPool =
      new System.Collections.Generic.Queue<FileLoaderProxy>();

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_FileLoaderProxy(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static FileLoaderProxy
  GetFromPool(global::System.Runtime.InteropServices.HandleRef cPtr,
              bool cMemoryOwn) {
    if (objPool.Count > 0) {
      FileLoaderProxy ret = objPool.Dequeue();
      ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, cPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new FileLoaderProxy(cPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public FileLoaderProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    T target =
        (T)Activator.CreateInstance(typeof(T),
                                    new object[] {cPtr, cMemoryOwn});
    return target;
  }

  internal static
      global::System.Runtime.InteropServices.HandleRef getCPtr(
          FileLoaderProxy obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(null,
                                                                      IntPtr.
                                                                          Zero)
               : obj.swigCPtr;
  }

  ~FileLoaderProxy() { Dispose(); }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_FileLoaderProxy(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Registers a native function pointer. A null wrapper is converted to a zero pointer by getCPtr,
  /// and that zero pointer is passed on.
  /// </summary>
  public static void SetNavigationLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int func) {
    rogamelibsPINVOKE.FileLoaderProxy_SetNavigationLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int
                                                                  .getCPtr(func));
  }

  public static void SetCSMapLayerLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int func) {
    rogamelibsPINVOKE.FileLoaderProxy_SetCSMapLayerLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int
                                                                  .getCPtr(func));
  }

  public static void SetCurveLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int func) {
    rogamelibsPINVOKE.FileLoaderProxy_SetCurveLoaderFunc(SWIGTYPE_p_f_p_q_const__char__int
                                                             .getCPtr(func));
  }

  public static void SetAILoaderFunc(SWIGTYPE_p_f_p_q_const__char__int func) {
    rogamelibsPINVOKE.FileLoaderProxy_SetAILoaderFunc(SWIGTYPE_p_f_p_q_const__char__int
                                                          .getCPtr(func));
  }

  /// <summary>
  /// Passes both strings to native code and returns its integer result unchanged. A pending native
  /// exception is rethrown before the result is returned.
  /// </summary>
  public static int LoadCurve(string filename, string file) {
    int ret =
        rogamelibsPINVOKE.FileLoaderProxy_LoadCurve(filename, file);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending)
      throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The buffer is passed as a native pointer together with an explicit size. The length comes from
  /// the size argument and not from the wrapper.
  /// </summary>
  public static int LoadMapLayer(string filename,
                                 SWIGTYPE_p_unsigned_char buffer, uint size) {
    int ret = rogamelibsPINVOKE.FileLoaderProxy_LoadMapLayer(
        filename, SWIGTYPE_p_unsigned_char.getCPtr(buffer), size);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending)
      throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as LoadMapLayer, with a different native entry point.
  /// </summary>
  public static int LoadAIXml(string filename,
                              SWIGTYPE_p_unsigned_char buffer, uint size) {
    int ret = rogamelibsPINVOKE.FileLoaderProxy_LoadAIXml(
        filename, SWIGTYPE_p_unsigned_char.getCPtr(buffer), size);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending)
      throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers the general byte-loading callback. Its signature takes a FileLoadType, three strings
  /// and returns an int.
  /// </summary>
  public static void SetLoadBytesCallback(
      SWIGTYPE_p_f_enum_ROGameLibs__FileLoadType_p_q_const__char_p_q_const__char_p_q_const__char__int func) {
    rogamelibsPINVOKE.FileLoaderProxy_SetLoadBytesCallback(
        SWIGTYPE_p_f_enum_ROGameLibs__FileLoadType_p_q_const__char_p_q_const__char_p_q_const__char__int
            .getCPtr(func));
  }

  /// <summary>
  /// The enum goes across as its int value. The buffer and size follow the same pointer-and-length
  /// rule as LoadMapLayer.
  /// </summary>
  public static int LoadedBytes(
      FileLoadType type, string filename,
      SWIGTYPE_p_unsigned_char buffer, uint size) {
    int ret = rogamelibsPINVOKE.FileLoaderProxy_LoadedBytes(
        (int)type, filename, SWIGTYPE_p_unsigned_char.getCPtr(buffer),
        size);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending)
      throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other loaders, this one does not check for a pending native exception after the
  /// call.
  /// </summary>
  public static int LoadBytes(
      FileLoadType type, string filename, string path, string suffix) {
    int ret = rogamelibsPINVOKE.FileLoaderProxy_LoadBytes(
        (int)type, filename, path, suffix);
    return ret;
  }

  /// <summary>
  /// A static call with no handle. It acts on the native proxy state, not on any wrapper instance.
  /// </summary>
  public static void Clear() { rogamelibsPINVOKE.FileLoaderProxy_Clear(); }

  /// <summary>
  /// The instance constructor allocates an owned native proxy. The static members above do not need
  /// one.
  /// </summary>
  public FileLoaderProxy() : this(rogamelibsPINVOKE.new_FileLoaderProxy(), true) {}
}
}

namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A standalone wrapper for firer data. It has the same pooling and disposal pattern as
/// ExtraParams.
/// </summary>
public class FirerInfo : global::System.IDisposable {
  protected bool swigCMemOwn;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal static System.Collections.Generic.Queue<FirerInfo> objPool =
      new System.Collections.Generic.Queue<FirerInfo>();

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_FirerInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static FirerInfo
  GetFromPool(global::System.Runtime.InteropServices.HandleRef cPtr,
              bool cMemoryOwn) {
    if (objPool.Count > 0) {
      FirerInfo ret = objPool.Dequeue();
      // Only the handle and the ownership flag are replaced. Values read earlier through the old
      // handle are not kept, because every property goes to native code.
      ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, cPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new FirerInfo(cPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public FirerInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    T target =
        (T)Activator.CreateInstance(typeof(T),
                                    new object[] {cPtr, cMemoryOwn});
    return target;
  }

  internal static
      global::System.Runtime.InteropServices.HandleRef getCPtr(FirerInfo obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(null,
                                                                      IntPtr.
                                                                          Zero)
               : obj.swigCPtr;
  }

  ~FirerInfo() { Dispose(); }

  /// <summary>
  /// Releases the native object under a lock. An unowned pointer is only dropped, never deleted.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_FirerInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native object from a uuid, and the wrapper owns it.
  /// </summary>
  public FirerInfo(ulong uuid)
      : this(rogamelibsPINVOKE.new_FirerInfo(uuid), true) {}

  public ulong firer_uuid {
    set { rogamelibsPINVOKE.FirerInfo_firer_uuid_set(swigCPtr, value); }
    get {
      ulong ret = rogamelibsPINVOKE.FirerInfo_firer_uuid_get(swigCPtr);
      return ret;
    }
  }

  public SWIGTYPE_p_SkillSnapshot skill_snapshot {
    set {
      // A null snapshot passes a zero pointer, and a native exception from the set is rethrown
      // here.
      rogamelibsPINVOKE.FirerInfo_skill_snapshot_set(
          swigCPtr, SWIGTYPE_p_SkillSnapshot.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending)
        throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      // As with EquipChangeActionArgs.single, the returned wrapper is created with ownership true.
      SWIGTYPE_p_SkillSnapshot ret =
          new SWIGTYPE_p_SkillSnapshot(
              rogamelibsPINVOKE.FirerInfo_skill_snapshot_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending)
        throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
}

namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// State data built on StateData. It uses the same two-handle arrangement as the ROEvent
/// subclasses, with FishingState_SWIGUpcast supplying the base pointer.
/// </summary>
public class FishingState : StateData {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A queue hiding the one in StateData, so fishing-state wrappers are pooled apart from other
  /// state types.
  /// </summary>
  internal new static System.Collections.Generic.Queue<FishingState>
      objPool = new System.Collections.Generic.Queue<FishingState>();

  new public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_FishingState(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public new static FishingState
  GetFromPool(global::System.Runtime.InteropServices.HandleRef cPtr,
              bool cMemoryOwn) {
    if (objPool.Count > 0) {
      FishingState ret = objPool.Dequeue();
      ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, cPtr.Handle);
      // Keeps the StateData side pointing at the same native object as this wrapper. Without it,
      // inherited members would act on the previous object.
      ret.SetBaseHandle(rogamelibsPINVOKE.FishingState_SWIGUpcast(cPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new FishingState(cPtr.Handle, cMemoryOwn);
  }

  new public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag. This class keeps the derived
  /// pointer for its own properties.
  /// </summary>
  public FishingState(IntPtr cPtr, bool cMemoryOwn)
      : base(rogamelibsPINVOKE.FishingState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  new public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    T target =
        (T)Activator.CreateInstance(typeof(T),
                                    new object[] {cPtr, cMemoryOwn});
    return target;
  }

  internal static
      global::System.Runtime.InteropServices.HandleRef getCPtr(
          FishingState obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(null,
                                                                      IntPtr.
                                                                          Zero)
               : obj.swigCPtr;
  }

  ~FishingState() { Dispose(); }

  /// <summary>
  /// The derived handle is released first, then base.Dispose runs, all inside the lock.
  /// </summary>
  override public void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_FishingState(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FishingState() : this(rogamelibsPINVOKE.new_FishingState(), true) {}

  public bool is_in_wall_ {
    set { rogamelibsPINVOKE.FishingState_is_in_wall__set(swigCPtr, value); }
    get {
      bool ret = rogamelibsPINVOKE.FishingState_is_in_wall__get(swigCPtr);
      return ret;
    }
  }

  public int carray_item_id_ {
    set { rogamelibsPINVOKE.FishingState_carray_item_id__set(swigCPtr, value); }
    get {
      int ret = rogamelibsPINVOKE.FishingState_carray_item_id__get(swigCPtr);
      return ret;
    }
  }

  public int seat_item_id_ {
    set { rogamelibsPINVOKE.FishingState_seat_item_id__set(swigCPtr, value); }
    get {
      int ret = rogamelibsPINVOKE.FishingState_seat_item_id__get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// A 64-bit value read and written straight through to the native field.
  /// </summary>
  public ulong one_auto_fish_end_time {
    set {
      rogamelibsPINVOKE.FishingState_one_auto_fish_end_time_set(
          swigCPtr, value);
    }
    get {
      ulong ret =
          rogamelibsPINVOKE.FishingState_one_auto_fish_end_time_get(swigCPtr);
      return ret;
    }
  }
}
}

namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A standalone wrapper pairing a scene id with a grid pointer. It has the same pooling and
/// disposal pattern as the other non-derived classes here.
/// </summary>
public class GridInfo : global::System.IDisposable {
  protected bool swigCMemOwn;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal static System.Collections.Generic.Queue<GridInfo> objPool =
      new System.Collections.Generic.Queue<GridInfo>();

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_GridInfo(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  public static GridInfo
  GetFromPool(global::System.Runtime.InteropServices.HandleRef cPtr,
              bool cMemoryOwn) {
    if (objPool.Count > 0) {
      GridInfo ret = objPool.Dequeue();
      // The new HandleRef is built around the reused wrapper, so that wrapper stays reachable
      // during later native calls.
      ret.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(ret, cPtr.Handle);
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new GridInfo(cPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public GridInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    var cPtr = getCPtr(this).Handle;
    T target =
        (T)Activator.CreateInstance(typeof(T),
                                    new object[] {cPtr, cMemoryOwn});
    return target;
  }

  internal static
      global::System.Runtime.InteropServices.HandleRef getCPtr(
          GridInfo obj) {
    return (obj == null)
               ? new global::System.Runtime.InteropServices.HandleRef(null,
                                                                      IntPtr.
                                                                          Zero)
               : obj.swigCPtr;
  }

  ~GridInfo() { Dispose(); }

  /// <summary>
  /// Clears the handle even for an unowned pointer, so later property calls pass a zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_GridInfo(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public uint scene_id {
    set { rogamelibsPINVOKE.GridInfo_scene_id_set(swigCPtr, value); }
    get {
      uint ret = rogamelibsPINVOKE.GridInfo_scene_id_get(swigCPtr);
      return ret;
    }
  }

  public SWIGTYPE_p_ROGameLibs__Grid grid {
    set {
      rogamelibsPINVOKE.GridInfo_grid_set(swigCPtr,
                                          SWIGTYPE_p_ROGameLibs__Grid.getCPtr(
                                              value));
    }
    get {
      // Zero maps to null. Otherwise the grid wrapper is created with ownership false, as the
      // pointer getters for vectors do.
      IntPtr cPtr = rogamelibsPINVOKE.GridInfo_grid_get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__Grid ret =
          (cPtr == IntPtr.Zero)
              ? null
              : new SWIGTYPE_p_ROGameLibs__Grid(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Builds an owned native GridInfo from the id and the grid pointer. A null grid wrapper is
  /// passed as a zero pointer.
  /// </summary>
  public GridInfo(uint id, SWIGTYPE_p_ROGameLibs__Grid g)
      : this(rogamelibsPINVOKE.new_GridInfo(
                 id, SWIGTYPE_p_ROGameLibs__Grid.getCPtr(g)),
             true) {}
}
}
