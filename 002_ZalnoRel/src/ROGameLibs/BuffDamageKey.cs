/*
 * Wraps a native object whose shown content is four static string keys, each fetched through
 * rogamelibsPINVOKE on every access. Instances follow the same handle and ownership rules as the
 * other root wrappers, with pooling through ReturnPool, GetFromPool and ClearPool.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
public class BuffDamageKey : IDisposable 
{
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool()
  {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BuffDamageKey(swigCPtr);
        }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
          objPool.Enqueue(this);
  }

  /// <summary>
  /// With a queued wrapper, only its handle and ownership flag change. There is no base handle to
  /// refresh because the class derives from no wrapper.
  /// </summary>
  public static BuffDamageKey GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
          if (objPool.Count > 0) {
              BuffDamageKey _obj = objPool.Dequeue();
              _obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(_obj, swigCPtr.Handle);
              _obj.swigCMemOwn = cMemoryOwn;
              return _obj;
          }
          else
              return new BuffDamageKey(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  private static readonly Queue<BuffDamageKey> objPool = new Queue<BuffDamageKey>();

  public BuffDamageKey(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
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

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BuffDamageKey obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, since Dispose suppresses finalization. It
  /// frees the native object if that object is still owned.
  /// </summary>
  ~BuffDamageKey() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_BuffDamageKey(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// These getters are static and need no instance, so they work even when no BuffDamageKey exists.
  /// Each read makes a new P/Invoke call rather than returning a cached string.
  /// </summary>
  public static string DISTANCE {
    get {
      string ret = rogamelibsPINVOKE.BuffDamageKey_DISTANCE_get();
      return ret;
    } 
  }

  public static string DAMAGE_TYPE {
    get {
      string ret = rogamelibsPINVOKE.BuffDamageKey_DAMAGE_TYPE_get();
      return ret;
    } 
  }

  public static string ATTACK_TYPE {
    get {
      string ret = rogamelibsPINVOKE.BuffDamageKey_ATTACK_TYPE_get();
      return ret;
    } 
  }

  public static string ATTACK_RANAGE {
    get {
      string ret = rogamelibsPINVOKE.BuffDamageKey_ATTACK_RANAGE_get();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native object through new_BuffDamageKey and owns it; the static keys do not read
  /// from any instance.
  /// </summary>
  public BuffDamageKey() : this(rogamelibsPINVOKE.new_BuffDamageKey(), true) {
  }

}

}
