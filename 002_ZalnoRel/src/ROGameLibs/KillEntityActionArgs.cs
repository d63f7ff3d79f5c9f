namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class KillEntityActionArgs : ROEvent {
  internal new HandleRef swigCPtr;
  //ADD_RETURN_POOL
  public new void ReturnPool()
  {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_KillEntityActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    KillEntityActionArgs.objPool.Enqueue(this);
  }

  private static readonly Queue<KillEntityActionArgs> objPool = new Queue<KillEntityActionArgs>();
  public static KillEntityActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if (objPool.Count > 0) {
      KillEntityActionArgs ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.KillEntityActionArgs_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    } else {
      return new KillEntityActionArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool()
  {
    while (objPool.Count > 0) {
      KillEntityActionArgs ret = objPool.Dequeue();
      ret.Dispose();
    }
  }

  public KillEntityActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.KillEntityActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	public HandleRef getPtr()
	{
		return this.swigCPtr;
	}

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    System.IntPtr cPtr = KillEntityActionArgs.getCPtr(this).Handle;
    T ret = (T) System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
    return ret;
  }
#if !COMPACT_FRAMEWORK
  internal static HandleRef getCPtr(KillEntityActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#else
  internal static HandleRef getCPtr(KillEntityActionArgs obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
#endif

  ~KillEntityActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_KillEntityActionArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public KillEntityActionArgs() : this(rogamelibsPINVOKE.new_KillEntityActionArgs(), true) {
  }

  public ulong entity_id { 
    set {
      rogamelibsPINVOKE.KillEntityActionArgs_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.KillEntityActionArgs_entity_id_get(swigCPtr);
      return ret;
    } 
  } 

  public ulong dead_entity_id { 
    set {
      rogamelibsPINVOKE.KillEntityActionArgs_dead_entity_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.KillEntityActionArgs_dead_entity_id_get(swigCPtr);
      return ret;
    } 
  } 

}

}
