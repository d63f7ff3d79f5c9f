/*
 * Wraps a native steal-monster event with a single 64-bit field, monster_uuid_, and derives from
 * RONetEvent rather than the broadcast base. The base receives the upcast pointer while swigCPtr
 * keeps this type's pointer. Wrappers are recycled through a static queue by ReturnPool and
 * GetFromPool, and are released by Dispose, the finalizer or ClearPool.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventStealMonster : RONetEvent {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventStealMonster(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // A second call on the same wrapper finds a zero pointer, skips the delete and enqueues the
    // wrapper once more.
    objPool.Enqueue(this);
  }

  static private System.Collections.Generic.Queue<RONetEventStealMonster> objPool = new System.Collections.Generic.Queue<RONetEventStealMonster>();
  public static RONetEventStealMonster GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventStealMonster obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventStealMonster_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventStealMonster(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventStealMonster obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  /// <summary>
  /// The base constructor runs first with the upcast pointer, then swigCPtr is set; the HandleRef
  /// names this wrapper, which keeps the wrapper reachable for the duration of native calls made
  /// through it.
  /// </summary>
  public RONetEventStealMonster(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventStealMonster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr( this );
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr (this).Handle;
    T result = (T)Activator.CreateInstance (typeof(T), new System.Object[]{ptr, cMemoryOwn});
    return result;
  }

  internal new static HandleRef getCPtr(RONetEventStealMonster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventStealMonster() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventStealMonster(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventStealMonster() : this(rogamelibsPINVOKE.new_RONetEventStealMonster(), true) {
  }

  public ulong monster_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventStealMonster_monster_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventStealMonster_monster_uuid__get(swigCPtr);
      return ret;
    } 
  }

}

}
