/*
 * Wraps a native BuffLuaInfo object behind a managed handle and exposes its fields as properties
 * and its helpers as methods, each of which forwards to one rogamelibsPINVOKE call. A wrapper
 * either owns its native object (made by the parameterless constructor, released by Dispose, the
 * finalizer or ReturnPool) or borrows one passed in with cMemoryOwn false. ReturnPool releases the
 * native side and parks the emptied wrapper in a static queue. GetFromPool later rebinds a parked
 * wrapper to another pointer, so one managed instance can front several native objects over its
 * life. Properties that return objects hand back a new non-owning wrapper on every read.
 */
namespace ROGameLibs
{
    public class BuffLuaInfo : System.IDisposable
    {
        /// <summary>
        /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being
        /// collected while a native call that receives it is still running. It holds zero after
        /// release, and that zero is what every release path tests to skip a second delete.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object itself. Borrowed pointers
        /// (cMemoryOwn false) are never deleted from here.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Releases the native object if owned, then queues this wrapper for GetFromPool. Unlike
        /// Dispose it does not call GC.SuppressFinalize, so the finalizer can still run later. By
        /// then the zeroed handle makes that run skip the delete.
        /// </summary>
        public void ReturnPool()
        {
            if (swigCPtr.Handle != global::System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_BuffLuaInfo(swigCPtr);
                }
                // Zeroing the handle means a later Dispose, finalizer or ClearPool finds nothing
                // to delete.
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The wrapper is queued even when its handle was already zero, for example after
            // Dispose.
            objPool.Enqueue(this);
        }

        /// <summary>
        /// Only the Handle of the argument is used; its wrapper field is replaced by the pooled or
        /// new instance. With an empty queue this is the same as calling the (IntPtr, bool)
        /// constructor.
        /// </summary>
        public static BuffLuaInfo GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                BuffLuaInfo obj = objPool.Dequeue();
                // Assigns a new HandleRef around this reused instance, so it keeps the instance
                // alive during native calls.
                obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
                // Ownership comes from the caller, not from the instance's previous use.
                obj.swigCMemOwn = cMemoryOwn;
                return obj;
            }
            return new BuffLuaInfo(swigCPtr.Handle, cMemoryOwn);
        }

        /// <summary>
        /// Drains the queue and disposes each entry. Entries that came through ReturnPool already
        /// hold a zero handle, so for them Dispose mainly suppresses finalization.
        /// </summary>
        public static void ClearPool()
        {
            while(objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }

        /// <summary>
        /// Stores the pointer as given; a zero pointer is accepted and simply makes later releases
        /// do nothing.
        /// </summary>
        public BuffLuaInfo(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public global::System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this);
        }

        /// <summary>
        /// Builds a second wrapper of type T around the same native pointer by reflection. T needs
        /// a public (IntPtr, bool) constructor, or Activator throws MissingMethodException. With
        /// cMemoryOwn true the new wrapper deletes the object when disposed, whatever this
        /// wrapper's own flag says.
        /// </summary>
        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr swigCPtr = getCPtr(this).Handle;
            T t = (T)System.Activator.CreateInstance(typeof(T), new object[] { swigCPtr, cMemoryOwn });
            return t;
        }

        /// <summary>
        /// A null wrapper maps to a zero native pointer, so setting an object property to null
        /// passes a null pointer to native code.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BuffLuaInfo obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~BuffLuaInfo()
        {
            Dispose();
        }
        /// <summary>
        /// Safe to call repeatedly: the second call finds a zero handle and only suppresses
        /// finalization again.
        /// </summary>
        public virtual void Dispose()
        {
            lock(this)
            {
                if(swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        // The flag is cleared before the native delete, so a re-entrant or later
                        // call cannot delete the same object again.
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_BuffLuaInfo(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// One queue shared by all BuffLuaInfo instances. Queue&lt;T&gt; is not synchronized, so
        /// pool calls need to come from one thread at a time.
        /// </summary>
        private static readonly global::System.Collections.Generic.Queue<BuffLuaInfo> objPool = new global::System.Collections.Generic.Queue<BuffLuaInfo>();

        /// <summary>
        /// Allocates a fresh native object and takes ownership, so disposing this wrapper deletes
        /// it.
        /// </summary>
        public BuffLuaInfo() : this(rogamelibsPINVOKE.new_BuffLuaInfo(), true) {
        }

        public void Reset() {
            rogamelibsPINVOKE.BuffLuaInfo_Reset(swigCPtr);
        }

        public float extend_time_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_extend_time__set(swigCPtr, value);
            } 
            get {
                float ret = rogamelibsPINVOKE.BuffLuaInfo_extend_time__get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Every read makes a new non-owning ROObject, so two reads are never the same reference
        /// even when they refer to the same native entity. A zero pointer comes back as null.
        /// </summary>
        public ROObject enter_entity_ {
            set {
                // The assigned wrapper keeps its own ownership; only its raw pointer is stored
                // natively.
                rogamelibsPINVOKE.BuffLuaInfo_enter_entity__set(swigCPtr, ROObject.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_enter_entity__get(swigCPtr);
                ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new ROObject(cPtr, false);
                return ret;
            } 
        }

        public ROObject firer_entity_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_firer_entity__set(swigCPtr, ROObject.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_firer_entity__get(swigCPtr);
                ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new ROObject(cPtr, false);
                return ret;
            } 
        }

        public DamageResult behit_damage_result_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_behit_damage_result__set(swigCPtr, DamageResult.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_behit_damage_result__get(swigCPtr);
                DamageResult ret = (cPtr == global::System.IntPtr.Zero) ? null : new DamageResult(cPtr, false);
                return ret;
            } 
        }

        public ROObject attack_target_entity_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_attack_target_entity__set(swigCPtr, ROObject.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_attack_target_entity__get(swigCPtr);
                ROObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new ROObject(cPtr, false);
                return ret;
            } 
        }

        public DamageResult attack_damage_result_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_attack_damage_result__set(swigCPtr, DamageResult.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_attack_damage_result__get(swigCPtr);
                DamageResult ret = (cPtr == global::System.IntPtr.Zero) ? null : new DamageResult(cPtr, false);
                return ret;
            } 
        }

        public SWIGTYPE_p_ROGameLibs__EntitySnapshot caster_snapshot_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_caster_snapshot__set(swigCPtr, SWIGTYPE_p_ROGameLibs__EntitySnapshot.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_caster_snapshot__get(swigCPtr);
                SWIGTYPE_p_ROGameLibs__EntitySnapshot ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__EntitySnapshot(cPtr, false);
                return ret;
            } 
        }

        public int before_skill_level_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_before_skill_level__set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.BuffLuaInfo_before_skill_level__get(swigCPtr);
                return ret;
            } 
        }

        public int before_profession_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_before_profession__set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.BuffLuaInfo_before_profession__get(swigCPtr);
                return ret;
            } 
        }

        public int current_skill_id_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_current_skill_id__set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.BuffLuaInfo_current_skill_id__get(swigCPtr);
                return ret;
            } 
        }

        public int current_skill_level_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_current_skill_level__set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.BuffLuaInfo_current_skill_level__get(swigCPtr);
                return ret;
            } 
        }

        public int current_skill_effect_id_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_current_skill_effect_id__set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.BuffLuaInfo_current_skill_effect_id__get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Converted through int in both directions without a range check, so a native value
        /// outside the enum still comes back as a UnitAttrType.
        /// </summary>
        public UnitAttrType attack_type_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_attack_type__set(swigCPtr, (int)value);
            } 
            get {
                UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.BuffLuaInfo_attack_type__get(swigCPtr);
                return ret;
            } 
        }

        public UnitAttrType defense_type_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_defense_type__set(swigCPtr, (int)value);
            } 
            get {
                UnitAttrType ret = (UnitAttrType)rogamelibsPINVOKE.BuffLuaInfo_defense_type__get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Returns a handle to the native list without copying it. GetChangeEquipListCount and
        /// GetEquipChangeInfo read the same list entry by entry.
        /// </summary>
        public SWIGTYPE_p_std__vectorT_EquipSingle_t change_equip_list_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_change_equip_list__set(swigCPtr, SWIGTYPE_p_std__vectorT_EquipSingle_t.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_change_equip_list__get(swigCPtr);
                SWIGTYPE_p_std__vectorT_EquipSingle_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_EquipSingle_t(cPtr, false);
                return ret;
            } 
        }

        public SWIGTYPE_p_ROGameLibs__BuffAttributeManager firer_buff_attr_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_firer_buff_attr__set(swigCPtr, SWIGTYPE_p_ROGameLibs__BuffAttributeManager.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_firer_buff_attr__get(swigCPtr);
                SWIGTYPE_p_ROGameLibs__BuffAttributeManager ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__BuffAttributeManager(cPtr, false);
                return ret;
            } 
        }

        public SWIGTYPE_p_ROGameLibs__BuffAttributeManager target_buff_attr_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_target_buff_attr__set(swigCPtr, SWIGTYPE_p_ROGameLibs__BuffAttributeManager.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_target_buff_attr__get(swigCPtr);
                SWIGTYPE_p_ROGameLibs__BuffAttributeManager ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__BuffAttributeManager(cPtr, false);
                return ret;
            } 
        }

        public bool change_fight_state_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_change_fight_state__set(swigCPtr, value);
            } 
            get {
                bool ret = rogamelibsPINVOKE.BuffLuaInfo_change_fight_state__get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Native string-to-int map; AddLuaOutParam writes to it by name.
        /// </summary>
        public SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t lua_out_param_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_lua_out_param__set(swigCPtr, SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_lua_out_param__get(swigCPtr);
                SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t(cPtr, false);
                return ret;
            } 
        }

        /// <summary>
        /// Same int-cast rule as attack_type_: undefined numbers pass through unchecked.
        /// </summary>
        public BuffTriggerTimeType trigger_timing_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_trigger_timing__set(swigCPtr, (int)value);
            } 
            get {
                BuffTriggerTimeType ret = (BuffTriggerTimeType)rogamelibsPINVOKE.BuffLuaInfo_trigger_timing__get(swigCPtr);
                return ret;
            } 
        }

        public SWIGTYPE_p_BuffExtraParam extra_param_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_extra_param__set(swigCPtr, SWIGTYPE_p_BuffExtraParam.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_extra_param__get(swigCPtr);
                SWIGTYPE_p_BuffExtraParam ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_BuffExtraParam(cPtr, false);
                return ret;
            } 
        }

        public Scene host_scene_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_host_scene__set(swigCPtr, Scene.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_host_scene__get(swigCPtr);
                Scene ret = (cPtr == global::System.IntPtr.Zero) ? null : new Scene(cPtr, false);
                return ret;
            } 
        }

        /// <summary>
        /// Opaque handle to the native attribute-compare map. CheckAttrChange, GetAttrCurValue and
        /// GetAttrIncrValue query it per AttrType.
        /// </summary>
        public SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t attr_comp_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_attr_comp__set(swigCPtr, SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_attr_comp__get(swigCPtr);
                SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_TALNEVEX__AttrType_ROGameLibs__AttrCompareInfo_std__lessT_TALNEVEX__AttrType_t_t(cPtr, false);
                return ret;
            } 
        }

        public SWIGTYPE_p_ROGameLibs__ROSkill current_skill_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_current_skill__set(swigCPtr, SWIGTYPE_p_ROGameLibs__ROSkill.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_current_skill__get(swigCPtr);
                SWIGTYPE_p_ROGameLibs__ROSkill ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROSkill(cPtr, false);
                return ret;
            } 
        }

        public int after_weapon_type {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_after_weapon_type_set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.BuffLuaInfo_after_weapon_type_get(swigCPtr);
                return ret;
            } 
        }

        public int before_weapon_type {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_before_weapon_type_set(swigCPtr, value);
            } 
            get {
                int ret = rogamelibsPINVOKE.BuffLuaInfo_before_weapon_type_get(swigCPtr);
                return ret;
            } 
        }

        public SWIGTYPE_p_ROSceneEventEnvironmentArgs environment_args_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_environment_args__set(swigCPtr, SWIGTYPE_p_ROSceneEventEnvironmentArgs.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_environment_args__get(swigCPtr);
                SWIGTYPE_p_ROSceneEventEnvironmentArgs ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROSceneEventEnvironmentArgs(cPtr, false);
                return ret;
            } 
        }

        public SWIGTYPE_p_std__setT_unsigned_int_t skill_ids_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_skill_ids__set(swigCPtr, SWIGTYPE_p_std__setT_unsigned_int_t.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_skill_ids__get(swigCPtr);
                SWIGTYPE_p_std__setT_unsigned_int_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__setT_unsigned_int_t(cPtr, false);
                return ret;
            } 
        }

        public SWIGTYPE_p_DynamicAttrAdditionTableMgr dynamic_attr_table_mgr_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_dynamic_attr_table_mgr__set(swigCPtr, SWIGTYPE_p_DynamicAttrAdditionTableMgr.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_dynamic_attr_table_mgr__get(swigCPtr);
                SWIGTYPE_p_DynamicAttrAdditionTableMgr ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_DynamicAttrAdditionTableMgr(cPtr, false);
                return ret;
            } 
        }

        public SWIGTYPE_p_SkillSnapshot trigger_timing_skill_snapshot_ {
            set {
                rogamelibsPINVOKE.BuffLuaInfo_trigger_timing_skill_snapshot__set(swigCPtr, SWIGTYPE_p_SkillSnapshot.getCPtr(value));
            } 
            get {
                global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_trigger_timing_skill_snapshot__get(swigCPtr);
                SWIGTYPE_p_SkillSnapshot ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_SkillSnapshot(cPtr, false);
                return ret;
            } 
        }

        /// <summary>
        /// If the native call recorded a pending exception (for example while marshalling the
        /// string), it is thrown here after the call returns.
        /// </summary>
        public void AddLuaOutParam(string param_name, int num) {
            rogamelibsPINVOKE.BuffLuaInfo_AddLuaOutParam(swigCPtr, param_name, num);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native result is returned only when no exception was recorded. Otherwise the pending
        /// exception is thrown instead.
        /// </summary>
        public int GetExtraParamByName(string param_name) {
            int ret = rogamelibsPINVOKE.BuffLuaInfo_GetExtraParamByName(swigCPtr, param_name);
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int GetChangeEquipListCount() {
            int ret = rogamelibsPINVOKE.BuffLuaInfo_GetChangeEquipListCount(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The index is passed through without a managed range check. A zero pointer from native
        /// code comes back as null, and a non-null result is a borrowed wrapper.
        /// </summary>
        public SWIGTYPE_p_EquipSingle GetEquipChangeInfo(int index) {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_GetEquipChangeInfo(swigCPtr, index);
            SWIGTYPE_p_EquipSingle ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_EquipSingle(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Returns a non-owning wrapper, or null when native code returns a zero pointer; the two
        /// Get methods that follow behave the same way.
        /// </summary>
        public SWIGTYPE_p_ROGameLibs__ROLuaEntity GetLuaEnterEntity() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_GetLuaEnterEntity(swigCPtr);
            SWIGTYPE_p_ROGameLibs__ROLuaEntity ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROLuaEntity(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_ROGameLibs__ROLuaEntity GetLuaFirerEntity() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_GetLuaFirerEntity(swigCPtr);
            SWIGTYPE_p_ROGameLibs__ROLuaEntity ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROLuaEntity(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_ROGameLibs__ROLuaEntity GetLuaAttackTarget() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_GetLuaAttackTarget(swigCPtr);
            SWIGTYPE_p_ROGameLibs__ROLuaEntity ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__ROLuaEntity(cPtr, false);
            return ret;
        }

        /// <summary>
        /// The enum is passed as its int value.
        /// </summary>
        public bool CheckAttrChange(AttrType attrType) {
            bool ret = rogamelibsPINVOKE.BuffLuaInfo_CheckAttrChange(swigCPtr, (int)attrType);
            return ret;
        }

        public int GetAttrCurValue(AttrType attrType) {
            int ret = rogamelibsPINVOKE.BuffLuaInfo_GetAttrCurValue(swigCPtr, (int)attrType);
            return ret;
        }

        public int GetAttrIncrValue(AttrType attrType) {
            int ret = rogamelibsPINVOKE.BuffLuaInfo_GetAttrIncrValue(swigCPtr, (int)attrType);
            return ret;
        }

        /// <summary>
        /// Passes the effect id straight to native code and returns whatever int it produces; no
        /// managed check on the id.
        /// </summary>
        public int SkillEffectIdToSkillUuid(int skill_effect_id) {
            int ret = rogamelibsPINVOKE.BuffLuaInfo_SkillEffectIdToSkillUuid(swigCPtr, skill_effect_id);
            return ret;
        }

        public int GetCurrSkillUuid() {
            int ret = rogamelibsPINVOKE.BuffLuaInfo_GetCurrSkillUuid(swigCPtr);
            return ret;
        }

        public SWIGTYPE_p_ROSceneEventWeatherArgs GetWeatherInfo() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_GetWeatherInfo(swigCPtr);
            SWIGTYPE_p_ROSceneEventWeatherArgs ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROSceneEventWeatherArgs(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_ROSceneEventTemperatureArgs GetTemperatureInfo() {
            global::System.IntPtr cPtr = rogamelibsPINVOKE.BuffLuaInfo_GetTemperatureInfo(swigCPtr);
            SWIGTYPE_p_ROSceneEventTemperatureArgs ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ROSceneEventTemperatureArgs(cPtr, false);
            return ret;
        }

        /// <summary>
        /// The uint id is passed unchanged to the native set lookup.
        /// </summary>
        public bool IsInSkillIdSet(uint skill_id) {
            bool ret = rogamelibsPINVOKE.BuffLuaInfo_IsInSkillIdSet(swigCPtr, skill_id);
            return ret;
        }
    }
}
