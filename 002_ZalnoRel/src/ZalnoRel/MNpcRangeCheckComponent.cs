/*
 * Starts an NPC's configured command script when the player enters a cube around it. InitBoxInfo
 * reads the range, script name, tag and NPC id from the host's MAttrNPC and builds a cube sized by
 * that range, and the model-loaded callback re-centres the cube on the entity. On enter, the
 * script starts unless a setting is missing or a script is already using this NPC. Leaving does
 * nothing, and detach quits the last block.
 */
using UnityEngine;
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    public class MNpcRangeCheckComponent : MSceneTriggerRangeCheckComponent
    {
        private float _npcCheckRange;
        private string _commandScript;
        private string _commandTag;
        private int _npcId;

        public override uint ID
        {
            get { return MUUID<MNpcRangeCheckComponent>.UUID; }
        }

        private void OnNpcLoaded(GameObject obj)
        {
            if (_boxInfo != null)
            {
                _boxInfo.center = Entity.Position;
                _boxInfo.rotation = Entity.Rotation; ;
            }
        }

        protected override void EventSubscribe()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check,
                _onCheckPlayerCollider);
        }

        protected override void EventUnsubscribe()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check,
                _onCheckPlayerCollider);
        }

        protected override void OnPlayerEnter()
        {
            TryPlayCommandScript();
        }

        private void TryPlayCommandScript()
        {
            // Needs both a script and a tag, plus a nonzero NPC id.
            if (string.IsNullOrEmpty(_commandScript) || string.IsNullOrEmpty(_commandTag))
                return;
            if (_npcId == 0)
                return;
            //有脚本正在使用这个NPC就不打扰
            if (CommandSystem.CommandBlockManager.IsNpcUsing(this._npcId))
            {
                return;
            }

            block = CommandSystem.CommandBlock.CreateBlockWithLocation($"CommandScript/NPC/{_commandScript}");
            // A block that is already running is left alone.
            if (!block.Running)
            {
                block.StartBlock(_commandTag);
            }
        }

        protected override void OnPlayerLeave()
        {

        }

        protected override void InitBoxInfo(MObject hostObj)
        {
            
            var npc = hostObj as MNpc;
            var attrNpc = npc.AttrComp as MAttrNPC;
            try
            {
                if (!string.IsNullOrEmpty(attrNpc.NpcCheckRange))
                {
                    // A value like "3.5" gives a cube side of 3.5; an unparsable value is logged
                    // and leaves the range as it was, which on a first init is zero.
                    _npcCheckRange = float.Parse(attrNpc.NpcCheckRange);
                }
            }
            catch (Exception)
            {
                MDebug.singleton.AddErrorLog(string.Format("[NpcTable], npcId=[{0}], [NPCRangeCheckScript]=[{1}] MUST_BE [float] @DesignerB", attrNpc.NpcID, attrNpc.NpcCheckRange));
            }
            _commandScript = attrNpc.NpcRangeCommandScript;
            _commandTag = attrNpc.NpcRangeCommandTag;
            _npcId = attrNpc.NpcID;

            _shapeType = PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube;
            _boxInfo = MCommonObjectPool<MBoxInfo>.Get();
            // The same range is used on all three axes.
            _boxInfo.scale = new Vector3(_npcCheckRange, _npcCheckRange, _npcCheckRange);
            _boxInfo.center = Entity.Position;
            _boxInfo.rotation = Entity.Rotation;
            _playerLimit = 0;
            _interruptNav = false;
        }

        protected override float GetInitCheckTime()
        {
            return 0.15f;
        }

        // 必须等NPC初始化完成
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _entity.AddUObjLoadedCallback(this.OnNpcLoaded);
        }

        /// <summary>
        /// Holds the last block started, so detach can quit it.
        /// </summary>
        CommandSystem.CommandBlock block = null;
        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            if (block != null)
            {
                block.Quit(false);
                block = null;
            }
        }
    }
}
