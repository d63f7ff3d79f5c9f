/*
 * Shows a state bubble above a role's head while an entity-scoped event reports a StateBubbleType
 * other than None. onShowPlayerState clears old data, stores the head expression component and the
 * new type, then calls showHUD. showHUD marks the component visible and, once the prefab is
 * loaded, picks the Fishing sprite or otherwise the auto variant. If the prefab is not loaded yet,
 * InitMObj calls showHUD again on load. clear releases the pooled image setter and resets the
 * type, and VisibleCondition also hides the bubble in Npc camera state or while the head
 * expression shows.
 */
using UnityEngine;
using UnityEngine.UI;
using ROGameLibs;
using MoonCommonLib;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// 玩家状态组件
    /// </summary>
    public class HUDStateComponent : HUDInWorldComponent
    {
        #region 组建属性
        private Image _stateImg;
        private MImageSetter _imgSetter;

        /// <summary>
        /// Built once so the same delegates are passed to register and remove.
        /// </summary>
        private MEventHandler _onShowPlayerState;
        private MEventHandler _onClearPlayerState;


        //state view comp
        private StateBubbleType _bubbleStateType = StateBubbleType.None;

        //exprssion head 
        private HUDWorldHeadExpressionComponent _hudHeadExpression = null;
        #endregion

        #region 构造函数, 注册事件
        public HUDStateComponent() : base()
        {
            _onShowPlayerState = new MEventHandler(onShowPlayerState);
            _onClearPlayerState = new MEventHandler(onClearPlayerState);
        }
        public override uint ID
        {
            get
            {
                return MUUID<HUDStateComponent>.UUID;
            }
        }
        /// <summary>
        /// 头顶是否可见
        /// </summary>
        public override bool IsVisible { get; protected set; }

        protected override string ResourceLocation { get { return string.Intern("UI/Prefabs/CSharp/PlayerStateHUD"); } }
        protected override ShowType ShowType { get { return ZalnoRel.ShowType.Head; } }
        /// <summary>
        /// 偏移
        /// </summary>
        protected override Vector3 Offset { get; set; }


        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_ShowPlayerState, _onShowPlayerState);
            RegisterEvent(MEventType.MEvent_ClearPlayerState, _onClearPlayerState);
        }

        protected override void EventUnsubscribe()
        {
            // Entity events are removed before the base unsubscribes.
            RemoveEventListener(MEventType.MEvent_ShowPlayerState, _onShowPlayerState);
            RemoveEventListener(MEventType.MEvent_ClearPlayerState, _onClearPlayerState);

            base.EventUnsubscribe();
        }

        /// <summary>
        /// Empty; clear releases the image setter instead.
        /// </summary>
        protected override void OnMObjReset(GameObject go)
        {

        }

        /// <summary>
        /// 显示头顶状态
        /// </summary>
        /// <param name="go"></param>
        protected override void InitMObj(GameObject go)
        {
            showHUD();
        }

        /// <summary>
        /// 开启钓鱼状态
        /// </summary>
        /// <param name="args"></param>
        protected void onShowPlayerState(IEventArg args)
        {
            //先清除上一次数据
            clear();
            // Looked up on each show, so an expression component added to the entity later is
            // picked up.
            _hudHeadExpression = _entity.GetMComponent<HUDWorldHeadExpressionComponent>();

            //保存这一次数据
            var arg = args as MStateBubbleEventArgs;
            // The new type replaces the one clear has just set to None.
            _bubbleStateType = arg.stateType;

            //显示头顶状态
            showHUD();
        }

        /// <summary>
        /// 关闭钓鱼状态
        /// </summary>
        /// <param name="args"></param>
        protected void onClearPlayerState(IEventArg args)
        {
            clear();
            _hudHeadExpression = null;
        }

        /// <summary>
        /// 显示hud
        /// </summary>
        private void showHUD()
        {
            if (_bubbleStateType != StateBubbleType.None)
            {
                IsVisible = true;
                // IsVisible is already true, but sprite setup waits for the prefab; InitMObj
                // repeats showHUD after the load.
                if (!HUDMObj.IsLoaded)
                {
                    return;
                }
                // Last sibling draws on top of its siblings in Unity UI.
                HUDMObj.Trans.SetAsLastSibling();

                // Found once and cached until clear nulls it.
                if (_stateImg == null)
                {
                    var tempObj = HUDMObj.Trans.Find(string.Intern("StateImg")).gameObject;
                    _stateImg = tempObj.GetComponent<Image>();
                }
                if (_stateImg)
                {
                    // One pooled setter is reused across shows until clear releases it.
                    if (_imgSetter == null)
                    {
                        _imgSetter = MCommonObjectPool<MImageSetter>.Get();
                        _imgSetter.Init(_stateImg);
                    }
                    // Any type other than None and Fishing uses the auto bubble sprite.
                    if (_bubbleStateType == StateBubbleType.Fishing)
                    {
                        _imgSetter.SetSpriteAsync("main", "UI_main_Fishing_Qipao.png", null, false);
                    }
                    else
                    {
                        _imgSetter.SetSpriteAsync("main", "UI_main_Fishing_Auto_Qipao.png", null, false);
                    }
                }

                // Places the bubble 0.1 units left and 0.6 units up from the head anchor.
                Offset = new Vector3(-0.1f, 0.6f, 0);
            }
        }


        public override void OnAttachToHost(MObject hostObj)
        {
            // Only roles run the base attach; on any other host the component stays unattached.
            if (hostObj.IsRole)
            {
                base.OnAttachToHost(hostObj);
            }
        }

        public override void OnDetachFromHost()
        {
            clear();
            base.OnDetachFromHost();
        }

        /// <summary>
        /// 清除ui头顶数据
        /// </summary>
        private void clear()
        {
            // The setter is released and visibility cleared only when HUDMObj exists; the type
            // resets in every case.
            if (HUDMObj != null)
            {
                if (_imgSetter != null)
                {
                    _imgSetter.Uninit();
                    MCommonObjectPool<MImageSetter>.Release(_imgSetter);
                    _imgSetter = null;
                }

                _stateImg = null;

                IsVisible = false;
            }

            _bubbleStateType = StateBubbleType.None;
        }

        public override bool VisibleCondition()
        {
            // Adds two rules to the base condition: not in Npc camera state, and no visible head
            // expression.
            return base.VisibleCondition() && MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.Npc &&
                (_hudHeadExpression == null || !_hudHeadExpression.IsVisible);
        }


        #endregion
    }
}
