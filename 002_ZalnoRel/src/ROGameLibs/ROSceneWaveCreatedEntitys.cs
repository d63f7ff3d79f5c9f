/*
 * Wraps a native event that carries a list of created entity ids, exposed as an IntVector. Like
 * the other ROEvent wrappers, it keeps a typed pointer, the base upcast pointer and an ownership
 * flag. A static queue recycles wrapper objects. ReturnPool deletes an owned native object and
 * queues the wrapper, GetFromPool gives it a new pointer, and ClearPool disposes the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ROGameLibs {

public class ROSceneWaveCreatedEntitys : ROEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneWaveCreatedEntitys(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    // The queued wrapper has no native object until GetFromPool gives it a new pointer.
    objPool.Enqueue(this);
  }

  private static readonly Queue<ROSceneWaveCreatedEntitys> objPool = new Queue<ROSceneWaveCreatedEntitys>();

  /// <summary>
  /// The wrapper is reused with a new pointer and flag. Base ROEvent state is refreshed too.
  /// </summary>
  public static ROSceneWaveCreatedEntitys GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0)
    {
      var ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.ROSceneWaveCreatedEntitys_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }

    return new ROSceneWaveCreatedEntitys(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  public ROSceneWaveCreatedEntitys(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneWaveCreatedEntitys_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    var ptr = getCPtr(this).Handle;
    var o = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return o;
  }

  internal static HandleRef getCPtr(ROSceneWaveCreatedEntitys obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneWaveCreatedEntitys() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneWaveCreatedEntitys(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneWaveCreatedEntitys() : this(rogamelibsPINVOKE.new_ROSceneWaveCreatedEntitys(), true) {
  }

  public IntVector entitys {
    set {
      // The setter passes the native pointer of the given IntVector, and the native side assigns
      // the field from it.
      rogamelibsPINVOKE.ROSceneWaveCreatedEntitys_entitys_set(swigCPtr, IntVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.ROSceneWaveCreatedEntitys_entitys_get(swigCPtr);
      // A zero pointer gives null. Otherwise the IntVector is made with ownership false: it views
      // the vector inside this event, and disposing it does not free that vector.
      IntVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
  }

}

}
