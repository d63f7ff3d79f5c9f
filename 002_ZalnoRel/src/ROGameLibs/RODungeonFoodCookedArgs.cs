namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class RODungeonFoodCookedArgs : ROEvent {
  private new HandleRef swigCPtr;

  /// <summary>
  /// Only the derived handle is cleared here; the wrapper then waits in the pool until GetFromPool
  /// assigns both handles again.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RODungeonFoodCookedArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A reused instance gets the new handle, and its base handle is pointed at the same new object.
  /// </summary>
  public new static RODungeonFoodCookedArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RODungeonFoodCookedArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODungeonFoodCookedArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new RODungeonFoodCookedArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public new static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RODungeonFoodCookedArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODungeonFoodCookedArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  new public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {
      p,
      cMemoryOwn
    });
    return ret;
  }
  

  internal new static HandleRef getCPtr(RODungeonFoodCookedArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODungeonFoodCookedArgs() {
    Dispose();
  }

  /// <summary>
  /// Releases this class's native object first and then lets ROEvent.Dispose handle the base part,
  /// all under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODungeonFoodCookedArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RODungeonFoodCookedArgs() : this(rogamelibsPINVOKE.new_RODungeonFoodCookedArgs(), true) {
  }

  public UIntVector food_ids {
    set {
      // Passes the native pointer of the given vector; the managed wrapper itself is not stored in
      // this event.
      rogamelibsPINVOKE.RODungeonFoodCookedArgs_food_ids_set(swigCPtr, UIntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RODungeonFoodCookedArgs_food_ids_get(swigCPtr);
      // The wrapper does not own the vector, so disposing the returned vector does not free the
      // event's list; a zero pointer becomes null.
      UIntVector ret = (cPtr == IntPtr.Zero) ? null : new UIntVector(cPtr, false);
      return ret;
    } 
  }
  private static readonly Queue<RODungeonFoodCookedArgs> objPool = new Queue<RODungeonFoodCookedArgs>();
}
}
