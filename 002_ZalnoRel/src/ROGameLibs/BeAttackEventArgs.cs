/*
 * Wraps a native record holding two ids, be_attacked_uuid and attacker_uuid, and reads and writes
 * both through rogamelibsPINVOKE. swigCPtr keeps this class's pointer, ROEvent gets the upcast
 * pointer, and swigCMemOwn decides whether this wrapper deletes the native object. ReturnPool puts
 * wrappers in a static queue, and GetFromPool binds them to a new pointer. Dispose or the
 * finalizer releases a wrapper for good.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
public class BeAttackEventArgs : ROEvent 
{
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Deletes the native object only when this wrapper owns it. It then zeroes the handle, so a
  /// later Dispose skips the delete, and queues the wrapper. The ROEvent handle is left untouched
  /// until GetFromPool sets it again.
  /// </summary>
  public void ReturnPool()
  {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BeAttackEventArgs(swigCPtr);
        }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
          objPool.Enqueue(this);
  }

  /// <summary>
  /// Reused instances get this class's handle and ownership flag replaced, and the base-class
  /// pointer set to the upcast of the new handle.
  /// </summary>
  public static BeAttackEventArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
          if (objPool.Count > 0) {
              BeAttackEventArgs _obj = objPool.Dequeue();
              _obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(_obj, swigCPtr.Handle);
              _obj.SetBaseHandle(rogamelibsPINVOKE.BeAttackEventArgs_SWIGUpcast(swigCPtr.Handle));
              _obj.swigCMemOwn = cMemoryOwn;
              return _obj;
          }
          else
              return new BeAttackEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Queued wrappers already have zero handles, so disposing them mostly runs SuppressFinalize and
  /// ROEvent's Dispose.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<BeAttackEventArgs> objPool = new Queue<BeAttackEventArgs>();

  public BeAttackEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.BeAttackEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Makes a second wrapper of type T over the same native pointer, using T's (IntPtr, bool)
  /// constructor, which Activator requires. This wrapper's own ownership flag is not changed.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T newObject = (T) Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return newObject;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BeAttackEventArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BeAttackEventArgs() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: once the handle is cleared, the zero-handle check skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BeAttackEventArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BeAttackEventArgs() : this(rogamelibsPINVOKE.new_BeAttackEventArgs(), true) {
  }

  public override void Reset() {
    rogamelibsPINVOKE.BeAttackEventArgs_Reset(swigCPtr);
  }

  public ulong be_attacked_uuid {
    set {
      rogamelibsPINVOKE.BeAttackEventArgs_be_attacked_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.BeAttackEventArgs_be_attacked_uuid_get(swigCPtr);
      return ret;
    } 
  }

  public ulong attacker_uuid {
    set {
      rogamelibsPINVOKE.BeAttackEventArgs_attacker_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.BeAttackEventArgs_attacker_uuid_get(swigCPtr);
      return ret;
    } 
  }

}

}
