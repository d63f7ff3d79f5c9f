/*
 * Carries one floating-word spawn request into MBattleHudWordMgr.AddDraw. type and curvePosID
 * select the data cell, and the vectors and entity place the word. context supplies the text, and
 * maxPriorityLevel caps which capacity bucket may be used.
 */
using ZalnoRel.HUDMesh;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;

namespace ZalnoRel.MBattleHudWord
{
    public class AddDrawData : IActionObjectPool
    {
        public HudWordType type = HudWordType.LINEAR;
        public int curvePosID;
        public MEntity entity = null;
        public Vector3 originWorldPos;
        public Vector3 originOffset;
        public Vector3 originDir;
        public string context = null; // 文本内容
        public uint maxPriorityLevel;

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

        /// <summary>
        /// Only type, entity, context and maxPriorityLevel return to defaults. curvePosID and the
        /// three vectors keep their values, so a reused request that skips them inherits the
        /// previous ones.
        /// </summary>
        public void Reset()
        {
            type = HudWordType.LINEAR;
            entity = null;
            context = null;
            maxPriorityLevel = 0;
        }
    }
}
