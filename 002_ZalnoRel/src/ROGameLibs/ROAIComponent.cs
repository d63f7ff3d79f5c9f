/*
 * Wraps a native AI component so managed code can drive its lifecycle, targets, patrol, behaviour
 * tree and timing. Nearly every method is a single pass-through call that sends swigCPtr to the
 * native library. This class has no managed base, so the constructor sets swigCMemOwn itself and
 * Dispose releases the native object without a base call. Getters wrap returned native data with
 * ownership false, so disposing those wrappers leaves the data to the component. Wrappers are
 * recycled through ReturnPool, GetFromPool and a static queue.
 */
namespace ROGameLibs
{
    using System;
    using System.Collections.Generic;

    public class ROAIComponent : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native component. It is protected so derived
        /// wrappers can read and clear it.
        /// </summary>
        protected bool swigCMemOwn;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROAIComponent(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            // The wrapper is queued whether or not it owned the native object, and it waits there
            // until GetFromPool binds a new pointer.
            objPool.Enqueue(this);
        }

        public static ROAIComponent GetFromPool(System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn)
        {
            if (objPool.Count > 0)
            {
                var temp = objPool.Dequeue();
                // Only the pointer and the ownership flag are rebound, because this class has no
                // base pointer to refresh.
                temp.swigCPtr = new System.Runtime.InteropServices.HandleRef(temp, swigCPtr.Handle);
                temp.swigCMemOwn = cMemoryOwn;
                return temp;
            }
            else
            {
                return new ROAIComponent(swigCPtr.Handle, cMemoryOwn);
            }
        }


        public static void ClearPool()
        {
            while (objPool.Count > 0)
            {
                objPool.Dequeue().Dispose();
            }
        }


        /// <summary>
        /// Adopts an existing native pointer. With cMemoryOwn false, this wrapper never deletes it.
        /// </summary>
        public ROAIComponent(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public System.Runtime.InteropServices.HandleRef getPtr()
        {
            return getCPtr(this); 
        }

        public T ConvertTo<T>(bool cMemoryOwn)
        {
            System.IntPtr cPtr = getCPtr(this).Handle;
            T t;
            // T needs a public (IntPtr, bool) constructor, or Activator throws
            // MissingMethodException. Both wrappers then point at the same native component, and
            // this one keeps its own ownership flag.
            t = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
            return t;
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ROAIComponent obj) {
            // A null wrapper becomes a zero handle, so native calls receive a null pointer instead
            // of throwing in managed code.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ROAIComponent() { 
            // When Dispose was never called, the finalizer still releases an owned native
            // component.
            Dispose();
        }

        public virtual void Dispose() {
            // The lock serializes concurrent Dispose calls on one wrapper, so the ownership check
            // and the delete run as one step.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so any later call sees nothing to
                        // free.
                        swigCMemOwn = false;
                        rogamelibsPINVOKE.delete_ROAIComponent(swigCPtr);
                    }
                    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
                }
                // There is no base class to release, so the method ends after suppressing
                // finalization.
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Allocates a fresh native component and takes ownership of it, so Dispose or ReturnPool
        /// deletes it.
        /// </summary>
        public ROAIComponent() : this(rogamelibsPINVOKE.new_ROAIComponent(), true) {
        }

        /// <summary>
        /// This is virtual, so a derived wrapper can replace the ID seen by managed callers. The
        /// base version returns the native value unchanged.
        /// </summary>
        public virtual uint ID() {
            uint ret = rogamelibsPINVOKE.ROAIComponent_ID(swigCPtr);
            return ret;
        }

        public virtual void OnAttachToHost(ROObject host) {
            // ROObject.getCPtr turns a null host into a zero handle, so the native side receives a
            // null pointer.
            rogamelibsPINVOKE.ROAIComponent_OnAttachToHost(swigCPtr, ROObject.getCPtr(host));
        }

        public virtual void OnDetachFromHost(Scene cur_scene) {
            rogamelibsPINVOKE.ROAIComponent_OnDetachFromHost(swigCPtr, Scene.getCPtr(cur_scene));
        }

        public virtual void Attached() {
            rogamelibsPINVOKE.ROAIComponent_Attached(swigCPtr);
        }

        public virtual void OnEnterScene(Scene scene) {
            rogamelibsPINVOKE.ROAIComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
        }

        public virtual void OnLeaveScene(Scene scene) {
            rogamelibsPINVOKE.ROAIComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
        }

        public AIBehaviorTree BehaviorTree() {
            IntPtr cPtr = rogamelibsPINVOKE.ROAIComponent_BehaviorTree(swigCPtr);
            // A zero pointer means there is no tree and yields null. Otherwise the wrapper does
            // not own the tree, so disposing it leaves the tree in place.
            AIBehaviorTree ret = (cPtr == IntPtr.Zero) ? null : new AIBehaviorTree(cPtr, false);
            return ret;
        }

        public SWIGTYPE_p_ROGameLibs__AITimeAxis GetTimeAxis() {
            IntPtr cPtr = rogamelibsPINVOKE.ROAIComponent_GetTimeAxis(swigCPtr);
            SWIGTYPE_p_ROGameLibs__AITimeAxis ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__AITimeAxis(cPtr, false);
            return ret;
        }

        public bool CheckTimeAxis() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_CheckTimeAxis(swigCPtr);
            return ret;
        }

        public void SetTarget(ulong target_uuid) {
            rogamelibsPINVOKE.ROAIComponent_SetTarget(swigCPtr, target_uuid);
        }

        public ulong GetTarget() {
            ulong ret = rogamelibsPINVOKE.ROAIComponent_GetTarget(swigCPtr);
            return ret;
        }

        public void SetTargets(ULongVector targets) {
            rogamelibsPINVOKE.ROAIComponent_SetTargets__SWIG_0(swigCPtr, ULongVector.getCPtr(targets));
            // Any error the native side recorded during the call is rethrown here as a managed
            // exception, before the method returns.
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTargets(SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t targets) {
            // This overload takes a vector of object pointers instead of a vector of uuids, and it
            // rethrows native errors the same way.
            rogamelibsPINVOKE.ROAIComponent_SetTargets__SWIG_1(swigCPtr, SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t.getCPtr(targets));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearTargets() {
            rogamelibsPINVOKE.ROAIComponent_ClearTargets(swigCPtr);
        }

        public SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t MutableFindItems() {
            // No zero check is made here, so a wrapper is always returned, never null. It does not
            // own the list it refers to.
            SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t ret = new SWIGTYPE_p_std__vectorT_ROGameLibs__ROObject_p_t(rogamelibsPINVOKE.ROAIComponent_MutableFindItems(swigCPtr), false);
            return ret;
        }

        public ULongVector GetTargets() {
            // Non-owning view of the native target vector. Disposing the ULongVector does not free
            // the component's data.
            ULongVector ret = new ULongVector(rogamelibsPINVOKE.ROAIComponent_GetTargets(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_long_long_t_t GetBeHitBySkillIDs() {
            // Non-owning wrapper over a native set of pairs, built without a zero check.
            SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_long_long_t_t ret = new SWIGTYPE_p_std__setT_std__pairT_unsigned_int_unsigned_long_long_t_t(rogamelibsPINVOKE.ROAIComponent_GetBeHitBySkillIDs(swigCPtr), false);
            return ret;
        }

        public  ROAIEventActionArgs GetAIEvent() {
			// Built with new rather than GetFromPool and without a zero check. The wrapper does
			// not own the event, so disposing it leaves the native event alone.
			return new ROAIEventActionArgs(rogamelibsPINVOKE.ROAIComponent_GetAIEvent(swigCPtr), false);
        }

        public  ROHpChangeArgs GetAIBehitEvent() {
			// Same pattern as GetAIEvent: a new non-owning wrapper for each call, so two calls
			// give two managed objects for the same native event.
			return new ROHpChangeArgs(rogamelibsPINVOKE.ROAIComponent_GetAIBehitEvent(swigCPtr), false);
        }	

        public  ROBeSingingArgs GetAIBesingingEvent() {
			return new ROBeSingingArgs(rogamelibsPINVOKE.ROAIComponent_GetAIBesingingEvent(swigCPtr), false);
        }

        public SWIGTYPE_p_ROGameLibs__AIPatrol GetPatrol() {
            IntPtr cPtr = rogamelibsPINVOKE.ROAIComponent_GetPatrol(swigCPtr);
            // A zero pointer yields null. Any patrol object returned is not owned by the wrapper.
            SWIGTYPE_p_ROGameLibs__AIPatrol ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__AIPatrol(cPtr, false);
            return ret;
        }

        public int GetOutViewMove() {
            int ret = rogamelibsPINVOKE.ROAIComponent_GetOutViewMove(swigCPtr);
            return ret;
        }

        public string GetTreeName() {
            string ret = rogamelibsPINVOKE.ROAIComponent_GetTreeName(swigCPtr);
            return ret;
        }

        public void SetEditorTickCallback(SWIGTYPE_p_f_float__void func) {
            rogamelibsPINVOKE.ROAIComponent_SetEditorTickCallback(swigCPtr, SWIGTYPE_p_f_float__void.getCPtr(func));
        }

        public bool IsAutoFollow() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_IsAutoFollow(swigCPtr);
            return ret;
        }

        public void SetFollowerUUID(ulong follower_uuid) {
            rogamelibsPINVOKE.ROAIComponent_SetFollowerUUID(swigCPtr, follower_uuid);
        }

        public ulong GetFollowerUUID() {
            ulong ret = rogamelibsPINVOKE.ROAIComponent_GetFollowerUUID(swigCPtr);
            return ret;
        }

        public Vector3 GetAutoBattleCenter() {
            // The Vector3 wraps native memory without owning it, and no zero check is made.
            Vector3 ret = new Vector3(rogamelibsPINVOKE.ROAIComponent_GetAutoBattleCenter(swigCPtr), false);
            return ret;
        }

        public void SetAutoBattleCenter(Vector3 position) {
            rogamelibsPINVOKE.ROAIComponent_SetAutoBattleCenter(swigCPtr, Vector3.getCPtr(position));
            // Vector3.getCPtr passes the position by handle. Errors recorded natively are rethrown
            // after the call.
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public ULongVector GetCanCastSkills() {
            ULongVector ret = new ULongVector(rogamelibsPINVOKE.ROAIComponent_GetCanCastSkills(swigCPtr), false);
            return ret;
        }

        public void AddTimerToken(SWIGTYPE_p_HTIMER token) {
            // The timer token goes over by handle, and native errors surface here as managed
            // exceptions.
            rogamelibsPINVOKE.ROAIComponent_AddTimerToken(swigCPtr, SWIGTYPE_p_HTIMER.getCPtr(token));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsDebugEnable() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_IsDebugEnable(swigCPtr);
            return ret;
        }

        public bool IsAIEnable() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_IsAIEnable(swigCPtr);
            return ret;
        }

        public bool CanPause() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_CanPause(swigCPtr);
            return ret;
        }

        public bool IsPatrolEnable() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_IsPatrolEnable(swigCPtr);
            return ret;
        }

        public bool IsTimeAxisEnable() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_IsTimeAxisEnable(swigCPtr);
            return ret;
        }

        public void ResetAI() {
            rogamelibsPINVOKE.ROAIComponent_ResetAI(swigCPtr);
        }

        public void BeforeBehaviourTreeTick(int delta_time) {
            // The tick length crosses as an int and reaches the native side unchanged.
            rogamelibsPINVOKE.ROAIComponent_BeforeBehaviourTreeTick(swigCPtr, delta_time);
        }

        public void AfterBehaviourTreeTick(int delta_time) {
            rogamelibsPINVOKE.ROAIComponent_AfterBehaviourTreeTick(swigCPtr, delta_time);
        }

        public void EnableAI() {
            rogamelibsPINVOKE.ROAIComponent_EnableAI(swigCPtr);
        }

        public bool DoEnableAI(bool need_initialize) {
            // need_initialize is forwarded as is, and the native result is returned unchanged.
            bool ret = rogamelibsPINVOKE.ROAIComponent_DoEnableAI(swigCPtr, need_initialize);
            return ret;
        }

        public void EnableHatred() {
            rogamelibsPINVOKE.ROAIComponent_EnableHatred(swigCPtr);
        }

        public void DisableHatred() {
            rogamelibsPINVOKE.ROAIComponent_DisableHatred(swigCPtr);
        }

        public void OnAIEnable(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
            // The event is passed as a wrapped native pointer. Errors recorded during the call are
            // rethrown here.
            rogamelibsPINVOKE.ROAIComponent_OnAIEnable(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnAIStop(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
            rogamelibsPINVOKE.ROAIComponent_OnAIStop(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetBreakPatrolPosition() {
            rogamelibsPINVOKE.ROAIComponent_SetBreakPatrolPosition(swigCPtr);
        }

        public void ResumePatrol() {
            rogamelibsPINVOKE.ROAIComponent_ResumePatrol(swigCPtr);
        }

        public void EnterFightChangeTickInterval() {
            rogamelibsPINVOKE.ROAIComponent_EnterFightChangeTickInterval(swigCPtr);
        }

        public bool GetAiInWait() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_GetAiInWait(swigCPtr);
            return ret;
        }

        public void SetAiInWait(bool is_in_wait) {
            rogamelibsPINVOKE.ROAIComponent_SetAiInWait(swigCPtr, is_in_wait);
        }

        public bool GetAIInFightState() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_GetAIInFightState(swigCPtr);
            return ret;
        }

        public void SetAiInFightState(bool is_ai_in_fight_state) {
            rogamelibsPINVOKE.ROAIComponent_SetAiInFightState(swigCPtr, is_ai_in_fight_state);
        }

        public void AIEventFire(long delay) {
            // The delay crosses as a 64-bit value. The parameterless overload below uses a
            // separate native entry point.
            rogamelibsPINVOKE.ROAIComponent_AIEventFire__SWIG_0(swigCPtr, delay);
        }

        public void AIEventFire() {
            rogamelibsPINVOKE.ROAIComponent_AIEventFire__SWIG_1(swigCPtr);
        }

        public void SetPatrolData(SWIGTYPE_p_ROGameLibs__IAIPatrolArgs args) {
            rogamelibsPINVOKE.ROAIComponent_SetPatrolData(swigCPtr, SWIGTYPE_p_ROGameLibs__IAIPatrolArgs.getCPtr(args));
        }

        public SWIGTYPE_p_ROGameLibs__IAIPatrolArgs PatrolArgs() {
            IntPtr cPtr = rogamelibsPINVOKE.ROAIComponent_PatrolArgs(swigCPtr);
            // A zero pointer yields null. Otherwise the patrol arguments are wrapped without
            // ownership.
            SWIGTYPE_p_ROGameLibs__IAIPatrolArgs ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__IAIPatrolArgs(cPtr, false);
            return ret;
        }

        public void SetPatrolFollowWaveID(int wave_id) {
            rogamelibsPINVOKE.ROAIComponent_SetPatrolFollowWaveID(swigCPtr, wave_id);
        }

        public ROObject GetPatrolFollowEntity() {
            IntPtr cPtr = rogamelibsPINVOKE.ROAIComponent_GetPatrolFollowEntity(swigCPtr);
            // A zero pointer means there is no follow entity and yields null. The ROObject
            // returned does not own the native object.
            ROObject ret = (cPtr == IntPtr.Zero) ? null : new ROObject(cPtr, false);
            return ret;
        }

        public void SetPatrolFollowDegree(float degree) {
            rogamelibsPINVOKE.ROAIComponent_SetPatrolFollowDegree(swigCPtr, degree);
        }

        public void SetPatrolFollowDistance(float distance) {
            rogamelibsPINVOKE.ROAIComponent_SetPatrolFollowDistance(swigCPtr, distance);
        }

        public void SetBuffHeartRateCombat(float heart_rate_combat, ulong buff_uuid) {
            // The rate is sent together with the buff uuid. ResetHeartRateCombat takes that same
            // uuid.
            rogamelibsPINVOKE.ROAIComponent_SetBuffHeartRateCombat(swigCPtr, heart_rate_combat, buff_uuid);
        }

        public void ResetHeartRateCombat(ulong buff_uuid) {
            rogamelibsPINVOKE.ROAIComponent_ResetHeartRateCombat(swigCPtr, buff_uuid);
        }

        public SWIGTYPE_p_ROGameLibs__AISkillControl GetAISkillControl() {
            IntPtr cPtr = rogamelibsPINVOKE.ROAIComponent_GetAISkillControl(swigCPtr);
            SWIGTYPE_p_ROGameLibs__AISkillControl ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__AISkillControl(cPtr, false);
            return ret;
        }

        public SkillInfo GetAutoSkillInfo() {
            IntPtr cPtr = rogamelibsPINVOKE.ROAIComponent_GetAutoSkillInfo(swigCPtr);
            // A zero pointer yields null, and any SkillInfo returned is non-owning.
            SkillInfo ret = (cPtr == IntPtr.Zero) ? null : new SkillInfo(cPtr, false);
            return ret;
        }

        public bool SetAITreeIndex(int index) {
            bool ret = rogamelibsPINVOKE.ROAIComponent_SetAITreeIndex(swigCPtr, index);
            return ret;
        }

        public int GetTreeIndex() {
            int ret = rogamelibsPINVOKE.ROAIComponent_GetTreeIndex(swigCPtr);
            return ret;
        }

        public void SetAIInitDataArgs(AIInitDataArgs args) {
            rogamelibsPINVOKE.ROAIComponent_SetAIInitDataArgs(swigCPtr, AIInitDataArgs.getCPtr(args));
            // AIInitDataArgs.getCPtr maps a null args object to a zero handle. Errors recorded
            // natively are rethrown.
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool CanAIFight() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_CanAIFight(swigCPtr);
            return ret;
        }

        public float CalcTickDelay() {
            float ret = rogamelibsPINVOKE.ROAIComponent_CalcTickDelay(swigCPtr);
            return ret;
        }

        public float CalcDelayRun() {
            float ret = rogamelibsPINVOKE.ROAIComponent_CalcDelayRun(swigCPtr);
            return ret;
        }

        public static float GetAITickTimeLimit(UnitTypeLevel type) {
            // This is static and needs no instance; the enum is passed as its int value.
            float ret = rogamelibsPINVOKE.ROAIComponent_GetAITickTimeLimit((int)type);
            return ret;
        }

        public void OnBeHit(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
            rogamelibsPINVOKE.ROAIComponent_OnBeHit(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnChangeSeeRoleCount(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t evt) {
            rogamelibsPINVOKE.ROAIComponent_OnChangeSeeRoleCount(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(evt));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnFightStateChangeEvent(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t arg0) {
            rogamelibsPINVOKE.ROAIComponent_OnFightStateChangeEvent(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(arg0));
            if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitSharedData() {
            rogamelibsPINVOKE.ROAIComponent_InitSharedData(swigCPtr);
        }

        public bool EnablePublicAI(SWIGTYPE_p_bool need_initialize) {
            // The argument is a pointer wrapper, not a bool value, so the native side receives an
            // address.
            bool ret = rogamelibsPINVOKE.ROAIComponent_EnablePublicAI(swigCPtr, SWIGTYPE_p_bool.getCPtr(need_initialize));
            return ret;
        }

        public SharedData GetSharedData() {
            // Non-owning wrapper built without a zero check, so it is never null.
            SharedData ret = new SharedData(rogamelibsPINVOKE.ROAIComponent_GetSharedData(swigCPtr), false);
            return ret;
        }

        public void InitAiType(Scene scene) {
            rogamelibsPINVOKE.ROAIComponent_InitAiType(swigCPtr, Scene.getCPtr(scene));
        }

        public SWIGTYPE_p_int SeeRoleCount() {
            // Returns a non-owning wrapper around a native int pointer rather than the count
            // itself.
            SWIGTYPE_p_int ret = new SWIGTYPE_p_int(rogamelibsPINVOKE.ROAIComponent_SeeRoleCount(swigCPtr), false);
            return ret;
        }

        public bool IsRunAI() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_IsRunAI(swigCPtr);
            return ret;
        }

        public bool RunWildCommonAI() {
            bool ret = rogamelibsPINVOKE.ROAIComponent_RunWildCommonAI(swigCPtr);
            return ret;
        }

        /// <summary>
        /// A single queue shared by every ROAIComponent wrapper. Entries come in through ReturnPool
        /// and leave through GetFromPool or ClearPool.
        /// </summary>
        private static readonly Queue<ROAIComponent> objPool = new Queue<ROAIComponent>();

        /// <summary>
        /// Read once from the native library when the type is initialized, so every later access
        /// returns that same value.
        /// </summary>
        public static readonly uint UUID = rogamelibsPINVOKE.ROAIComponent_UUID_get();

    }


}
