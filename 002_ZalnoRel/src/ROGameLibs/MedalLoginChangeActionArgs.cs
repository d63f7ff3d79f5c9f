namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class MedalLoginChangeActionArgs : ROEvent {
  internal new HandleRef swigCPtr;
  //ADD_RETURN_POOL
  public new void ReturnPool()
  {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_MedalLoginChangeActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    MedalLoginChangeActionArgs.objPool.Enqueue(this);
  }

  private static readonly Queue<MedalLoginChangeActionArgs> objPool = new Queue<MedalLoginChangeActionArgs>();
  public static MedalLoginChangeActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      MedalLoginChangeActionArgs ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.MedalLoginChangeActionArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else {
      return new MedalLoginChangeActionArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      MedalLoginChangeActionArgs ret = objPool.Dequeue();
      ret.Dispose();
    }
  }

  public MedalLoginChangeActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.MedalLoginChangeActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	public HandleRef getPtr()
	{
		return this.swigCPtr;
	}

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = MedalLoginChangeActionArgs.getCPtr(this).Handle;
    T ret = (T) System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
#if !COMPACT_FRAMEWORK
  internal static HandleRef getCPtr(MedalLoginChangeActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#else
  internal static HandleRef getCPtr(MedalLoginChangeActionArgs obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#endif

  ~MedalLoginChangeActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MedalLoginChangeActionArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MedalLoginChangeActionArgs() : this(rogamelibsPINVOKE.new_MedalLoginChangeActionArgs(), true) {
  }

  public SWIGTYPE_p_std__vectorT_MedalSingle_t medals_ { 
    set {
      rogamelibsPINVOKE.MedalLoginChangeActionArgs_medals__set(swigCPtr, SWIGTYPE_p_std__vectorT_MedalSingle_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.MedalLoginChangeActionArgs_medals__get(swigCPtr);
      SWIGTYPE_p_std__vectorT_MedalSingle_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_MedalSingle_t(cPtr, false);
      return ret;
    } 
  } 

}

}
