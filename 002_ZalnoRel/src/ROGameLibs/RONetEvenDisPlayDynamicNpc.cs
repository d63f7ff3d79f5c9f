/*
 * Wraps a native network event that holds a scene id, an NPC id, a position vector and a
 * create-or-destroy flag, each accessed through P/Invoke. It derives from RONetEvent, which keeps
 * an upcast pointer and the ownership flag, while this class keeps the original pointer. A static
 * queue recycles wrappers: ReturnPool frees an owned object and queues the wrapper, GetFromPool
 * rebinds both handles or constructs, and ClearPool disposes what is left.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RONetEvenDisPlayDynamicNpc : RONetEvent {
  private HandleRef swigCPtr;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        // Only the derived handle is emptied here. The RONetEvent base handle keeps its upcast
        // value until GetFromPool calls SetBaseHandle, or until Dispose clears it.
        rogamelibsPINVOKE.delete_RONetEvenDisPlayDynamicNpc(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static RONetEvenDisPlayDynamicNpc GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      RONetEvenDisPlayDynamicNpc retv = objPool.Dequeue();
      // The base RONetEvent handle is set to the upcast of the new pointer. Base calls such as
      // GetEntityUUID therefore read the new object.
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.SetBaseHandle(rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_SWIGUpcast(swigCPtr.Handle));
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      return new RONetEvenDisPlayDynamicNpc(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      // Each queued wrapper's derived handle is already zero and swigCMemOwn is false, so Dispose
      // skips the native delete. It still suppresses finalization and lets RONetEvent.Dispose null
      // the base handle.
      objPool.Dequeue().Dispose();
    }
  }
    // === 定制部分 ===
  public RONetEvenDisPlayDynamicNpc(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T o = (T)Activator.CreateInstance(typeof(T),cPtr, cMemoryOwn);
        return o;
  }

  internal static HandleRef getCPtr(RONetEvenDisPlayDynamicNpc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEvenDisPlayDynamicNpc() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEvenDisPlayDynamicNpc(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The flag is handed unchanged to the native constructor, and the resulting object is owned by
  /// this wrapper.
  /// </summary>
  public RONetEvenDisPlayDynamicNpc(bool flag) : this(rogamelibsPINVOKE.new_RONetEvenDisPlayDynamicNpc(flag), true) {
  }

  public uint scene_id {
    set {
      rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_scene_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_scene_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// npc_id is signed while scene_id is unsigned; both map straight to native fields.
  /// </summary>
  public int npc_id {
    set {
      rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_npc_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_npc_id_get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 pos {
    set {
      rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_pos_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_pos_get(swigCPtr);
      // A zero pointer from native gives null; otherwise the Vector3 does not own what it points
      // to.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public bool create_or_destroy {
    set {
      rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_create_or_destroy_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEvenDisPlayDynamicNpc_create_or_destroy_get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<RONetEvenDisPlayDynamicNpc> objPool = new Queue<RONetEvenDisPlayDynamicNpc>();

}

}
