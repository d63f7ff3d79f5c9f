namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class Member : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_Member(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuses a pooled wrapper by swapping in the handle and ownership flag; the handle is rewrapped
  /// with the pooled wrapper as its owner.
  /// </summary>
  public static Member GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      Member obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new Member(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      var entity = objPool.Dequeue();
      entity.Dispose();
    }
  }
  
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
  /// until each P/Invoke call that uses it returns.
  /// </summary>
  public Member(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

  public T ConvertTo<T>(bool cMemoryOwn) { IntPtr ptr = Member.getCPtr(this).Handle; T obj = (T)Activator.CreateInstance(typeof(T), ptr, cMemoryOwn); return obj;}

  

  internal static HandleRef getCPtr(Member obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~Member() {
    Dispose();
  }
  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and a concurrent one from both reaching delete_Member.
    // Clearing the flag before the delete makes any repeat call skip it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_Member(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }
  public ulong uid {
    set {
      rogamelibsPINVOKE.Member_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.Member_uid_get(swigCPtr);
      return ret;
    } 
  }
  
  public string name {
    set {
      rogamelibsPINVOKE.Member_name_set(swigCPtr, value);
      // The native call may leave an exception pending instead of throwing. It is checked right
      // after the call and rethrown here, so callers see it at the property access.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.Member_name_get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public int sex {
    set {
      rogamelibsPINVOKE.Member_sex_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.Member_sex_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong captain_uid {
    set {
      rogamelibsPINVOKE.Member_captain_uid_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.Member_captain_uid_get(swigCPtr);
      return ret;
    } 
  }
  
  public Member() : this(rogamelibsPINVOKE.new_Member__SWIG_0(), true) {
  }

  public Member(ulong arg_uid, string arg_name, int arg_sex) : this(rogamelibsPINVOKE.new_Member__SWIG_1(arg_uid, arg_name, arg_sex), true) {
    // The check runs after this(...) has stored the returned pointer with ownership true, so a
    // thrown pending exception leaves that owned pointer on the abandoned wrapper.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsFollow() {
    bool ret = rogamelibsPINVOKE.Member_IsFollow(swigCPtr);
    return ret;
  }

  public void SetFollow(bool follow) {
    rogamelibsPINVOKE.Member_SetFollow(swigCPtr, follow);
  }

  /// <summary>
  /// One queue is shared by all Member instances. Queue&lt;T&gt; does no locking itself, so
  /// ReturnPool, GetFromPool and ClearPool are not coordinated across threads.
  /// </summary>
  private static readonly Queue<Member> objPool = new Queue<Member>();
}

}
