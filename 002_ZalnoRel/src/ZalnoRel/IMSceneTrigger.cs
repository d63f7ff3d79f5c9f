/*
 * A contract for a scene wall trigger. It is set up from a trigger and wall data, reacts when the
 * player enters or leaves, copies wall data in and out, and syncs with server wall data.
 */
using UnityEngine;
using MoonCommonLib;
using PbLocal;

namespace ZalnoRel
{
    public interface IMSceneTrigger
    {
        SceneWallType ClassType { get; }

        bool Init(MSceneWallTrigger triggerBase, MSceneWallData wallData);

        void Refresh();

        void Uninit();

        /// <summary>
        /// The box argument defaults to null, so callers may omit it.
        /// </summary>
        void onPlayerTriggerEnter(MSceneWallBoxCollider box = null);

        void onPlayerTriggerLeave(MSceneWallBoxCollider box = null);

        void CopyFrom(MSceneWallData data);

        void CopyTo(MSceneWallData data);

        void SyncData(TALNEVEX.WallData serverWallData, bool isInit);
    }

    
}
