/*
 * Wraps a native treasure-hunter destroy-surveyor event that carries no fields of its own here, so
 * its members deal only with creating, pooling and releasing the native object. ReturnPool and
 * Dispose delete the native object only when this wrapper owns it. GetFromPool reuses queued
 * wrappers by binding them to a new handle and a new upcast base pointer, and ClearPool disposes
 * whatever stays queued.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventTreasureHunterDestorySurveyor : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
        if(swigCMemOwn)
        {
            swigCMemOwn = false;
            // Deletes only an owned native object, and the flag is cleared first so the object
            // cannot be deleted twice through this wrapper.
            rogamelibsPINVOKE.delete_RONetEventTreasureHunterDestorySurveyor(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A dequeued wrapper is rebound to the given handle and ownership flag, and the base class gets
  /// the upcast of the new handle.
  /// </summary>
  public static RONetEventTreasureHunterDestorySurveyor GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTreasureHunterDestorySurveyor_SWIGUpcast(swigCPtr.Handle));
        // Ownership is set from the argument, replacing whatever the wrapper's previous use left.
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventTreasureHunterDestorySurveyor(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      while(objPool.Count > 0)
      {
         var obj = objPool.Dequeue();
         obj.Dispose();
      }
  }
  
  /// <summary>
  /// Static queue shared by all instances of this class. It grows with each ReturnPool and shrinks
  /// only through GetFromPool or ClearPool.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventTreasureHunterDestorySurveyor> objPool = new System.Collections.Generic.Queue<RONetEventTreasureHunterDestorySurveyor>();

  /// <summary>
  /// The base and this class both get pointers to one native object, with the base pointer
  /// converted by the upcast call.
  /// </summary>
  public RONetEventTreasureHunterDestorySurveyor(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTreasureHunterDestorySurveyor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      // Reflection-based: T needs a constructor that takes an IntPtr and a bool.
      T ret = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
  }

  internal static HandleRef getCPtr(RONetEventTreasureHunterDestorySurveyor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTreasureHunterDestorySurveyor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTreasureHunterDestorySurveyor(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Constructs the native object and owns it.
  /// </summary>
  public RONetEventTreasureHunterDestorySurveyor() : this(rogamelibsPINVOKE.new_RONetEventTreasureHunterDestorySurveyor(), true) {
  }

 }

}
