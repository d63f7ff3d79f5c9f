/*
 * Static helpers that Lua scripts call to reach engine services. They run Lua strings, play NPC
 * animations and effects, fake UI pointer and drag input by raycasting through the current
 * EventSystem, do time arithmetic against the server clock, format durations with localized unit
 * words, manage collider adapters and material overrides, and render renderers into a texture.
 * Nearly every method reads a global singleton at call time, so these calls assume the game,
 * entity, event and time managers already exist. There is no shared state of their own. Pooled
 * lists, property blocks and render descriptors are taken and returned within the same call.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using LuaInterface;
using ROGameLibs;

using DG.Tweening;
using UnityEngine.EventSystems;
using ZalnoRel.Utility;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public static class MLuaClientHelper
    {
        /// <summary>
        /// Runs a Lua chunk under the chunk name "LuaState.cs". If the Lua engine is not created
        /// yet, the call silently does nothing.
        /// </summary>
        public static void DoLuaString(string str)
        {
            if (MGame.singleton.LuaEngine != null)
            {
                MGame.singleton.LuaEngine.DoString(str, "LuaState.cs");
            }
        }

        /// <summary>
        /// Asks the running Lua VM for debug.traceback(), so a warning can show which Lua code
        /// called into C#. Returns an empty string when no engine exists.
        /// </summary>
        public static string GetLuaStackTrace()
        {
            if (MGame.singleton.LuaEngine != null)
            {
                return MGame.singleton.LuaEngine.DoString<string>("return debug.traceback()", "LuaState.cs");
            }
            return string.Empty;
        }

        /// <summary>
        /// Finds the NPC only among those in the viewport. An NPC outside it is ignored without any
        /// log. The clip is played by firing a special-event to the NPC rather than by touching its
        /// animator directly.
        /// </summary>
        public static void PlaySpecialAnimation(int npcId, string animationName)
        {
            MNpc te = MNpcMgr.singleton.FindNpcInViewport(npcId, false);
            if (te != null)
            {
                // 触发模型动画
                MSpecialEventArgs args = MEventPool<MSpecialEventArgs>.GetEvent();
                // The event arguments come from a pool, so every field the handler reads is set
                // here before firing.
                args.speicalType = ROGameLibs.EntitySpecialType.kEntitySpecialType_Npc;
                args.playClipName = animationName;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Special, te, args);
            }
        }
        
        public static void PlayFullMovie(string path)
        {
            // The path is relative to a "Movie/" folder. A tap or other input cancels playback,
            // and the video fills the screen while keeping its aspect ratio.
            Handheld.PlayFullScreenMovie("Movie/" + path, Color.black, FullScreenMovieControlMode.CancelOnInput,
                FullScreenMovieScalingMode.AspectFill);
        }

        public static void PlayAnimation(int npcId, string key, string animationName)
        {
            MNpc te = MNpcMgr.singleton.FindNpcInViewport(npcId, false);
            // Both the NPC and its model's animator must exist. Otherwise the call is a no-op.
            if (te != null && te.Model.Ator != null)
            {
                // The clip is first bound to the key slot, then the state named by the key is
                // played, so the key must name a state the animator knows.
                te.OverrideAnim(key, animationName, null);
                te.Model.Ator.Play(key, 0f);
            }
        }

        public static void StopSpecialAnimation(int npcId)
        {
            MNpc te = MNpcMgr.singleton.FindNpcInViewport(npcId, false);
            if (te != null)
            {
                // Counterpart of PlaySpecialAnimation, sent through the same event manager.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopSpecial, te);
            }
        }

        public static void PlayFxHelper(GameObject go)
        {
            // Only looks on this GameObject itself, not its children. Use PlayAllFxHelper for a
            // hierarchy.
            IFxHelper fx = go.GetComponent<IFxHelper>();
            if(fx != null)
            {
                fx.PlayAll();
            }
            else
            {
                // The Lua stack trace is appended so the warning points at the script that passed
                // the wrong object.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddWarningLog(
                    string.Format(
                        "[FxHelperUtil]{0} GetComponent FxHelper is null, lua stacktrace={1}", 
                        go.name, 
                        GetLuaStackTrace()));
            }
        }

        /// <summary>
        /// Mirror of PlayFxHelper, but its warning carries no Lua stack trace.
        /// </summary>
        public static void StopFxHelper(GameObject go)
        {
            IFxHelper fx = go.GetComponent<IFxHelper>();
            if(fx != null)
            {
                fx.StopAll();
            }
            else
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddWarningLog(
                        string.Format(
                            "[FxHelperUtil]{0} GetComponent FxHelper is null", 
                            go.name));
            }
        }

        public static void PlayAllFxHelper(GameObject go)
        {
            if(go != null)
            {
                // Collects helpers on the object and all its children (Unity's default skips
                // inactive ones), then plays each. An empty result does nothing.
                var fxs = go.GetComponentsInChildren<IFxHelper>();
                if(fxs != null)
                {
                    foreach (var fx in fxs)
                    {
                        fx.PlayAll();
                    }
                }
            }
            else
            {
                // Only a null root is logged; a root with no helpers in it is silently accepted.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddWarningLog(
                    string.Format(
                        "[FxHelperUtil]{0} GetComponent FxHelper is null", 
                        "null"));
            }
        }

        public static void StopAllFxHelper(GameObject go)
        {
            if(go != null)
            {
                var fxs = go.GetComponentsInChildren<IFxHelper>();
                if(fxs != null)
                {
                    foreach (var fx in fxs)
                    {
                        fx.StopAll();
                    }
                }
            }
            else
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddWarningLog(
                    string.Format(
                        "[FxHelperUtil]{0} GetComponent FxHelper is null", 
                        "null"));
            }
        }

        public static float GetSkillAttrPowerPercent(ulong uid, uint skillId)
        {
            // Looks the entity up by uid with the second argument set to true, then defers to the
            // entity overload.
            var entity = MEntityMgr.singleton.GetEntity(uid, true);
            return GetSkillAttrPowerPercent(entity, skillId);
        }

        /// <summary>
        /// Returns current/max attribute power as a 0..1 fraction. For example, 30 current and 120
        /// max gives 0.25. It returns 0 if the entity is invalid (dead entities still count), the
        /// skill is missing, or the max is 0, which also avoids dividing by zero.
        /// </summary>
        public static float GetSkillAttrPowerPercent(MEntity en, uint skillId)
        {
            if(!MEntity.ValideEntityIncludeDead(en))
                return 0;
            var skCore = en.Skill.GetSkill(skillId);
            if (skCore == null)
            {
                return 0;
            }

            if (skCore.MaxAttrPower == 0)
            {
                return 0;
            }

            // Multiplying by 1.0f first makes the division floating point.
            return skCore.CurrentAttrPower * 1.0f / skCore.MaxAttrPower;
        }

        /// <summary>
        /// Simulates a tap at a screen point. It raycasts every UI raycaster, takes the first hit
        /// (the top of the EventSystem's sorted results), selects it, then sends pointer down,
        /// click and up in that order. The tag rides along on the custom event data so handlers can
        /// tell where the call came from.
        /// </summary>
        public static void ExecuteClickEvents(Vector2 point, string tag = null)
        {
            EventSystem current = EventSystem.current;
            MPointerEventData currentEventData = new MPointerEventData(current);
            currentEventData.position = point;
            currentEventData.Tag = tag;

            // The result list is pooled and must be released on every path, which the single
            // release at the end guarantees.
            List<RaycastResult> raycastResultList = MListPool<RaycastResult>.Get();

            current.RaycastAll(currentEventData, raycastResultList);
            if (raycastResultList.Count > 0)
            {
                GameObject gameObject = raycastResultList[0].gameObject;
                // Unity's bool conversion also rejects objects destroyed since the raycast.
                if ((bool) gameObject)
                {
                    current.SetSelectedGameObject(gameObject);
                    ExecuteEvents.Execute<IPointerDownHandler>(gameObject, currentEventData,
                        ExecuteEvents.pointerDownHandler);
                    ExecuteEvents.Execute<IPointerClickHandler>(gameObject, currentEventData,
                        ExecuteEvents.pointerClickHandler);
                    ExecuteEvents.Execute<IPointerUpHandler>(gameObject, currentEventData,
                        ExecuteEvents.pointerUpHandler);
                }
            }

            MListPool<RaycastResult>.Release(raycastResultList);
        }

        /// <summary>
        /// Skips raycasting and targets the given object directly. The pointer position is taken
        /// from the object's transform position. Only down and up are sent, no click.
        /// </summary>
        public static void ExecutePointUpDownEventsByGameObject(GameObject go, string tag = null)
        {
            EventSystem current = EventSystem.current;
            MPointerEventData currentEventData = new MPointerEventData(current);
            currentEventData.position = go.transform.position;
            currentEventData.Tag = tag;
            current.SetSelectedGameObject(go);
            ExecuteEvents.Execute<IPointerDownHandler>(go, currentEventData, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.Execute<IPointerUpHandler>(go, currentEventData, ExecuteEvents.pointerUpHandler);
        }

        /// <summary>
        /// Sends only a click to the given object, with no down or up before it.
        /// </summary>
        public static void ExecuteClickEventsToGameObject(GameObject go, string tag = null)
        {
            EventSystem current = EventSystem.current;
            MPointerEventData currentEventData = new MPointerEventData(current);
            currentEventData.position = go.transform.position;
            currentEventData.Tag = tag;
            current.SetSelectedGameObject(go);
            ExecuteEvents.Execute<IPointerClickHandler>(go, currentEventData, ExecuteEvents.pointerClickHandler);
        }


        /// <summary>
        /// Starts a drag on whatever is topmost under the point. Only the begin-drag handler is
        /// called; no drag or pointer-down events follow from here.
        /// </summary>
        public static void ExcuteBeginDragEvent(Vector2 point)
        {
            EventSystem current = EventSystem.current;
            MPointerEventData currentEventData = new MPointerEventData(current);
            currentEventData.position = point;
            List<RaycastResult> raycastResultList = MListPool<RaycastResult>.Get();
            current.RaycastAll(currentEventData, raycastResultList);
            if (raycastResultList.Count > 0)
            {
                GameObject gameObject = raycastResultList[0].gameObject;
                if ((bool) gameObject)
                {
                    current.SetSelectedGameObject(gameObject);
                    ExecuteEvents.Execute<IBeginDragHandler>(gameObject, currentEventData,
                        ExecuteEvents.beginDragHandler);
                }
            }

            MListPool<RaycastResult>.Release(raycastResultList);
        }

        /// <summary>
        /// When a target is given it gets the end-drag event directly, without changing the
        /// selection. Even so, the raycast at the point must still hit something or nothing is
        /// sent.
        /// </summary>
        public static void ExcuteEndDragEvent(Vector2 point, GameObject target = null)
        {
            EventSystem current = EventSystem.current;
            MPointerEventData currentEventData = new MPointerEventData(current);
            currentEventData.position = point;
            List<RaycastResult> raycastResultList = MListPool<RaycastResult>.Get();
            current.RaycastAll(currentEventData, raycastResultList);
            if (raycastResultList.Count > 0)
            {
                if ((bool) target)
                {
                    ExecuteEvents.Execute<IEndDragHandler>(target, currentEventData, ExecuteEvents.endDragHandler);
                }
                else
                {
                    GameObject gameObject = raycastResultList[0].gameObject;
                    if ((bool) gameObject)
                    {
                        current.SetSelectedGameObject(gameObject);
                        ExecuteEvents.Execute<IEndDragHandler>(gameObject, currentEventData,
                            ExecuteEvents.endDragHandler);
                    }
                }
            }

            MListPool<RaycastResult>.Release(raycastResultList);
        }

        //自动选中目标
        public static void SelectTargetById(ulong uid)
        {
            // Delegates target selection by uid to the skill target manager.
            MSkillTargetMgr.singleton.FindTargetById(uid);
        }

        //服务器时间 - 现在时间
        public static double GetTiks2NowSeconds(long utcSeconds)
        {
            double diffTiks = utcSeconds - MServerTimeMgr.singleton.UtcSeconds;
            return diffTiks;
        }

        /// <summary>
        /// Both moments are built from the same base, so the base cancels out and the result equals
        /// end minus start. For example, 60 and 90 give 30. Ticks are 100 ns, hence seconds × 1000
        /// × 10000.
        /// </summary>
        public static double GetTiksSeconds(long startUtcSeconds, long endUtcSeconds)
        {
            long baseTicks = new DateTime(1970, 1, 1).ToLocalTime().Ticks;
            DateTime dt = new DateTime(baseTicks + startUtcSeconds * 1000 * 10000);
            DateTime dt2 = new DateTime(baseTicks + endUtcSeconds * 1000 * 10000);
            TimeSpan ts2 = dt2 - dt;
            return ts2.TotalSeconds;
        }

        /// <summary>
        /// Returns how many seconds have passed since midnight on that day, in the server's time
        /// zone. The offset is added before the date is split out, so the day boundary is the
        /// server's. For example, 13:05:00 gives 47100.
        /// </summary>
        public static double GetTiks2Zero(long utcSeconds)
        {
            long baseTicks = new DateTime(1970, 1, 1).Ticks;
            DateTime dt = new DateTime(baseTicks + MServerTimeMgr.singleton.TimeZoneOffsetTicks + utcSeconds * 1000 * 10000);
            DateTime dt2 = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
            TimeSpan ts = dt - dt2;
            return ts.TotalSeconds;
        }

        /// <summary>
        /// Local-clock ticks (100 ns units), not server time.
        /// </summary>
        public static long GetNowTicks()
        {
            return DateTime.Now.Ticks;
        }


        /// <summary>
        /// Picks the format by the largest nonzero unit. Days show days/hours/minutes/seconds, else
        /// hours show hours/minutes/seconds, and so on. Lower units are printed even when zero. For
        /// example, 3,725,000 ms has Days 0 and Hours 1, so it takes the hours branch and shows 1
        /// hour, 2 minutes and 5 seconds. Unit words come from localization keys.
        /// </summary>
        public static string MilliSecondToTimeString(double ms)
        {
            TimeSpan ts = TimeSpan.FromMilliseconds(ms);
            
            if (ts.Days > 0)
            {
                return string.Format("{0:%dd}{1}{2:%hh}{3}{4:%mm}{5}{6:%ss}{7}",ts, 
                                     MSingleton<Localization>.singleton.Get("DAY"),
                                     ts, 
                                     MSingleton<Localization>.singleton.Get("HOURS"),
                                     ts,  
                                     MSingleton<Localization>.singleton.Get("MINUTE"),
                                     ts,
                                     MSingleton<Localization>.singleton.Get("SECOND"));
            }
            else if (ts.Hours > 0)
            {
                return string.Format("{0:%hh}{1}{2:%mm}{3}{4:%ss}{5}", ts,
                                     MSingleton<Localization>.singleton.Get("HOURS"),
                                     ts, 
                                     MSingleton<Localization>.singleton.Get("MINUTE"),
                                     ts,
                                     MSingleton<Localization>.singleton.Get("SECOND"));
            }
            else if (ts.Minutes > 0)
            {
                return string.Format("{0:%mm}{1}{2:%ss}{3}", ts, 
                                     MSingleton<Localization>.singleton.Get("MINUTE"),
                                     ts,
                                     MSingleton<Localization>.singleton.Get("SECOND"));
            }
            else
            {
                return string.Format("{0:%ss}{1}", ts,MSingleton<Localization>.singleton.Get("SECOND"));
            }
        }

        /// <summary>
        /// Inputs are milliseconds, so each becomes ticks by × 10000. Both are shifted into the
        /// server time zone, and then only their day-of-month numbers are compared.
        /// </summary>
        public static bool CheckAcrossDay(long lastUtcMillis, long nowUtcMillis)
        {
            long baseTicks = new DateTime(1970, 1, 1).Ticks;
            DateTime lastDt = new DateTime(baseTicks + MServerTimeMgr.singleton.TimeZoneOffsetTicks + lastUtcMillis * 10000);
            DateTime nowDt = new DateTime(baseTicks + MServerTimeMgr.singleton.TimeZoneOffsetTicks + nowUtcMillis * 10000);
            return lastDt.Day != nowDt.Day;
        }


        /// <summary>
        /// True only when a sorts strictly before b under the current culture. Equal strings return
        /// false.
        /// </summary>
        public static bool CompareStringByCurrentCulture(string a, string b)
        {
            int result = string.Compare(a, b, StringComparison.CurrentCulture);
            if (result < 0)
                return true;
            return false;
        }

        public static void AddEntityColliderAdapter(GameObject go)
        {
            // At most one adapter is kept. A second add is logged as an error and skipped instead
            // of stacking components.
            if(go.GetComponent<MEntityCapsuleColliderAdapter>() != null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("AddEntityColliderAdapter fail, has added before");
                return;
            }
            go.AddComponent<MEntityCapsuleColliderAdapter>();
        }

        public static void RemoveEntityColliderAdapter(GameObject go)
        {
            MEntityCapsuleColliderAdapter colliderAdapter = go.GetComponent<MEntityCapsuleColliderAdapter>();
            if (colliderAdapter != null)
            {
                // Unity's Destroy takes effect at the end of the frame, so the component is still
                // visible to code running later this frame.
                UnityEngine.Object.Destroy(colliderAdapter);
            }
        }

        /// <summary>
        /// The cast is an unboxing conversion on the object handed over from Lua. If it throws
        /// (null or a boxed value of another type), the error is logged and 1 is returned as the
        /// fallback.
        /// </summary>
        public static int GetROGameLibsEnumValue(object value)
        {
            int luaInt = 1;
            try
            {
                luaInt = (int)(value);
            }
            catch(Exception e)
            {
                MSingleton<MDebug>.singleton.AddErrorLog($"[MLuaClientHelper]GetROGameLibsEnumValue error:vale is {value}." + e.ToString());
            }
            return luaInt;
        }

        /// <summary>
        /// Clears every component reference and keeps going past missing ones. Unity's bool test
        /// also catches destroyed components. Returns false if at least one entry was null, with
        /// each bad index logged.
        /// </summary>
        public static bool ClearLuaUIComs(MLuaUICom[] coms)
        {
            bool result = true;
            for (int i = 0; i < coms.Length; ++i)
            {
                if (coms[i])
                {
                    coms[i].Clear();
                }
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ComRef[{0}] is null", i);
                    result = false;
                }
            }
            return result;
        }

        public static bool ExistLuaFile(string luaPath)
        {
            return LuaFileUtils.Instance.ExistLuaFile(luaPath);
        }


        public static void ShowTextAndSpriteHUD(ulong uid, bool isShow, Vector3 position, HUDSpriteData[] hudSpriteDatas, HUDTextData textData)
        {
            // Does not touch the HUD itself. It raises a global event carrying all the arguments
            // for whatever listens.
            MSingleton<MEventMgr>.singleton.LuaFireGlobalEvent(MEventType.MGlobalEvent_ShowTextAndSpriteHUD, uid, isShow, position, hudSpriteDatas, textData);
        }


        public static void ReleaseTexture(RenderTexture texture)
        {
            MCBRTFactory.Instance.Release(texture);
        }

        /// <summary>
        /// Renders the given renderers orthographically into a square size×size ARGB32 texture,
        /// with depth test and post effects off and the color fully cleared first. The pooled
        /// descriptor is returned right after rendering, so the factory must not keep it. Free the
        /// texture with ReleaseTexture.
        /// </summary>
        public static RenderTexture DrawRenderTexture(int size, Renderer[] renderes)
        {
            var data = MActionObjectPool<MCBRTFactory.CBRTData>.Get();
            data.cameraModel = MCBRTFactory.CameraMode.Orthographic;
            data.width = size;
            data.height = size;
            data.zTestOn = false;
            data.isOneFrame = false;
            data.isEnablePostEffect = false;
            data.format = RenderTextureFormat.ARGB32;
            data.isColorAllClear = true;
            data.replaceWithOneMaterial = false;
            data.renderers = renderes;
            var result = MCBRTFactory.Instance.RenderEx(data);
            MActionObjectPool<MCBRTFactory.CBRTData>.Release(data);
            return result;
        }

        public static void SetMaterialMainTexST(GameObject go, float sacleX, float sacleY, float offsetX, float offsetY)
        {
            Renderer rd = go.GetComponent<Renderer>();
            if (rd == null) return;
            // Packs scale into xy and offset into zw, the layout of a Unity _ST vector.
            Vector4 param = new Vector4(sacleX, sacleY, offsetX, offsetY);
            int propertyId = Shader.PropertyToID("_MainTex_ST");
            MaterialPropertyBlock mpb = MCommonObjectPool<MaterialPropertyBlock>.Get();
            // Reading the existing block first keeps other per-renderer overrides. The Vector4 is
            // written through SetColor, whose Color argument takes it field for field.
            rd.GetPropertyBlock(mpb);
            mpb.SetColor(propertyId, param);
            rd.SetPropertyBlock(mpb);
            // Clearing before release hands the next pool user an empty block.
            mpb.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(mpb);
        }

        public static string[] Split(string str, string delimiter)
        {
            string[] splitArr = new[] { delimiter };
            // Empty pieces are dropped. For example, "a,,b" split on "," gives ["a","b"], and an
            // all-delimiter string gives an empty array.
            return str.Split(splitArr, System.StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Returns null for a null object. Otherwise it returns the existing component or adds one.
        /// </summary>
        public static MLuaUICom GetOrCreateMLuaUICom(GameObject go)
        {
            if (go == null) return null;
            // GetOrCreateComponent will pass the arguments of object(the arguments are only visible in editor, not exists in production),
            // but lua code may not cache these comps in lua variables immediately, they may cache some lua commonets like ScrollRect, MButton
            // or others, so the pass of transform will cause all lua compoents lost on gameobject creation
            var com = go.GetOrCreateComponent<MLuaUICom>();
            // Only unnamed components get the "_autogen" suffix, so a name set in the editor is
            // kept.
            if (string.IsNullOrEmpty(com.Name))
            {
                com.Name = go.name + "_autogen"; // 标记是运行时自动创建的
            }
            return com;
        }


        /// <summary>
        /// Same as the GameObject overload, reached through the transform.
        /// </summary>
        public static MLuaUICom GetOrCreateMLuaUICom(Transform trans)
        {
            if (trans == null) return null;
            return GetOrCreateMLuaUICom(trans.gameObject);
        }
    }
}
