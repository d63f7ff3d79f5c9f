/*
 * Wraps raw native addresses of fourteen opaque native types in small managed classes, each with
 * its own recycling queue. Every class follows the same lifecycle: GetFromPool hands out a wrapper
 * for a caller's address, reusing a queued instance when one exists and constructing a new one
 * otherwise. ReturnPool detaches the address and queues the instance for a later GetFromPool, and
 * ClearPool drops all queued instances. getCPtr and getPtr expose the stored HandleRef for interop
 * calls, and ConvertTo rebuilds the same address as another wrapper type. Nothing here frees
 * native memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
namespace ROGameLibs {
/// <summary>
/// Holds one native address. Instances are meant to be recycled through the static queue rather
/// than discarded, and the class has no members beyond the pooling and pointer plumbing that every
/// class in this namespace repeats.
/// </summary>
public class SWIGTYPE_p_PbLocal__MSkillResultCommonData {
  /// <summary>
  /// The HandleRef pairs the native address with this wrapper, so the wrapper stays reachable for
  /// the length of an interop call that takes it. ReturnPool and GetFromPool replace it whole;
  /// nothing changes it in place.
  /// </summary>
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    // Only a nonzero address is swapped for the shared null handle from rogamelibsPINVOKE. An
    // instance that already holds IntPtr.Zero keeps its current HandleRef.
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    // The instance is queued whether or not an address was detached, and nothing checks whether it
    // is already queued. Call ReturnPool once per instance and stop using the wrapper afterwards,
    // because a second call would let two later GetFromPool calls return the same object.
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Only the Handle of the argument is used; the argument's wrapper object is dropped. Example:
  /// after ReturnPool on wrappers A then B, two calls return A then B, in FIFO order, each holding
  /// the newly passed address. A third call finds the queue empty and constructs a new instance.
  /// </summary>
  public static SWIGTYPE_p_PbLocal__MSkillResultCommonData GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__MSkillResultCommonData ret = objPool.Dequeue();
      // The caller's handle is stored in a new HandleRef that keeps this wrapper alive, as the
      // allocating path pins the new wrapper itself.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_PbLocal__MSkillResultCommonData(swigCPtr.Handle, futureUse);
  }

  /// <summary>
  /// There is one queue per class, static and shared by all callers. Queue&lt;T&gt; does no
  /// locking, so pooling from several threads needs outside synchronization. Queued instances stay
  /// reachable until they are dequeued or ClearPool runs.
  /// </summary>
  private static readonly Queue<SWIGTYPE_p_PbLocal__MSkillResultCommonData> objPool = new Queue<SWIGTYPE_p_PbLocal__MSkillResultCommonData>();
  /// <summary>
  /// Lets the garbage collector reclaim every queued instance. Wrappers already handed out are
  /// unaffected, and returning them later refills the queue.
  /// </summary>
  public static void ClearPool() {
    objPool.Clear();
  }

  /// <summary>
  /// Stores cPtr as given, including IntPtr.Zero. No native memory is allocated or taken over here.
  /// </summary>
  public SWIGTYPE_p_PbLocal__MSkillResultCommonData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a derived class start out holding the shared null handle instead of an address.
  /// </summary>
  protected SWIGTYPE_p_PbLocal__MSkillResultCommonData() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  /// <summary>
  /// Instance form of getCPtr. It returns whatever HandleRef ReturnPool or GetFromPool last stored.
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Creates a new T around this wrapper's address by reflection. T must have a public constructor
  /// taking (IntPtr, bool), or Activator throws MissingMethodException. cMemoryOwn is passed
  /// straight to that constructor. The result shares the address but not this wrapper's HandleRef
  /// or its pool.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_PbLocal__MSkillResultCommonData.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PbLocal__MSkillResultCommonData obj) {
    // A null wrapper maps to a HandleRef with no wrapper object and IntPtr.Zero, so null can be
    // passed directly to an interop call as a zero address.
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Same pooled address holder as the class above. Its queue is separate, so an instance of one type
/// is never handed out by another type's GetFromPool.
/// </summary>
public class SWIGTYPE_p_PbLocal__RecordSSceneTriggerState {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    // When ReturnPool is called, the wrapper's own HandleRef is replaced, but any copy of it that
    // a caller obtained earlier through getPtr still holds the old address.
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// When the queue is empty, this falls back to the public constructor, so a new object is
  /// allocated.
  /// </summary>
  public static SWIGTYPE_p_PbLocal__RecordSSceneTriggerState GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__RecordSSceneTriggerState ret = objPool.Dequeue();
      // The caller's handle is rewrapped so that the HandleRef keeps this instance alive.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_PbLocal__RecordSSceneTriggerState(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_PbLocal__RecordSSceneTriggerState> objPool = new Queue<SWIGTYPE_p_PbLocal__RecordSSceneTriggerState>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_PbLocal__RecordSSceneTriggerState(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__RecordSSceneTriggerState() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The address is read through getCPtr, so after a ReturnPool that detached a live address, T
  /// receives whatever address the shared null handle holds.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_PbLocal__RecordSSceneTriggerState.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PbLocal__RecordSSceneTriggerState obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder with the same members and lifecycle as the classes above.
/// </summary>
public class SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Example: with three instances queued, one call leaves two queued and returns the oldest, now
  /// holding the caller's address.
  /// </summary>
  public static SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType ret = objPool.Dequeue();
      // The reused instance adopts the caller's handle in a HandleRef around itself.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType(swigCPtr.Handle, futureUse);
  }

  /// <summary>
  /// The queue grows by one on each ReturnPool and has no size limit; only GetFromPool and
  /// ClearPool shrink it.
  /// </summary>
  private static readonly Queue<SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType> objPool = new Queue<SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PbLocal__SceneTriggerObjectShapeType obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder. Create instances through GetFromPool and hand them back with ReturnPool.
/// </summary>
public class SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// The futureUse argument reaches only the constructor on the allocating path; the reuse path
  /// does not pass it on.
  /// </summary>
  public static SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType ret = objPool.Dequeue();
      // Reuse rewraps the caller's handle, with this instance as the wrapper reference.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType> objPool = new Queue<SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType(IntPtr cPtr, bool futureUse) {
    // The HandleRef names this new instance, so the instance stays reachable through any interop
    // call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PbLocal__ServerSceneTriggerTimingType obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder following the same GetFromPool, ReturnPool and ClearPool cycle.
/// </summary>
public class SWIGTYPE_p_PbLocal__UnitAttrTypeSource {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    // Checking the address first means returning a wrapper built around IntPtr.Zero leaves its
    // HandleRef as it is.
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_PbLocal__UnitAttrTypeSource GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PbLocal__UnitAttrTypeSource ret = objPool.Dequeue();
      // The reused instance takes the caller's handle in a HandleRef around itself.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_PbLocal__UnitAttrTypeSource(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_PbLocal__UnitAttrTypeSource> objPool = new Queue<SWIGTYPE_p_PbLocal__UnitAttrTypeSource>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_PbLocal__UnitAttrTypeSource(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PbLocal__UnitAttrTypeSource() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Each call creates a fresh T, so two calls give two separate objects around one address; with
  /// cMemoryOwn true for both, both constructors receive the same owning flag.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_PbLocal__UnitAttrTypeSource.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PbLocal__UnitAttrTypeSource obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder whose queue is private to this type.
/// </summary>
public class SWIGTYPE_p_PveBattleStatisticsInfo {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_PveBattleStatisticsInfo GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_PveBattleStatisticsInfo ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_PveBattleStatisticsInfo(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_PveBattleStatisticsInfo> objPool = new Queue<SWIGTYPE_p_PveBattleStatisticsInfo>();
  /// <summary>
  /// Clearing does not reach the wrappers' native addresses; queued instances no longer hold live
  /// ones, and live wrappers keep theirs.
  /// </summary>
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_PveBattleStatisticsInfo(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PveBattleStatisticsInfo() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_PveBattleStatisticsInfo.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  /// <summary>
  /// Being internal and static, this lets code in the same assembly pass a possibly null wrapper
  /// without first checking it.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_PveBattleStatisticsInfo obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled holder for an address whose target is itself a pointer; the wrapper treats it like any
/// other address.
/// </summary>
public class SWIGTYPE_p_p_ROGameLibs__ROSkillCore {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reused instances get a HandleRef built from the argument's Handle alone, so the caller may
  /// pass a HandleRef whose wrapper object is null.
  /// </summary>
  public static SWIGTYPE_p_p_ROGameLibs__ROSkillCore GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_p_ROGameLibs__ROSkillCore ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_p_ROGameLibs__ROSkillCore(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_p_ROGameLibs__ROSkillCore> objPool = new Queue<SWIGTYPE_p_p_ROGameLibs__ROSkillCore>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_p_ROGameLibs__ROSkillCore(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_ROGameLibs__ROSkillCore() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_p_ROGameLibs__ROSkillCore.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_ROGameLibs__ROSkillCore obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder with the shared lifecycle.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    // After this call the instance belongs to the queue, and the next GetFromPool may give it to
    // another caller with a different address.
    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType> objPool = new Queue<SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__AINodeAction__SendTargetType obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder; reuse is first in, first out.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__AIPatrol {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_ROGameLibs__AIPatrol GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__AIPatrol ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_ROGameLibs__AIPatrol(swigCPtr.Handle, futureUse);
  }

  /// <summary>
  /// The queue is created once per process, when the class is first used, and only ClearPool
  /// empties it outright.
  /// </summary>
  private static readonly Queue<SWIGTYPE_p_ROGameLibs__AIPatrol> objPool = new Queue<SWIGTYPE_p_ROGameLibs__AIPatrol>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__AIPatrol(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ROGameLibs__AIPatrol() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_ROGameLibs__AIPatrol.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__AIPatrol obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder following the shared pattern.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__AISkillControl {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_ROGameLibs__AISkillControl GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__AISkillControl ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_ROGameLibs__AISkillControl(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_ROGameLibs__AISkillControl> objPool = new Queue<SWIGTYPE_p_ROGameLibs__AISkillControl>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__AISkillControl(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A derived class starting here needs a later GetFromPool-style assignment to hold a usable
  /// address; this class shows no other setter.
  /// </summary>
  protected SWIGTYPE_p_ROGameLibs__AISkillControl() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_ROGameLibs__AISkillControl.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__AISkillControl obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder following the shared pattern.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__AITimeAxis {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_ROGameLibs__AITimeAxis GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__AITimeAxis ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_ROGameLibs__AITimeAxis(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_ROGameLibs__AITimeAxis> objPool = new Queue<SWIGTYPE_p_ROGameLibs__AITimeAxis>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__AITimeAxis(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ROGameLibs__AITimeAxis() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  /// <summary>
  /// Returns the HandleRef by value, so a later ReturnPool or GetFromPool on this instance leaves
  /// that copy unchanged.
  /// </summary>
  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_ROGameLibs__AITimeAxis.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__AITimeAxis obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder following the shared pattern.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__BGMInfo {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_ROGameLibs__BGMInfo GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__BGMInfo ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_ROGameLibs__BGMInfo(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_ROGameLibs__BGMInfo> objPool = new Queue<SWIGTYPE_p_ROGameLibs__BGMInfo>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__BGMInfo(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ROGameLibs__BGMInfo() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Activator looks up a (IntPtr, bool) constructor, so the explicit IntPtr cast and the bool make
  /// the argument types match its signature.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_ROGameLibs__BGMInfo.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__BGMInfo obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder following the shared pattern.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__Buff {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    objPool.Enqueue(this);
  }

  /// <summary>
  /// Handing the same address to two GetFromPool calls gives two wrappers that refer to one native
  /// object.
  /// </summary>
  public static SWIGTYPE_p_ROGameLibs__Buff GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__Buff ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_ROGameLibs__Buff(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_ROGameLibs__Buff> objPool = new Queue<SWIGTYPE_p_ROGameLibs__Buff>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__Buff(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ROGameLibs__Buff() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_ROGameLibs__Buff.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__Buff obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Pooled address holder, the last of the fourteen, with the same GetFromPool, ReturnPool,
/// ClearPool and ConvertTo behaviour as the rest.
/// </summary>
public class SWIGTYPE_p_ROGameLibs__BuffAttributeManager {
  private HandleRef swigCPtr;

  // No finalizer
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }

    // The queued instance stays reachable through the static queue, so it is not collected until
    // it is dequeued and dropped, or cleared.
    objPool.Enqueue(this);
  }

  public static SWIGTYPE_p_ROGameLibs__BuffAttributeManager GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0) {
      SWIGTYPE_p_ROGameLibs__BuffAttributeManager ret = objPool.Dequeue();
      // The caller's handle is adopted in a HandleRef around this instance.
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      return ret;
    }
    else
      return new SWIGTYPE_p_ROGameLibs__BuffAttributeManager(swigCPtr.Handle, futureUse);
  }

  private static readonly Queue<SWIGTYPE_p_ROGameLibs__BuffAttributeManager> objPool = new Queue<SWIGTYPE_p_ROGameLibs__BuffAttributeManager>();
  public static void ClearPool() {
    objPool.Clear();
  }

  public SWIGTYPE_p_ROGameLibs__BuffAttributeManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ROGameLibs__BuffAttributeManager() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtrTEST = SWIGTYPE_p_ROGameLibs__BuffAttributeManager.getCPtr(this).Handle;
    T ret=  (T)Activator.CreateInstance(typeof(T),(IntPtr)swigPtrTEST, cMemoryOwn);
    return ret;
  }

  /// <summary>
  /// A non-null wrapper returns its stored HandleRef, whose address may be the shared null handle
  /// if the wrapper was already returned to the pool.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_ROGameLibs__BuffAttributeManager obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
