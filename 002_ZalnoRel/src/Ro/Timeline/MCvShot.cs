/*
 * Timeline clip that shows one line of cutscene dialogue and plays its voice audio. MCvShot copies
 * its table id into an MCvShotPlayable when the graph is built. On play the behaviour looks up a
 * helper interface. When MCutSceneHelper.IsRes is set it also instantiates its own panel under
 * UIRoot; otherwise PrepareFrame adopts the panel of an already active CutSceneCvController UI.
 * PrepareFrame retries TryPlay each frame until a panel is present, so text and sound fire once
 * per play. Pause clears the text if it was shown, destroys a panel it created, and resets the
 * state.
 */
using ZalnoRel;
using MoonCommonLib;
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

namespace Ro.Timeline
{
    public sealed class MCvShot : PlayableAsset
    {
        /// <summary>
        /// Row id in CutSceneTalkTable; copied to the behaviour only when the owner is alive,
        /// otherwise the behaviour keeps 0.
        /// </summary>
        public int cvTableId ;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MCvShotPlayable>.Create(graph);

            if (!owner.IsNullOrDestroyed())
            {
                var b = playable.GetBehaviour();

                b.cvTableId = cvTableId;
            }

            return playable;
        }
    }

    sealed class MCvShotPlayable : PlayableBehaviour
    {
        public int cvTableId = 0;

        /// <summary>
        /// Set by TryPlay once a panel exists, so the line is played at most once per play; it also
        /// tells OnBehaviourPause whether the text needs clearing.
        /// </summary>
        bool _hasPlayed = false;

        CutSceneCvControllerPanel _cvPanel ;
        /// <summary>
        /// Fetched on play and dropped on pause; when present, it plays the audio in place of
        /// MAudioMgr.
        /// </summary>
        ICutSceneShotHelper           _proxy ;

        void loadUI()
        {
            if (MCutSceneHelper.IsRes)
            {
                string        uiPath  = "UI\\Prefabs\\CSharp\\CutSceneCvController";
                GameObject    go      = MResMgr.singleton.AdbLoad<GameObject>(uiPath, ".prefab");
                     // The loaded prefab asset is replaced by its instance parented under the
                     // UIRoot object, and only the instance is bound to the panel.
                     go = UnityEngine.Object.Instantiate(go, GameObject.Find("UIRoot").transform);

                     _cvPanel = CutSceneCvControllerPanel.Bind(go);
            }
        }

        void unloadUI()
        {
            if (MCutSceneHelper.IsRes)
            {
                if(_cvPanel != null && _cvPanel.Panel && _cvPanel.Panel.gameObject)
                {
                    // The panel object is destroyed only under IsRes, since only then was it
                    // created here; otherwise the reference to the shared UI is just dropped
                    // below.
                    UnityEngine.Object.DestroyImmediate(_cvPanel.Panel.gameObject);
                }
            }

             _cvPanel = null ;
        }

        void setWord(string s)
        {
            if (_cvPanel != null && _cvPanel.TxtWord != null)
            {
                _cvPanel.TxtWord.Lab.text = s;
            }
        }

        void TryPlay()
        {
            // Without a panel nothing happens and _hasPlayed stays false, so PrepareFrame calls
            // this again on the next frame.
            if (_cvPanel == null) return;

            _hasPlayed = true;

            var cvData = CutSceneTalkTable.singleton.GetByID(cvTableId) ;

            if (cvData != null)
            {
                setWord(cvData.TalkLanguage);

                string audioPath = cvData.AudioPath;

                if (!string.IsNullOrEmpty(audioPath))
                {
                    if (cvData.IsDistinguishSex)
                    {
                        // Example: path x with IsDistinguishSex and a male player becomes x_m; a
                        // female player gives x_f.
                        audioPath += MPlayerInfo.singleton.IsMale ? "_m" : "_f";
                    }

                    if (_proxy != null)
                    {
                        _proxy.PlaySound(audioPath);
                    }
                    else
                    {
                        // Without the helper, audio plays through MAudioMgr only in the editor or
                        // outside the main channel; otherwise the text shows without sound.
                        if(MGameContext.singleton.IsUnityEditor || ! MGameContext.singleton.IsMainChannel)
						{
                            MAudioMgr.singleton.Play(audioPath);
						}
                    }
                }
            }
            else
            {
                // A missing table row blanks the text instead of leaving a previous line on
                // screen.
                setWord("");
            }
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);

            _proxy = MInterfaceMgr.singleton.GetInterface<ICutSceneShotHelper>("MCutSceneShotHelper");

            loadUI() ;

            // Reset after loadUI so that the first PrepareFrame of this play attempts TryPlay.
            _hasPlayed = false ;
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);

            if (_hasPlayed)
            {
                setWord("");
            }

            unloadUI() ;

            _proxy     = null ;
            _hasPlayed = false;
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);

            // Outside IsRes the panel is borrowed from the active CutSceneCvController UI; it is
            // taken once and kept until pause.
            if(!MCutSceneHelper.IsRes)
            {
                MBaseUI ui = MSingleton<MUIManager>.singleton.GetUI("CutSceneCvController");
                if(_cvPanel == null && ui != null && ui.IsActived)
                {
                    var cvPanel = ui as UICutSceneCvController;
                    _cvPanel = cvPanel?.Panel;
                }
            }
           
            if (!_hasPlayed)
            {
                TryPlay();
            }
        }
    }
}
