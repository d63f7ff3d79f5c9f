/*
 * Lets an entity show a replacement model while shapeshifted or transfigured, and restore its own
 * model afterwards. Shapeshift sits on top of transfigure: UnShapeshift goes back to the
 * transfigured form if a TransfigureID is still set, and only otherwise restores the original
 * model. changeModel builds a pooled MModel and copies position, visibility and display settings
 * from Entity.ModelOrg. It then loads the prefab, and the load callback hides the original once
 * the replacement is ready. resetChangeModel copies those settings back and returns the model to
 * the pool. Transfigure records the skill manager so resetChangeSkill can later resume cooldowns
 * from it.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
  public class MChangeModelComponent : MComponent
  {
    public override uint ID
    {
      get
      {
        return MUUID<MChangeModelComponent>.UUID;
      }
    }

    public MModel ChangeModel
    {
      get
      {
        return _changeModel;
      }
    }

    /// <summary>
    /// Skill manager in use when Transfigure ran; non-null means cooldowns still need to be resumed
    /// from it.
    /// </summary>
    private MSkillMgr _skillMgrOrigin = null;
    private MModel _changeModel = null;
    private System.Action<GameObject> _onChangeGoLoaded = null;
    private System.Action<MModel> _onChangeModelLoaded = null;

    public MChangeModelComponent()
    {
      _onChangeGoLoaded = onChangGoLoaded;
      _onChangeModelLoaded = onChangeModelLoaded;
    }

    public override void OnDetachFromHost()
    {
      resetChangeModel();
      resetChangeSkill();
      Entity.ChangeModelComp = null;
      base.OnDetachFromHost();
    }

    public override void OnAttachToHost(MObject hostObj)
    {
      base.OnAttachToHost(hostObj);
      Entity.ChangeModelComp = this;
    }

    /// <summary>
    /// Leaves any ridden vehicle and hides a battle vehicle before swapping the model; always
    /// returns true.
    /// </summary>
    public bool Shapeshift(int id)
    {
      if (Entity.IsRideVehicle)
      {
        Entity.VehicleComp.UnRideVehicle(true, null);
        MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_VEHICLE_REQ_UNRIDE_VEHICLE");
      }

      if (Entity.IsRideBattleVehicle)
      {
        MBattleVehicleTemporaryHiding arg = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
        arg.hide = true;
        MEventMgr.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding, _entity, arg);
      }

      Entity.AttrComp.ShapeshiftID = id;
      var data = EntityTable.singleton.GetById(id);
      // A positive DefaultEquipID gives the new model equipment from DefaultEquipTable; otherwise
      // it is built without equipment as a monster model.
      if (data != null && data.DefaultEquipID > 0)
      {
        var equipData = MActionObjectPool<MEquipData>.Get();
        equipData.DefaultEquip = DefaultEquipTable.singleton.GetById(data.DefaultEquipID);
        changeModel(equipData);
        MActionObjectPool<MEquipData>.Release(equipData);
      }
      else
      {
        changeModel(null);
      }
      return true;
    }

    public void UnShapeshift()
    {
      if (Entity.AttrComp.ShapeshiftID == 0)
      {
        return;
      }
      // Cleared before calling Transfigure, so that call's ShapeshiftID check fails and it does
      // not call back into UnShapeshift.
      Entity.AttrComp.ShapeshiftID = 0;
      if (Entity.AttrComp.TransfigureID > 0)
      {
        Transfigure(Entity.AttrComp.TransfigureID);
      }
      else
      {
        resetChangeModel();
        resetChangeSkill();

        if (Entity.BattleVehicleID > 0)
        {
          MBattleVehicleTemporaryHiding arg = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
          arg.hide = false;
          MEventMgr.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding, _entity, arg);
        }

        // Reloads the original prefab only if its load was never started.
        if (!Entity.Model.IsLoadCalled)
        {
          Entity.Model.Load(string.Format("Prefabs/{0}", Entity.AttrComp.Prefab));
        }
      }
    }

    public void Transfigure(int entityID, System.Action<GameObject> cb = null)
    {
      if (Entity.AttrComp.ShapeshiftID > 0)
      {
        UnShapeshift();
      }

      resetChangeSkill();
      // Recorded after resetChangeSkill, so cooldowns are resumed from the manager that is current
      // now.
      _skillMgrOrigin = Entity.Skill.SkillMgr;
      Entity.AttrComp.TransfigureID = entityID;
      var data = EntityTable.singleton.GetById(entityID);
      if (data == null)
      {
        MDebug.singleton.AddErrorLog(string.Format("[变身系统], EntityTable 中没有 ID={0} @策划", entityID));
        return;
      }
      // -1 keeps the entity's current equipment; a positive ID uses a table row; 0 or other values
      // build the model without equipment.
      if (data.DefaultEquipID == -1)
      {
        changeModel(Entity.AttrComp.EquipData);
      }
      else if (data.DefaultEquipID > 0)
      {
        var equipData = MActionObjectPool<MEquipData>.Get();
        var tableData = DefaultEquipTable.singleton.GetById(data.DefaultEquipID);
        // When the row is missing or has no hair, the entity's own hair and hair styles carry over
        // into the new look.
        if(tableData == null || string.IsNullOrEmpty(tableData.Hair))
        {
          equipData.HairID = Entity.AttrComp.EquipData.HairID;
          equipData.HairStyleID = Entity.AttrComp.EquipData.HairStyleID;
          equipData.BuffHairStyleID = Entity.AttrComp.EquipData.BuffHairStyleID;
        }
        equipData.DefaultEquip = tableData != null
          ? tableData : Entity.AttrComp.EquipData.DefaultEquip;
        changeModel(equipData);
        MActionObjectPool<MEquipData>.Release(equipData);
      }
      else
      {
        changeModel(null);
      }
      // For example, a PresentRatio of 1.5 scales the entity to (1.5, 1.5, 1.5).
      Entity.Scale = data.PresentRatio * Vector3.one;

      if (cb != null)
      {
        // Runs the caller's callback when the replacement model's GameObject has loaded.
        _changeModel.AddLoadGoCallback(cb);
      }
    }

    public void UnTransfigure(System.Action<GameObject> cb = null)
    {
      if (Entity.AttrComp.TransfigureID == 0)
      {
        return;
      }
      Entity.AttrComp.TransfigureID = 0;
      resetChangeModel();
      resetChangeSkill();

      Entity.Model.AddLoadGoCallback(cb);

      if (!Entity.Model.IsLoadCalled)
      {
        Entity.Model.Load(string.Format("Prefabs/{0}", Entity.AttrComp.Prefab));
      }
    }

    private void resetChangeSkill()
    {
      if (_skillMgrOrigin != null)
      {
        Entity.Skill.SkillMgr.ResumeCD(_skillMgrOrigin);
        _skillMgrOrigin = null;
      }
    }

    private void resetChangeModel()
    {
      if (_changeModel != null)
      {
        // Copies the replacement's current position, visibility and settings back so the original
        // model resumes where the replacement was.
        copyModelInfo(_changeModel, Entity.ModelOrg);
        MActionObjectPool<MModel>.Release(_changeModel);
        _changeModel = null;
        if (Entity.Machine != null)
          Entity.Machine.MarkTriggered(); // 外观更换触发
      }
    }

    private void changeModel(MEquipData equipData)
    {
      resetChangeModel();
      _changeModel = MActionObjectPool<MModel>.Get();
      var originData = MActionObjectPool<MModel.OriginData>.Get();
      // Equipment counts only when a DefaultEquip row is present, not just an MEquipData object.
      var hasEquipData = equipData != null ? equipData.DefaultEquip != null : false;
      // Every replacement model includes a shadow; equipment, weapon and fashion layers are added
      // only with equipment data.
      originData.modelType = EModelType.EShadow;
      if (hasEquipData)
      {
        originData.modelType |= EModelType.EEquipment
          | EModelType.EWeapon | EModelType.EFashion;
        originData.animatorType = EModelAnimatorType.Default;
      }
      else
      {
        originData.animatorType = EModelAnimatorType.Monster;
      }
      originData.loadGoCallback = _onChangeGoLoaded;
      originData.loadModelCallback = _onChangeModelLoaded;
      originData.eventDispatcher = Entity.EventDispatcher;
      originData.equipData = equipData;

      _changeModel.InitData(originData);
      MActionObjectPool<MModel.OriginData>.Release(originData);

      // Copied before Load so the new model starts at the original's position and with its layer,
      // parent and visibility.
      copyModelInfo(Entity.ModelOrg, _changeModel);
      _changeModel.Load(string.Format("Prefabs/{0}", Entity.AttrComp.Prefab));
    }

    private void onChangGoLoaded(GameObject go)
    {
      Entity.OnUObjLoaded(go);
    }

    private void onChangeModelLoaded(MModel model)
    {
      // The original is hidden only once the replacement has loaded, so the entity is never left
      // without a visible model in between.
      Entity.ModelOrg.Visible = false;
      Entity.OnModelLoaded(model);
    }

    private void copyModelInfo(MModel from, MModel to)
    {
      to.Position = from.Position;
      to.Rotation = from.Rotation;
      to.EnableCC = from.EnableCC;
      to.Name = from.Name;
      to.Layer = from.Layer;
      to.ParentUObj = from.ParentUObj;
      to.Visible = from.Visible;
      to.ShadowType = from.ShadowType;
      to.OutlineType = from.OutlineType;

      // Animator speed is copied only when both models have an animator.
      if (to.Ator != null && from.Ator != null)
      {
        to.Ator.Speed = from.Ator.Speed;
      }
    }
  }
}
