/*
 * Wraps a native event object as an ROEvent subclass and exposes a water centre, a radius and two
 * integer ids as properties, all read and written through the pointer held in swigCPtr. The base
 * class keeps the upcast pointer, so the constructor and pool reuse set both pointers. ReturnPool
 * deletes an owned object and queues the wrapper, GetFromPool reuses a queued one, ClearPool
 * disposes the rest, and Dispose frees this part before base.Dispose releases the ROEvent part.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROFishingArgs : global::ROGameLibs.ROEvent {
  private HandleRef swigCPtr;

  internal new static HandleRef getCPtr(ROFishingArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clears ownership before deleting so a later Dispose skips the delete; the base pointer is left
  /// unchanged until the wrapper is reused.
  /// </summary>
  new public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROFishingArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reused wrappers get their base ROEvent pointer set to the upcast of the new one; this class's
  /// pointer and ownership are reset too.
  /// </summary>
  new static public ROFishingArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROFishingArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROFishingArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROFishingArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  new static public void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly Queue<ROFishingArgs> objPool = new Queue<ROFishingArgs>();
  
  
  /// <summary>
  /// The base part receives the upcast pointer and the ownership flag, while this part stores the
  /// raw pointer.
  /// </summary>
  public ROFishingArgs (IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROFishingArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr cPtr = getCPtr(this).Handle;
     T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
     return obj;
   }

  ~ROFishingArgs() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, an owned object is deleted once, and the handle is cleared so repeated calls
  /// delete nothing here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROFishingArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROFishingArgs() : this(rogamelibsPINVOKE.new_ROFishingArgs(), true) {
  }

  /// <summary>
  /// The getter wraps the native vector without taking ownership, so disposing the result frees
  /// nothing, and a zero pointer gives null; setting null passes a zero pointer.
  /// </summary>
  public Vector3 water_center_ {
    set {
      rogamelibsPINVOKE.ROFishingArgs_water_center__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROFishingArgs_water_center__get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Plain value passed straight to and from the native field through the current pointer.
  /// </summary>
  public float water_radius_ {
    set {
      rogamelibsPINVOKE.ROFishingArgs_water_radius__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.ROFishingArgs_water_radius__get(swigCPtr);
      return ret;
    } 
  }

  public int collection_id_ {
    set {
      rogamelibsPINVOKE.ROFishingArgs_collection_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROFishingArgs_collection_id__get(swigCPtr);
      return ret;
    } 
  }

  public int elf_id_ {
    set {
      rogamelibsPINVOKE.ROFishingArgs_elf_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.ROFishingArgs_elf_id__get(swigCPtr);
      return ret;
    } 
  }

}

}
