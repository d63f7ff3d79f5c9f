/*
 * Wraps the native RONetEventTriggerAddBufferToSkill event, which carries an entity uuid, a skill
 * id and a skill level, each read and written in native memory through P/Invoke. Wrappers pass
 * through a static queue. GetFromPool rebinds a queued wrapper or builds one, ReturnPool deletes
 * an owned native object and queues the wrapper, and ClearPool disposes queued wrappers. The base
 * RONetEvent wrapper holds an upcast pointer to the same native object.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventTriggerAddBufferToSkill : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
        if(swigCMemOwn)
        {
            swigCMemOwn = false;
            // Deleted only when owned, and the flag is cleared first so Dispose later skips the
            // delete.
            rogamelibsPINVOKE.delete_RONetEventTriggerAddBufferToSkill(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// A pooled wrapper gets this class's handle and ownership flag replaced. The base class pointer
  /// is updated on reuse too.
  /// </summary>
  public static RONetEventTriggerAddBufferToSkill GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        // The base pointer is recomputed, so base members and this class point at the same native
        // object.
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventTriggerAddBufferToSkill(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      while(objPool.Count > 0)
      {
         var obj = objPool.Dequeue();
         // Disposing each drained wrapper runs the base cleanup and cancels finalization.
         obj.Dispose();
      }
  }
  
  private static readonly System.Collections.Generic.Queue<RONetEventTriggerAddBufferToSkill> objPool = new System.Collections.Generic.Queue<RONetEventTriggerAddBufferToSkill>();

  public RONetEventTriggerAddBufferToSkill(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper, so it stays reachable while native calls use the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T ret = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
  }

  internal static HandleRef getCPtr(RONetEventTriggerAddBufferToSkill obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTriggerAddBufferToSkill() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTriggerAddBufferToSkill(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      // Base cleanup follows this class's release, inside the same lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a native object; the three fields start with whatever values the native
  /// constructor gives them.
  /// </summary>
  public RONetEventTriggerAddBufferToSkill() : this(rogamelibsPINVOKE.new_RONetEventTriggerAddBufferToSkill(), true) {
  }

  /// <summary>
  /// A 64-bit id passed to native code unchanged on every set and read back on every get.
  /// </summary>
  public ulong entity_uuid {
    set {
      rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_entity_uuid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_entity_uuid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// skill_id and skill_level are separate native fields, and setting one neither checks nor
  /// changes the other.
  /// </summary>
  public int skill_id {
    set {
      rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_skill_id_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_skill_id_get(swigCPtr);
      return ret;
    } 
  }

  public int skill_level {
    set {
      rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_skill_level_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventTriggerAddBufferToSkill_skill_level_get(swigCPtr);
      return ret;
    } 
  }

 }

}
