/*
 * Wraps a native component object behind P/Invoke calls. Static members read two uint constants
 * and classify an ObjectType, while instance members forward ID lookup, a special-monster check,
 * and scene entry and exit to the native object held in swigCPtr. It has no base wrapper, so one
 * handle and one ownership flag describe the whole object. Wrappers are recycled through a static
 * queue: ReturnPool frees an owned native object and queues the wrapper, and GetFromPool rebinds a
 * queued one to a new pointer or creates a new wrapper.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROMonsterComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object. Dispose and ReturnPool call the
  /// native delete only while it is true, and both clear it first so the delete happens at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;
  
    // === 定制部分 ===
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROMonsterComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROMonsterComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      ROMonsterComponent retv = objPool.Dequeue();
      retv.swigCPtr = new HandleRef(retv, swigCPtr.Handle);
      retv.swigCMemOwn = cMemoryOwn;
      return retv;
    }
    else
    {
      return new ROMonsterComponent(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }
    // === 定制部分 ===
  public ROMonsterComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T o = (T)Activator.CreateInstance(typeof(T),cPtr, cMemoryOwn);
        return o;
  }

  internal static HandleRef getCPtr(ROMonsterComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROMonsterComponent() { 
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROMonsterComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public static uint UUID {
    get {
      // Read through a native call on every access; nothing is cached on the managed side.
      uint ret = rogamelibsPINVOKE.ROMonsterComponent_UUID_get();
      return ret;
    } 
  }

  public static uint SPECIAL_MONSTER_TYPE {
    get {
      uint ret = rogamelibsPINVOKE.ROMonsterComponent_SPECIAL_MONSTER_TYPE_get();
      return ret;
    } 
  }

  public static bool IsMonsterOrMobMonster(ObjectType inputType) {
    // The enum crosses the boundary as its int value.
    bool ret = rogamelibsPINVOKE.ROMonsterComponent_IsMonsterOrMobMonster((int)inputType);
    return ret;
  }

  public ROMonsterComponent() : this(rogamelibsPINVOKE.new_ROMonsterComponent(), true) {
  }

  /// <summary>
  /// Virtual, so a C# subclass can replace it for C# callers; this version forwards to the native
  /// method through swigCPtr, as do the two scene methods below.
  /// </summary>
  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROMonsterComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROMonsterComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROMonsterComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public bool IsSpecialMonster() {
    bool ret = rogamelibsPINVOKE.ROMonsterComponent_IsSpecialMonster(swigCPtr);
    return ret;
  }

  private static readonly Queue<ROMonsterComponent> objPool = new Queue<ROMonsterComponent>();

}

}
