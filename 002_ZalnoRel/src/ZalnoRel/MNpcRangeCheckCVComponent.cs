/*
 * Plays an NPC's voice line when the player is inside a sphere around that NPC, and replays it
 * while the player stays once a freeze interval has passed. InitBoxInfo reads the range, voice ID
 * and freeze time from the NPC data and builds the sphere. The base range-check class then drives
 * OnPlayerEnter and OnPlayerStay, and both end in playCV, which stamps the time the replay check
 * uses. OnNpcLoaded re-centres the sphere once the model loads.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel
{
    public class MNpcRangeCheckCVComponent : MSceneTriggerRangeCheckComponent
    {
        private string  _cvPath;              //cv 名
        private float   _lastTriggerTime;     //上一次播放的时间戳
        private float   _freezeTime;          //冻结时间

        public override uint ID => MUUID<MNpcRangeCheckCVComponent>.UUID;

        /// <summary>
        /// Registered in OnAttachToHost. It puts the sphere back on the entity's current position
        /// and rotation in case they changed after InitBoxInfo.
        /// </summary>
        private void OnNpcLoaded(GameObject obj)
        {
            if (_boxInfo != null)
            {
                _boxInfo.center = Entity.Position;
                _boxInfo.rotation = Entity.Rotation;
            }
        }

        protected override void EventSubscribe()
        {
            // Does not call base, so this override registers only the global collider-check event.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
        }

        protected override void EventUnsubscribe()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
        }

        protected override void OnPlayerEnter()
        {
            playCV();
        }

        protected override void OnPlayerStay()
        {
            base.OnPlayerStay();
            // 冻结时间已过则再次播放
            if (Time.time - _lastTriggerTime > _freezeTime)
            {
                playCV();
            }
        }

        protected override void OnPlayerLeave()
        {
        }

        protected override void InitBoxInfo(MObject hostObj)
        {
            MNpc npc = hostObj as MNpc;
            MAttrNPC attr = npc?.AttrComp as MAttrNPC;

            if (attr?.NpcData == null) return;

            float checkRange = 0f;  // 检测范围
            MSeq<float> data = attr.NpcData.NPCRangeCheckCV; // 检测范围 + cv ID
            _cvPath = string.Empty;
            // Expects at least three entries: [0] range, [1] voice ID, [2] freeze time. If the
            // range or the ID is not positive, the range stays 0 and the path stays empty.
            if (data[0] > 0f && data[1] > 0f)
            {
                checkRange = data[0];
                // 获取cv播放路径
                if (MCommonFunctions.IsInteger(data[1]))
                {
                    // Adding 0.01 before flooring keeps a value stored slightly under a whole
                    // number mapped to that number.
                    AudioStoryTable.RowData rowData = AudioStoryTable.singleton.GetById(Mathf.FloorToInt(data[1] + 0.01f));
                    if (rowData != null)
                    {
                        _cvPath = "event:/" + rowData.StoryAudioBank + "/" + rowData.StoryAudioName;
                    }
                }
            }
            _freezeTime = data[2];  // 冻结播放时间
            if (MCommonFunctions.IsEqualLess(_freezeTime, 0f))
            {
                _freezeTime = 15f;  // 默认15
            }
            // 初始化数据
            _shapeType = SceneTriggerObjectShapeType.StObjectShapeTypeSphere;
            _boxInfo = MCommonObjectPool<MBoxInfo>.Get();
            _boxInfo.scale = new Vector3(checkRange, checkRange, checkRange);
            _boxInfo.center = Entity.Position;
            _boxInfo.rotation = Entity.Rotation;

            _playerLimit = 0;
            _interruptNav = false;
        }

        protected override float GetInitCheckTime()
        {
            return 0.15f;
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            _entity.AddUObjLoadedCallback(OnNpcLoaded);
        }

        private void playCV()
        {
            if (!string.IsNullOrEmpty(_cvPath))
            {
                Entity.Model.PlayAudio(_cvPath);
            }
            // The time is stamped even when the path is empty, so the freeze timer still advances
            // without sound.
            _lastTriggerTime = Time.time;
        }
    }
}
