/*
 * Opens the StoryWordController UI for the length of a clip, handing the word and word-type ids to
 * MUIStoryWordMgr first, and closes it when the clip pauses; both steps are skipped while
 * MCutSceneHelper.IsRes is true.
 */
using UnityEngine;
using UnityEngine.Playables;
using MoonCommonLib;
using ZalnoRel;

namespace Ro.Timeline
{
    internal sealed class MStoryWordPlayable : PlayableBehaviour
    {
        public GameObject root;

        public int wordTypeId;
        public int wordId;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
            if (MCutSceneHelper.IsRes)
                return;
            // Ids are written before activation so they are already set when the UI opens.
            MSingleton<MUIStoryWordMgr>.singleton.wordTableId = wordId;
            MSingleton<MUIStoryWordMgr>.singleton.wordTypeTableId = wordTypeId;
            MSingleton<MUIManager>.singleton.ActiveUI(
                "StoryWordController", false);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            if (MCutSceneHelper.IsRes)
                return;
            MSingleton<MUIManager>.singleton.DeActiveUI(
                "StoryWordController", false);
        }
    }
}
