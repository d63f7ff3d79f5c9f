/*
 * Wraps native event data for reviving an entity and exposes its fields as properties that read
 * and write the native object through P/Invoke. Each wrapper holds two pointers: swigCPtr for this
 * type, and the upcast pointer held by the ROEvent base. Pooling keeps both pointers aligned when
 * a wrapper is reused. Ownership and the delete-once rule match EntityManager, and Dispose also
 * passes on to the base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class EntityReviveArgs : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Releases only this type's pointer; the base handle stays as it is until GetFromPool replaces
  /// it through SetBaseHandle.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EntityReviveArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static Queue<EntityReviveArgs> objPool = new Queue<EntityReviveArgs>();
  /// <summary>
  /// Rebinding sets this class's pointer. The base ROEvent handle is recomputed through the upcast,
  /// so it points at the new object too.
  /// </summary>
  public static EntityReviveArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.EntityReviveArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new EntityReviveArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }


  /// <summary>
  /// The base receives the pointer converted to ROEvent, which need not equal cPtr, plus the same
  /// ownership flag; this class keeps the original address.
  /// </summary>
  public EntityReviveArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.EntityReviveArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  
  
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        var ptr = getCPtr(this).Handle;
        T t = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });

        return t;
    }


  internal static HandleRef getCPtr(EntityReviveArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityReviveArgs() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the field inherited from ROEvent and is set false before the delete; this
  /// type's object is freed first, then base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EntityReviveArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The event kind is passed to the native constructor as its int value.
  /// </summary>
  public EntityReviveArgs(ROEventDefine type) : this(rogamelibsPINVOKE.new_EntityReviveArgs__SWIG_0((int)type), true) {
  }

  public EntityReviveArgs() : this(rogamelibsPINVOKE.new_EntityReviveArgs__SWIG_1(), true) {
  }

  public ulong entity_id_ {
    set {
      rogamelibsPINVOKE.EntityReviveArgs_entity_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EntityReviveArgs_entity_id__get(swigCPtr);
      return ret;
    } 
  }

  public ulong firer_id_ {
    set {
      rogamelibsPINVOKE.EntityReviveArgs_firer_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.EntityReviveArgs_firer_id__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Values go straight to the native field; the percentage is not range-checked here, and the same
  /// holds for revive_mp_percent_.
  /// </summary>
  public float revive_hp_percent_ {
    set {
      rogamelibsPINVOKE.EntityReviveArgs_revive_hp_percent__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EntityReviveArgs_revive_hp_percent__get(swigCPtr);
      return ret;
    } 
  }

  public float revive_mp_percent_ {
    set {
      rogamelibsPINVOKE.EntityReviveArgs_revive_mp_percent__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.EntityReviveArgs_revive_mp_percent__get(swigCPtr);
      return ret;
    } 
  }

}

}
