/*
 * Managed wrappers hold native objects reached through P/Invoke, each keeping a HandleRef to the
 * native pointer plus a flag saying whether the wrapper deletes that object. Dispose, the
 * finalizer and ReturnPool all release an owned native object the same way and then zero the
 * handle, so later releases do nothing. Spent wrappers can go into a per-class static queue, and
 * GetFromPool hands them back out bound to a new pointer. MBaseDefine also forwards static
 * functions straight to native code, rethrowing any exception the native side left pending.
 */
namespace ROGameLibs {



/// <summary>
/// Wraps a native object whose only exposed member is the need_tips_ flag.
/// </summary>
public class LuaSkillConditionArgs : global::System.IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper keeps the wrapper from being collected while a native
  /// call is using it; a zero handle marks the wrapper as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native object on release; it is cleared before the delete
  /// call so no later pass deletes the same object again.
  /// </summary>
  protected bool swigCMemOwn;

    /// <summary>
    /// Releases the native object the way Dispose does, but keeps the wrapper for reuse instead of
    /// suppressing finalization. The zeroed handle means ClearPool's later Dispose call deletes
    /// nothing.
    /// </summary>
    public void ReturnPool()
    {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_LuaSkillConditionArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Each call enqueues the wrapper, so a wrapper returned twice sits in the queue twice.
        objPool.Enqueue(this);
    }

    /// <summary>
    /// One queue per class, shared by every caller; it holds only wrappers whose handle has been
    /// zeroed by ReturnPool.
    /// </summary>
    static readonly global::System.Collections.Generic.Queue<LuaSkillConditionArgs> objPool = new global::System.Collections.Generic.Queue<LuaSkillConditionArgs>();


    /// <summary>
    /// Only the Handle of the passed HandleRef is used; its wrapper part is dropped. The ownership
    /// flag is replaced rather than merged, so a reused wrapper owns its new pointer only if
    /// cMemoryOwn is true.
    /// </summary>
    public static LuaSkillConditionArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0) {
            var r = objPool.Dequeue();
            // A reused wrapper rewraps the handle passed in with this object, as the constructor
            // path wraps the handle with the new object itself.
            r.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(r, swigCPtr.Handle);
            r.swigCMemOwn = cMemoryOwn;
            return r;
        }
        // With an empty queue a fresh wrapper is built through the public (IntPtr, bool)
        // constructor.
        return  new LuaSkillConditionArgs(swigCPtr.Handle, cMemoryOwn);
    }

    /// <summary>
    /// Empties the queue; because pooled wrappers already have zero handles, each Dispose here only
    /// suppresses finalization.
    /// </summary>
    public static void ClearPool()
    {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
    }




  /// <summary>
  /// Wraps an existing pointer without copying it; with cMemoryOwn false the native object outlives
  /// this wrapper.
  /// </summary>
  public LuaSkillConditionArgs(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
    public global::System.Runtime.InteropServices.HandleRef getPtr()
    {
        return LuaSkillConditionArgs.getCPtr(this);
    }

    /// <summary>
    /// T is built through a public constructor taking (IntPtr, bool), and Activator throws if T has
    /// none. The new object shares this pointer while this wrapper keeps its own flag, so which
    /// wrapper deletes the object is left to the caller.
    /// </summary>
    public T ConvertTo<T>(bool cMemoryOwn)
    {
        global::System.IntPtr cPtr = LuaSkillConditionArgs.getCPtr(this).Handle;
        T rdo = (T)global::System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn  });


        return rdo;
    }    


  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// managed exception being thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(LuaSkillConditionArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~LuaSkillConditionArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls on this wrapper, so two of them cannot both see the
    // ownership flag still set.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_LuaSkillConditionArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public LuaSkillConditionArgs() : this(rogamelibsPINVOKE.new_LuaSkillConditionArgs(), true) {
  }

  /// <summary>
  /// Each get and set goes to the native object on every access; nothing is cached on the managed
  /// side.
  /// </summary>
  public bool need_tips_ { 
    get {
      bool ret = rogamelibsPINVOKE.LuaSkillConditionArgs_need_tips__get(swigCPtr);
      return ret;
    }
    set 
    {
      rogamelibsPINVOKE.LuaSkillConditionArgs_need_tips__set(swigCPtr, value);
    } 
  }

}

/// <summary>
/// Uses the same handle, ownership and pool scheme as LuaSkillConditionArgs, and adds static
/// functions forwarded to native code.
/// </summary>
public class MBaseDefine : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;


    public void ReturnPool()
    {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_MBaseDefine(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        objPool.Enqueue(this);
    }

    static readonly global::System.Collections.Generic.Queue<MBaseDefine> objPool = new global::System.Collections.Generic.Queue<MBaseDefine>();


    public static MBaseDefine GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
    {
        if (objPool.Count > 0) {
            var r = objPool.Dequeue();
            r.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(r, swigCPtr.Handle);
            r.swigCMemOwn = cMemoryOwn;
            return r;
        }
        return  new MBaseDefine(swigCPtr.Handle, cMemoryOwn);
    }

    public static void ClearPool()
    {
        while (objPool.Count > 0) {
            objPool.Dequeue().Dispose();
        }
    }




  public MBaseDefine(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
    public global::System.Runtime.InteropServices.HandleRef getPtr()
    {
        return MBaseDefine.getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn)
    {
        global::System.IntPtr cPtr = MBaseDefine.getCPtr(this).Handle;
        T rdo = (T)global::System.Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn  });


        return rdo;
    }    


  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MBaseDefine obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~MBaseDefine() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_MBaseDefine(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The static members below pass their arguments unchanged and return the native result as is.
  /// </summary>
  public static int calcLayerBufferSize(int gridWidth, int gridHeight) {
    int ret = rogamelibsPINVOKE.MBaseDefine_calcLayerBufferSize(gridWidth, gridHeight);
    return ret;
  }

  public static float frand() {
    float ret = rogamelibsPINVOKE.MBaseDefine_frand();
    return ret;
  }

  public static float nvarand() {
    float ret = rogamelibsPINVOKE.MBaseDefine_nvarand();
    return ret;
  }

  /// <summary>
  /// Pointer-typed arguments reach native code as raw addresses through getCPtr.
  /// </summary>
  public static bool inRange(SWIGTYPE_p_float v1, SWIGTYPE_p_float v2, float r, float h) {
    bool ret = rogamelibsPINVOKE.MBaseDefine_inRange(SWIGTYPE_p_float.getCPtr(v1), SWIGTYPE_p_float.getCPtr(v2), r, h);
    return ret;
  }

  public static int fixupCorridor(SWIGTYPE_p_dtPolyRef path, int npath, int maxPath, SWIGTYPE_p_dtPolyRef visited, int nvisited) {
    int ret = rogamelibsPINVOKE.MBaseDefine_fixupCorridor(SWIGTYPE_p_dtPolyRef.getCPtr(path), npath, maxPath, SWIGTYPE_p_dtPolyRef.getCPtr(visited), nvisited);
    return ret;
  }

  public static int fixupShortcuts(SWIGTYPE_p_dtPolyRef path, int npath, SWIGTYPE_p_dtNavMeshQuery navQuery) {
    int ret = rogamelibsPINVOKE.MBaseDefine_fixupShortcuts(SWIGTYPE_p_dtPolyRef.getCPtr(path), npath, SWIGTYPE_p_dtNavMeshQuery.getCPtr(navQuery));
    return ret;
  }

  public static bool getSteerTarget(SWIGTYPE_p_dtNavMeshQuery navQuery, SWIGTYPE_p_float startPos, SWIGTYPE_p_float endPos, float minTargetDist, SWIGTYPE_p_dtPolyRef path, int pathSize, SWIGTYPE_p_float steerPos, SWIGTYPE_p_unsigned_char steerPosFlag, SWIGTYPE_p_dtPolyRef steerPosRef, SWIGTYPE_p_float outPoints, SWIGTYPE_p_int outPointCount) {
    bool ret = rogamelibsPINVOKE.MBaseDefine_getSteerTarget__SWIG_0(SWIGTYPE_p_dtNavMeshQuery.getCPtr(navQuery), SWIGTYPE_p_float.getCPtr(startPos), SWIGTYPE_p_float.getCPtr(endPos), minTargetDist, SWIGTYPE_p_dtPolyRef.getCPtr(path), pathSize, SWIGTYPE_p_float.getCPtr(steerPos), SWIGTYPE_p_unsigned_char.getCPtr(steerPosFlag), SWIGTYPE_p_dtPolyRef.getCPtr(steerPosRef), SWIGTYPE_p_float.getCPtr(outPoints), SWIGTYPE_p_int.getCPtr(outPointCount));
    // Native code records an exception instead of unwinding across the boundary, so it is rethrown
    // here before the result is used.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads differ only in trailing output arguments, and each calls its own native
  /// entry point.
  /// </summary>
  public static bool getSteerTarget(SWIGTYPE_p_dtNavMeshQuery navQuery, SWIGTYPE_p_float startPos, SWIGTYPE_p_float endPos, float minTargetDist, SWIGTYPE_p_dtPolyRef path, int pathSize, SWIGTYPE_p_float steerPos, SWIGTYPE_p_unsigned_char steerPosFlag, SWIGTYPE_p_dtPolyRef steerPosRef, SWIGTYPE_p_float outPoints) {
    bool ret = rogamelibsPINVOKE.MBaseDefine_getSteerTarget__SWIG_1(SWIGTYPE_p_dtNavMeshQuery.getCPtr(navQuery), SWIGTYPE_p_float.getCPtr(startPos), SWIGTYPE_p_float.getCPtr(endPos), minTargetDist, SWIGTYPE_p_dtPolyRef.getCPtr(path), pathSize, SWIGTYPE_p_float.getCPtr(steerPos), SWIGTYPE_p_unsigned_char.getCPtr(steerPosFlag), SWIGTYPE_p_dtPolyRef.getCPtr(steerPosRef), SWIGTYPE_p_float.getCPtr(outPoints));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getSteerTarget(SWIGTYPE_p_dtNavMeshQuery navQuery, SWIGTYPE_p_float startPos, SWIGTYPE_p_float endPos, float minTargetDist, SWIGTYPE_p_dtPolyRef path, int pathSize, SWIGTYPE_p_float steerPos, SWIGTYPE_p_unsigned_char steerPosFlag, SWIGTYPE_p_dtPolyRef steerPosRef) {
    bool ret = rogamelibsPINVOKE.MBaseDefine_getSteerTarget__SWIG_2(SWIGTYPE_p_dtNavMeshQuery.getCPtr(navQuery), SWIGTYPE_p_float.getCPtr(startPos), SWIGTYPE_p_float.getCPtr(endPos), minTargetDist, SWIGTYPE_p_dtPolyRef.getCPtr(path), pathSize, SWIGTYPE_p_float.getCPtr(steerPos), SWIGTYPE_p_unsigned_char.getCPtr(steerPosFlag), SWIGTYPE_p_dtPolyRef.getCPtr(steerPosRef));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper; the static members need no instance.
  /// </summary>
  public MBaseDefine() : this(rogamelibsPINVOKE.new_MBaseDefine(), true) {
  }

}
}
