/*
 * Mirrors constants and globals defined in the native library as static members of one class.
 * Fields marked readonly static are fetched once, in declaration order, when the class is first
 * touched. Any use of the class therefore needs the native library loaded, and a failing getter
 * surfaces as a type initialization error. Members written as properties call into native code on
 * every access instead, so they always report the current native value. The two pointer-typed
 * properties hand back a new wrapper on each read rather than a cached one.
 */
namespace ROGameLibs {
public class rogamelibs {
  /// <summary>
  /// The value is copied into managed memory once, and later changes on the native side are not
  /// seen here.
  /// </summary>
  public readonly  static int MobFightGroupOffset = rogamelibsPINVOKE.MobFightGroupOffset_get();

  public readonly  static int RAND_MAXSS = rogamelibsPINVOKE.RAND_MAXSS_get();

  public readonly  static double RAND_MINSS = rogamelibsPINVOKE.RAND_MINSS_get();

  public static int EXPECTED_LAYERS_PER_TILE {
        get {
          int ret = rogamelibsPINVOKE.EXPECTED_LAYERS_PER_TILE_get();
          return ret;
        } 
  }

  public readonly  static int MAX_DONT_DESTORY_TIMER_SECONDS = rogamelibsPINVOKE.MAX_DONT_DESTORY_TIMER_SECONDS_get();

  public readonly  static int UPDATE_FRAME_TIME = rogamelibsPINVOKE.UPDATE_FRAME_TIME_get();

  public readonly  static int INVALID_SCENE_AFFIX = rogamelibsPINVOKE.INVALID_SCENE_AFFIX_get();

  /// <summary>
  /// String constants are turned into managed strings once, during class initialization, and not
  /// read again.
  /// </summary>
  public readonly  static string SINGLE_TIMELINE_START_EVENTNAME = rogamelibsPINVOKE.SINGLE_TIMELINE_START_EVENTNAME_get();

  public readonly  static string SINGLE_TIMELINE_END_EVENTNAME = rogamelibsPINVOKE.SINGLE_TIMELINE_END_EVENTNAME_get();

  public readonly  static string DUNGEONS_FAILED_ENENTNAME = rogamelibsPINVOKE.DUNGEONS_FAILED_ENENTNAME_get();

  public readonly  static int DEFAULT_WATCH_PLAYER_ID = rogamelibsPINVOKE.DEFAULT_WATCH_PLAYER_ID_get();

  public readonly  static int RANDOM_POINT_SPECIAL_SCENE_GONGHUI = rogamelibsPINVOKE.RANDOM_POINT_SPECIAL_SCENE_GONGHUI_get();

  public readonly  static int BUFF_STOP_STATE_RANGE_START = rogamelibsPINVOKE.BUFF_STOP_STATE_RANGE_START_get();

  public readonly  static int BUFF_TIMING_RANGE_START = rogamelibsPINVOKE.BUFF_TIMING_RANGE_START_get();

  public readonly  static int UNIT_ATTR_POWER_ADD = rogamelibsPINVOKE.UNIT_ATTR_POWER_ADD_get();

  public readonly  static int SCENE_TRIGGER_TIMING_RANGE_START = rogamelibsPINVOKE.SCENE_TRIGGER_TIMING_RANGE_START_get();

  public readonly  static int SCENE_TRIGGER_RESULT_FIRE_SCENE_EVENT_RANGE_START = rogamelibsPINVOKE.SCENE_TRIGGER_RESULT_FIRE_SCENE_EVENT_RANGE_START_get();

  public readonly  static int BUFF_INFINITY_TIME = rogamelibsPINVOKE.BUFF_INFINITY_TIME_get();

  public readonly  static int BUFF_INFINITY_LEVEL = rogamelibsPINVOKE.BUFF_INFINITY_LEVEL_get();

  public readonly  static int BUFF_INFINITY_RANGE = rogamelibsPINVOKE.BUFF_INFINITY_RANGE_get();

  public readonly  static double BUFF_TIMER_CHECK_TIME = rogamelibsPINVOKE.BUFF_TIMER_CHECK_TIME_get();

  public readonly  static int INVALID_LUA_ARGS = rogamelibsPINVOKE.INVALID_LUA_ARGS_get();

  public readonly  static int SLEEP_TIME = rogamelibsPINVOKE.SLEEP_TIME_get();

  /// <summary>
  /// The native getter returns an integer that is cast straight to the enum. A number outside
  /// AttrType's named members still casts without error.
  /// </summary>
  public static AttrType AttrType_MIN {
        get {
          AttrType ret = (AttrType)rogamelibsPINVOKE.AttrType_MIN_get();
          return ret;
        } 
  }

  public static AttrType AttrType_MAX {
        get {
          AttrType ret = (AttrType)rogamelibsPINVOKE.AttrType_MAX_get();
          return ret;
        } 
  }

  /// <summary>
  /// Read from native code, not computed on the managed side from AttrType_MIN and AttrType_MAX.
  /// </summary>
  public static int AttrType_ARRAYSIZE {
        get {
          int ret = rogamelibsPINVOKE.AttrType_ARRAYSIZE_get();
          return ret;
        } 
  }

  public readonly  static int COLLECT_NUM_INFINITY = rogamelibsPINVOKE.COLLECT_NUM_INFINITY_get();

  public readonly  static int COLLECT_WAVE_MIN_KEYID = rogamelibsPINVOKE.COLLECT_WAVE_MIN_KEYID_get();

  public readonly  static int FIGHT_MOVE_INTERVAL = rogamelibsPINVOKE.FIGHT_MOVE_INTERVAL_get();

  public readonly  static int NORMAL_MOVE_INTERVAL = rogamelibsPINVOKE.NORMAL_MOVE_INTERVAL_get();

  public readonly  static int MVP_FIGHT_MOVE_INTERVAL = rogamelibsPINVOKE.MVP_FIGHT_MOVE_INTERVAL_get();

  public readonly  static int MVP_NORMAL_MOVE_INTERVAL = rogamelibsPINVOKE.MVP_NORMAL_MOVE_INTERVAL_get();

  /// <summary>
  /// The setter passes native code the raw pointer taken from the given wrapper. Both accessors
  /// check, after the call returns, for an exception raised on the native side and rethrow it in
  /// managed code.
  /// </summary>
  public static SWIGTYPE_p_std__setT_ROGameLibs__DAMAGE_TYPE_t no_damage_type {
    set {
      rogamelibsPINVOKE.no_damage_type_set(SWIGTYPE_p_std__setT_ROGameLibs__DAMAGE_TYPE_t.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new wrapper marked as owning the returned pointer, so two reads give
      // two separate wrapper objects.
      SWIGTYPE_p_std__setT_ROGameLibs__DAMAGE_TYPE_t ret = new SWIGTYPE_p_std__setT_ROGameLibs__DAMAGE_TYPE_t(rogamelibsPINVOKE.no_damage_type_get(), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int ai_tick_interval_modulus {
        get {
          int ret = rogamelibsPINVOKE.ai_tick_interval_modulus_get();
          return ret;
        } 
  }

  public static float scene_child_ai_tick_interval {
        get {
          float ret = rogamelibsPINVOKE.scene_child_ai_tick_interval_get();
          return ret;
        } 
  }

  public static int ai_tree_default_index {
        get {
          int ret = rogamelibsPINVOKE.ai_tree_default_index_get();
          return ret;
        } 
  }

  public static int kMaxAIDataCount {
        get {
          int ret = rogamelibsPINVOKE.kMaxAIDataCount_get();
          return ret;
        } 
  }

  /// <summary>
  /// The result is an opaque pointer wrapper rather than a managed integer, and a fresh one, marked
  /// as owner, is made on every read.
  /// </summary>
  public static SWIGTYPE_p_uint16_t kMaxUnsignedShort {
    get {
      SWIGTYPE_p_uint16_t ret = new SWIGTYPE_p_uint16_t(rogamelibsPINVOKE.kMaxUnsignedShort_get(), true);
      return ret;
    } 
  }

  public static int MAX_LAYERS {
        get {
          int ret = rogamelibsPINVOKE.MAX_LAYERS_get();
          return ret;
        } 
  }

}

}
