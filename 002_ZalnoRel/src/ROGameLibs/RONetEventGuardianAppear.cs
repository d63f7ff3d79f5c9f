/*
 * Wraps a native guardian-appear event whose one field, a fight group number, is read and written
 * directly in the native object. Wrappers are reused through a static queue: ReturnPool frees an
 * owned native object and enqueues the wrapper, and GetFromPool rebinds the oldest queued one or
 * builds a new one. ClearPool disposes everything still queued, and Dispose deletes native memory
 * only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {
  public class RONetEventGuardianAppear : RONetEvent {
    private HandleRef swigCPtr;

    public void ReturnPool() {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false ;
          // Deletes through this class's pointer; the base class's upcast handle is not reset
          // here.
          rogamelibsPINVOKE.delete_RONetEventGuardianAppear(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A reused item has this class's handle and ownership reset; the base handle is refreshed too.
    /// </summary>
    public static RONetEventGuardianAppear GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      // Queue order is first-in, first-out, so the longest-waiting wrapper is reused first.
      if(objPool.Count > 0) {
        RONetEventGuardianAppear item = objPool.Dequeue();
        item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
        item.SetBaseHandle(rogamelibsPINVOKE.RONetEventGuardianAppear_SWIGUpcast(swigCPtr.Handle));
        item.swigCMemOwn = cMemoryOwn;
        return item;
      } else {
        return new RONetEventGuardianAppear(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while(objPool.Count > 0) {
        RONetEventGuardianAppear item = objPool.Dequeue();
        item.Dispose();
      }
    }

    private static readonly Queue<RONetEventGuardianAppear> objPool = new Queue<RONetEventGuardianAppear>();

    public RONetEventGuardianAppear(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventGuardianAppear_SWIGUpcast(cPtr), cMemoryOwn) {
      // Set after the base constructor runs, so during base construction only the upcast handle
      // exists.
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      // Whether the new object deletes the native memory depends on cMemoryOwn, which is passed
      // through unchanged.
      T res = (T)Activator.CreateInstance(typeof(T), new object[]{cPtr, cMemoryOwn});
      return res;
    }

    internal static HandleRef getCPtr(RONetEventGuardianAppear obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventGuardianAppear() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false ;
            // Only runs once per native object because the flag was just cleared.
            rogamelibsPINVOKE.delete_RONetEventGuardianAppear(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventGuardianAppear() : this(rogamelibsPINVOKE.new_RONetEventGuardianAppear(), true) {
    }

    public int fight_group {
      set {
        rogamelibsPINVOKE.RONetEventGuardianAppear_fight_group_set(swigCPtr, value);
      } 
      get {
        // Every read calls into the native object, so the value reflects native-side changes
        // immediately.
        int ret = rogamelibsPINVOKE.RONetEventGuardianAppear_fight_group_get(swigCPtr);
        return ret;
      } 
    }

  }

}
