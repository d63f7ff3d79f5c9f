/*
 * Shows an interaction button near an NPC while the player is inside a cube around it and the
 * player info holds a task action for this NPC. Once the NPC model has loaded, a pooled button
 * description is built with the click callback, and the check box is moved to the entity's pose.
 * Collider-check and task-update global events both go to the base range-check handler. Its enter
 * and stay callbacks try to show the button, and its leave callback hides it. A click looks up the
 * task action again and runs its command script with the NPC id.
 */
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public class MNpcPlayerButtonComponent : MSceneTriggerRangeCheckComponent
    {
        private System.Action<GameObject> _onNpcLoaded = null;

        private MSceneObjInfo _buttonInfo;

        /// <summary>
        /// Static initialisers run once, when the class is first used, so later changes to
        /// localisation or config are not seen.
        /// </summary>
        private static string _npcContentText = MSingleton<Localization>.singleton.Get("NPCinteractiveDialog");
        private static float _npcCheckRange = MGlobalConfig.singleton.GetFloat("NPCinteractiveScope");
        private static string _npcButtonIcon = MGlobalConfig.singleton.GetString("NPCinteractiveIcon");
        public override uint ID
        {
            get { return MUUID<MNpcPlayerButtonComponent>.UUID; }
        }

        public MNpcPlayerButtonComponent()
        {
            _onNpcLoaded = onNpcLoaded;
        }

        private void onButtonClick()
        {
            int npcId = _hostObj.ToNpc.AttrNPC.NpcID;

            var action = MSingleton<MPlayerInfo>.singleton.GetTaskNpcAction((uint) npcId);
            // With no task action for this NPC, the click does nothing.
            if(action == null)
            {
                return;
            }

            var block = CommandSystem.CommandBlock.CreateBlockWithLocation($"CommandScript/NPC/{action.Script}");
            // The script path serves both to locate the block and as the start location, with the
            // NPC id as the argument.
            block?.StartBlock(action.Tag, $"CommandScript/NPC/{action.Script}", npcId);
        }

        private string getContextTextCallback()
        {
            return _npcContentText;
        }

        private void onNpcLoaded(GameObject obj)
        {
            // Built only on the first load; a later load only refreshes the box pose.
            if (this._buttonInfo == null)
            {
                this._buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
                this._buttonInfo.sceneObj = this.Entity.Model.UObj;
                this._buttonInfo.clickCallback = onButtonClick;
                this._buttonInfo.objPosition = this.Entity.Position;
                this._buttonInfo.needOutline = false;
                this._buttonInfo.needCircleFx = false;
                this._buttonInfo.getContextTextCallback = getContextTextCallback;
                this._buttonInfo.sceneObjTableType = SceneObjTableType.NormalSceneObj;
                this._buttonInfo.icon = _npcButtonIcon;
            }

            if (this._boxInfo != null)
            {
                this._boxInfo.center = Entity.Position;
                this._boxInfo.rotation = Entity.Rotation;
            }
        }

        private bool IsNpcNeedCopule()
        {
            var task = MSingleton<MPlayerInfo>.singleton.GetTaskNpcAction((uint)_hostObj.ToNpc.AttrNPC.NpcID);
            return task != null;
        }

        protected override void EventSubscribe()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
            // Task updates call the same check handler as the collider event.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnTaskInfoUpdate, _onCheckPlayerCollider);
        }

        protected override void EventUnsubscribe()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnTaskInfoUpdate, _onCheckPlayerCollider);
        }

        protected override void OnPlayerEnter()
        {
            TryAddCoupleButton();
        }

        private void TryAddCoupleButton()
        {
            // No button before the model loads, and none when the player has no task action for
            // this NPC.
            if (this._buttonInfo == null || !IsNpcNeedCopule())
                return;

            // Editor mode also passes the click callback to the editor's button.
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                var descEvent = MEventPool<MEditorTriggerObjectButtonArgs>.GetEvent();
                descEvent.clickCallback = _buttonInfo.clickCallback;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_EditorSceneTriggerObjectShowButton, descEvent);
            }

            // Called from both enter and stay, so ShowButton may run again while the player stays.
            MSingleton<MSceneObjController>.singleton.ShowButton(this._buttonInfo);
        }

        protected override void OnPlayerLeave()
        {
            if (this._buttonInfo == null)
                return;

            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                var descEvent = MEventPool<MEditorTriggerObjectButtonArgs>.GetEvent();
                descEvent.clickCallback = _buttonInfo.clickCallback;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_EditorSceneTriggerObjectHideButton, descEvent);
            }

            MSingleton<MSceneObjController>.singleton.HideButton(this._buttonInfo);
        }

        protected override void OnPlayerStay()
        {
            base.OnPlayerStay();
            TryAddCoupleButton();
        }

        protected override float GetInitCheckTime()
        {
            return 0.15f;
        }

        protected override void InitBoxInfo(MObject hostObj)
        {
            float factor = 0.0f;
            _shapeType = PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube;
            _boxInfo = MCommonObjectPool<MBoxInfo>.Get();
            // Cube side is NPCinteractiveScope on each axis; factor is zero and adds nothing.
            _boxInfo.scale = new UnityEngine.Vector3(_npcCheckRange + factor, _npcCheckRange + factor, _npcCheckRange + factor);
            _boxInfo.center = Entity.Position;
            _boxInfo.rotation = Entity.Rotation;
            _playerLimit = 0;
            _interruptNav = false;
        }


        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // The callback fills in the button and re-centres the box once the model object is
            // loaded.
            _entity.AddUObjLoadedCallback(_onNpcLoaded);
        }

    }
}
