using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;

namespace FxAnimation
{
    /// <summary>
    /// Plays the animated parts of an effect while its object is enabled and puts their starting
    /// states back when it is disabled.
    /// </summary>
    public class FxAnimationHelper : MonoBehaviour
    {
        public IFxHelperData[] helpers;

        private Dictionary<Object, StateShot> _stateShotDict;
        private Dictionary<Renderer, MaterialPropertyBlock> _rendererBlockDict;
        private bool _isStateReset = true;

        void Awake()
        {
            MFXAnimationHelper.Init(helpers, ref _stateShotDict, ref _rendererBlockDict);
        }

        void OnEnable()
        {
            MFXAnimationHelper.PlayAll(helpers, _stateShotDict, ref _isStateReset);
        }

        void OnDisable()
        {
            MFXAnimationHelper.StopAll(helpers, _stateShotDict, ref _isStateReset);
        }

        void OnDestroy()
        {
            MFXAnimationHelper.Release(helpers, ref _stateShotDict, ref _rendererBlockDict);
        }
    }
}
