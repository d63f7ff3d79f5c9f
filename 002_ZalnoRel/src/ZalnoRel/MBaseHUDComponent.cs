/*
 * Provides a base for HUD elements that are drawn into shared sprite and text meshes instead of
 * their own objects. Each LateUpdate checks IsVisible, which covers global UI, cutscene, camera,
 * dungeon and fade conditions. If visible, OnUpdateTransform projects the host's world position
 * plus offset into UI coordinates and derives a size scale. Subclasses then draw in
 * OnUpdateContext using _localPos and _scale. Text entries taken through GetTextData are tracked
 * and removed from the mesh when the component detaches. Helpers add sprites and progress bars,
 * load shared text configs, and pick name and bar colors from fight groups. The small data classes
 * come from object pools.
 */
using CoroutineTasks;
using DG.Tweening;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using System.Collections.Generic;
using UnityEngine;
using MSpritePool = ZalnoRel.HUDMesh.MHUDSpriteMesh;
using MTextPool = ZalnoRel.HUDMesh.MHUDTextMesh;

namespace ZalnoRel
{
    /// <summary>
    /// Bar description for AddSpriteBar; bgPosition and barPosition are recomputed on every draw.
    /// </summary>
    sealed class HUDBarData
    {
        public ESpriteName bgSpriteName;
        public float Value
        {
            get { return this._value; }
            set
            {
                // Clamped, so 1.3 becomes 1 and -0.2 becomes 0; the filled width can never exceed
                // the background.
                this._value = Mathf.Clamp01(value);
            }
        }
        float _value = 0;
        public ESpriteName barSpriteName;
        public Vector3 bgPosition;
        public Vector3 barPosition;
        public Vector2 size;
    }

    public class HUDSpriteData
    {
        public ESpriteName spriteName;
        public Vector3 position;
        public float offsetX;
        public float offsetY;
        public Vector2 size;

        /// <summary>
        /// Pooled instance; hand it back with Release when done.
        /// </summary>
        public static HUDSpriteData Get()
        {
            return MCommonObjectPool<HUDSpriteData>.Get();
        }
        public static void Release(HUDSpriteData hudSpriteData)
        {
            MCommonObjectPool<HUDSpriteData>.Release(hudSpriteData);
        }
    }

    public class HUDTextData
    {
        public string Text;
        public float OffsetY;
        public Color TextColor;

        public static HUDTextData Get()
        {
            return MCommonObjectPool<HUDTextData>.Get();
        }
        public static void Release(HUDTextData hudTextData)
        {
            MCommonObjectPool<HUDTextData>.Release(hudTextData);
        }
    }

    abstract class MBaseHUDComponent : MComponent
    {
        protected Vector3 _localPos;
        protected float _scale = 1f;
        /// <summary>
        /// Mesh nodes of every text entry this component added, kept so they can be removed when it
        /// detaches. The pooled list is created on the first GetTextData call.
        /// </summary>
        private List<MDoublyList<HUDMesh.MTextData>.ListNode> _textDataNodeList;

        protected abstract ZalnoRel.HUDMesh.MHUDSpriteMesh SpriteMesh { get; }
        protected abstract ZalnoRel.HUDMesh.MHUDTextMesh TextMesh { get; }
        protected abstract Vector3 Offset { get; }
        protected abstract void OnUpdateContext(bool isVisible);
        /// <summary>
        /// The Vector2 converts to a Vector3 with z 0; GetOffset adds it for entities that are
        /// passengers.
        /// </summary>
        private static readonly Vector3 _passengerOffset = new Vector2(0f, -0.5f);
        private static readonly Color _FirstGroupColor = new Color(0.19215687f, 0.6313726f, 1f);
        private static readonly Color _SecondGroupColor = new Color(1f, 0.22745098f, 0.22745098f);
        private static readonly Color _TeamTxtColor = new Color(0.48235294f, 0.9529412f, 1f);
        private static readonly Color _BeautyTxtColor = new Color(1f, 0.6156863f, 0.7019608f);
        private static readonly Color _RedTxtColor = new Color(1, 0f, 0f, 1);
        private static readonly Color _OwnerNameColor = new Color(1, 1, 0f, 1);
        private static readonly Color _DefaultTxtColor = Color.white;

        /// <summary>
        /// True only when every nested condition holds: the scene object is visible, UI is not
        /// hidden, and no cutscene is playing. The host must also be the player or NPC/role hiding
        /// must be off, the camera state and dungeon must not hide the HUD, and no camera fade may
        /// be in progress.
        /// </summary>
        protected virtual bool IsVisible
        {
            get
            {
                if (SceneObj != null && SceneObj.IsVisible && !MSingleton<MUIManager>.singleton.IsHideAllUI && !MSingleton<MCutSceneMgr>.singleton.IsPlaying)
                    if (!MSingleton<MEntityMgr>.singleton.HideNpcAndRole || Entity.IsPlayer)
                        if (!cameraStateInVisible() && !DungeonsInVisible())
                            if (!(MSingleton<MScene>.singleton.GameCamera != null && MSingleton<MScene>.singleton.GameCamera.CameraFadeComp != null &&
                                  MSingleton<MScene>.singleton.GameCamera.CameraFadeComp.IsFadeInOut))
                            {
                                return true;
                            }

                return false;
            }
        }

        /// <summary>
        /// True when a camera exists and its state is Npc, ThemeDungeon, OffSet, Theater or
        /// FixedApproach. Without a camera it returns false.
        /// </summary>
        private static bool cameraStateInVisible()
        {
            return MSingleton<MScene>.singleton.GameCamera != null && (!(MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.Npc
                                                           && MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.ThemeDungeon
                                                           && MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.OffSet
                                                           && MSingleton<MScene>.singleton.GameCamera.CameraState != MCameraState.Theater) || MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.FixedApproach);
        }

        /// <summary>
        /// Hides the HUD in BlindMatch dungeons; subclasses can override this.
        /// </summary>
        protected virtual bool DungeonsInVisible()
        {
            return MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.DungeonType == (int)EDungeonsType.BlindMatch;
        }

        /// <summary>
        /// Each call adds a new pooled entry to TextMesh and records its node. The caller keeps the
        /// returned data and fills it in; releaseTextData undoes all of these entries at detach.
        /// </summary>
        protected HUDMesh.MTextData GetTextData()
        {
            var textData = MActionObjectPool<HUDMesh.MTextData>.Get();
            var node = TextMesh.AddTextData(textData);
            if (_textDataNodeList == null)
            {
                _textDataNodeList = MListPool<MDoublyList<HUDMesh.MTextData>.ListNode>.Get();
            }

            _textDataNodeList.Add(node);
            return textData;
        }

        /// <summary>
        /// For each recorded node it returns the data to its pool and removes the node from the
        /// mesh, then it returns the list itself.
        /// </summary>
        private void releaseTextData()
        {
            if (_textDataNodeList != null)
            {
                for (int i = 0, len = _textDataNodeList.Count; i < len; i++)
                {
                    var node = _textDataNodeList[i];
                    MActionObjectPool<HUDMesh.MTextData>.Release(node.data);
                    TextMesh.RemoveTextDataNode(node);
                }

                MListPool<MDoublyList<HUDMesh.MTextData>.ListNode>.Release(_textDataNodeList);
                _textDataNodeList = null;
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Resets the values left over from any previous host, because they are only recomputed
            // while the component is visible.
            _localPos = Vector3.zero;
            _scale = 1f;

        }


        public override void OnDetachFromHost()
        {
            // Text entries are removed before the base detach runs.
            releaseTextData();
            base.OnDetachFromHost();
        }


        public override void LateUpdate(float fDeltaT)
        {
            // OnUpdateTransform runs only when IsVisible is true, so _localPos and _scale keep
            // their old values while the component is hidden. A negative scale also routes to
            // OnUpdateContext(false).
            if (IsVisible && OnUpdateTransform())
            {
                OnUpdateContext(true);
            }
            else
            {
                OnUpdateContext(false);
            }
        }

        protected void AddSprite(HUDMesh.MHUDSpriteMesh HUDSpriteMesh, HUDSpriteData iconData)
        {
            // Only the size is scaled; the position is used exactly as given.
            HUDSpriteMesh.AddSprite(iconData.spriteName, iconData.position, iconData.size * _scale);
        }

        /// <summary>
        /// Draws a background and a left-aligned fill and moves offsetY downward. Example: size
        /// (100,10), _scale 1, Value 0.3, offsetY 0. The height is 10, so offsetY becomes -5 and
        /// the background spans x -50..50. The fill is 30 wide and shifted left by 35, so it spans
        /// -50..-20. offsetY ends at -11, one unit below the bar.
        /// </summary>
        protected void AddSpriteBar(HUDBarData barData, ref float offsetY)
        {
            int barWidth = Mathf.RoundToInt(barData.size.x * _scale);
            int barHeight = Mathf.RoundToInt(barData.size.y * _scale);
            float halfHeight = barHeight * 0.5f;

            offsetY -= halfHeight;

            #region draw bg
            barData.bgPosition.Set(_localPos.x, _localPos.y + offsetY, _localPos.z);
            SpriteMesh.AddSprite(barData.bgSpriteName,
                                 barData.bgPosition,
                                 new Vector2(barWidth, barHeight));
            #endregion

            #region draw bar
            int drawWidth = Mathf.RoundToInt(barWidth * barData.Value);
            barData.barPosition.Set(_localPos.x - ((barWidth - drawWidth) * 0.5f), _localPos.y + offsetY, _localPos.z);
            SpriteMesh.AddSprite(barData.barSpriteName,
                                 barData.barPosition,
                                 new Vector2(drawWidth, barHeight));
            #endregion

            offsetY -= (halfHeight + 1);
        }

        /// <summary>
        /// The subclass offset, plus the passenger shift when the host is a passenger.
        /// </summary>
        protected Vector3 GetOffset()
        {
            return Offset + getPassengerOffset();
        }

        private Vector3 getPassengerOffset()
        {
            return (Entity != null && Entity.IsPassenger) ? _passengerOffset : Vector3.zero;
        }

        /// <summary>
        /// Converts a world point to viewport coordinates (0..1) and scales them by the UI screen
        /// size. z is always returned as 0.
        /// </summary>
        protected virtual Vector3 GetLocalPos(Vector3 worldPos)
        {
            Camera cam = MSingleton<MScene>.singleton.GameCamera.UCam;
            Vector3 pos = cam.WorldToViewportPoint(worldPos);
            Vector2 uiSize = MSingleton<MUIManager>.singleton.GetUIScreenSize();
            MPostUber postUber = MPostEffectMgr.UberInstance;
            if (postUber != null && postUber.enabled)
            {
                Vector2Int pixel = postUber.CamPixel;
                Rect camRect = cam.pixelRect;
                if (pixel.x > 0 && pixel.y > 0 && camRect.width > 0 && camRect.height > 0)
                {
                    float clipAspect = camRect.width / camRect.height;
                    float pixelAspect = pixel.x * 1f / pixel.y;
                    // Corrects x when the post effect renders at a different aspect ratio.
                    // Example: a 1920x1080 camera (aspect 1.778) and a 1280x960 post effect
                    // (1.333) give a factor of 1.333, so viewport x 0.75 becomes 0.833.
                    pos.x = 0.5f + (pos.x - 0.5f) * clipAspect / pixelAspect;
                }
            }
            return new Vector3(pos.x * uiSize.x, pos.y * uiSize.y, 0);
        }

        protected virtual Vector3 GetWorldPos()
        {
            return Entity.Position;
        }

        /// <summary>
        /// Measures how many UI units one camera-right world unit covers at the host and multiplies
        /// by 0.016. For example, 62.5 units gives a scale of 1 and 125 gives 2. A negative
        /// distance sets the scale to 0 and returns false.
        /// </summary>
        protected bool OnUpdateTransform()
        {
            Vector3 worldPos = GetWorldPos() + GetOffset();
            Vector3 temp = worldPos + MSingleton<MScene>.singleton.GameCamera.TransCam.right;
            _localPos = GetLocalPos(worldPos);
            Vector3 xOffset = GetLocalPos(temp);
            _scale = (xOffset.x - _localPos.x) * 0.016f;

            if (_scale < 0)
            {
                _scale = 0f;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shared pooled asset; each call should be paired with ReleaseTextConfig.
        /// </summary>
        protected MTextConfigData GetTextConfig(string configPath)
        {
            MTextConfigData configData = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MTextConfigData>(configPath, ".asset");
            return configData;
        }

        protected void ReleaseTextConfig(MTextConfigData textConfigData)
        {
            // Unity's object test skips null and destroyed assets.
            if (textConfigData)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(textConfigData);
            }
        }

        /// <summary>
        /// Empty hooks that SetColorByFightGroup calls; subclasses that draw names or bars override
        /// them.
        /// </summary>
        protected virtual void SetNameColor(ENameColorEnum color)
        {
        }

        protected virtual void SetBarColor(ESpriteName color)
        {
        }

        protected virtual void SetSpecialSceneHUD()
        {
        }

        /// <summary>
        /// Maps each enum value to its color constant, e.g. green uses the first-group color and
        /// yellow the second-group color. Unknown values log an error and return white.
        /// </summary>
        protected Color getNameLabColorByEnum(ENameColorEnum colorEnum)
        {
            Color color = Color.white;
            switch (colorEnum)
            {
                case ENameColorEnum.white:
                    color = _DefaultTxtColor;
                    break;
                case ENameColorEnum.green:
                    color = _FirstGroupColor;
                    break;
                case ENameColorEnum.yellow:
                    color = _SecondGroupColor;
                    break;
                case ENameColorEnum.blue:
                    color = _TeamTxtColor;
                    break;
                case ENameColorEnum.red:
                    color = _RedTxtColor;
                    break;
                case ENameColorEnum.ownerYellow:
                    color = _OwnerNameColor;
                    break;
                case ENameColorEnum.beautyPink:
                    color = _BeautyTxtColor;
                    break;
                default:
                    MSingleton<MDebug>.singleton.AddErrorLogF("not exist colorEnum:{0}", colorEnum);
                    break;
            }
            return color;
        }

        /// <summary>
        /// Compares against the local player, or against the focused player while watching a war.
        /// It returns without change if either side lacks attributes. In Battle, Arena, Ring and
        /// Match the host itself only fires the fight-group event; others get green when they share
        /// the group, yellow otherwise. ArenaPre leaves colors untouched. Other stages, or no
        /// stage, use a white name and pick the bar color by IsEnemy.
        /// </summary>
        protected virtual void SetColorByFightGroup()
        {
            MEntity player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                player = MSingleton<MEntityMgr>.singleton.GetEntity(MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId);
            }
            if (player == null || player.AttrComp == null || _entity == null || _entity.AttrComp == null)
                return;
            int playerFightGroup = player.AttrComp.FightGroup;
            var stage = MSingleton<MStageMgr>.singleton.CurrentStage;
            if (stage != null)
            {
                if (stage.Stage == EMStage.Battle || stage.Stage == EMStage.Arena || stage.Stage == EMStage.Ring || stage.Stage == EMStage.Match)
                {
                    if (_entity.UID == player.UID && !MSingleton<MPlayerInfo>.singleton.IsWatchWar)
                    {
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_FIGHT_GROUP_Change, null);
                        return;
                    }

                    if (_entity.AttrComp.FightGroup == playerFightGroup)
                    {
                        SetNameColor(ENameColorEnum.green);
                        SetBarColor(ESpriteName.BIG_GREEN_BAR_PROGRESS_LINE);
                    }
                    else
                    {
                        SetNameColor(ENameColorEnum.yellow);
                        SetBarColor(ESpriteName.BIG_YELLOW_BAR_PROGRESS_LINE);
                    }
                }
                else if (stage.Stage == EMStage.ArenaPre)
                {
                    return;
                }
                else
                {
                    SetNameColor(ENameColorEnum.white);
                    SetBarColor(MEntityMgr.IsEnemy(playerFightGroup, _entity.AttrComp.FightGroup) ? ESpriteName.BIG_YELLOW_BAR_PROGRESS_LINE : ESpriteName.BIG_GREEN_BAR_PROGRESS_LINE);
                }
            }
            else
            {
                SetNameColor(ENameColorEnum.white);
                SetBarColor(MEntityMgr.IsEnemy(playerFightGroup, _entity.AttrComp.FightGroup) ? ESpriteName.BIG_YELLOW_BAR_PROGRESS_LINE : ESpriteName.BIG_GREEN_BAR_PROGRESS_LINE);
            }
        }
    }
}
