/*
 * Shows a food model and a Hud entry on a cooking plate from the values given to UpdateState.
 * OnInit takes a pooled MGameObject that setFood reuses on every update. setFood loads the food's
 * prefab at the trigger's scene position, and when the load finishes an animator state chosen by
 * the stored food state is played. Uninit returns the object to the pool and clears the food.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCookingPlat : MCookingObj
    {
        /// <summary>
        /// A food id of zero or below counts as an empty plate.
        /// </summary>
        public bool HasFood { get { return _currentFoodId > 0; } }

        protected override bool OnInit()
        {
            _foodObj = MActionObjectPool<MGameObject>.Get();
            return base.OnInit();
        }

        public override void UpdateState(int foodId, int state, float remainTime, ulong entityUID)
        {
            // setFood runs before the base update, so the model and Hud already match foodId when
            // the base class handles the same values.
            setFood(foodId, state);
            base.UpdateState(foodId, state, remainTime, entityUID);
        }

        public void setFood(int foodId, int state)
        {       
            // Each call starts from scratch by dropping the old model and Hud icons, so an id of 0
            // just leaves the plate empty with state 0.
            _foodObj.Reset();
            Hud.ClearFood();
            _currentFoodState = 0;
            _currentFoodId    = foodId;
            if (_currentFoodId > 0)
            {
                _currentFoodState = state;

                CookFoodTable.RowData foodRow = CookFoodTable.singleton.GetByID(foodId);
                CarryItemTable.RowData itemRow = CarryItemTable.singleton.GetByID(foodRow.CarryItemId);

                // If no carry item row is found, no model is loaded, but the Hud still lists the
                // food.
                if (itemRow != null)
                {
                    _foodObj.Position = Trigger.ObjRef.sceneObj.transform.position;
                    _foodObj.Rotation = UnityEngine.Quaternion.identity;
                    _foodObj.LoadGoCallback = onFoodLoaded;
                    _foodObj.Load(string.Format("Prefabs/{0}", itemRow.Prefab), true);
                }

                Hud.AddFood(foodId);
            }
        }

        private void onFoodLoaded(UnityEngine.GameObject go)
        {
            UnityEngine.Animator anim = go.GetComponent<UnityEngine.Animator>();
            if (anim)
            {
                // The state is read when the load completes, not when it starts; state 2, for
                // example, plays "state2" on layer 0.
                anim.Play(string.Format("state{0}", _currentFoodState),0);
            }
        }

        public override void Uninit()
        {
            // The base is uninitialised first, then the food object is recycled and the ids go
            // back to zero, so HasFood reports false.
            base.Uninit();

            if(_foodObj != null)
            {
                _foodObj.Recycle();
                _foodObj = null;
            }
            _currentFoodId    = 0;
            _currentFoodState = 0;
        }

        public override void Recycle()
        {
            MActionObjectPool<MCookingPlat>.Release(this);
        }

        int _currentFoodId = 0;
        int _currentFoodState = 0;
        MGameObject _foodObj = null;
    }
}
