namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class MedalChangeActionArgs : ROEvent {
  internal new HandleRef swigCPtr;
  //ADD_RETURN_POOL
  public new void ReturnPool()
  {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MedalChangeActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    MedalChangeActionArgs.objPool.Enqueue(this);
  }

  private static readonly Queue<MedalChangeActionArgs> objPool = new Queue<MedalChangeActionArgs>();
  public static MedalChangeActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      MedalChangeActionArgs ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.MedalChangeActionArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else {
      return new MedalChangeActionArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      MedalChangeActionArgs ret = objPool.Dequeue();
      ret.Dispose();
    }
  }

  public MedalChangeActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.MedalChangeActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	public HandleRef getPtr()
	{
		return this.swigCPtr;
	}

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = MedalChangeActionArgs.getCPtr(this).Handle;
    T ret = (T) System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
#if !COMPACT_FRAMEWORK
  internal static HandleRef getCPtr(MedalChangeActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#else
  internal static HandleRef getCPtr(MedalChangeActionArgs obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#endif

  ~MedalChangeActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MedalChangeActionArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MedalChangeActionArgs() : this(rogamelibsPINVOKE.new_MedalChangeActionArgs(), true) {
  }

  public SWIGTYPE_p_MedalSingle single_ { 
    set {
    rogamelibsPINVOKE.MedalChangeActionArgs_single__set(swigCPtr, SWIGTYPE_p_MedalSingle.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_MedalSingle ret = new SWIGTYPE_p_MedalSingle(rogamelibsPINVOKE.MedalChangeActionArgs_single__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

}

}
