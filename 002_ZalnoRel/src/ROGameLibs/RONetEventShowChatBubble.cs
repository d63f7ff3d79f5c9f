/*
 * Wraps a native chat-bubble event, which is a broadcast event type, and exposes its chat id.
 * Wrapper objects are pooled in a static queue. ReturnPool releases an owned native object and
 * queues the wrapper, and GetFromPool reuses a queued wrapper or constructs a new one. Dispose and
 * the finalizer release the native object the same way and then hand off to the base class
 * release.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventShowChatBubble : RONetEventBroadcast {
  /// <summary>
  /// Holds the pointer to the derived native object; the base class keeps the upcast pointer that
  /// the constructor passed to it.
  /// </summary>
  internal new HandleRef swigCPtr;

  private static readonly System.Collections.Generic.Queue<RONetEventShowChatBubble> objPool = new System.Collections.Generic.Queue<RONetEventShowChatBubble>();

  public void ReturnPool() 
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
        if (swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventShowChatBubble(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even when it did not own its native object, so borrowed wrappers are
    // recycled too.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// When the pool is empty a new wrapper is built from the raw handle; otherwise the base handle
  /// is set to the upcast of the new one.
  /// </summary>
  public static new RONetEventShowChatBubble GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0)
    {
        RONetEventShowChatBubble obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventShowChatBubble_SWIGUpcast(swigCPtr.Handle));
        // The reused wrapper takes the caller's ownership flag, not the one it had before it was
        // pooled.
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventShowChatBubble(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0)
    {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventShowChatBubble(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventShowChatBubble_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr()
  {
    return getCPtr(this);
  }

  public new T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr ptr = getCPtr(this).Handle;
    var temp =  (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn);
    return temp;
  }

  internal static HandleRef getCPtr(RONetEventShowChatBubble obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventShowChatBubble() {
    Dispose();
  }

  public override void Dispose() {
    // Serializes concurrent Dispose calls on one wrapper. Together with clearing the flag before
    // the delete, this deletes the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventShowChatBubble(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventShowChatBubble() : this(rogamelibsPINVOKE.new_RONetEventShowChatBubble(), true) {
  }

  public int chat_id_ { 
    set {
      // Writes straight into the native event; no range check is done on the C# side.
      rogamelibsPINVOKE.RONetEventShowChatBubble_chat_id__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventShowChatBubble_chat_id__get(swigCPtr);
      return ret;
    } 
  } 

}
}
