/*
 * Drives facial emotions and head colours on a combined character mesh, on top of the base
 * mesh-combining behaviour. Emotion ids come in groups of EMOTION_TEX_COUNT. Group 0 shows the
 * model's own face texture. Any higher group swaps in a cached or async-loaded face texture. After
 * that, the mouth and eye ids are pushed to the main skin's renderer. Every emotion starts a timer
 * that ends in StopEmotion, which puts the ids back to the equipped eye model. Model events,
 * equipment refreshes and the all-parts-loaded hook feed this path, and one pending load and one
 * timer id are shared state that each new request cancels first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static ZalnoRel.MEntity;
using DG.Tweening;
using MoonCommonLib;
using MoonSerializable;


namespace ZalnoRel
{
    public sealed class MModelCombineMeshEx:MModelCombineMesh
    {   
        /// <summary>
        /// Number of emotion ids that share one face texture; an id's group is id / 16, so ids
        /// 16..31 are group 1 and use texture suffix 1.
        /// </summary>
        public const int EMOTION_TEX_COUNT = 16;
        
        /// <summary>
        /// Delegates are built once in the constructor, so the same instances can be passed to the
        /// loader and timer and removed from the model's listeners later.
        /// </summary>
        private LoadCallBack _onEmotionTexLoaded;
        
        private MEventHandler _onChangeEmotion;
        private MEventHandler _onStopEmotion;
        private MEventHandler _onCloseEyeEmotion;

        /// <summary>
        /// 是否正在运行表情
        /// </summary>
        public bool IsPlayingEmotion
        {
            get { return _isPlayingEmotion; }
        }
        
        /// <summary>
        /// 播放的嘴巴表情
        /// </summary>
        public int EmotionMouthId
        {
                get { return _emotionMouthId; }
        }
        
        /// <summary>
        /// 播放的眼睛表情
        /// </summary>
        public int EmotionEyeId
        {
            get { return _emotionEyeyId; }
        }
        
        /// <summary>
        /// Loaded emotion textures keyed by the loaded asset's name; ClearAll releases each one
        /// back to the loader.
        /// </summary>
        private Dictionary<string, Texture> _emotionTexDic = new Dictionary<string, Texture>();
        
        //当前已经加载的眼睛颜色
        private string _eyeColorTag = string.Empty;
        //当前已经加载的头发颜色
        private string _hairColorTag = string.Empty;

        private bool _isPlayingEmotion = false;
        private int _emotionMouthId = 0;
        private int _emotionEyeyId = 0;
        /// <summary>
        /// Id of the pending emotion texture load, 0 when none.
        /// </summary>
        private uint _loadingEmotionTask = 0u;
        /// <summary>
        /// Id of the timer that ends the current emotion, 0 when none.
        /// </summary>
        private uint _changeEmotionTimer = 0u;
        
        private MTimerMgr.TimerEventHandler _onChangeEmotionFinished = null;
        
        public MModelCombineMeshEx()
        {
            _onEmotionTexLoaded = onEmotionTexLoaded;
            _onChangeEmotionFinished = onChangeEmotionFinished;
            _onChangeEmotion = new MEventHandler(onChangeEmotion);
            _onStopEmotion = new MEventHandler(onStopEmotion);
            _onCloseEyeEmotion = new MEventHandler(onCloseEyeEmotion);
        }

        /// <summary>
        /// The base refresh runs first; eye and colour updates are applied only once the mesh is
        /// combined, and a colour is reapplied only when its tag is non-empty and differs from the
        /// one last applied.
        /// </summary>
        public override void RefreshEquipData()
        {
            base.RefreshEquipData();
            if (State == ECombineStatus.ECombined)
            {
                refreshEye();

                if (!string.IsNullOrEmpty(_model.EquipData.EyeColor) && _model.EquipData.EyeColor != _eyeColorTag)
                {
                    //眼睛颜色变化时更新
                    changeEyeColor(_model.EquipData.EyeColor);
                }

                if (!string.IsNullOrEmpty(_model.EquipData.HairColor) && _model.EquipData.HairColor != _hairColorTag)
                {
                    //头发颜色变化时更新
                    changeHairColor(_model.EquipData.HairColor);
                }
            }
        }

        /// <summary>
        /// If the requested id is in a different group from the stored eye id, the stored id snaps
        /// to the first id of the new group, so both ids passed on share a group and pass
        /// ChangeEmotion's group check. Example: stored 20, request 35 gives stored 32, both group
        /// 2. The emotion lasts 10 time units.
        /// </summary>
        public void ChangeEmotionEye(int emotionEyeId)
        {
            if (emotionEyeId/EMOTION_TEX_COUNT != _emotionEyeyId / EMOTION_TEX_COUNT)
            {
                _emotionEyeyId = EMOTION_TEX_COUNT * (emotionEyeId / EMOTION_TEX_COUNT);
            }
            ChangeEmotion(emotionEyeId,_emotionEyeyId,10);
        }

        /// <summary>
        /// Same group alignment as ChangeEmotionEye, applied to the stored mouth id: stored 5 with
        /// request 18 makes the stored id 16.
        /// </summary>
        public void ChangeEmotionMouth(int emotionMouthId)
        {
            if (emotionMouthId/EMOTION_TEX_COUNT != _emotionMouthId / EMOTION_TEX_COUNT)
            {
                _emotionMouthId = EMOTION_TEX_COUNT * (emotionMouthId / EMOTION_TEX_COUNT);
            }
            ChangeEmotion(_emotionMouthId, emotionMouthId,10);
        }

        /// <summary>
        /// Both ids must be non-negative and in the same group, or the call does nothing. Any
        /// pending timer and load are dropped first, so a late callback from an earlier emotion
        /// cannot overwrite this one. The timer is set in every case, including group 0, and
        /// StopEmotion runs when it fires.
        /// </summary>
        public void ChangeEmotion(int emotionId1, int emotionId2, float delayTime)
        {
            if (emotionId1 < 0 || emotionId2 < 0)
                return;

            if (emotionId1 / EMOTION_TEX_COUNT != emotionId2 / EMOTION_TEX_COUNT)
                return;

            stopChangeEmotionTimer();
            cancelLoadEmotionTask();
            _emotionMouthId = emotionId1;
            _emotionEyeyId = emotionId2;
            _isPlayingEmotion = true;

            // The group is taken from the first id only, which is valid because both ids were
            // checked to share a group.
            if (_emotionMouthId / EMOTION_TEX_COUNT > 0)
            {
                int emotionIndex = _emotionMouthId / EMOTION_TEX_COUNT;
                
                string emotionTextureName = string.Format("{0}_{1}", _model.EquipData.EmojiTex, emotionIndex);
                if (!_emotionTexDic.ContainsKey(emotionTextureName))
                {

                    string resPath = string.Format("Equipments/{0}", emotionTextureName);
                    // The loaded texture is applied in onEmotionTexLoaded, and the ids are sent to
                    // the renderer only then. On a cache hit, both happen at once.
                    _loadingEmotionTask = MResLoader.singleton.GetSharedAssetAsync<Texture>(resPath,".tga",_onEmotionTexLoaded);
                }
                else
                {
                    changeEmotionTexture(emotionTextureName);
                }
            }
            else
            {
                // Group 0 has no emotion texture, so the face texture is restored and only the ids
                // are sent.
                recoverFaceTex();
                refreshEmotionId();
            }

            _changeEmotionTimer = MTimerMgr.singleton.SetTimer(delayTime, _onChangeEmotionFinished);
        }

        /// <summary>
        /// Timer and load are stopped before the cache is released, so no callback can refill it.
        /// base.ClearAll runs last, after this class's state is reset.
        /// </summary>
        public override void ClearAll()
        {
            stopChangeEmotionTimer();
            cancelLoadEmotionTask();

            foreach (var p in _emotionTexDic)
            {
                MResLoader.singleton.ReleaseSharedAsset(p.Value);
            }
            _emotionTexDic.Clear();

            _isPlayingEmotion = false;
            _emotionMouthId = 0;
            _emotionEyeyId = 0;

            _eyeColorTag = string.Empty;
            _hairColorTag = string.Empty;

            base.ClearAll();
        }

        /// <summary>
        /// The flag must be cleared before refreshEye, which does nothing while an emotion is
        /// playing.
        /// </summary>
        public void StopEmotion()
        {
            _isPlayingEmotion = false;
            refreshEye();
        }

        /// <summary>
        /// Puts the combined head texture back into the first material texture slot, undoing an
        /// emotion texture. This happens only when the main skin, its renderer entry and that head
        /// texture all exist.
        /// </summary>
        private void recoverFaceTex()
        {
            if (_model.MainSkin)
            {
                ModelRenderMaterial render;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out render))
                {
                    if (render != null && _combineTexUsedArr[_PartToIdx[ECombineMeshPart.EHead]])
                    {
                        //还原脸及纹身
                        render.SetTexture(MShaderPropertyID.MAT_TEXS[0], _combineTexUsedArr[_PartToIdx[ECombineMeshPart.EHead]]);
                    }
                }
            }
        }

        //刷新眼神
        private void refreshEye()
        {
            //正在播放表情
            if (_isPlayingEmotion)
                return;

            // Resets both ids to the equipped eye model; for example, EyeModel 3 sends mouth 3 and
            // eye 3.
            stopChangeEmotionTimer();
            cancelLoadEmotionTask();
            //恢复脸部纹理
            recoverFaceTex();
            _emotionMouthId = _model.EquipData.EyeModel;
            _emotionEyeyId = _model.EquipData.EyeModel;
            refreshEmotionId();
        }

        /// <summary>
        /// Unlike ChangeEmotion, this does no group check and loads no texture. It always restores
        /// the face texture, sends the raw ids, and ends through the same timer.
        /// </summary>
        private void closeEye(int emotionId1, int emotionId2, float delayTime)
        {
            stopChangeEmotionTimer();
            cancelLoadEmotionTask();
            _isPlayingEmotion = true;
            _emotionMouthId = emotionId1;
            _emotionEyeyId = emotionId2;
            //恢复脸部纹理
            recoverFaceTex();
            refreshEmotionId();
            _changeEmotionTimer = MTimerMgr.singleton.SetTimer(delayTime, _onChangeEmotionFinished);
        }

        private void cancelLoadEmotionTask()
        {
            if (_loadingEmotionTask != 0u)
            {
                MResLoader.singleton.CancelAsyncTask(_loadingEmotionTask);
                _loadingEmotionTask = 0u;
            }
        }

        private void stopChangeEmotionTimer()
        {
            if (_changeEmotionTimer != 0u)
            {
                MTimerMgr.singleton.KillTimer(_changeEmotionTimer);
                _changeEmotionTimer = 0u;
            }
        }

        private void onChangeEmotionFinished(uint token, params object[] args)
        {
            // The id is cleared first so that StopEmotion, through refreshEye, does not try to
            // kill the timer that has just fired.
            _changeEmotionTimer = 0u;
            StopEmotion();
        }

        private void onEmotionTexLoaded(UnityEngine.Object obj, object cbObj,uint taskId)
        {
            _loadingEmotionTask = 0u;
            // On a failed load, nothing changes on the face, and the emotion still counts as
            // playing until its timer fires.
            if (obj == null)
            {
                MDebug.singleton.AddErrorLog("Emotion Tex Load Error");
                return;
            }

            _emotionTexDic[obj.name] = obj as Texture;
            changeEmotionTexture(obj.name);
        }
        
        /// <summary>
        /// Applies a cached texture to the main skin and then sends the current ids. A name missing
        /// from the cache is logged, and the ids are not sent.
        /// </summary>
        private void changeEmotionTexture(string textureName)
        {
            if (_model.MainSkin)
            {
                ModelRenderMaterial render;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out render))
                {
                    if (render == null)
                        return;

                    Texture emoTexture;
                    if (_emotionTexDic.TryGetValue(textureName, out emoTexture))
                    {
                        render.SetTexture(MShaderPropertyID.MAT_TEXS[0], emoTexture);
                        refreshEmotionId();
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLogF("Texture is null :{0}", textureName);
                    }
                }
            }
        }
        
        /// <summary>
        /// Sends the current mouth and eye ids to the main skin's renderer. This is a no-op without
        /// a main skin or a renderer entry for it.
        /// </summary>
        private void refreshEmotionId()
        {
            if (_model.MainSkin)
            {
                ModelRenderMaterial render;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out render))
                {
                    if (render == null)
                        return;
                    render.SetEmotion(_emotionMouthId, _emotionEyeyId);
                }
            }
        }

        /// <summary>
        /// The tag is stored as soon as colour data is found, even if the skin has no material, so
        /// a later RefreshEquipData with the same tag skips it. The method returns true whenever
        /// the skin and material exist, even if no renderer entry was found.
        /// </summary>
        private bool changeHairColor(string colorTag)
        {
            float[] color = MEntityHeadColorInfo.singleton.GetHairColorDataByTag(colorTag);
            if (color == null)
                return false;
            _hairColorTag = _model.EquipData.HairColor;
            if (_model.MainSkin && _model.MainSkin.sharedMaterial)
            {
                ModelRenderMaterial render;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out render))
                {
                    if (render != null)
                        render.SetHairColor(ref color);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Works the same way as changeHairColor, for the eye colour tag and SetEyeColor.
        /// </summary>
        private bool changeEyeColor(string colorTag)
        {
            float[] color = MEntityHeadColorInfo.singleton.GetEyeColorDataByTag(colorTag);
            if (color == null)
                return false;
            _eyeColorTag = _model.EquipData.EyeColor;
            if (_model.MainSkin && _model.MainSkin.sharedMaterial)
            {
                ModelRenderMaterial render;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out render))
                {
                    if (render != null)
                        render.SetEyeColor(ref color);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Colours are applied without the tag comparison, so a freshly combined material always
        /// receives them.
        /// </summary>
        protected override void OnAllPartLoaded()
        {
            base.OnAllPartLoaded();

            refreshEye();
            changeEyeColor(_model.EquipData.EyeColor);
            changeHairColor(_model.EquipData.HairColor);
        }
        
        /// <summary>
        /// Base registration runs first here and last in UnregEvents, so the base class's
        /// registered flag frames this class's listeners.
        /// </summary>
        protected override void RegEvents()
        {
            base.RegEvents();
            _model.AddEventListener(MEventType.MEvent_ChangeEmotion, _onChangeEmotion);
            _model.AddEventListener(MEventType.MEvent_StopEmotion, _onStopEmotion);
            _model.AddEventListener(MEventType.MEvent_CloseEyeEmotion, _onCloseEyeEmotion);
        }

        protected override void UnregEvents()
        {
            _model.RemoveEventListener(MEventType.MEvent_ChangeEmotion, _onChangeEmotion);
            _model.RemoveEventListener(MEventType.MEvent_StopEmotion, _onStopEmotion);
            _model.RemoveEventListener(MEventType.MEvent_CloseEyeEmotion, _onCloseEyeEmotion);
            base.UnregEvents();
        }

        private void onChangeEmotion(IEventArg e)
        {
            MChangeEmotionEventArgs arg = e as MChangeEmotionEventArgs;
            int emotionID1 = arg.emotionID1;
            int emotionID2 = arg.emotionID2;
            float playTime = arg.playTime;
            // Ids below 16 are shifted up one group, so event-driven emotions always take the
            // texture path. Example: (3, 5) becomes (19, 21), which is group 1.
            if (emotionID1 < EMOTION_TEX_COUNT)
            {
                emotionID1 += EMOTION_TEX_COUNT;
            }
            if (emotionID2 < EMOTION_TEX_COUNT)
            {
                emotionID2 += EMOTION_TEX_COUNT;
            }
            ChangeEmotion(emotionID1, emotionID2, playTime);
        }

        private void onStopEmotion(IEventArg e)
        {
            StopEmotion();
        }

        private void onCloseEyeEmotion(IEventArg e)
        {
            // Unlike onChangeEmotion, the ids are passed on unshifted.
            MChangeEmotionEventArgs arg = e as MChangeEmotionEventArgs;
            int emotionID1 = arg.emotionID1;
            int emotionID2 = arg.emotionID2;
            float playTime = arg.playTime;
            closeEye(emotionID1,emotionID2,playTime);
        }

        public override void Recycle()
        {
            MActionObjectPool<MModelCombineMeshEx>.Release(this);
        }
    }
}
