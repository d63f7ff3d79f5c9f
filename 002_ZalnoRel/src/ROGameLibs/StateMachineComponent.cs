/*
 * Wraps a native state machine component and forwards each call through rogamelibsPINVOKE with
 * this wrapper's handle. Queries return the default, current and previous states either as
 * StateDefine values or as non-owning IStateTransform wrappers. Commands ask the native side to
 * force the default state, try a transition or stop a state. Calls that take event arguments
 * rethrow any exception the native side left pending. UUID is read from native code once, when the
 * class is initialized.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class StateMachineComponent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StateMachineComponent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static StateMachineComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      rtn.swigCPtr = new HandleRef(rtn, swigCPtr.Handle);
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new StateMachineComponent(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  private static readonly global::System.Collections.Generic.Queue<StateMachineComponent> objPool = new global::System.Collections.Generic.Queue<StateMachineComponent>();

  public StateMachineComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);

    return obj;
  }

  internal static HandleRef getCPtr(StateMachineComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StateMachineComponent() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StateMachineComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StateMachineComponent() : this(rogamelibsPINVOKE.new_StateMachineComponent(), true) {
  }

  /// <summary>
  /// Declared virtual so a derived wrapper can override the managed call. This version just returns
  /// what the native side reports.
  /// </summary>
  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.StateMachineComponent_ID(swigCPtr);
    return ret;
  }

  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.StateMachineComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.StateMachineComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.StateMachineComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public IStateTransform GetDefault() {
    IntPtr cPtr = rogamelibsPINVOKE.StateMachineComponent_GetDefault(swigCPtr);
    // Returns a non-owning wrapper, or null for a zero pointer. A new wrapper is made on each
    // call, so comparing two results by reference says nothing about the native states.
    IStateTransform ret = (cPtr == IntPtr.Zero) ? null : new IStateTransform(cPtr, false);
    return ret;
  }

  public IStateTransform GetCurrent() {
    IntPtr cPtr = rogamelibsPINVOKE.StateMachineComponent_GetCurrent(swigCPtr);
    IStateTransform ret = (cPtr == IntPtr.Zero) ? null : new IStateTransform(cPtr, false);
    return ret;
  }

  public IStateTransform GetPrevious() {
    IntPtr cPtr = rogamelibsPINVOKE.StateMachineComponent_GetPrevious(swigCPtr);
    IStateTransform ret = (cPtr == IntPtr.Zero) ? null : new IStateTransform(cPtr, false);
    return ret;
  }

  public StateDefine GetDefaultState() {
    // The native int becomes a StateDefine by a plain cast, with no check that the value names a
    // member.
    StateDefine ret = (StateDefine)rogamelibsPINVOKE.StateMachineComponent_GetDefaultState(swigCPtr);
    return ret;
  }

  public StateDefine GetCurrentState() {
    StateDefine ret = (StateDefine)rogamelibsPINVOKE.StateMachineComponent_GetCurrentState(swigCPtr);
    return ret;
  }

  public StateDefine GetPreviousState() {
    StateDefine ret = (StateDefine)rogamelibsPINVOKE.StateMachineComponent_GetPreviousState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning DefaultState wrapper over the native default state data, or null for a
  /// zero pointer.
  /// </summary>
  public DefaultState GetDefaultStateDate() {
    IntPtr cPtr = rogamelibsPINVOKE.StateMachineComponent_GetDefaultStateDate(swigCPtr);
    DefaultState ret = (cPtr == IntPtr.Zero) ? null : new DefaultState(cPtr, false);
    return ret;
  }

  public ulong ActionToken() {
    ulong ret = rogamelibsPINVOKE.StateMachineComponent_ActionToken(swigCPtr);
    return ret;
  }

  public virtual void OnPreReconnect(bool is_login_reconnect) {
    rogamelibsPINVOKE.StateMachineComponent_OnPreReconnect(swigCPtr, is_login_reconnect);
  }

  /// <summary>
  /// This overload and the parameterless one call separate native entry points. The value the
  /// parameterless one uses for ignore_death is decided on the native side.
  /// </summary>
  public void ForceToDefaultState(bool ignore_death) {
    rogamelibsPINVOKE.StateMachineComponent_ForceToDefaultState__SWIG_0(swigCPtr, ignore_death);
  }

  public void ForceToDefaultState() {
    rogamelibsPINVOKE.StateMachineComponent_ForceToDefaultState__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Both arguments are passed as handles, so a null args or next becomes a zero pointer. A pending
  /// native exception is rethrown only after the result arrives, and in that case the result is
  /// lost.
  /// </summary>
  public bool TryTransferToState(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args, IStateTransform next) {
    bool ret = rogamelibsPINVOKE.StateMachineComponent_TryTransferToState(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args), IStateTransform.getCPtr(next));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NeedSyncState() {
    bool ret = rogamelibsPINVOKE.StateMachineComponent_NeedSyncState(swigCPtr);
    return ret;
  }

  public void SetDefaultState(IStateTransform def, IStateTransform born) {
    // A null def or born reaches the native side as a zero pointer through
    // IStateTransform.getCPtr.
    rogamelibsPINVOKE.StateMachineComponent_SetDefaultState(swigCPtr, IStateTransform.getCPtr(def), IStateTransform.getCPtr(born));
  }

  public bool CanAction(StateDefine state) {
    // The StateDefine is passed to native code as its underlying int.
    bool ret = rogamelibsPINVOKE.StateMachineComponent_CanAction(swigCPtr, (int)state);
    return ret;
  }

  public bool IsActiveState() {
    bool ret = rogamelibsPINVOKE.StateMachineComponent_IsActiveState(swigCPtr);
    return ret;
  }

  public void OnStopState(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.StateMachineComponent_OnStopState(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read once in the type initializer. A failure there surfaces as a TypeInitializationException
  /// on first use of the class.
  /// </summary>
  public readonly static uint UUID = rogamelibsPINVOKE.StateMachineComponent_UUID_get();
}

}
