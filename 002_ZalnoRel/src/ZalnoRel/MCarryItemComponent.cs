/*
 * Tracks which table-defined item the host entity is carrying and shows that item's prefab in its
 * hand. The MEvent_CarryItem handler stores the carry state and table row, resets the pooled
 * object when the item changes or is cleared, asks the entity to refresh its default state and
 * builds the hit animation path. LateUpdate then loads the prefab once the entity is loaded, and
 * on later frames pins it to the right weapon effect point. The load callback plays the clip or
 * animator state named after the carry state. Attaching takes the object from a pool and registers
 * the component on the entity; detaching clears everything and recycles it.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
  public class MCarryItemComponent : MComponent
  {
    private MGameObject _carryObj;
    private CarryItemTable.RowData _carryData;
    private MEventHandler _onCarryItem;
    
    public override uint ID
    {
      get
      {
        return MUUID<MCarryItemComponent>.UUID;
      }
    }

    public bool IsCarring
    {
      get
      {
        return _carryData != null;
      }
    }

    public int CarryState
    {
      get
      {
        return _carryState;
      }
    }

    public int CarryingID
    {
      get
      {
        return _carryData == null ? 0 : _carryData.ID;
      }
    }

    public string BeHitAnimName
    {
      get
      {
        return _beHitAnimName;
      }
    }

    /// <summary>
    /// Last state received with MEvent_CarryItem; it only picks the "state{N}" animation when the
    /// prefab finishes loading.
    /// </summary>
    private int _carryState = 0;
    private string _beHitAnimName = null;

    public MCarryItemComponent()
    {
      _onCarryItem = new MEventHandler(onCarryItem);
    }

    protected override void EventSubscribe()
    {
      base.EventSubscribe();

      RegisterEvent(MEventType.MEvent_CarryItem, _onCarryItem);
    }

    protected override void EventUnsubscribe()
    {
      RemoveEventListener(MEventType.MEvent_CarryItem, _onCarryItem);

      base.EventUnsubscribe();
    }

    public override void OnAttachToHost(MObject hostObj)
    {
      base.OnAttachToHost(hostObj);
      _carryObj = MActionObjectPool<MGameObject>.Get();
      Entity.CarryItemComp = this;
    }

    public override void OnDetachFromHost()
    {
      Entity.CarryItemComp = null;
      _carryState = 0;
      _carryData = null;
      _beHitAnimName = null;
      if (_carryObj != null)
      {
        _carryObj.Recycle();
        _carryObj = null;
      }
      base.OnDetachFromHost();
    }

    private void onCarryItem(IEventArg e)
    {
      var eventArg = e as MCarryItemChangeEventArgs;
      var id = eventArg.carryItemId;
      // Read before _carryData is replaced, so the old and new item IDs can be compared.
      var prevId = CarryingID;
      _carryState = eventArg.state;
      _carryData = CarryItemTable.singleton.GetByID(id);
      // Re-sending the same item ID keeps the loaded object, so only the animation state is
      // updated; an unknown ID or 0 gives a null row and is handled below.
      if (_carryData != null && _carryData.ID != prevId)
      {
        // A different item unloads the current object so the new prefab is loaded.
        _carryObj.Reset();
      }
      MEventMgr.singleton.FireEvent(MEventType.MEvent_RefreshDefaultState, Entity, null);
      if (_carryData == null)
      {
        _beHitAnimName = null;
        _carryObj.Reset();
      }
      else if (!string.IsNullOrEmpty(_carryData.BeHitAnim))
      {
        var path = string.Format("Common/Model_{0}", Entity.AttrComp.IsMale ? "M" : "F");
        // The table format may use {0} as the model path, {1} as "Common" and {2} as the gender
        // letter; for a male entity and a format "{0}/Hit" this gives "Common/Model_M/Hit", stored
        // as "Anims/Common/Model_M/Hit".
        var beHitName = string.Format(_carryData.BeHitAnim, path, "Common", Entity.AttrComp.IsMale ? "M" : "F");
        _beHitAnimName = string.Format("Anims/{0}", beHitName);
      }
    }

    public override void LateUpdate(float fDeltaT)
    {
      base.Update(fDeltaT);
      // Waits for the entity model, since the carried object is positioned from its transforms.
      if (_carryData != null && Entity.IsLoaded)
      {
        // After Reset the object is not valid, so the next frame loads the new item's prefab here.
        if (!_carryObj.IsValid)
        {
          _carryObj.LoadGoCallback = onCarryObjLoaded;
          _carryObj.Load(string.Format("Prefabs/{0}", _carryData.Prefab), true);
        }
        else
        {
          _carryObj.Position = Entity.Model.TransWeaponFxR.position;
          // Built only from the model's forward vector, so the object turns with the entity's
          // facing and has no roll of its own.
          _carryObj.Rotation = Quaternion.Euler(Quaternion.LookRotation(Entity.Model.Trans.forward).eulerAngles);
        }
      }
    }

    private void onCarryObjLoaded(GameObject go)
    {
      var anim = _carryObj.UObj.GetComponent<Animation>();
      if (anim)
      {
        // For example, carry state 2 looks up "state2"; if no such clip exists the Animation plays
        // its current default clip.
        var clipName = string.Format("state{0}", _carryState);
        var clip = anim.GetClip(clipName);
        if (clip)
        {
          anim.clip = clip;
        }
        anim.Play();
      }
      else
      {
        var ator = _carryObj.UObj.GetComponent<Animator>();
        if (ator != null && ator.runtimeAnimatorController)
        {
          ator.Play(string.Format("state{0}", _carryState));
        }
      }
    }
  }
}
