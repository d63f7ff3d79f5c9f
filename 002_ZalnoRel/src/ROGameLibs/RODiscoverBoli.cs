/*
 * Exposes a native discovery event as an ROEvent subclass with three plain numeric fields. Every
 * read and write goes straight to native code. Wrappers are pooled in a static queue. ReturnPool
 * deletes an owned native object and enqueues the wrapper, GetFromPool reuses a queued wrapper or
 * creates one, and ClearPool disposes the leftovers. Disposal clears this class's handle first and
 * then lets the base release the upcast one.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODiscoverBoli : ROEvent {
  /// <summary>
  /// Pointer to the native derived object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Hides the base ReturnPool. The wrapper is queued whether or not it owned its native object.
  /// </summary>
  new public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODiscoverBoli(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 
  private static readonly System.Collections.Generic.Queue<RODiscoverBoli> objPool = new System.Collections.Generic.Queue<RODiscoverBoli>();

  /// <summary>
  /// Reuse sets a new base handle because the upcast is repeated on this path.
  /// </summary>
  public static RODiscoverBoli GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // A queued wrapper is preferred, and a new one is built only when the queue is empty.
    if (objPool.Count > 0) {
      RODiscoverBoli obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODiscoverBoli_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODiscoverBoli(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// The base gets the upcast pointer along with the ownership flag.
  /// </summary>
  public RODiscoverBoli(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODiscoverBoli_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODiscoverBoli.getCPtr(this).Handle;
    // T must offer a public (IntPtr, bool) constructor, or Activator throws.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODiscoverBoli obj) {
    // Null maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODiscoverBoli() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the object is freed once.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODiscoverBoli(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper.
  /// </summary>
  public RODiscoverBoli() : this(rogamelibsPINVOKE.new_RODiscoverBoli(), true) {
  }

  /// <summary>
  /// Each access calls into native code, and values are never held in managed fields.
  /// </summary>
  public int id {
    set {
      rogamelibsPINVOKE.RODiscoverBoli_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODiscoverBoli_id_get(swigCPtr);
      return ret;
    } 
  } 

  public int scene_id {
    set {
      rogamelibsPINVOKE.RODiscoverBoli_scene_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODiscoverBoli_scene_id_get(swigCPtr);
      return ret;
    } 
  } 

  public ulong elf_uuid {
    set {
      rogamelibsPINVOKE.RODiscoverBoli_elf_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODiscoverBoli_elf_uuid_get(swigCPtr);
      return ret;
    } 
  } 

}

}
