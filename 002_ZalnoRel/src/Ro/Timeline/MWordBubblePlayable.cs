/*
 * Shows a chat bubble over a cutscene entity while a clip plays: on play it looks up the line in
 * CutSceneTalkTable and the entity by modelId, then fires MEvent_PlayerChat with the text and
 * style; on pause it fires MEvent_ClearChatBubble for that same entity.
 */
using UnityEngine;
using UnityEngine.Playables;
using ZalnoRel;
using MoonCommonLib;

namespace Ro.Timeline
{
    internal sealed class MWordBubblePlayable : PlayableBehaviour
    {
        public GameObject root;

        public int modelId;
        public int wordId;
        public uint wordTypeId;

        /// <summary>
        /// Set only on the path that fires the chat event and cleared on pause, so a clear is sent
        /// only for a bubble this behaviour showed.
        /// </summary>
        private MEntity _ent;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
            if (MCutSceneHelper.IsRes)
                return;
            CutSceneTalkTable.RowData data =CutSceneTalkTable.singleton.GetByID(wordId);
            if (data == null)
                return;
            this._ent = MSingleton<MCutSceneMgr>.singleton.GetEntity(modelId);
            if (this._ent == null)
                return;
            MHUDChatEventArgs args = MEventPool<MHUDChatEventArgs>.GetEvent();
            args.content = data.TalkLanguage;
            args.styleId = wordTypeId;

            MSingleton<MEventMgr>.singleton.FireEvent(
                MEventType.MEvent_PlayerChat, this._ent, args);
        }
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            if (this._ent != null)
            {
                MSingleton<MEventMgr>.singleton.FireEvent(
                    MEventType.MEvent_ClearChatBubble, this._ent, null);
                this._ent = null;
            }
        }
    }
}
