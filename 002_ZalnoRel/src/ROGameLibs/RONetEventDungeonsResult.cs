/*
 * Wraps a native dungeon-result event whose fields range from plain integers and a bool to
 * vectors, maps and struct values. Every field is read or written through rogamelibsPINVOKE on
 * each access. Vector and map properties return wrappers that do not own their native memory.
 * camp_id and maze_data instead return owning wrappers and check for a pending native exception
 * after each call. Instances are built directly or taken from the static pool with GetFromPool,
 * released with ReturnPool or Dispose, and the queue is emptied by ClearPool.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventDungeonsResult : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Unlike Dispose, this leaves the base-class handle in place. The wrapper stays reusable because
  /// GetFromPool replaces the base handle with the upcast of the new pointer.
  /// </summary>
  public void ReturnPool()
  {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventDungeonsResult(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A pooled wrapper gets this class's handle, the base handle and the ownership flag reassigned,
  /// and the handle's wrapper reference is set to the pooled wrapper.
  /// </summary>
  public static RONetEventDungeonsResult GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // An empty queue falls back to the IntPtr constructor, so callers get a bound wrapper either
    // way.
    if (objPool.Count > 0) {
      RONetEventDungeonsResult obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventDungeonsResult_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else
		return new RONetEventDungeonsResult(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
  	// Each wrapper is disposed as it leaves the queue. After this call the pool is empty, and
  	// later GetFromPool calls allocate new wrappers.
  	while (objPool.Count > 0) {
  		RONetEventDungeonsResult obj = objPool.Dequeue();
  		obj.Dispose();
  	}
  }


  /// <summary>
  /// cPtr is upcast so the base class sees the address of its own part of the native object, while
  /// swigCPtr keeps the address for this class.
  /// </summary>
  public RONetEventDungeonsResult(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventDungeonsResult_SWIGUpcast(cPtr),
        cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr interpPtr = getCPtr(this).Handle;
    // The new object wraps the same native pointer. With cMemoryOwn true it deletes that object
    // when disposed.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { interpPtr, cMemoryOwn });
    return obj;
  }

  internal static HandleRef getCPtr(RONetEventDungeonsResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventDungeonsResult() {
    Dispose();
  }

  public override void Dispose() {
    // The lock means two Dispose calls on this instance cannot both reach the delete. The second
    // finds a zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventDungeonsResult(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Allocates a fresh native object owned by this wrapper.
  /// </summary>
  public RONetEventDungeonsResult() : this(rogamelibsPINVOKE.new_RONetEventDungeonsResult(), true) {
  }

  /// <summary>
  /// Scalar properties read or write the native field on every access, and the wrapper keeps no
  /// copy of the value.
  /// </summary>
  public int dungeons_id { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_dungeons_id_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_dungeons_id_set(swigCPtr, value);
    } 
  }

  public int result_status { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_result_status_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_result_status_set(swigCPtr, value);
    } 
  }

  public int pass_time { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_pass_time_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_pass_time_set(swigCPtr, value);
    } 
  }

  public int tower_fight_time { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_tower_fight_time_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_tower_fight_time_set(swigCPtr, value);
    } 
  }

  public int unique_scene_id { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_unique_scene_id_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_unique_scene_id_set(swigCPtr, value);
    } 
  }

  public SWIGTYPE_p_std__mapT_DungeonBattleCounterType_DungeonBattleCountRankInfo_std__lessT_DungeonBattleCounterType_t_t batter_counter { 
    get { 
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventDungeonsResult_batter_counter_get(swigCPtr);
      // A zero native pointer yields null. Any other pointer yields a wrapper with cMemoryOwn
      // false, so disposing it frees nothing.
      SWIGTYPE_p_std__mapT_DungeonBattleCounterType_DungeonBattleCountRankInfo_std__lessT_DungeonBattleCounterType_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_DungeonBattleCounterType_DungeonBattleCountRankInfo_std__lessT_DungeonBattleCounterType_t_t(cPtr, false);
      return ret;
    } 
    set { 
      // getCPtr turns a null value into a zero pointer before the native setter is called.
      rogamelibsPINVOKE.RONetEventDungeonsResult_batter_counter_set(swigCPtr, SWIGTYPE_p_std__mapT_DungeonBattleCounterType_DungeonBattleCountRankInfo_std__lessT_DungeonBattleCounterType_t_t.getCPtr(value));
    } 
  }

  public IntVector kill_monsters { 
    get { 
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventDungeonsResult_kill_monsters_get(swigCPtr);
      // The IntVector follows the same non-owning pattern, so the returned wrapper never frees the
      // vector it refers to.
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_kill_monsters_set(swigCPtr, IntVector.getCPtr(value));
    } 
  }

  /// <summary>
  /// Both remaining map properties follow batter_counter: null for a zero pointer, otherwise a
  /// non-owning wrapper, and a raw pointer passed on set.
  /// </summary>
  public SWIGTYPE_p_std__mapT_unsigned_int_int_std__lessT_unsigned_int_t_t cook_dungeon_data { 
    get { 
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventDungeonsResult_cook_dungeon_data_get(swigCPtr);
      SWIGTYPE_p_std__mapT_unsigned_int_int_std__lessT_unsigned_int_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_unsigned_int_int_std__lessT_unsigned_int_t_t(cPtr, false);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_cook_dungeon_data_set(swigCPtr, SWIGTYPE_p_std__mapT_unsigned_int_int_std__lessT_unsigned_int_t_t.getCPtr(value));
    } 
  }

  public SWIGTYPE_p_std__mapT_unsigned_long_long_std__vectorT_int_t_std__lessT_unsigned_long_long_t_t role_awards { 
    get { 
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventDungeonsResult_role_awards_get(swigCPtr);
      SWIGTYPE_p_std__mapT_unsigned_long_long_std__vectorT_int_t_std__lessT_unsigned_long_long_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_unsigned_long_long_std__vectorT_int_t_std__lessT_unsigned_long_long_t_t(cPtr, false);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_role_awards_set(swigCPtr, SWIGTYPE_p_std__mapT_unsigned_long_long_std__vectorT_int_t_std__lessT_unsigned_long_long_t_t.getCPtr(value));
    } 
  }

  public IntVector award_ids { 
    get { 
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventDungeonsResult_award_ids_get(swigCPtr);
      IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, false);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_award_ids_set(swigCPtr, IntVector.getCPtr(value));
    } 
  }

  public int degree { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_degree_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_degree_set(swigCPtr, value);
    } 
  }

  public int grade { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_grade_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_grade_set(swigCPtr, value);
    } 
  }

  public SWIGTYPE_p_uint8_t camp_id { 
    get { 
      // This wrapper is created with ownership true, so disposing it or letting it be finalized
      // frees the returned native object. It is never null, even for a zero pointer.
      SWIGTYPE_p_uint8_t ret = new SWIGTYPE_p_uint8_t(rogamelibsPINVOKE.RONetEventDungeonsResult_camp_id_get(swigCPtr), true);
      // The check runs after the wrapper is built. If the native call recorded an exception, that
      // exception is thrown and the wrapper is left to the garbage collector.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_camp_id_set(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(value));
      // The setter checks the same way, so an exception recorded by the native assignment surfaces
      // here as a managed exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool need_count { 
    get { 
      bool ret = rogamelibsPINVOKE.RONetEventDungeonsResult_need_count_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_need_count_set(swigCPtr, value);
    } 
  }

  public int finished_wave_count { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_finished_wave_count_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_finished_wave_count_set(swigCPtr, value);
    } 
  }

  public int dead_monster_count { 
    get { 
      int ret = rogamelibsPINVOKE.RONetEventDungeonsResult_dead_monster_count_get(swigCPtr);
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_dead_monster_count_set(swigCPtr, value);
    } 
  }

  public SWIGTYPE_p_MazeDungeonData maze_data { 
    get { 
      // Like camp_id, every read creates a new owning wrapper that must be disposed or finalized
      // to free its native memory.
      SWIGTYPE_p_MazeDungeonData ret = new SWIGTYPE_p_MazeDungeonData(rogamelibsPINVOKE.RONetEventDungeonsResult_maze_data_get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      rogamelibsPINVOKE.RONetEventDungeonsResult_maze_data_set(swigCPtr, SWIGTYPE_p_MazeDungeonData.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Used only by this class's ReturnPool, GetFromPool and ClearPool.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RONetEventDungeonsResult> objPool = new System.Collections.Generic.Queue<RONetEventDungeonsResult>();
}

}
