/*
 * Makes the host entity blink by firing a close-eye emotion event, at most once every three
 * real-time seconds. Outside cutscenes it only blinks while the entity stays idle and still; in
 * cutscenes it blinks on the interval alone.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
  public class MCloseEyeComponent : MComponent
  {
    private const float CLOSE_EYES_TIME = 0.05f;
    private const float CLOSE_EYES_INTERVAL = 3f;
    /// <summary>
    /// Measured with Time.realtimeSinceStartup, so game time scaling does not change blink timing.
    /// </summary>
    private float _lastCloseEyesTime = 0f;

    public override uint ID
    {
      get
      {
        return MUUID<MCloseEyeComponent>.UUID;
      }
    }

    public override void LateUpdate(float fDeltaT)
    {
      if (!_entity.IsCutScene)
      {
        if (_entity.CurrentState != ROGameLibs.StateDefine.kStateDefault)
        {
          // Any non-default state restarts the timer, so a blink needs more than 3 seconds of
          // continuous default state.
          _lastCloseEyesTime = Time.realtimeSinceStartup;
        }

        // Moving blocks the blink without restarting the timer, so an entity that moved for over 3
        // seconds in the default state blinks as soon as it stops.
        if (_entity.CurrentState == ROGameLibs.StateDefine.kStateDefault &&
          !_entity.IsMoving &&
          Time.realtimeSinceStartup - _lastCloseEyesTime > CLOSE_EYES_INTERVAL)
        {
          MChangeEmotionEventArgs arg = MEventPool<MChangeEmotionEventArgs>.GetEvent();
          arg.playTime = CLOSE_EYES_TIME;
          arg.emotionID1 = (int)EmotionType.CloseEyeDown;
          arg.emotionID2 = (int)EmotionType.CloseEyeUp;
          MEventMgr.singleton.FireEvent(MEventType.MEvent_CloseEyeEmotion, _entity, arg);
          _lastCloseEyesTime = Time.realtimeSinceStartup;
        }
      }
      else//如果在剧情中时间超过间隔也闭眼
      {
        if (Time.realtimeSinceStartup - _lastCloseEyesTime > CLOSE_EYES_INTERVAL)
        {
          MChangeEmotionEventArgs arg = MEventPool<MChangeEmotionEventArgs>.GetEvent();
          arg.playTime = CLOSE_EYES_TIME;
          arg.emotionID1 = (int)EmotionType.CloseEyeDown;
          arg.emotionID2 = (int)EmotionType.CloseEyeUp;
          MEventMgr.singleton.FireEvent(MEventType.MEvent_CloseEyeEmotion, _entity, arg);
          _lastCloseEyesTime = Time.realtimeSinceStartup;
        }
      }
    }

    public override void OnDetachFromHost()
    {
      base.OnDetachFromHost();
      // Back at zero, a re-attached component blinks on its first qualifying frame once more than
      // 3 seconds have passed since startup.
      _lastCloseEyesTime = 0;
    }
  }
}
