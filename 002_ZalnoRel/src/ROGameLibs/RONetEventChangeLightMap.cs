/*
 * Wraps a native broadcast event holding two int fields, a period type and a weather type, each
 * read and written through rogamelibsPINVOKE. The wrapper keeps the native pointer, and
 * swigCMemOwn marks whether it must delete it. ReturnPool and GetFromPool recycle wrappers through
 * a static queue, while Dispose and the finalizer free owned memory before releasing the base
 * part.
 */
namespace ROGameLibs {

using global::System;
using global::System.Runtime.InteropServices;

public class RONetEventChangeLightMap : RONetEventBroadcast {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
      // No delete happens once the handle is zero.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventChangeLightMap(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Every returned wrapper joins the queue, owned or not.
      objPool.Enqueue(this);
  }

  public static RONetEventChangeLightMap GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Reuse happens only when the queue is non-empty; otherwise a wrapper is constructed.
      if(objPool.Count > 0)
      {
          RONetEventChangeLightMap obj = objPool.Dequeue();
          // The old pointer is replaced, and the base pointer is set to the upcast of the new one.
          obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
          obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventChangeLightMap_SWIGUpcast(swigCPtr.Handle));
          obj.swigCMemOwn = cMemoryOwn;
          return obj;
      }
      return new RONetEventChangeLightMap(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      
      // Disposing queued wrappers skips native deletes, since their handles are zero.
      while(objPool.Count > 0)
      {
          (objPool.Dequeue() as global::System.IDisposable).Dispose();
      }
  }


  /// <summary>
  /// Shared by every instance of this class.
  /// </summary>
  private readonly static global::System.Collections.Generic.Queue<RONetEventChangeLightMap> objPool = new global::System.Collections.Generic.Queue<RONetEventChangeLightMap>();

  /// <summary>
  /// Upcast pointer for the base; original pointer for this class.
  /// </summary>
  public RONetEventChangeLightMap(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventChangeLightMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo <T>(bool cMemoryOwn) {
    IntPtr cPtr =  getCPtr(this).Handle;
    // The new T shares this pointer and owns it only if cMemoryOwn is true.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }


  internal static HandleRef getCPtr(RONetEventChangeLightMap obj) {
    // Null yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventChangeLightMap() {
    Dispose();
  }

  public override void Dispose() {
    // Locked per wrapper; a zeroed handle prevents a repeat delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventChangeLightMap(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates an owned native object.
  /// </summary>
  public RONetEventChangeLightMap() : this(rogamelibsPINVOKE.new_RONetEventChangeLightMap(), true) {
  }

  public int period_type { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventChangeLightMap_period_type_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventChangeLightMap_period_type_set(swigCPtr, value);
    } 
  }
 
  public int weather_type { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventChangeLightMap_weather_type_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventChangeLightMap_weather_type_set(swigCPtr, value);
    } 
  }

}

}
