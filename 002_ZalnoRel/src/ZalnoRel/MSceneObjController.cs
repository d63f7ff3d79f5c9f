using System.Collections.Generic;
using MoonCommonLib;


namespace ZalnoRel
{
    /// <summary>
    /// The interaction button of scene objects (collections, switches, seats, NPC buttons). Callers
    /// ask for their MSceneObjInfo to be shown; the latest shown one is nowSceneObjInfo, the others
    /// wait behind it. Stand-alone infos get their own buttons. The Lua window SceneObjController
    /// reads nowSceneObjInfo and is opened and closed through Lua's UIMgr.
    /// </summary>
    public class MSceneObjController : MSingleton<MSceneObjController>
    {
        public MSceneObjInfo nowSceneObjInfo = null;

        private readonly List<MSceneObjInfo> _waitingInfos = new List<MSceneObjInfo>();
        private readonly List<MSceneObjInfo> _standAloneInfos = new List<MSceneObjInfo>();
        private bool _uiShown = false;

        /// <summary>Keeps the button up even when its object reports the player out of range.</summary>
        public bool IsForceShow { get; set; }

        /// <summary>True while the progress of nowSceneObjInfo runs.</summary>
        public bool IsPlaying { get; set; }

        public int TriggerID { get { return nowSceneObjInfo != null ? nowSceneObjInfo.triggerId : -1; } }

        /// <summary>
        /// isOtherButtonShow puts info in front of a button already shown and keeps it up whatever
        /// the range (IsForceShow, as for a collection the player walks to); otherwise it waits
        /// behind the shown one and comes up when that one hides.
        /// </summary>
        public void ShowButton(MSceneObjInfo info, bool isOtherButtonShow = false)
        {
            if (info == null || !info.needButton) return;
            if (info.isStandAlone)
            {
                if (!_standAloneInfos.Contains(info)) _standAloneInfos.Add(info);
                UpdateVisible();
                return;
            }
            _waitingInfos.Remove(info);
            if (nowSceneObjInfo == null || nowSceneObjInfo == info || isOtherButtonShow)
            {
                if (nowSceneObjInfo != null && nowSceneObjInfo != info) _waitingInfos.Add(nowSceneObjInfo);
                nowSceneObjInfo = info;
                IsPlaying = info.isPlaying;
                if (isOtherButtonShow) IsForceShow = true;
            }
            else
            {
                _waitingInfos.Insert(0, info);
            }
            UpdateVisible();
        }

        /// <summary>null hides every button.</summary>
        public void HideButton(MSceneObjInfo info)
        {
            if (info == null)
            {
                _waitingInfos.Clear();
                _standAloneInfos.Clear();
                nowSceneObjInfo = null;
                IsPlaying = false;
                IsForceShow = false;
            }
            else
            {
                _waitingInfos.Remove(info);
                _standAloneInfos.Remove(info);
                if (nowSceneObjInfo == info) showNext();
            }
            UpdateVisible();
        }

        /// <summary>Hides the buttons of the trigger triggerId.</summary>
        public void HideButton(int triggerId)
        {
            _waitingInfos.RemoveAll(i => i.triggerId == triggerId);
            _standAloneInfos.RemoveAll(i => i.triggerId == triggerId);
            if (nowSceneObjInfo != null && nowSceneObjInfo.triggerId == triggerId) showNext();
            UpdateVisible();
        }

        private void showNext()
        {
            int last = _waitingInfos.Count - 1;
            nowSceneObjInfo = last >= 0 ? _waitingInfos[last] : null;
            IsForceShow = false;
            if (last >= 0) _waitingInfos.RemoveAt(last);
            IsPlaying = nowSceneObjInfo != null && nowSceneObjInfo.isPlaying;
        }

        /// <summary>Starts info's progress over progressTime seconds; 0 stops it.</summary>
        public void ProgressTime(MSceneObjInfo info, float progressTime)
        {
            if (info == null) return;
            info.progressTime = progressTime;
            info.hasPlayedTime = 0f;
            info.isPlaying = progressTime > 0f;
            if (info == nowSceneObjInfo) IsPlaying = info.isPlaying;
        }

        /// <summary>Brings info up as the current button with the progress it already has.</summary>
        public void SetProgress(MSceneObjInfo info)
        {
            if (info == null) return;
            if (nowSceneObjInfo != info) ShowButton(info, true);
            IsPlaying = info.isPlaying;
        }

        public void Update(float deltaTime)
        {
            MSceneObjInfo info = nowSceneObjInfo;
            if (info == null || !info.isPlaying) return;
            info.hasPlayedTime += deltaTime;
            if (info.hasPlayedTime >= info.progressTime)
            {
                info.hasPlayedTime = info.progressTime;
                info.isPlaying = false;
                IsPlaying = false;
            }
        }

        /// <summary>Clicks the current button; a running progress takes no click.</summary>
        public void OnClicked()
        {
            if (nowSceneObjInfo == null || IsPlaying) return;
            nowSceneObjInfo.OnClick();
        }

        public void OnClickedStandAloneSceneUI(int index)
        {
            if (index < 0 || index >= _standAloneInfos.Count) return;
            _standAloneInfos[index].OnClick();
        }

        /// <summary>
        /// Opens the window while a button is wanted and its object still has the player in range
        /// (or IsForceShow), closes it otherwise.
        /// </summary>
        public void UpdateVisible()
        {
            bool show = _standAloneInfos.Count > 0;
            if (nowSceneObjInfo != null)
            {
                show |= IsForceShow || nowSceneObjInfo.isInTriggerRange == null || nowSceneObjInfo.isInTriggerRange();
            }
            if (show == _uiShown) return;
            _uiShown = show;
            if (MGame.singleton.LuaEngine == null) return;
            MGame.singleton.LuaEngine.CallTableFunc("UIMgr", show ? "ActiveUI" : "DeActiveUI", MUIManager.SCENE_OBJ_CONTROLLER);
        }

        public override void Uninit()
        {
            HideButton(null);
            base.Uninit();
        }

        public override void OnLogout(bool clearAccountData = true)
        {
            HideButton(null);
        }
    }
}
