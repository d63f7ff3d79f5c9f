/*
 * Wraps a native event object so managed code can read and write its NPC id and three string
 * fields through P/Invoke. The wrapper keeps the derived native pointer while the base class keeps
 * its upcast, and both must refer to the same object. Wrappers are recycled through a static
 * queue: ReturnPool releases and enqueues, GetFromPool rebinds or constructs, and ClearPool
 * disposes what remains.
 */
using System;
using System.Runtime.InteropServices;
using Google.Protobuf;
using ROProtoGameDefine;


namespace ROGameLibs {
  public class RONetEventAIStartCommandScript : RONetEventBroadcast {
    private HandleRef swigCPtr;

    /// <summary>
    /// Deletes the native object only if this wrapper owns it, clearing the flag first so a later
    /// Dispose or finalizer cannot delete it again; the wrapper is queued either way.
    /// </summary>
    public void ReturnPool() {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventAIStartCommandScript(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
    }

    /// <summary>
    /// A queued wrapper skips its constructor, so the derived handle, the base handle and the
    /// ownership flag are all reset here before it is returned.
    /// </summary>
    public static RONetEventAIStartCommandScript GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
      if (objPool.Count > 0) {
        RONetEventAIStartCommandScript packet = objPool.Dequeue();
        packet.swigCPtr = new HandleRef(packet, swigCPtr.Handle);
        packet.SetBaseHandle(rogamelibsPINVOKE.RONetEventAIStartCommandScript_SWIGUpcast(swigCPtr.Handle));
        packet.swigCMemOwn = cMemoryOwn;
        return packet;
      } else {
        return new RONetEventAIStartCommandScript(swigCPtr.Handle, cMemoryOwn);
      }
    }

    public static void ClearPool() {
      while (objPool.Count > 0) {
        objPool.Dequeue().Dispose();
      }
    }

    public RONetEventAIStartCommandScript(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventAIStartCommandScript_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
      return getCPtr(this);
    }

    /// <summary>
    /// Creates a second wrapper of type T over the same native pointer by reflection; T needs a
    /// public (IntPtr, bool) constructor or Activator throws.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = RONetEventAIStartCommandScript.getCPtr(this).Handle;
        T instance = (T)Activator.CreateInstance(typeof(T),
            new object[] { cPtr, cMemoryOwn });
        return instance;
    }

    internal static HandleRef getCPtr(RONetEventAIStartCommandScript obj) {
      // A null wrapper becomes a zero pointer, so native calls receive a null object.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RONetEventAIStartCommandScript() {
      Dispose();
    }

    public override void Dispose() {
      // Repeated calls do not repeat the native delete, because the first run clears the ownership
      // flag before deleting.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventAIStartCommandScript(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public RONetEventAIStartCommandScript() : this(rogamelibsPINVOKE.new_RONetEventAIStartCommandScript(), true) {
    }

    public int npc_id_ {
      get {
        int ret = rogamelibsPINVOKE.RONetEventAIStartCommandScript_npc_id__get(swigCPtr);
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAIStartCommandScript_npc_id__set(swigCPtr, value);
      } 
    }

    public string command_script_ {
      get {
        string ret = rogamelibsPINVOKE.RONetEventAIStartCommandScript_command_script__get(swigCPtr);
        // String marshalling can record a native-side exception instead of throwing, so the
        // pending one is rethrown here after the call returns.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAIStartCommandScript_command_script__set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public string command_tag_ {
      get {
        string ret = rogamelibsPINVOKE.RONetEventAIStartCommandScript_command_tag__get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAIStartCommandScript_command_tag__set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public string callback_ai_event_ {
      get {
        string ret = rogamelibsPINVOKE.RONetEventAIStartCommandScript_callback_ai_event__get(swigCPtr);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        rogamelibsPINVOKE.RONetEventAIStartCommandScript_callback_ai_event__set(swigCPtr, value);
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
    }
    /// <summary>
    /// Shared by every instance of this class; ReturnPool adds to it, and GetFromPool and ClearPool
    /// remove from it.
    /// </summary>
    private static readonly System.Collections.Generic.Queue<RONetEventAIStartCommandScript> objPool = new System.Collections.Generic.Queue<RONetEventAIStartCommandScript>(); 

  }

}
