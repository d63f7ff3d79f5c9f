/*
 * Applies one visual change to the entity, chosen by param.effectType: alpha, cover, ghost, alpha
 * plus colour, or alpha fade-in. effectStart first undoes the current effect through stopEffect.
 * It then records the type and the game object of the vehicle or model, which stopEffect later
 * uses to undo it. The effect is applied on Start and reapplied when the entity is shown again,
 * or, while visible, when its battle vehicle changes. Hiding, Stop and Clear undo it.
 */
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;

namespace ZalnoRel
{
    public class MBuffEffectChangeEffect : MBuffEffect
    {
        private ChangeEffectType _type;
        private GameObject _uobj;
        private Color _nowColor;

        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff nowbuff)
        {
            base.Init(data, entity, nowbuff);
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();
            effectStart();
        }
        /// <summary>
        /// 隐身不支持蒙皮和残影
        /// 水陆切换不支持残影
        /// </summary>
        public override void OnHideChange(bool hide)
        {
            if (hide)
            {
                stopEffect();
            }
            else
            {
                effectStart();
            }
        } 
        public override void OnBattleVehicle(bool ride)
        {
            // An invisible entity is skipped here; its effect is applied again through
            // OnHideChange(false).
            if (!this._entity.IsVisible)
            {
                return;
            }
            effectStart();
        }

        private void effectStart()
        {
            MBuffEffectChangeEffectParam param = (MBuffEffectChangeEffectParam)_data.BuffEffectParam;
            //  type  仅支持 0-4
            if (param.effectType >= 5)
            {
                return;
            }
            // The previous effect is removed using its old type and object, so the new one can go
            // on whichever object VehicleOrModel now returns.
            stopEffect();

            // The type only changes when splitLength is at least 1; otherwise the last type is
            // used again.
            if (param.splitLength >= 1 )
            {
                _type = (ChangeEffectType)param.effectType;
            }
            _uobj = _entity.VehicleOrModel.UObj;

            switch (_type)
            {
                case ChangeEffectType.Alpha:
                    _entity.ChangeAlpha(param.colorValue[0]);
                    break;
                case ChangeEffectType.Cover:
                    if (_uobj != null)
                    {
                        MCover cover = MCover.AttachComponent(_uobj);
                        cover.CreateCover();
                    }
                    break;
                case ChangeEffectType.Ghost:
                    if (_uobj != null)
                    {
                        // These defaults hold for entries the config leaves out. splitLength n (2
                        // to 13) reads colorValue[n - 2]. Entries 0 to 7 are the bottom and then
                        // the top RGBA, divided by 256, so 128 gives 0.5. After them come
                        // intensity, flicker (any non-zero value), roundness and ghost id.
                        Color bottomColor = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                        Color topColor = Color.blue;
                        float intensity = 1.5f;
                        float roundness = 0.6f;
                        bool flicker = true;
                        int ghostId = 2;

                        #region Buff设置参数

                        // length == 1
                        if (param.splitLength >= 2)
                        {
                            bottomColor.r = (int)param.colorValue[0] / 256.0f;
                        }

                        if (param.splitLength >= 3)
                        {
                            bottomColor.g = (int)param.colorValue[1] / 256.0f;
                        }

                        if (param.splitLength >= 4)
                        {
                            bottomColor.b = (int)param.colorValue[2] / 256.0f;
                        }

                        if (param.splitLength >= 5)
                        {
                            bottomColor.a = (int)param.colorValue[3] / 256.0f;
                        }

                        if (param.splitLength >= 6)
                        {
                            topColor.r = (int)param.colorValue[4] / 256.0f;
                        }

                        if (param.splitLength >= 7)
                        {
                            topColor.g = (int)param.colorValue[5] / 256.0f;
                        }

                        if (param.splitLength >= 8)
                        {
                            topColor.b = (int)param.colorValue[6] / 256.0f;
                        }

                        if (param.splitLength >= 9)
                        {
                            topColor.a = (int)param.colorValue[7] / 256.0f;
                        }

                        if (param.splitLength >= 10)
                        {
                            intensity = param.colorValue[8];
                        }

                        if (param.splitLength >= 11)
                        {
                            flicker = !MCommonFunctions.IsEqual(param.colorValue[9], 0.0f);
                        }

                        if (param.splitLength >= 12)
                        {
                            roundness = param.colorValue[10];
                        }

                        if (param.splitLength >= 13)
                        {
                            ghostId = (int)param.colorValue[11];
                        }

                        #endregion

                        MGhost ghost = MGhost.AttachComponent(_uobj, bottomColor, topColor, intensity, flicker, roundness, ghostId);
                        ghost.enabled = true;
                        _uobj.GetComponent<MGhost>().GetGhostTarget();
                    }
                    break;
                case ChangeEffectType.ChangeAlphaAndColor:
                    _entity.ChangeAlpha(param.colorValue[0]);
                    // Colour entries 1 to 3 are divided by 255, so 255 gives 1.0 and 51 gives 0.2.
                    Color color = new Color(param.colorValue[1] / 255.0f, param.colorValue[2] / 255.0f, param.colorValue[3] / 255.0f);
                    changeColor(ref color);
                    break;
                case ChangeEffectType.AlphaFadeIn:
                    var args = MEventPool<MCommonEventArgs<float>>.GetEvent();
                    // The fade-in time comes from AlphaChangeTime. stopEffect has no case for this
                    // type, so nothing is reversed when the effect stops.
                    args.arg1 = MSingleton<MGlobalConfig>.singleton.AlphaChangeTime;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_UnitFadeIn, _entity, args);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The colour is kept in _nowColor, and that field is what is passed by reference to
        /// SetSkillColor.
        /// </summary>
        private void changeColor(ref Color color)
        {
            _nowColor = color;
            _entity.Model.SetSkillColor(ref _nowColor);
        }

        /// <summary>
        /// EntityNormalColor is copied into a local because SetSkillColor takes its argument by
        /// ref.
        /// </summary>
        private void resetChangeColor()
        {
            Color c = MoonCommonLib.ColorEx.EntityNormalColor;
            _entity.Model.SetSkillColor(ref c);
        }


        /// <summary>
        /// Each type is undone differently: the cover is released, the ghost disabled, and alpha
        /// set back to 1.0, with the normal colour also restored for alpha plus colour. _type is
        /// kept, so a second call with _uobj already null still resets alpha and colour.
        /// </summary>
        private void stopEffect()
        {
            switch (_type)
            {
                case ChangeEffectType.Cover:
                    if (_uobj != null)
                    {
                        MCover cover = _uobj.GetComponent<MCover>();
                        if (cover != null)
                        {
                            cover.ReleaseCover();
                        }
                    }
                    break;
                case ChangeEffectType.Ghost:
                    if (_uobj != null)
                    {
                        MGhost ghost = _uobj.GetComponent<MGhost>();
                        if (ghost != null)
                        {
                            ghost.enabled = false;
                        }
                    }
                    break;
                case ChangeEffectType.Alpha:
                    _entity.ChangeAlpha(1.0f);
                    break;
                case ChangeEffectType.ChangeAlphaAndColor:
                    _entity.ChangeAlpha(1.0f);
                    resetChangeColor();
                    break;
                default:
                    break;
            }
            _uobj = null;
        }

        /// <summary>
        /// 完全替换时，应stop 对应状态
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            stopEffect();
        }

        public override void Clear()
        {
            base.Clear();

            stopEffect();

        }
    }
}
