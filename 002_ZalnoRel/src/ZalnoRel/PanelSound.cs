/*
 * Plays the inherited SoundId through the audio manager on request.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class PanelSound : BaseSound
    {
        public void PlaySound()
        {
            MAudioMgr.singleton.Play(SoundId);
        }
    }
}
