namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROEndTransfigureEventArgs : ROEvent {
  /// <summary>
  /// Hides ROEvent's handle field, so calls from this class use the derived pointer rather than the
  /// base's upcast one.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Ownership is cleared before the delete call, so a later Dispose on the pooled wrapper will not
  /// delete the same native object again.
  /// </summary>
  public new void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROEndTransfigureEventArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A reused instance skips the constructor, so the base handle is set here through the upcast.
  /// </summary>
  public new static ROEndTransfigureEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROEndTransfigureEventArgs obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROEndTransfigureEventArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROEndTransfigureEventArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public new static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROEndTransfigureEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROEndTransfigureEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new public HandleRef getPtr() {
    return getCPtr(this);
  }
  
  new public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    // T must offer a public constructor that takes an IntPtr and a bool; the new wrapper points at
    // the same native object as this one.
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] {
      p,
      cMemoryOwn
    });
    return ret;
  }
  

  internal new static HandleRef getCPtr(ROEndTransfigureEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROEndTransfigureEventArgs() {
    Dispose();
  }

  /// <summary>
  /// The native delete happens only while this wrapper owns the object; after that, base.Dispose
  /// runs for the ROEvent part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROEndTransfigureEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROEndTransfigureEventArgs() : this(rogamelibsPINVOKE.new_ROEndTransfigureEventArgs(), true) {
  }

  public ulong transfigure_timestamp_ {
    set {
      rogamelibsPINVOKE.ROEndTransfigureEventArgs_transfigure_timestamp__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROEndTransfigureEventArgs_transfigure_timestamp__get(swigCPtr);
      return ret;
    } 
  }
  private static readonly Queue<ROEndTransfigureEventArgs> objPool = new Queue<ROEndTransfigureEventArgs>();
}

}
