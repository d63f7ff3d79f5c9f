/*
 * Shows a world-space HUD marker over an entity or scene trigger object while the player is in
 * photo mode. The sprite tells whether the target can be photographed now. Attaching sets the
 * marker offset, fills a pooled set of photo IDs from trigger data and adds the component to
 * MCheckInCameraManager.VisibleComponents; detaching undoes both. Each frame in photo mode, Update
 * checks the camera test and the optional distance and angle limits from InitLimit, and swaps the
 * sprite only when the result changes. Global events for taking a photo set IsVisible to false.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using MoonCommonLib;

namespace ZalnoRel
{
  public class MCheckInCameraComponent : HUDInWorldComponent
  {
    MEventHandler _onBeforeTakePhoto;
    MEventHandler _onTakePhotoFinish;

    public override uint ID => MUUID<MCheckInCameraComponent>.UUID;

    public override bool IsVisible { get; protected set; }

    protected override Vector3 Offset { get; set; }

    protected override string ResourceLocation => string.Intern("UI/Prefabs/CSharp/CheckInCameraHUD");

    protected override ShowType ShowType
    {
      get
      {
        // Entities show the marker at head height; other hosts use normal placement.
        return Host.ToEntity != null ? ShowType.Head : ShowType.Normal;
      }
    }

    /// <summary>
    /// Photo IDs tied to this target; for a scene trigger object it starts with the ID from the
    /// object's check-in camera data.
    /// </summary>
    public HashSet<int> TakePhotoIds { get; private set; }

    /// <summary>
    /// Null until the first check, so the first frame in photo mode always sets a sprite.
    /// </summary>
    private bool? _currentIsInScreen = null;
    private MCsUICom _renderer = null;

    #region limit
    /// <summary>
    /// A value of zero or below turns off the matching check in FitLimit.
    /// </summary>
    float limitDistance = 0;
    float limitAngle = 0;
    
    #endregion

    public MCheckInCameraComponent()
    {
      _onBeforeTakePhoto = new MEventHandler(onBeforeTakePhoto);
      _onTakePhotoFinish = new MEventHandler(onTakePhotoFinish);
    }

    public void InitLimit(float distance, float angleRange)
    {
      limitDistance = distance;
      limitAngle = angleRange;
    }

    public override void OnAttachToHost(MObject hostObj)
    {
      base.OnAttachToHost(hostObj);

      IsVisible = false;
      TakePhotoIds = MHashPool<int>.Get();
      if (Host.ToEntity != null)
      {
        // Raises the marker 0.5 units for entities; other hosts use no offset.
        Offset = new Vector3(0, 0.5f, 0);
      }
      else
      {
        Offset = Vector3.zero;
      }

      if (Host.ToSceneTriggerObject != null)
      {
        var host = Host.ToSceneTriggerObject;
        TakePhotoIds.Add(host.Data.CheckInCamera.TakePhotoId);
      }

      MCheckInCameraManager.VisibleComponents.Add(this);
    }

    public override void OnDetachFromHost()
    {
      base.OnDetachFromHost();

      MCheckInCameraManager.VisibleComponents.Remove(this);
      if (TakePhotoIds != null)
      {
        MHashPool<int>.Release(TakePhotoIds);
        TakePhotoIds = null;
      }
    }

    public override bool VisibleCondition()
    {
      return base.VisibleCondition() && MPlayerInfo.singleton.IsPhotoMode;
    }

    protected override void EventSubscribe()
    {
      base.EventSubscribe();
      MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_BeforeTakePhoto, _onBeforeTakePhoto);
      MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_TakePhotoFinish, _onTakePhotoFinish);
    }

    protected override void EventUnsubscribe()
    {
      base.EventUnsubscribe();
      MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_BeforeTakePhoto, _onBeforeTakePhoto);
      MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_TakePhotoFinish, _onTakePhotoFinish);
    }

    public override void Update(float fDeltaT)
    {
      base.Update(fDeltaT);
      if (!MPlayerInfo.singleton.IsPhotoMode || !HUDMObj.IsLoaded) return;

      var isInScreen = MCheckInCameraManager.IsInCamera(worldPos) && FitLimit();
      // The sprite is only reset when the in-screen result flips.
      if (_currentIsInScreen == isInScreen) return;
      _currentIsInScreen = isInScreen;
      _renderer.SetSprite("Photograph", isInScreen ? "UI_PhotoSticker_Scene_PhotoCan.png" : "UI_PhotoSticker_Scene_PhotoNo.png", false);
    }

    protected override void OnMObjReset(GameObject go)
    {

    }

    protected override void InitMObj(GameObject go)
    {
      _renderer = go.transform.Find("InCamera").gameObject.GetComponent<MCsUICom>();
    }

    void onBeforeTakePhoto(IEventArg args)
    {
      IsVisible = false;

    }

    void onTakePhotoFinish(IEventArg args)
    {
      IsVisible = false;
    }

    /// <summary>
    /// Only entity hosts are limited; any other host passes.
    /// </summary>
    public bool FitLimit()
    {
      MEntity entity = Host.ToEntity;
      if (entity == null)
      {
        return true;
      }
      if (limitDistance > 0)
      {
        // For example, with a 10 unit limit a camera 12 units from the entity fails.
        var distance = Vector3.Distance(MScene.singleton.GameCamera.TransCam.position, entity.Position);
        if (distance > limitDistance)
        {
          return false;
        }
      }

      if (limitAngle > 0)
      {
        // Measures the angle between the entity's facing and the direction to the camera; with a
        // 60 degree limit, the camera must be within 60 degrees of where the entity faces.
        var angle = Vector3.Angle(entity.Model.Forward, MScene.singleton.GameCamera.TransCam.position - entity.Position);
        if (angle > limitAngle)
        {
          return false;
        }
      }

      return true;
    }


  }
}
