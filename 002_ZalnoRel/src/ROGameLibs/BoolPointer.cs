/*
 * Wraps a single native bool through rogamelibsPINVOKE: assign writes it and value reads it. The
 * default constructor allocates the bool and owns it. frompointer and cast move between this
 * wrapper and a raw bool pointer without taking ownership. Dispose and ReturnPool delete the
 * native bool only when swigCMemOwn is set, and a static queue recycles wrappers.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class BoolPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolPointer(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // Queued whether or not a handle was held, for a later GetFromPool.
    objPool.Enqueue(this);
  }

  public static BoolPointer GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0){
	BoolPointer value = objPool.Dequeue();
	value.swigCPtr = new HandleRef(value, swigCPtr.Handle);
	value.swigCMemOwn = cMemoryOwn;
	return value;
    }else
    	return new BoolPointer(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while(objPool.Count > 0){
      objPool.Dequeue().Dispose();
    }
  }

  public BoolPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
      return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn){
      IntPtr ip = getCPtr(this).Handle;
      T t = (T)Activator.CreateInstance(typeof(T),ip,cMemoryOwn); 
      return t;
  }

  internal static HandleRef getCPtr(BoolPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoolPointer() {
    Dispose();
  }

  public virtual void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_BoolPointer(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a native bool that this wrapper owns and deletes on Dispose.
  /// </summary>
  public BoolPointer() : this(rogamelibsPINVOKE.new_BoolPointer(), true) {
  }

  /// <summary>
  /// Writes straight through to the native bool; value reads it back.
  /// </summary>
  public void assign(bool value) {
    rogamelibsPINVOKE.BoolPointer_assign(swigCPtr, value);
  }

  public bool value() {
    bool ret = rogamelibsPINVOKE.BoolPointer_value(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Exposes the raw pointer without ownership, so it must not outlive this wrapper's memory; a
  /// zero pointer gives null.
  /// </summary>
  public SWIGTYPE_p_bool cast() {
    IntPtr cPtr = rogamelibsPINVOKE.BoolPointer_cast(swigCPtr);
    SWIGTYPE_p_bool ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_bool(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The result does not own the memory, so disposing it leaves the bool alive.
  /// </summary>
  public static BoolPointer frompointer(SWIGTYPE_p_bool t) {
    IntPtr cPtr = rogamelibsPINVOKE.BoolPointer_frompointer(SWIGTYPE_p_bool.getCPtr(t));
    BoolPointer ret = (cPtr == IntPtr.Zero) ? null : new BoolPointer(cPtr, false);
    return ret;
  }

 /// <summary>
 /// Static queue that all BoolPointer wrappers share for reuse.
 /// </summary>
 private static readonly Queue<BoolPointer> objPool = new Queue<BoolPointer>();
}

}
