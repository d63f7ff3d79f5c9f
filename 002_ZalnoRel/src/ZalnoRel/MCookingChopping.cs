/*
 * Runs one chopping station. Each server update goes through UpdateState, which swaps the shown
 * food model and the HUD food icon and sets a deadline; each Update then sends the HUD a progress
 * fraction based on that deadline. OnInit takes the food display object from its pool, setFood
 * resets it on every food change, and Uninit gives it back. UpdateState therefore only works
 * between OnInit and Uninit.
 */
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public class MCookingChopping : MCookingObj
    {
        private CookFoodTable.RowData _foodRow = null;
        private int _currentFoodId = 0;
        private int _currentFoodState = 0;
        private float _endTime = 0.0f;
        private UInt64 _currentEntityUID = 0;
        private MGameObject _foodObj = null;
        public float RemainTime { get { return Math.Max(0, _endTime - Time.realtimeSinceStartup); } }
        public bool HasFood { get { return _currentFoodId > 0; } }
        public const float OBJ_OFFSET = 0f;
        protected override bool OnInit()
        {
            if(!base.OnInit())
                return false;

            _foodObj = MActionObjectPool<MGameObject>.Get();
            return true;
        }

        public override void Uninit()
        {
            base.Uninit();
            _currentFoodId = 0;
            _endTime = 0.0f;
            if(_foodObj != null)
            {
                _foodObj.Recycle();
                _foodObj = null;
            }
        }

        public override void UpdateState(int foodId, int state, float remainTime, UInt64 entityUID)
        {
            setFood(foodId, state);
            _currentEntityUID = entityUID;
            // The deadline is kept as an absolute real-time stamp, so RemainTime shrinks without
            // any per-frame bookkeeping. For example, remainTime 5 at clock 100 gives _endTime
            // 105.
            _endTime = Time.realtimeSinceStartup + remainTime;
            base.UpdateState(foodId, state, remainTime, entityUID);
        }

        private void setFood(int foodId, int state)
        {
            _foodObj.Reset();
            Hud.ClearFood();
            _currentFoodState = state;
            _foodRow = null;
            _currentFoodId = foodId;
            // A food id of 0 or less leaves the station empty. The display and HUD were already
            // cleared above, and the null row stops progress updates.
            if(foodId > 0)
            {
                _currentFoodState = state;
                _foodRow = CookFoodTable.singleton.GetByID(foodId);
                CarryItemTable.RowData carryRow = CarryItemTable.singleton.GetByID(_foodRow.CarryItemId);
                _foodObj.Position = Trigger.ObjRef.sceneObj.transform.position + new Vector3(0, OBJ_OFFSET, 0);
                _foodObj.Load(string.Format("Prefabs/{0}", carryRow.Prefab), true);
                Hud.AddFood(foodId);
            }
        }

        public override void Update(float fDelta)
        {
            base.Update(fDelta);
            if(_currentEntityUID > 0 && _foodRow != null)
            {
                // Sends the remaining share of the row's PrepareTime, so the bar counts down. For
                // example, 3 s left of a 10 s prep gives 0.3. Progress only shows while an entity
                // UID is set and a food row is loaded.
                Hud.SetProgress(RemainTime / _foodRow.PrepareTime);
            }
        }

        private void onFoodLoaded(GameObject go)
        {
            // set state
            Animator ator = go.GetComponent<Animator>();
            if(ator)
            {
                string stateName = string.Format("state{0}", _currentFoodState);
                ator.Play(stateName, 0);
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MCookingChopping>.Release(this);
        }
    }
}
