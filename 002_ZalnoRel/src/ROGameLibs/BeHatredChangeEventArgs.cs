/*
 * Wraps a native record of an entity id and an is_add flag, and forwards each property access to
 * rogamelibsPINVOKE. The pointer lives in swigCPtr and ROEvent receives the upcast pointer.
 * swigCMemOwn says whether Dispose or ReturnPool deletes the native object. GetFromPool reuses a
 * queued wrapper before allocating a new one.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
public class BeHatredChangeEventArgs : ROEvent 
{
  /// <summary>
  /// A zero handle marks a wrapper that was disposed or returned to the pool; property calls on it
  /// pass a null pointer to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public void ReturnPool()
  {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BeHatredChangeEventArgs(swigCPtr);
        }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
          objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of the argument is read, not its wrapper. With an empty queue, a new wrapper
  /// comes from the pointer constructor, so callers get an equally bound object either way.
  /// </summary>
  public static BeHatredChangeEventArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
          if (objPool.Count > 0) {
              BeHatredChangeEventArgs _obj = objPool.Dequeue();
              _obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(_obj, swigCPtr.Handle);
              _obj.SetBaseHandle(rogamelibsPINVOKE.BeHatredChangeEventArgs_SWIGUpcast(swigCPtr.Handle));
              _obj.swigCMemOwn = cMemoryOwn;
              return _obj;
          }
          else
              return new BeHatredChangeEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<BeHatredChangeEventArgs> objPool = new Queue<BeHatredChangeEventArgs>();

  public BeHatredChangeEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.BeHatredChangeEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T newObject = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return newObject;
  }

  /// <summary>
  /// A null wrapper gives a zero handle instead of throwing, so a missing object reaches native
  /// code as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BeHatredChangeEventArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose frees the native object here if it is still owned. Wrappers sitting in the pool stay
  /// reachable from the static queue, so they are not finalized while queued.
  /// </summary>
  ~BeHatredChangeEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BeHatredChangeEventArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both overloads allocate through different native constructors and take ownership of the
  /// result.
  /// </summary>
  public BeHatredChangeEventArgs(ulong id, bool add) : this(rogamelibsPINVOKE.new_BeHatredChangeEventArgs__SWIG_0(id, add), true) {
  }

  public BeHatredChangeEventArgs(ulong id) : this(rogamelibsPINVOKE.new_BeHatredChangeEventArgs__SWIG_1(id), true) {
  }

  public ulong entity_id {
    set {
      rogamelibsPINVOKE.BeHatredChangeEventArgs_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.BeHatredChangeEventArgs_entity_id_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_add {
    set {
      rogamelibsPINVOKE.BeHatredChangeEventArgs_is_add_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.BeHatredChangeEventArgs_is_add_get(swigCPtr);
      return ret;
    } 
  }

}

}
