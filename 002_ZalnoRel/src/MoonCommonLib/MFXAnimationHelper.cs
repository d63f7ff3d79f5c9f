/*
 * Drives all of an effect's helpers as one unit. The caller owns the two dictionaries and the
 * reset flag and passes them by ref, so Init, PlayAll, StopAll and Release share that state across
 * calls. Init records the starting state before anything plays.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Plays the animated parts of an effect together. Init takes each part's starting state and
    /// its renderer's property block; StopAll puts the starting states back once after playing,
    /// Release puts the property blocks back and lets the dictionaries go.
    /// </summary>
    public static class MFXAnimationHelper
    {
        public static void Init(IFxHelperData[] helpers, ref Dictionary<Object, StateShot> stateShotDict, ref Dictionary<Renderer, MaterialPropertyBlock> rendererBlockDict)
        {
            // Dictionaries are created only when they are null, so a repeated Init adds to the
            // existing ones instead of replacing them.
            if (stateShotDict == null)
                stateShotDict = new Dictionary<Object, StateShot>();
            if (rendererBlockDict == null)
                rendererBlockDict = new Dictionary<Renderer, MaterialPropertyBlock>();
            if (helpers == null)
                return;
            foreach (IFxHelperData helper in helpers)
            {
                // Helpers that are null or have no target are skipped.
                Object target = helper == null ? null : helper.Target;
                if (target == null)
                    continue;
                StateShot shot;
                // The ContainsKey check keeps the first snapshot when two helpers share a target.
                // If StateShot.Take returns null, the target is left out and StopAll never
                // restores it.
                if (!stateShotDict.ContainsKey(target) && (shot = StateShot.Take(target)) != null)
                    stateShotDict.Add(target, shot);
                Renderer renderer = target as Renderer;
                // Only targets that are Renderers get a block. GetPropertyBlock copies the
                // renderer's current block into the new one, so the state is captured before any
                // play changes it.
                if (renderer != null && !rendererBlockDict.ContainsKey(renderer))
                {
                    MaterialPropertyBlock block = new MaterialPropertyBlock();
                    renderer.GetPropertyBlock(block);
                    rendererBlockDict.Add(renderer, block);
                }
            }
        }

        public static void Release(IFxHelperData[] helpers, ref Dictionary<Object, StateShot> stateShotDict, ref Dictionary<Renderer, MaterialPropertyBlock> rendererBlockDict)
        {
            if (rendererBlockDict != null)
            {
                foreach (KeyValuePair<Renderer, MaterialPropertyBlock> pair in rendererBlockDict)
                {
                    // Destroyed renderers compare equal to null in Unity and are skipped, and
                    // every other renderer gets its saved block back.
                    if (pair.Key != null)
                        pair.Key.SetPropertyBlock(pair.Value);
                }
            }
            // Because both parameters are passed by ref, this clears the caller's fields, and a
            // later Init builds fresh dictionaries.
            stateShotDict = null;
            rendererBlockDict = null;
        }

        public static void PlayAll(IFxHelperData[] helpers, Dictionary<Object, StateShot> stateShotDict, ref bool isStateReset)
        {
            if (helpers == null)
                return;
            foreach (IFxHelperData helper in helpers)
            {
                if (helper != null)
                    helper.Play();
            }
            // Clearing the flag lets the next StopAll restore the starting states again.
            isStateReset = false;
        }

        public static void StopAll(IFxHelperData[] helpers, Dictionary<Object, StateShot> stateShotDict, ref bool isStateReset)
        {
            if (helpers == null)
                return;
            foreach (IFxHelperData helper in helpers)
            {
                if (helper != null)
                    helper.Stop();
            }
            // The flag limits the restore to once per play, so a second StopAll with no PlayAll in
            // between only stops the helpers.
            if (isStateReset || stateShotDict == null)
                return;
            foreach (KeyValuePair<Object, StateShot> pair in stateShotDict)
            {
                // Targets destroyed since Init are skipped.
                if (pair.Key != null)
                    pair.Value.Restore(pair.Key);
            }
            isStateReset = true;
        }

        public static void SetSpeed(IFxHelperData[] helpers, float speed)
        {
            if (helpers == null)
                return;
            foreach (IFxHelperData helper in helpers)
            {
                if (helper != null)
                    helper.SetSpeed(speed);
            }
        }
    }
}
