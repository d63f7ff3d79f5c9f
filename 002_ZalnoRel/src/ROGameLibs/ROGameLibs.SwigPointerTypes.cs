/*
 * Fifteen classes each hold one native pointer inside a HandleRef and recycle their own instances
 * through a private static queue. A caller gets an instance from GetFromPool, which reuses a
 * queued instance when one is waiting and otherwise constructs a new one; either way the result
 * carries the caller's raw address. ReturnPool resets the stored handle and queues the instance
 * for a later GetFromPool, and ClearPool empties that queue. getCPtr and getPtr hand out the
 * stored HandleRef, and ConvertTo rewraps the same address as another type through reflection. No
 * member of these classes frees native memory.
 */
namespace ROGameLibs {
/// <summary>
/// Opaque holder: it exposes the native address through getPtr and ConvertTo but has no members
/// that read or write the data behind it.
/// </summary>
public class SWIGTYPE_p_TALNEVEX__TeamBriefInfo {
  /// <summary>
  /// HandleRef is a struct with read-only properties, so every change here replaces the whole
  /// value. Its wrapper keeps the owning managed object reachable while a platform invoke call that
  /// received this HandleRef is still running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Any other reference to this instance sees the reset as well, and after a later GetFromPool
  /// hands the instance out again it holds a different address. A caller must not keep using the
  /// instance after returning it. When the handle is already zero the field is left unchanged.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The queue has no size limit, so every call adds exactly one entry whether or not the handle
    // was reset.
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Only the Handle of the argument is read and its wrapper is discarded; futureUse reaches the
  /// constructor only on the allocating path. Example: with two instances queued, three calls reuse
  /// both and then allocate one new instance, leaving Count at 0.
  /// </summary>
  public static SWIGTYPE_p_TALNEVEX__TeamBriefInfo GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    // Checking Count first stops Dequeue from throwing InvalidOperationException when the queue is
    // empty.
    if (objPool.Count > 0) {
      SWIGTYPE_p_TALNEVEX__TeamBriefInfo tmpRet = objPool.Dequeue();
            // The pooled path stores the caller's handle in a new HandleRef whose wrapper is the
            // pooled instance. The allocating path builds a new HandleRef whose wrapper is the new
            // instance.
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_TALNEVEX__TeamBriefInfo(swigCPtr.Handle, futureUse);
  }
  /// <summary>
  /// Drops the queued references so those instances can be collected. Their handles were reset when
  /// they were returned, and instances already handed out stay untouched.
  /// </summary>
  public static void ClearPool() {
    objPool.Clear();
  }
  /// <summary>
  /// Static, so one queue is shared by every instance of this class and by no other class.
  /// Queue&lt;T&gt; takes no locks, so calls from more than one thread need outside
  /// synchronization.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__TeamBriefInfo> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__TeamBriefInfo>();

  /// <summary>
  /// The address is stored without any check, so IntPtr.Zero is accepted and produces an instance
  /// whose handle is zero.
  /// </summary>
  public SWIGTYPE_p_TALNEVEX__TeamBriefInfo(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reachable only from derived classes. It starts the instance with NULL_HANDLEREF instead of an
  /// address.
  /// </summary>
  protected SWIGTYPE_p_TALNEVEX__TeamBriefInfo() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  /// <summary>
  /// Because this is never null, the call always returns the stored field, including a reset handle
  /// after ReturnPool.
  /// </summary>
  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T must have a public constructor taking (IntPtr, bool), or Activator.CreateInstance throws
  /// MissingMethodException. The new object receives the same address as this instance, so both
  /// point at one native block. cMemoryOwn is passed through unchanged, and T's constructor decides
  /// what it means.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  /// <summary>
  /// A null argument yields a HandleRef with no wrapper and a zero address, so callers can pass an
  /// optional instance without checking it for null first.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TALNEVEX__TeamBriefInfo obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Keeps its own queue: instances returned here never show up in GetFromPool of any other class in
/// this namespace.
/// </summary>
public class SWIGTYPE_p_TALNEVEX__UnitAppearance {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Trace: an instance with a nonzero handle gets NULL_HANDLEREF, and the queue Count rises by
  /// one, for example from 0 to 1.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The pooled path rebuilds the caller's HandleRef around the pooled instance; the allocating
  /// path rebuilds it around the new instance.
  /// </summary>
  public static SWIGTYPE_p_TALNEVEX__UnitAppearance GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TALNEVEX__UnitAppearance tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_TALNEVEX__UnitAppearance(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__UnitAppearance> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__UnitAppearance>();

  public SWIGTYPE_p_TALNEVEX__UnitAppearance(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TALNEVEX__UnitAppearance() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Called after ReturnPool, this passes whatever address the reset handle holds to T's
  /// constructor, not the address the instance held before.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TALNEVEX__UnitAppearance obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque holder with the same pool lifecycle: GetFromPool to obtain, ReturnPool to give back,
/// ClearPool to drop queued instances.
/// </summary>
public class SWIGTYPE_p_TALNEVEX__WallData {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// A zero handle in the argument is not rejected: the returned instance, reused or new, simply
  /// holds a zero address.
  /// </summary>
  public static SWIGTYPE_p_TALNEVEX__WallData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TALNEVEX__WallData tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_TALNEVEX__WallData(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__WallData> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__WallData>();

  /// <summary>
  /// The HandleRef wrapper is the instance under construction, so the instance and its stored
  /// handle refer to each other.
  /// </summary>
  public SWIGTYPE_p_TALNEVEX__WallData(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TALNEVEX__WallData() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TALNEVEX__WallData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address, pooled in a queue that belongs to this class alone.
/// </summary>
public class SWIGTYPE_p_TALNEVEX__WeatherType {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_TALNEVEX__WeatherType GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_TALNEVEX__WeatherType tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_TALNEVEX__WeatherType(swigCPtr.Handle, futureUse);
  }
  /// <summary>
  /// After this call the queue is empty, so the next GetFromPool always allocates through the
  /// public constructor.
  /// </summary>
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__WeatherType> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_TALNEVEX__WeatherType>();

  public SWIGTYPE_p_TALNEVEX__WeatherType(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TALNEVEX__WeatherType() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  /// <summary>
  /// For a non-null argument this returns its field as is; wrapper and address both come from that
  /// instance.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_TALNEVEX__WeatherType obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address with a per-class reuse queue.
/// </summary>
public class SWIGTYPE_p_LifeSkillItemPos {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The queue is first-in first-out, so the instance returned earliest is the first one handed out
  /// again.
  /// </summary>
  public static SWIGTYPE_p_LifeSkillItemPos GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_LifeSkillItemPos tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_LifeSkillItemPos(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_LifeSkillItemPos> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_LifeSkillItemPos>();

  public SWIGTYPE_p_LifeSkillItemPos(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_LifeSkillItemPos() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_LifeSkillItemPos obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address; its queue is separate from those of the other classes here.
/// </summary>
public class SWIGTYPE_p_LifeSkillPackage {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Queuing happens after the reset, so an instance waiting in the queue never holds a nonzero
  /// address from its previous use.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The pooled path wraps the caller's handle again, around the pooled instance.
  /// </summary>
  public static SWIGTYPE_p_LifeSkillPackage GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_LifeSkillPackage tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_LifeSkillPackage(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_LifeSkillPackage> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_LifeSkillPackage>();

  public SWIGTYPE_p_LifeSkillPackage(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A derived instance built this way has no address until a later assignment gives it one.
  /// </summary>
  protected SWIGTYPE_p_LifeSkillPackage() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_LifeSkillPackage obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address, recycled through its own static queue.
/// </summary>
public class SWIGTYPE_p_LifeSkillT {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_LifeSkillT GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_LifeSkillT tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_LifeSkillT(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_LifeSkillT> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_LifeSkillT>();

  public SWIGTYPE_p_LifeSkillT(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_LifeSkillT() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Example: with a T whose constructor is (IntPtr p, bool own), ConvertTo&lt;T&gt;(false) returns
  /// a new T built with this instance's address and false.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_LifeSkillT obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address with the same obtain-and-return pool cycle.
/// </summary>
public class SWIGTYPE_p_MazeDungeonData {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Returning an instance that is still in use elsewhere resets its handle for those users as
  /// well.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_MazeDungeonData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_MazeDungeonData tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_MazeDungeonData(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_MazeDungeonData> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_MazeDungeonData>();

  public SWIGTYPE_p_MazeDungeonData(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_MazeDungeonData() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_MazeDungeonData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address with its own reuse queue.
/// </summary>
public class SWIGTYPE_p_MazeRoomDirection {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_MazeRoomDirection GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_MazeRoomDirection tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_MazeRoomDirection(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_MazeRoomDirection> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_MazeRoomDirection>();

  public SWIGTYPE_p_MazeRoomDirection(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_MazeRoomDirection() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  /// <summary>
  /// Goes through getCPtr, so its result matches what internal callers receive for this same
  /// instance.
  /// </summary>
  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_MazeRoomDirection obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address; reuse depends on callers giving instances back with ReturnPool.
/// </summary>
public class SWIGTYPE_p_MedalSingle {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// When no instance has been returned yet, every call allocates, so the pool only saves
  /// allocations after ReturnPool has been used.
  /// </summary>
  public static SWIGTYPE_p_MedalSingle GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_MedalSingle tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_MedalSingle(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_MedalSingle> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_MedalSingle>();

  public SWIGTYPE_p_MedalSingle(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_MedalSingle() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_MedalSingle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address, pooled per class.
/// </summary>
public class SWIGTYPE_p_ObjectType {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_ObjectType GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ObjectType tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_ObjectType(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_ObjectType> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_ObjectType>();

  public SWIGTYPE_p_ObjectType(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Derived classes start from NULL_HANDLEREF and must assign an address themselves.
  /// </summary>
  protected SWIGTYPE_p_ObjectType() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_ObjectType obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address with a separate static pool.
/// </summary>
public class SWIGTYPE_p_PbLocal__ESkillBulletType {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_PbLocal__ESkillBulletType GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__ESkillBulletType tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_PbLocal__ESkillBulletType(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  /// <summary>
  /// Created once when the class is initialized and never replaced, since it is readonly; ClearPool
  /// empties it in place.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__ESkillBulletType> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__ESkillBulletType>();

  public SWIGTYPE_p_PbLocal__ESkillBulletType(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__ESkillBulletType() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_PbLocal__ESkillBulletType obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address with its own queue of reusable instances.
/// </summary>
public class SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// A zero handle skips the reset, but the instance is still queued.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation>();

  public SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_PbLocal__MSceneTriggerResultObjAnimation obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address, reused through a per-class queue.
/// </summary>
public class SWIGTYPE_p_PbLocal__MSkillData {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static SWIGTYPE_p_PbLocal__MSkillData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__MSkillData tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_PbLocal__MSkillData(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__MSkillData> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__MSkillData>();

  /// <summary>
  /// Used by GetFromPool when the queue is empty, and also callable directly to wrap an address
  /// without the pool.
  /// </summary>
  public SWIGTYPE_p_PbLocal__MSkillData(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__MSkillData() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_PbLocal__MSkillData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holder for one native address with a per-class pool of instances.
/// </summary>
public class SWIGTYPE_p_PbLocal__MSkillMobUnitData {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public void ReturnPool() {
    if (swigCPtr.Handle != System.IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// Reusing an instance only replaces its HandleRef, so nothing else about that object changes
  /// between uses.
  /// </summary>
  public static SWIGTYPE_p_PbLocal__MSkillMobUnitData GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__MSkillMobUnitData tmpRet = objPool.Dequeue();
            tmpRet.swigCPtr = new System.Runtime.InteropServices.HandleRef(tmpRet, swigCPtr.Handle);
            return tmpRet;
    }
    else return new SWIGTYPE_p_PbLocal__MSkillMobUnitData(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool() {
    objPool.Clear();
  }
  private static readonly System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__MSkillMobUnitData> objPool = new System.Collections.Generic.Queue<SWIGTYPE_p_PbLocal__MSkillMobUnitData>();

  public SWIGTYPE_p_PbLocal__MSkillMobUnitData(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__MSkillMobUnitData() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr p = getCPtr(this).Handle;
    T converted = (T)System.Activator.CreateInstance(typeof(T), new object[]{p, cMemoryOwn});
    return converted;
  }

  /// <summary>
  /// Passing null gives a zero address with no wrapper and never throws for the missing instance.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_PbLocal__MSkillMobUnitData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
