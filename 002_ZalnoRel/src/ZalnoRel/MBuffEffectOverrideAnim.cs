/*
 * Swaps the clip behind one animation of the entity for the clip of a configured action while the
 * buff runs, and puts the old clip back when the buff stops.
 */
using MoonCommonLib;
using EMotionAnim;

namespace ZalnoRel
{
    internal class MBuffEffectOverrideAnim : MBuffEffect
    {
        private MBuffEffectOverrideAnimParam _param = null;
        private string _clipPathOnEnter = null;
        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            base.Init(data, entity, buff);
        }

        public override void Uninit()
        {
            _param = null;
            _clipPathOnEnter = null;
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();
            _param = _data.BuffEffectParam as MBuffEffectOverrideAnimParam;
            if (_entity.Model.Ator != null)
            {
                //先取一次缓存
                MAnimator.MAnimInfo anim = _entity.Model.Ator.GetAnimInfo(_param.anim);
                if (anim != null)
                {
                    // The clip path in use before the override is saved. If the animation has no
                    // info, nothing is saved and Stop restores nothing.
                    _clipPathOnEnter = anim.ClipPath;                   
                }

                string playClipName = MSingleton<MAnimationMgr>.singleton.GetClipName(_param.action_id, _entity.AttrComp);
                // An action_id with no clip is logged and the animation is left unchanged. The
                // saved path is still set, so Stop writes the same clip back.
                if (string.IsNullOrEmpty(playClipName))
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("action_id=[{0}] is wrong, Please check AnimationTable", _param.action_id); 
                    return;
                }
                MAnimator.MAnimInfo newAnim = _entity.OverrideAnim(_param.anim, playClipName);
                if (newAnim == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Can't find playClipName Name={0}", playClipName);
                }
                
            }
        }

        public override void Stop()
        {
            // Restoring needs both a saved path and an animator. The path is then cleared, so a
            // repeated Stop does not restore again.
            if (_clipPathOnEnter != null && _entity.Model.Ator != null)
            {
                _entity.Model.Ator.OverrideAnim(_param.anim, _clipPathOnEnter);
                _clipPathOnEnter = null;
            }          
            _param = null;
            base.Stop();
        }
    }
}
