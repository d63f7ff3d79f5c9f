/*
 * Wraps a native enter-scene event as an ROEvent subclass that keeps two pointers: its own derived
 * pointer here and the upcast base pointer held by ROEvent. Construction and pool reuse both
 * derive the base pointer through the same native upcast. Disposing releases the derived object
 * first and then hands over to the base Dispose.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class EnterSceneEventArgs : ROEvent {
  /// <summary>
  /// Declared separately from the base class's pointer; native calls specific to this event use
  /// this one.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EnterSceneEventArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

      public static EnterSceneEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            EnterSceneEventArgs tmpObj = objPool.Dequeue();
            tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
            // Resets the base-class pointer to the upcast of the new pointer, so the base and
            // derived views point at the same event.
            tmpObj.SetBaseHandle(rogamelibsPINVOKE.EnterSceneEventArgs_SWIGUpcast(swigCPtr.Handle));
            tmpObj.swigCMemOwn = cMemoryOwn;
            return tmpObj;
        }

        return new EnterSceneEventArgs(swigCPtr.Handle, cMemoryOwn);
      }

      public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
      }

  public EnterSceneEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.EnterSceneEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      IntPtr cPtr = getCPtr(this).Handle;
      var obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return obj;
  }

  internal static HandleRef getCPtr(EnterSceneEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EnterSceneEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EnterSceneEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // The ownership flag is the one inherited from ROEvent, and it is already cleared by this
      // point.
      base.Dispose();
    }
  }
  private static readonly global::System.Collections.Generic.Queue<EnterSceneEventArgs> objPool = new global::System.Collections.Generic.Queue<EnterSceneEventArgs>();

  public EnterSceneEventArgs() : this(rogamelibsPINVOKE.new_EnterSceneEventArgs(), true) {
  }

}

}
