/*
 * Pooled state for one interactive scene object such as a gather point. It holds the trigger id,
 * the object and its position, UI display options, text and icon callbacks, and timing values.
 * Release calls Reset, which restores the display and timing defaults so the instance can be
 * reused. Reset leaves sceneObjTableType, objPosition and addItemID as they were. OnClick checks
 * the state-exclusion manager for collection, NPC and Swich objects before it invokes
 * clickCallback.
 */
using System;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 用于描述场景物体的状态，如采集点，以及获取场景物体的所需要的信息。
    /// </summary>
    public class MSceneObjInfo : IActionObjectPool
    {
        public int triggerId; // 对应策划配置的触发器ID
        public SceneObjTableType sceneObjTableType;
        public GameObject sceneObj;
        public Vector3 objPosition;
        public bool needOutline = true;
        public bool needButton = true;
        public bool needAddItem = false;
        public string atlas = null;
        public string icon = null;
        public Func<string> getContextTextCallback = null;
        public Func<string> getTitleTextCallback = null;
        public Func<string> getIconCallback = null;
        public Action clickCallback = null;    // 点击回调
        public Func<bool> isInTriggerRange = null;   // 触发范围判断
        public float cd = 0f;
        public float progressTime = 0f;
        public int addItemID = 0;
        public int collectType = 0;     // 0是采集 1是打开容器类
        public bool needCircleFx = true;
        /// <summary>
        /// The Vector2 is converted to a Vector3 with z equal to 0.
        /// </summary>
        public Vector3 anchoredPosition = new Vector2(-353, 238);
        public float scale = 1f;
        public bool isPlaying = false;
        public float hasPlayedTime = 0f;
        public bool isStandAlone = false;

        public void Destory()
        {

        }

        public void Get()
        {
        }

        public void Release()
        {
            Reset();
        }

        public void Reset()
        {
            isPlaying = false;
            hasPlayedTime = 0;
            // Reset sets triggerId to -1, while a newly constructed instance starts at 0.
            triggerId = -1;
            icon = null;
            sceneObj = null;
            getTitleTextCallback = null;
            getContextTextCallback = null;
            getIconCallback = null;
            clickCallback = null;
            isInTriggerRange = null;
            cd = 0f;
            progressTime = 0f;
            collectType = 0;
            needOutline = true;
            needButton = true;
            needAddItem = false;
            needCircleFx = true;
            atlas = null;
            anchoredPosition = new Vector2(-353, 238);
            scale = 1f;
            isStandAlone = false;
        }

        public void OnClick()
        {
            // Collection objects need State_H_Collection, Npc and Swich objects need
            // State_D_SceneInteraction, and other types invoke the callback with no check. If the
            // state change is refused, or clickCallback is null, nothing happens.
            if (sceneObjTableType == SceneObjTableType.Collection)
            {
                if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_H_Collection))
                   return;
                clickCallback?.Invoke();
            }
            else if (sceneObjTableType == SceneObjTableType.Npc ||
                sceneObjTableType == SceneObjTableType.Swich)
            {
                if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_D_SceneInteraction))
                    return;
                clickCallback?.Invoke();
            }
            else
            {
                clickCallback?.Invoke();
            }
        }
    }
}
