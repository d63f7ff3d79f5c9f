/*
 * Managed wrapper for a native broadcast-derived event. It carries firer, target, skill and bullet
 * identifiers, integer timing and count fields, float angles and elapsed time, and three Vector3
 * values. Scalar fields are copied through a native getter or setter on each access, and vector
 * fields come back as non-owning Vector3 wrappers or null. Instances can be recycled through a
 * private queue, and queued wrappers stay reachable from it until ClearPool disposes them.
 */
namespace ROGameLibs
{
    using System.Collections.Generic;  using System.Runtime.InteropServices;
    public class RONetEventBulletAppear : ROGameLibs.RONetEventBroadcast {
    private HandleRef swigCPtr;
    /// <summary>
    /// This frees only this layer's owned native object, and the wrapper must not be used
    /// afterwards, since GetFromPool may hand it out again bound to another pointer.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != System.IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                rogamelibsPINVOKE.delete_RONetEventBulletAppear(swigCPtr);
            }
            swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        objPool.Enqueue(this);
    }
    public static RONetEventBulletAppear GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
    {
        if(objPool.Count > 0)
        {
            var instance = objPool.Dequeue();
            // After reuse the base pointer is set to the upcast of the new one.
            instance.swigCPtr = new HandleRef(instance, swigCPtr.Handle);
            instance.SetBaseHandle(rogamelibsPINVOKE.RONetEventBulletAppear_SWIGUpcast(swigCPtr.Handle));
            instance.swigCMemOwn = cMemoryOwn;
            return instance;
        }
        return (new RONetEventBulletAppear(swigCPtr.Handle, cMemoryOwn));
    }

    public static void ClearPool()
    {
       while (objPool.Count > 0)
        {
            objPool.Dequeue().Dispose();
        }
    }

    /// <summary>
    /// The queue is static, so it lives for the whole run and keeps its wrappers reachable while
    /// they sit unused.
    /// </summary>
    private static readonly Queue<RONetEventBulletAppear> objPool = new Queue<RONetEventBulletAppear>();

  public RONetEventBulletAppear(System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventBulletAppear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  //重要，不可删除
  public  new HandleRef getPtr() {
    return getCPtr(this);
  }

  public  T ConvertTo<T>(bool cMemoryOwn) {
    System.IntPtr cPtr = getCPtr(this).Handle;
    T instance = (T)System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
            return instance;
    } 


  internal static HandleRef getCPtr(RONetEventBulletAppear obj) {
    // The method is static so it can take a null reference; the vector setters below use Vector3's
    // equivalent to pass objects to native code.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventBulletAppear() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventBulletAppear(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      System.GC.SuppressFinalize(this);
      // This runs last, inside the same lock, and finds the ownership flag already cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// This creates and owns a fresh native object; its field values are whatever the native
  /// constructor sets.
  /// </summary>
  public RONetEventBulletAppear() : this(rogamelibsPINVOKE.new_RONetEventBulletAppear(), true) {
  }

  /// <summary>
  /// Value-type properties are copied on each access, so changing a returned value has no effect
  /// until it is assigned back.
  /// </summary>
  public ulong firer_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_firer__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBulletAppear_firer__get(swigCPtr);
      return ret;
    } 
  }

  public ulong target_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_target__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBulletAppear_target__get(swigCPtr);
      return ret;
    } 
  }

  public ulong skill_id_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_skill_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBulletAppear_skill_id__get(swigCPtr);
      return ret;
    } 
  }

  public int trigger_time_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_trigger_time__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventBulletAppear_trigger_time__get(swigCPtr);
      return ret;
    } 
  }

  public int skill_num_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_skill_num__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RONetEventBulletAppear_skill_num__get(swigCPtr);
      return ret;
    } 
  }

  public ulong bullet_id_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_bullet_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RONetEventBulletAppear_bullet_id__get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 position_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_position__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventBulletAppear_position__get(swigCPtr);
      // A zero pointer from native code becomes null, so this property can return null.
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public Vector3 direction_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_direction__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventBulletAppear_direction__get(swigCPtr);
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public float escaped_time_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_escaped_time__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventBulletAppear_escaped_time__get(swigCPtr);
      return ret;
    } 
  }

  public float face_degree_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_face_degree__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventBulletAppear_face_degree__get(swigCPtr);
      return ret;
    } 
  }

  public float revolution_face_dgree_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_revolution_face_dgree__set(swigCPtr, value);
    } 
    get {
      float ret = rogamelibsPINVOKE.RONetEventBulletAppear_revolution_face_dgree__get(swigCPtr);
      return ret;
    } 
  }

  public Vector3 revolution_center_ {
    set {
      rogamelibsPINVOKE.RONetEventBulletAppear_revolution_center__set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      // As with the other vector getters, every read wraps the returned pointer without ownership.
      global::System.IntPtr cPtr = rogamelibsPINVOKE.RONetEventBulletAppear_revolution_center__get(swigCPtr);
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

}

}
