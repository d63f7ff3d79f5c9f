/*
 * Plays Animator states on layer 0 and tells Lua when one ends. Play restarts a state and records
 * its name and an optional callback, and Update, which also runs in edit mode, checks each frame
 * whether that state has finished. The Animator is looked up on first use and cached.
 */
using MoonCommonLib;
using LuaInterface;

namespace ZalnoRel
{
    [UnityEngine.ExecuteInEditMode]
    public class MUIAnimatior : UnityEngine.MonoBehaviour
    {
        UnityEngine.Animator _animator = null;
        string _curStateName = string.Empty;
        LuaFunction _completeCallBack = null;
        void Update()
        {
            if (null != _completeCallBack && Animator)
            {
                UnityEngine.AnimatorStateInfo curStateInfo = Animator.GetCurrentAnimatorStateInfo(0);
                // A normalizedTime of 1 means one full pass, so for a looping state this fires at
                // the end of its first loop.
                if (curStateInfo.IsName(_curStateName) && curStateInfo.normalizedTime >= 1f)
                {
                    {
                        _completeCallBack.Call();
                        // Clearing the callback makes it run only once per Play.
                        _completeCallBack = null;
                    }
                }
            }
        }

        public void Play(string stateName, LuaFunction completeCallBack = null)
        {
            if (Animator)
            {
                Animator.Play(stateName, 0, 0f);
                Animator.speed = 1f;
                _curStateName = stateName;
                // A callback from an earlier Play that has not fired yet is replaced and never
                // called.
                _completeCallBack = completeCallBack;
            }
        }

        public bool IsPlaying(string stateName)
        {
            if (Animator)
            {
                UnityEngine.AnimatorStateInfo curStateInfo = Animator.GetCurrentAnimatorStateInfo(0);
                // The strict bounds make this false at time 0 right after Play, and from 1 onward.
                if (curStateInfo.IsName(stateName) && curStateInfo.normalizedTime > 0 && curStateInfo.normalizedTime < 1)
                {
                    return true;
                }
            }
            return false;
        }

        public UnityEngine.Animator Animator
        {
            get
            {
                if (!_animator)
                {
                    _animator = gameObject.GetComponent<UnityEngine.Animator>();
                    // On failure _animator stays null, so each later access searches and logs
                    // again.
                    if (!_animator) MSingleton<MDebug>.singleton.AddErrorLogF("nonexist Animator on this gameObject, name={0}, lua={1}", gameObject.name, MLuaClientHelper.GetLuaStackTrace());
                }
                return _animator;
            }
        }
    }
}
