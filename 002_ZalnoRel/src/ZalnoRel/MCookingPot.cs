/*
 * Drives a cooking pot in the scene: it loads the pot model above its trigger, tracks the foods
 * put in, and turns each update into a state, an end time, effects and Hud progress. UpdateState
 * sets State, whose setter swaps effects only on a real change, stores the end time on the
 * realtimeSinceStartup clock and fires a global change event. SetFoods rebuilds the food list, the
 * total cook time and the perfect-timing marker. Update then feeds the Hud from the remaining time
 * each frame. Uninit resets everything and hands the pooled lists and model back.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MCookingPot : MCookingObj
    {
        public enum MCookingPotState
        {
            Empty,
            Cooking,
            Finished,
            Broken,
        }

        public MCookingPotState State
        {
            get { return _cookingState; }
            set
            {
                if (_cookingState != value)
                {
                    // updateFx runs before the field is assigned, so inside it _cookingState still
                    // holds the old state, and the Empty case reads whatever foods SetFoods last
                    // stored to choose its effect.
                    updateFx(value);
                    _cookingState = value;
                }
            }
        }
        /// <summary>
        /// Seconds left until _endTime, clamped at zero so a past end time reads as 0 rather than a
        /// negative value.
        /// </summary>
        private float RemainTime { get { return Math.Max(0f, _endTime - Time.realtimeSinceStartup); } }
        private float RemainTimeRate
        { 
            get
            {
                // Cooking measures against the total cook time and Finished against the table's
                // MenuWarningTime; 4 s left of a 10 s cook gives 0.4. Any other state gives 0.
                switch (State)
                {
                    case MCookingPotState.Finished:
                        return RemainTime / MSingleton<MCookingMgr>.singleton.TableRow.MenuWarningTime;
                    case MCookingPotState.Cooking:
                        return RemainTime / _totalCookTime;
                }
                return 0f;
            }
        }
        private float _endTime;
        private float _totalCookTime;

        protected override bool OnInit()
        {
            // Both lists come from MListPool and go back through MListPool.Release in Uninit.
            _cookingFoods  = MListPool<int>.Get();
            _fxList        = MListPool<int>.Get();
            _totalCookTime = MSingleton<MCookingMgr>.singleton.TableRow.DefaultCookTime;

            _potObj = MActionObjectPool<MGameObject>.Get();
            // The pot sits OBJ_OFFSET units above the trigger's scene object.
            _potObj.Position = Trigger.ObjRef.sceneObj.transform.position + new Vector3(0f, OBJ_OFFSET, 0f);
            _potObj.LoadGoCallback = OnLoadedPot;
            _potObj.Load("Prefabs/Item_Cooking_Guo", true);

            return base.OnInit();
        }

        private void OnLoadedPot(GameObject go)
        {
            var col = go.GetComponent<BoxCollider>();
            if (col != null)
            {
                col.enabled = false;
            }
            // Once loaded, the pot's box collider is turned off and the trigger's scene object
            // info is pointed at the loaded pot model.
            _trigger.SceneObjInfo.sceneObj = _potObj.UObj;
        }

        public override void UpdateState(int foodId, int state, float remainTime, ulong entityUID)
        {
            State = (MCookingPotState)state;
            // remainTime becomes an absolute end time on the realtimeSinceStartup clock, and
            // RemainTime counts down from it.
            _endTime = Time.realtimeSinceStartup + remainTime;
            base.UpdateState(foodId, state, remainTime, entityUID);
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_CookingPot_Change, null);
        }

        public override void Uninit()
        {
            // Reset uses _cookingFoods and _fxList, so it has to run before they are released
            // below.
            Reset();

            if (_potObj != null)
            {
                _potObj.Recycle();
                _potObj = null;
            }

            if (_cookingFoods != null)
            {
                MListPool<int>.Release(_cookingFoods);
                _cookingFoods = null;
            }

            if (_fxList != null)
            {
                MListPool<int>.Release(_fxList);
                _fxList = null;
            }

            base.Uninit();
        }

        public void SetFoods(int[] foodIds)
        {
            _cookingFoods.Clear();
            Hud.ClearFood();
            // The total is the default cook time plus the CookTime of every food after the first;
            // foods [a, b, c] with a default of 10, b at 3 and c at 4 give 17. Missing table rows
            // add nothing.
            _totalCookTime = MSingleton<MCookingMgr>.singleton.TableRow.DefaultCookTime;
            // With null input the list and Hud are only emptied, and the marker keeps its previous
            // setting.
            if (foodIds != null)
            {
                int len = foodIds.Length;
                for (int i = 0; i < len; i++)
                {
                    _cookingFoods.Add(foodIds[i]);
                    Hud.AddFood(foodIds[i]);
                    var data = CookFoodTable.singleton.GetByID(foodIds[i]);
                    if (data != null && i > 0)
                    {
                        _totalCookTime += data.CookTime;
                    }
                }
                // The marker shows only with fewer than two foods and a positive total. The
                // setting is split at '=' into a start and an end offset in seconds, so "2=5" with
                // a total of 10 places it from 0.2 to 0.5. A part that fails to parse becomes 0,
                // because float.TryParse sets its output to 0 on failure.
                if (len < 2 && _totalCookTime > 0)
                {
                    float minRate = 0;
                    float endTime = 0;
                    var row = GuildActivityTable.singleton.GetBySetting("CookPerfectPotTime");
                    if (row != null)
                    {
                        var strList = row.Value.SplitAndTrim('=');
                        if (strList.Length > 1)
                        {
                            float.TryParse(strList[0], out minRate);
                            float.TryParse(strList[1], out endTime);
                        }
                    }
                    // The window closes endTime seconds from now, and Update hides the marker
                    // after that.
                    _perfectEndTime = Time.realtimeSinceStartup + endTime;

                    Hud.SetPerfectTimePos(true, minRate / _totalCookTime, endTime / _totalCookTime);
                }
                else
                {
                    Hud.SetPerfectTimePos(false, 0f, 0f);
                }
            }
        }

        public bool HasFood(int foodId)
        {
            // Linear scan of the list SetFoods built; it needs OnInit to have created the list.
            for (int i = 0; i < _cookingFoods.Count; i++)
            {
                if (_cookingFoods[i] == foodId) return true;
            }
            return false;
        }

        public void Reset()
        {
            _endTime       = 0f;
            _totalCookTime = 0f;
            // The field is set directly, bypassing the setter, so no new effect starts; clearFx
            // removes the ones already shown.
            _cookingState  = MCookingPotState.Empty;
            _cookingFoods.Clear();
            clearFx();
            Hud.ClearFood();
        }

        public override void Update(float fDelta)
        {
            // Nothing is updated once the end time has passed, so the Hud keeps its last values.
            if (RemainTime > 0f)
            {
                switch (_cookingState)
                {
                    case MCookingPotState.Cooking:
                        Hud.SetProgress(RemainTimeRate);
                        // Once the window has ended, the marker is hidden again on every Cooking
                        // frame.
                        if (IsPerfectAddFoodTimeEnd())
                        {
                            Hud.SetPerfectTimePos(false, 0f, 0f);
                        }
                        break;
                    case MCookingPotState.Finished:
                        Hud.SetWarningSpd(RemainTimeRate);
                        break;
                }
            }
        }

        private bool IsPerfectAddFoodTimeEnd()
        {
            return Time.realtimeSinceStartup > _perfectEndTime;
        }

        private void clearFx()
        {
            for (int i = 0; i < _fxList.Count; i++)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxList[i]);
            }
            _fxList.Clear();
        }

        private void updateFx(MCookingPotState state)
        {
            // Returns when asked for the current state; the setter calls this before storing the
            // new value, so the comparison is against the old state.
            if (_cookingState == state) return;
            clearFx();

            // One pooled data object serves every effect: only its position changes between
            // CreateFx calls, and it goes back to the pool at the end. Effects stay where they are
            // created rather than following anything.
            var origin = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            origin.follow.followRotation = MFx.FollowType.NeverFollow;
            origin.follow.followPostion = false;
            origin.follow.followScale   = false;

            switch (state)
            {
                // Cooking and Finished share the same two effects, placed 1 and 0.3 units above
                // the trigger's object.
                case MCookingPotState.Cooking:
                case MCookingPotState.Finished:
                    origin.position = _trigger.ObjRef.sceneObj.transform.position + new Vector3(0f, 1f, 0f);
                    _fxList.Add(MSingleton<MFxMgr>.singleton.CreateFx(string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_ChuFangBaiYan_01"), origin));//白烟
                    origin.position = _trigger.ObjRef.sceneObj.transform.position + new Vector3(0f, 0.3f, 0f);
                    _fxList.Add(MSingleton<MFxMgr>.singleton.CreateFx(string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_ChuFangHuoYan_01"), origin));//火焰

                    break;
                // Broken swaps in a second pair of effects at the same heights and adds a third at
                // the object's own position.
                case MCookingPotState.Broken:
                    origin.position = _trigger.ObjRef.sceneObj.transform.position + new Vector3(0f, 1f, 0f);
                    _fxList.Add(MSingleton<MFxMgr>.singleton.CreateFx(string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_ChuFangBaiYan_02"), origin));//白烟
                    origin.position = _trigger.ObjRef.sceneObj.transform.position + new Vector3(0f, 0.3f, 0f);
                    _fxList.Add(MSingleton<MFxMgr>.singleton.CreateFx(string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_ChuFangHuoYan_02"), origin));//火焰
                    origin.position = _trigger.ObjRef.sceneObj.transform.position;
                    _fxList.Add(MSingleton<MFxMgr>.singleton.CreateFx(string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_ChuFangBOOM_01"), origin));//爆炸
                    break;
                // Empty with foods shows the success effect when MCookingMgr.InMenu accepts the
                // food list and the failure effect otherwise; with no foods nothing is shown.
                case MCookingPotState.Empty:
                    if (_cookingFoods != null && _cookingFoods.Count > 0)
                    {
                        origin.position = _trigger.ObjRef.sceneObj.transform.position;
                        if (MSingleton<MCookingMgr>.singleton.InMenu(_cookingFoods))
                        {
                            _fxList.Add(MSingleton<MFxMgr>.singleton.CreateFx(string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_ChuFangSuccessed_01"), origin));//成功
                        }
                        else
                        {
                            _fxList.Add(MSingleton<MFxMgr>.singleton.CreateFx(string.Intern("Effects/Prefabs/Scene/Fx_Scene_Nomal_ChuFangFailed_01"), origin));//失败
                        }
                    }
                    break;
            }

            MSingleton<MFxMgr>.singleton.ReturnDataToPool(origin);
        }

        public override void Recycle()
        {
            MActionObjectPool<MCookingPot>.Release(this);
        }

        public const float OBJ_OFFSET = 0.4f;

        /// <summary>
        /// Measured on realtimeSinceStartup; the default of 0 makes the window count as already
        /// ended.
        /// </summary>
        private float _perfectEndTime = 0f;
        MGameObject _potObj;
        MCookingPotState _cookingState;
        List<int> _cookingFoods = null;
        List<int> _fxList = null;
    }
}
