/*
 * Wraps a native NPC script action so C# code can set and read its event name, NPC uid, NPC table
 * id, role id and a native vector of script parameters, and reuse wrapper objects through a static
 * queue. The string accessors check for an exception recorded during the native call and rethrow
 * it in C#; the numeric accessors have no such check. The param accessor passes and returns an
 * opaque wrapper around the native vector, not a managed list. Construction, pooling and disposal
 * all follow one ownership flag: only a wrapper whose flag is set deletes the native object, and
 * it clears the flag first.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class ROActionNpcScript : ROEvent {
    internal new static HandleRef getCPtr(ROActionNpcScript obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public void ReturnPool()
    {
	if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		swigCMemOwn = false;
		rogamelibsPINVOKE.delete_ROActionNpcScript(swigCPtr);
	    }
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	}

  	objPool.Enqueue(this);
    }

    public static ROActionNpcScript GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        // An empty pool falls through to the constructor, which applies the same upcast for the
        // base that the reuse branch applies through SetBaseHandle.
        if (objPool.Count > 0)
        {
            ROActionNpcScript ret = objPool.Dequeue();
            ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
            ret.SetBaseHandle(rogamelibsPINVOKE.ROActionNpcScript_SWIGUpcast(swigCPtr.Handle));
            ret.swigCMemOwn = cMemoryOwn;
            return ret;
        }
        else
            return new ROActionNpcScript(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

  
    public  ROActionNpcScript(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROActionNpcScript_SWIGUpcast(cPtr), cMemoryOwn)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public HandleRef getPtr()
    {
        return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        IntPtr cPtr = getCPtr(this).Handle;
        // T must have a public constructor taking an IntPtr and a bool, or CreateInstance throws.
        // The new wrapper shares this native pointer and owns it only if cMemoryOwn is true; this
        // wrapper's own flag stays as it was.
        return (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    }

    ~ROActionNpcScript()
    {
        Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROActionNpcScript(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ROActionNpcScript() : this(rogamelibsPINVOKE.new_ROActionNpcScript(), true) {}

    public string evt_name {
      set {
        rogamelibsPINVOKE.ROActionNpcScript_evt_name_set(swigCPtr, value);
        // The native setter can record an exception instead of returning an error. Checking right
        // after the call makes that failure surface as a C# exception from this setter.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = rogamelibsPINVOKE.ROActionNpcScript_evt_name_get(swigCPtr);
        // The check runs before ret is returned, so a recorded failure reaches the caller as an
        // exception and not as a returned string.
        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ulong npc_uid {
      set {
        rogamelibsPINVOKE.ROActionNpcScript_npc_uid_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.ROActionNpcScript_npc_uid_get(swigCPtr);
        return ret;
      } 
    }

    public int npc_table_id {
      set {
        rogamelibsPINVOKE.ROActionNpcScript_npc_table_id_set(swigCPtr, value);
      } 
      get {
        int ret = rogamelibsPINVOKE.ROActionNpcScript_npc_table_id_get(swigCPtr);
        return ret;
      } 
    }

    public ulong role_id {
      set {
        rogamelibsPINVOKE.ROActionNpcScript_role_id_set(swigCPtr, value);
      } 
      get {
        ulong ret = rogamelibsPINVOKE.ROActionNpcScript_role_id_get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_std__vectorT_ROGameLibs__NpcScriptPrarm_t param {
      set {
        rogamelibsPINVOKE.ROActionNpcScript_param_set(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__NpcScriptPrarm_t.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = rogamelibsPINVOKE.ROActionNpcScript_param_get(swigCPtr);
        // A zero pointer becomes null. Any other pointer is wrapped with the ownership flag set to
        // false.
        SWIGTYPE_p_std__vectorT_ROGameLibs__NpcScriptPrarm_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_ROGameLibs__NpcScriptPrarm_t(cPtr, false);
        return ret;
      } 
    }

  private static readonly  System.Collections.Generic.Queue<ROActionNpcScript> objPool = new System.Collections.Generic.Queue<ROActionNpcScript>();
  private HandleRef swigCPtr;
}

}
