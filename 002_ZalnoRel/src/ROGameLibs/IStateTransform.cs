/*
 * Wraps a native state object as a disposable managed class and forwards each query, event and
 * control call to native entry points through the held pointer. StateDefine values cross the
 * boundary as ints and are cast back on return. Released wrappers go into a static queue through
 * ReturnPool, GetFromPool rebinds or builds one, and ClearPool disposes the rest. The event calls
 * rethrow any exception left pending by native code.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;

public class IStateTransform : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The queue is static and shared by every instance.
  /// </summary>
  private static Queue<IStateTransform> objPool = new Queue<IStateTransform>();
  public void ReturnPool(){
       // A wrapper that was already released is enqueued without a second native delete.
       if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_IStateTransform(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A reused instance wraps the given handle with itself, as a new one wraps the raw handle.
  /// </summary>
  public static IStateTransform GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn){
      // If the queue is empty, a wrapper is constructed from the raw pointer instead.
      if(objPool.Count > 0) {
            var tmp =  objPool.Dequeue();
          tmp.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmp, swigCPtr.Handle);
          tmp.swigCMemOwn = cMemoryOwn;
          return tmp;
      } else {
        return new IStateTransform(swigCPtr.Handle, cMemoryOwn);
      }
  }
  
  
  public static void ClearPool() {
      // Disposes every queued wrapper until the queue is empty.
      while(objPool.Count > 0) {
            var tmp=  objPool.Dequeue();
          tmp.Dispose();
      }
  }
  /// <summary>
  /// True makes Dispose and ReturnPool delete the native object. It is protected, so subclasses can
  /// use it.
  /// </summary>
  protected bool swigCMemOwn;

  public IStateTransform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

	/// <summary>
	/// T needs an (IntPtr, bool) constructor, and the new wrapper shares this native address.
	/// </summary>
	public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		T newItem = (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
		return newItem;
	}

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IStateTransform obj) {
    // Null becomes a zero pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStateTransform() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero check makes calls after the first do nothing, and the lock keeps concurrent calls
      // apart.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_IStateTransform(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The two overloads call different native entry points, one with the state as an int and one
  /// without it.
  /// </summary>
  public virtual bool CanActiveInterrupt(StateDefine state) {
    bool ret = rogamelibsPINVOKE.IStateTransform_CanActiveInterrupt__SWIG_0(swigCPtr, (int)state);
    return ret;
  }

  public virtual bool CanActiveInterrupt() {
    bool ret = rogamelibsPINVOKE.IStateTransform_CanActiveInterrupt__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool CanActiveMove() {
    bool ret = rogamelibsPINVOKE.IStateTransform_CanActiveMove(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise a new StateData wrapper is made on each call with the
  /// ownership flag false.
  /// </summary>
  public virtual StateData GetStateDate() {
    IntPtr cPtr = rogamelibsPINVOKE.IStateTransform_GetStateDate(swigCPtr);
    StateData ret = (cPtr == IntPtr.Zero) ? null : new StateData(cPtr, false);
    return ret;
  }

  public virtual bool IsPermitted(StateDefine state) {
    bool ret = rogamelibsPINVOKE.IStateTransform_IsPermitted(swigCPtr, (int)state);
    return ret;
  }

  /// <summary>
  /// args is unwrapped to its raw pointer. A native exception left pending is thrown after the
  /// call.
  /// </summary>
  public virtual void OnGetPermission(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.IStateTransform_OnGetPermission(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the event pointer and last_state as an int go to native code, and a pending native
  /// exception is thrown before ret is returned.
  /// </summary>
  public virtual bool OnGetEvent(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args, StateDefine last_state) {
    bool ret = rogamelibsPINVOKE.IStateTransform_OnGetEvent(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args), (int)last_state);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null args becomes a zero pointer through ROEvent.getCPtr.
  /// </summary>
  public virtual void Stop(StateDefine next, ROEvent args) {
    rogamelibsPINVOKE.IStateTransform_Stop__SWIG_0(swigCPtr, (int)next, ROEvent.getCPtr(args));
  }

  /// <summary>
  /// Each Stop overload maps to its own native entry point, and none of them checks for pending
  /// exceptions.
  /// </summary>
  public virtual void Stop(StateDefine next) {
    rogamelibsPINVOKE.IStateTransform_Stop__SWIG_1(swigCPtr, (int)next);
  }

  public virtual void Stop() {
    rogamelibsPINVOKE.IStateTransform_Stop__SWIG_2(swigCPtr);
  }

  public virtual void Finish() {
    rogamelibsPINVOKE.IStateTransform_Finish(swigCPtr);
  }

  public virtual bool Move() {
    bool ret = rogamelibsPINVOKE.IStateTransform_Move(swigCPtr);
    return ret;
  }

  /// <summary>
  /// delta_time is passed through unchanged as an int.
  /// </summary>
  public virtual void StateUpdate(int delta_time) {
    rogamelibsPINVOKE.IStateTransform_StateUpdate(swigCPtr, delta_time);
  }

  /// <summary>
  /// The native int is cast to StateDefine, which does not fail even when the value names no
  /// member.
  /// </summary>
  public virtual StateDefine SelfState() {
    StateDefine ret = (StateDefine)rogamelibsPINVOKE.IStateTransform_SelfState(swigCPtr);
    return ret;
  }

  public virtual bool IsFinished() {
    bool ret = rogamelibsPINVOKE.IStateTransform_IsFinished(swigCPtr);
    return ret;
  }

  public virtual ulong Token() {
    ulong ret = rogamelibsPINVOKE.IStateTransform_Token(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Serializes into the given protobuf message through its raw pointer, and the bool result comes
  /// straight from native code.
  /// </summary>
  public virtual bool SerializeStateTo(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.IStateTransform_SerializeStateTo(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

}
}
