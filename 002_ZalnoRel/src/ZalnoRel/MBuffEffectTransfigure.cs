/*
 * Applies the presentation side of a transfigure buff: an optional cancel button for a player
 * entity, equipment built from the role's data, and a temporary name. Start turns each of these on
 * as the param asks. Stop turns the button off and restores the name under the same conditions,
 * and it always clears the saved-fashion flag and fires a fashion change event.
 */
using MoonCommonLib;
using EMotionAnim;

namespace ZalnoRel
{
    /// <summary>
    /// 模型变形Buff
    /// </summary>
    public class MBuffEffectTransfigure : MBuffEffect
    {
        private MBuffEffectTransfigureParam _param;

        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            // The param is kept from Init so that Stop tests the same flags Start used.
            _param = data.BuffEffectParam as MBuffEffectTransfigureParam;

            base.Init(data, entity, buff);
        }

        public override void Start()
        {
            base.Start();

            //需要显示取消按钮
            if(_entity.IsPlayer && _param.needCancelButton)
            {
                MToggleEventArgs eventArgs = MEventPool<MToggleEventArgs>.GetEvent();
                eventArgs.toggle = true;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnTransfigureButtonChange, eventArgs);
            }
            
            switch (_param.equipType)
            {
                case MBuffEffectTransfigureParam.EquipType.RoleEquipData:
                    useRoleEquipData(false);
                    break;
                case MBuffEffectTransfigureParam.EquipType.RoleEquipDataAndFashion:
                    useRoleEquipData(true);
                    break;
                default:
                    break;
            }

            if(_param.changeName != null)
            {
                MTempChangeNameEventArgs nameEventArgs = MEventPool<MTempChangeNameEventArgs>.GetEvent();
                nameEventArgs.tempName = _param.changeName;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_TempChangeName, _entity, nameEventArgs);
            }
        }

        private void useRoleEquipData(bool withFashionID)
        {
            if (_entity.Model.EquipData != null)
            {
                // With TransfigureID 0, or an id missing from EntityTable (which is logged), the
                // model's equipment is left unchanged.
                if (_entity.AttrComp.TransfigureID == 0)
                {
                    return;
                }
                var trasfigureRow = EntityTable.singleton.GetById(_entity.AttrComp.TransfigureID);
                if (trasfigureRow == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(
                        string.Format("[变身系统], EntityTable 中没有 ID={0} @策划", _entity.AttrComp.TransfigureID));
                    return;
                }           
                // A pooled copy of the model's current equipment is merged with the role's
                // attribute equipment, the fashion flag and whether the row's DefaultEquipID is
                // -1, then shown. The copy goes back to the pool right after RefreshEquipData.
                MEquipData equipData = MActionObjectPool<MEquipData>.Get();
                equipData.Copy(_entity.Model.EquipData);
                MEquipData.TransmissionProcess(ref equipData, _entity.AttrComp.EquipData, withFashionID, trasfigureRow.DefaultEquipID == -1);
                _entity.Model.RefreshEquipData(equipData);
                _entity.IsTransfigureSaveFashion = true;
                MActionObjectPool<MEquipData>.Release(equipData);

                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_OnFashionChange, _entity);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Transfigure equipData is null");
            }
        }

        public override void Stop()
        {
            // The flag is cleared before the fashion change event fires, so listeners see it off.
            _entity.IsTransfigureSaveFashion = false;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_OnFashionChange, _entity);

            if (_entity.IsPlayer && _param.needCancelButton)
            {
                MToggleEventArgs eventArgs = MEventPool<MToggleEventArgs>.GetEvent();
                eventArgs.toggle = false;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnTransfigureButtonChange, eventArgs);
            }

            if(_param.changeName != null)
            {
                // The name is reset from the attribute name only when Start set a temporary name.
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ChangeNameToAttrName, _entity);
            }

            base.Stop();
        }
    }
}
