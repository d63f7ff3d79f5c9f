/*
 * Wraps a native GM proxy object with the same pooled handle and ownership handling as the other
 * wrappers. It also forwards GM text to native code through a static call that needs no instance.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class EditorGMProxy : IDisposable {
  private HandleRef swigCPtr;

  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_EditorGMProxy(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

      public static EditorGMProxy GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
        if (objPool.Count > 0) {
            EditorGMProxy tmpObj = objPool.Dequeue();
            tmpObj.swigCPtr = new HandleRef(tmpObj, swigCPtr.Handle);
            tmpObj.swigCMemOwn = cMemoryOwn;
            return tmpObj;
        }

        return new EditorGMProxy(swigCPtr.Handle, cMemoryOwn);
      }

      public static void ClearPool() {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
      }

  public EditorGMProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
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

  internal static HandleRef getCPtr(EditorGMProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EditorGMProxy() {
    Dispose();
  }

  /// <summary>
  /// lock(this) serialises an explicit Dispose against another thread's Dispose on the same
  /// wrapper. Clearing the ownership flag before the delete keeps a repeat call from freeing the
  /// object twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_EditorGMProxy(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  private static readonly global::System.Collections.Generic.Queue<EditorGMProxy> objPool = new global::System.Collections.Generic.Queue<EditorGMProxy>();

  public static void OnReceiveGM(string gm_text, ROObject role) {
    // Passes the text and the role's native pointer to native code; no proxy instance is involved.
    rogamelibsPINVOKE.EditorGMProxy_OnReceiveGM(gm_text, ROObject.getCPtr(role));
    // An error raised on the native side is parked as a pending exception, and checking right
    // after the call rethrows it here as a managed exception.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public EditorGMProxy() : this(rogamelibsPINVOKE.new_EditorGMProxy(), true) {
  }

}

}
