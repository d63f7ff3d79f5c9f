/*
 * Shows a collectible entity's name as a text entry in the shared name mesh. The entry is created
 * hidden at attach from a shared text config and filled with the entity's name. Each frame it is
 * either hidden or placed under the projected point and scaled. Visibility adds the collectible's
 * CanShowName flag and a photo-mode check to the base rules.
 */
using CoroutineTasks;
using DG.Tweening;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 采集物HUD
    /// </summary>
    sealed class MCollectionHUDComponent : MBaseHUDComponent
    {
        public override uint ID => MUUID<MCollectionHUDComponent>.UUID;

        protected override HUDMesh.MHUDSpriteMesh SpriteMesh => MDisplayPriorityLevelMgr.singleton.BloodHUDMesh;

        protected override HUDMesh.MHUDTextMesh TextMesh => MDisplayPriorityLevelMgr.singleton.NameHUDMesh;

        private HUDMesh.MTextData NameTextData { get; set; }
        private MTextConfigData _textConfigData;
        const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/CollectionName";
        /// <summary>
        /// Moves the anchor 0.3 world units down from the entity position before projection.
        /// </summary>
        protected override Vector3 Offset { get; } = new Vector3(0, -0.3f, 0f);

        public override void OnAttachToHost(MObject hostObj)
        {
            // The base attach runs first to reset position and scale. The text entry comes from
            // GetTextData, so the base class removes it at detach.
            base.OnAttachToHost(hostObj);
            _textConfigData = GetTextConfig(Text_Config_Name);
            NameTextData = GetTextData();
            NameTextData.Visible = false;
            NameTextData.SetDataByConfig(_textConfigData);
            NameTextData.Context = Entity.AttrComp.Name;
        }

        public override void OnDetachFromHost()
        {
            // Only the reference is dropped here; the base detach that follows returns the entry
            // to its pool.
            NameTextData = null;
            ReleaseTextConfig(_textConfigData);
            _textConfigData = null;
            base.OnDetachFromHost();
        }

        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                NameTextData.Visible = true;
                float offsetY = 0f;
                // Puts the label's centre half its scaled size below the anchor; Size 20 at _scale
                // 0.5 gives offsetY -5.
                offsetY -= NameTextData.Size * 0.5f * _scale;
                NameTextData.Position = new Vector3(_localPos.x, _localPos.y + offsetY, _localPos.z);
                NameTextData.Scale = _scale;
            }
            else
            {
                NameTextData.Visible = false;
            }
        }

        /// <summary>
        /// In photo mode the name shows only if the camera show mode includes player names.
        /// </summary>
        protected override bool IsVisible
        {
            get
            {
                if (!base.IsVisible)
                    return false;

                if (!Collection.Data.CanShowName)
                    return false;
                
                if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode && !MSingleton<MPlayerInfo>.singleton.IsMatchCameraShowMode(CameraShowType.PlayerName))
                {
                    return false;
                }

                return true;
            }
        }
    }
}
