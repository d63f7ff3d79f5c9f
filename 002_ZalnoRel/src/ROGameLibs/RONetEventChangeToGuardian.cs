/*
 * Gives C# access to a native event with an int fight group and a string name, using
 * rogamelibsPINVOKE getters and setters. The wrapper stores the native pointer, and the inherited
 * swigCMemOwn flag decides whether it deletes it. A static queue recycles wrappers through
 * ReturnPool and GetFromPool. Dispose, also called by the finalizer, deletes an owned object once
 * and clears the handle before calling the base Dispose.
 */
namespace ROGameLibs {

using global::System;
using global::System.Runtime.InteropServices;

public class RONetEventChangeToGuardian : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
      // A zero handle means the object is already released, so the delete is skipped.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventChangeToGuardian(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      // Queued whether or not it owned the object.
      objPool.Enqueue(this);
  }

  public static RONetEventChangeToGuardian GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // An empty queue falls back to the constructor; otherwise a queued wrapper is reused.
      if(objPool.Count > 0)
      {
          RONetEventChangeToGuardian obj = objPool.Dequeue();
          // Rebinds this class's pointer and sets the base pointer to the upcast of it.
          obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
          obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventChangeToGuardian_SWIGUpcast(swigCPtr.Handle));
          obj.swigCMemOwn = cMemoryOwn;
          return obj;
      }
      return new RONetEventChangeToGuardian(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      
      // Queued handles are zero, so these Dispose calls delete nothing native.
      while(objPool.Count > 0)
      {
          (objPool.Dequeue() as global::System.IDisposable).Dispose();
      }
  }


  private readonly static global::System.Collections.Generic.Queue<RONetEventChangeToGuardian> objPool = new global::System.Collections.Generic.Queue<RONetEventChangeToGuardian>();

  /// <summary>
  /// The base gets the upcast pointer; this class keeps cPtr.
  /// </summary>
  public RONetEventChangeToGuardian(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventChangeToGuardian_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo <T>(bool cMemoryOwn) {
    IntPtr cPtr =  getCPtr(this).Handle;
    // T needs an (IntPtr, bool) constructor; its instance shares this pointer.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
    return ret;
  }


  internal static HandleRef getCPtr(RONetEventChangeToGuardian obj) {
    // Null becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventChangeToGuardian() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes an owned object once, then zeroes the handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventChangeToGuardian(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native event owned by this wrapper.
  /// </summary>
  public RONetEventChangeToGuardian() : this(rogamelibsPINVOKE.new_RONetEventChangeToGuardian(), true) {
  }

  public int fight_group { 
    get{
      int ret = rogamelibsPINVOKE.RONetEventChangeToGuardian_fight_group_get(swigCPtr);
      return ret;
    } 
    set {
      rogamelibsPINVOKE.RONetEventChangeToGuardian_fight_group_set(swigCPtr, value);
    } 
  }
 
  public string guardia_name { 
    get{
      string ret = rogamelibsPINVOKE.RONetEventChangeToGuardian_guardia_name_get(swigCPtr);
      // The string comes back from native code, and any exception recorded there during the call
      // is thrown here.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // Any pending native exception is thrown after the string is passed to native code.
      rogamelibsPINVOKE.RONetEventChangeToGuardian_guardia_name_set(swigCPtr, value);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

}

}
