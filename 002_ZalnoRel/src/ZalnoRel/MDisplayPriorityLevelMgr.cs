/*
 * Singleton that owns the shared HUD meshes for names, blood bars, guild and tag icons, and skill
 * sprites and text, plus the jump-word priority table. Init loads the table, caches the HUD root
 * and builds the meshes. Update begins a draw and LateUpdate submits it, so each frame's mesh
 * contents are filled between those two calls. Uninit shuts down the hud word manager, releases
 * every mesh and returns the shared table asset.
 */
using MoonCommonLib;
using MoonSerializable;
using MoonSerializable.HUDMesh;
using ZalnoRel.HUDMesh;
using ZalnoRel.MBattleHudWord;
using UnityEngine;

namespace ZalnoRel
{
    public class MDisplayPriorityLevelMgr : MSingleton<MDisplayPriorityLevelMgr>
    {
        MJumpWordPriorityLevelDatas _jumpWordPriorityLevelDatas = null;
        /// <summary>
        /// The HUD transform must be cached before CreateHUDMesh, which passes it to every mesh
        /// constructor. The battle hud word manager is initialized only after the meshes exist.
        /// </summary>
        public override bool Init()
        {
            _jumpWordPriorityLevelDatas = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MJumpWordPriorityLevelDatas>("QualityConfig/JumpWordPriorityLevelDatas", ".asset");
            _transHUD = MSingleton<MUIManager>.singleton.TransHUD;
            CreateHUDMesh();
            MSingleton<MBattleHudWordMgr>.singleton.Init();
            return base.Init();
        }

        #region HUD
        /// <summary>
        /// These stay null before Init and after Uninit, which is why the draw and release steps
        /// check each one for null.
        /// </summary>
        public MHUDSpriteMesh GuildHUDMesh { get; private set; }

        public MHUDSpriteMesh BloodHUDMesh { get; private set; }
        
        public MHUDSpriteMesh TagHUDMesh { get; private set; }
        
        public MHUDTextMesh NameHUDMesh { get; private set; }
        public MHUDSpriteMesh SkillSpriteHUDMesh { get; private set; }

        public MHUDTextMesh SkillTextHUDMesh { get; private set; }

        Transform _transHUD;
        /// <summary>
        /// Each mesh is built under the HUD root from a data asset path, a name, integer arguments
        /// and the UI layer. The two text meshes share one font list asset, and the skill bar and
        /// blood meshes share one sprite list asset.
        /// </summary>
        void CreateHUDMesh()
        {
            SkillTextHUDMesh = new MHUDTextMesh(_transHUD, "UI/HUDMeshDatas/NameToFontList", EFontName.NFontName_microsoftYaHei
                    , "SkillText", -10, MLayer.ID_UI, 512);

            SkillSpriteHUDMesh = new MHUDSpriteMesh(_transHUD, "UI/HUDMeshDatas/NameToSpriteList", "SkillBar",
                    -9, MLayer.ID_UI, 128);
            GuildHUDMesh = new MHUDSpriteMesh(_transHUD, "UI/HUDMeshDatas/NameToGuildSpriteList", "GuildIcon"
                    , -3, MLayer.ID_UI, 64);
            TagHUDMesh = new MHUDSpriteMesh(_transHUD, "UI/HUDMeshDatas/NameToTagSpriteList", "TagIcon"
                        , -3, MLayer.ID_UI, 64);
            //名字
            NameHUDMesh = new MHUDTextMesh(_transHUD, "UI/HUDMeshDatas/NameToFontList", EFontName.NFontName_microsoftYaHei
                                 , "Names", -2, MLayer.ID_UI, 512);
            //血条
            BloodHUDMesh = new MHUDSpriteMesh(_transHUD, "UI/HUDMeshDatas/NameToSpriteList", "Blood",
                    -1, MLayer.ID_UI, 128);
        }
        
        void BeginDrawHUD()
        {
            // The safe area is refreshed from the current UI screen size before any mesh begins,
            // so all meshes in a frame use the same value.
            MMeshCommon.SafeArea = MSingleton<MUIManager>.singleton.GetUIScreenSize();
            // Only the four sprite meshes are begun here, while OnDrawHUD draws all six.
            if (GuildHUDMesh != null)
                GuildHUDMesh.BeginDraw();
            if (TagHUDMesh != null)
                TagHUDMesh.BeginDraw();
            if (BloodHUDMesh != null)
                BloodHUDMesh.BeginDraw();
            if (SkillSpriteHUDMesh != null)
                SkillSpriteHUDMesh.BeginDraw();
            
        }

        void OnDrawHUD()
        {
            if (GuildHUDMesh != null)
                GuildHUDMesh.OnDraw();
            if (TagHUDMesh != null)
                TagHUDMesh.OnDraw();
            if (BloodHUDMesh != null)
                BloodHUDMesh.OnDraw();
            if (NameHUDMesh != null)
                NameHUDMesh.OnDraw();
            if (SkillSpriteHUDMesh != null)
                SkillSpriteHUDMesh.OnDraw();
            if (SkillTextHUDMesh != null)
                SkillTextHUDMesh.OnDraw();
        }

        /// <summary>
        /// Each mesh is released and then set to null, so a second call does nothing and the draw
        /// methods skip released meshes.
        /// </summary>
        void ReleaseHUDMesh()
        {
            if (NameHUDMesh != null)
            {
                NameHUDMesh.OnRelease();
                NameHUDMesh = null;
            }
            
            if (BloodHUDMesh != null)
            {
                BloodHUDMesh.OnRelease();
                BloodHUDMesh = null;
            }

            if (GuildHUDMesh != null)
            {
                GuildHUDMesh.OnRelease();
                GuildHUDMesh = null;
            }
            
            if (TagHUDMesh != null)
            {
                TagHUDMesh.OnRelease();
                TagHUDMesh = null;
            }
            
            if (SkillSpriteHUDMesh != null)
            {
                SkillSpriteHUDMesh.OnRelease();
                SkillSpriteHUDMesh = null;
            }
            if (SkillTextHUDMesh != null)
            {
                SkillTextHUDMesh.OnRelease();
                SkillTextHUDMesh = null;
            }
        }
        #endregion
        /// <summary>
        /// Looks up the level for a relation and word type in the loaded table. If the table is
        /// missing or has been destroyed, it logs an error and returns 0.
        /// </summary>
        internal uint GetJumpWordPriorityLevel(EPlayerRelation relation, HudWordType hudWord)
        {
            if (_jumpWordPriorityLevelDatas)
            {
                return _jumpWordPriorityLevelDatas.GetLevel(relation, hudWord);
            }
            MSingleton<MDebug>.singleton.AddErrorLogF("_jumpWordPriorityLevelDatas is null");
            return 0;
        }

        public void Update()
        {
            BeginDrawHUD();
        }

        public void LateUpdate()
        {
            OnDrawHUD();
        }

        public override void Uninit()
        {
            MSingleton<MBattleHudWordMgr>.singleton.Uninit();
            ReleaseHUDMesh();
            // The Unity object check also treats a destroyed asset as missing, so the asset is
            // released only while it is still alive.
            if (_jumpWordPriorityLevelDatas)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_jumpWordPriorityLevelDatas);
                _jumpWordPriorityLevelDatas = null;
            }
            base.Uninit();
        }
    }

}
