/*
 * Shows the player's chosen title as colored text above the head. A role-title change event passes
 * the title id to SetTitle. SetTitle looks the id up in both the item table and the title table,
 * builds "<name>" and asks a Lua function for a color by item quality. OnUpdateContext then places
 * the text on each update while a nonzero title is set. The text slot and its config come from
 * OnAttachToHost, and SetTitle writes to that slot.
 */
using ZalnoRel.HUDMesh;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 称号的hud
    /// </summary>
    internal sealed class MTitleHUDComponent : MBaseHUDComponent
    {
        private MTextConfigData _textConfigData;
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/CollectionName";

        private MTextData _titleTextData;

        private MEventHandler _onTitleChange;

        public override uint ID
        {
            get { return MUUID<MTitleHUDComponent>.UUID; }
        }

        /// <summary>
        /// The offset is the overhead point relative to the entity position plus 0.5 up; an
        /// overhead point 1.9 above the position gives (0, 2.4, 0).
        /// </summary>
        protected override Vector3 Offset
        {
            get
            {
                // 取得称谓只有玩家，玩家有bodyRotation修正，修正的过程中只修改了bodyObject，
                // 因此Model.Root的位置能反应真实的偏移值，由于这个值属于Enity的Model.Root的，
                // 因此要加上localPos
                return Entity.OverheadPosition - Entity.Position + new Vector3(0, 0.5f, 0);
            }
        }

        protected override MHUDSpriteMesh SpriteMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.BloodHUDMesh; }
        }

        protected override MHUDTextMesh TextMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.NameHUDMesh; }
        }

        public MTitleHUDComponent()
        {
            _onTitleChange = new MEventHandler(OnTitleChange);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_RoleTitle_Change, _onTitleChange);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_RoleTitle_Change, _onTitleChange);
        }

        /// <summary>
        /// 修改称谓
        /// </summary>
        private void OnTitleChange(IEventArg args)
        {
            MIntEventArgs intEventArgs = args as MIntEventArgs;
            var titleId = intEventArgs.value;
            SetTitle(titleId);
        }

        protected override void OnUpdateContext(bool isVisible)
        {
            // Uses the IsVisible property rather than the isVisible argument, and also requires a
            // nonzero title.
            if (IsVisible && titleId != 0)
            {
                _titleTextData.Visible = true;
                float offsetY = 0;
                // The text is shifted down by half its scaled size; size 20 at scale 1 moves it 10
                // below the local position.
                offsetY -= _titleTextData.Size * 0.5f * _scale;
                _titleTextData.Position = new Vector3(_localPos.x, _localPos.y + offsetY,
                    _localPos.z);
                _titleTextData.Scale = _scale;
            }
            else
            {
                _titleTextData.Visible = false;
            }
        }

        /// <summary>
        /// 0 means no title. SetTitle stores the last id here for OnUpdateContext to read.
        /// </summary>
        private int titleId = 0;

        public void SetTitle(int titleId)
        {
            this.titleId = titleId;
            if (titleId == 0)
            {
                _titleTextData.Visible = false;
            }
            else
            {
                _titleTextData.Visible = true;
                // Fallback when either table has no row for the id: empty brackets in white.
                string strContext = "<>";
                Color c = new Color(1f, 1f, 1f, 1f);
                // The same id is looked up in both tables; the item row supplies the quality and
                // the title row the name.
                var itemData = ItemTable.singleton.GetByItemID(titleId);
                var titleData = TitleTable.singleton.GetByTitleID(titleId);
                if (itemData != null && titleData != null)
                {
                    strContext = string.Format("<{0}>", titleData.TitleName);
                    var func = MSingleton<MGame>.singleton.LuaEngine.GetFunction("ModuleMgr.TitleStickerMgr.GetQualityColor");
                    // The quality-to-color mapping comes from the Lua function named above, and
                    // its result becomes the text color.
                    c = func.Invoke<int, Color>(itemData.ItemQuality);
                }

                _titleTextData.Context = strContext;
                _titleTextData.TextColor = c;
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            _textConfigData = GetTextConfig(Text_Config_Name);

            _titleTextData = GetTextData();
            _titleTextData.Visible = false;
            _titleTextData.SetDataByConfig(_textConfigData);
            // Starts empty and hidden until SetTitle gives a nonzero id.
            _titleTextData.Context = "";
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();

            _titleTextData = null;

            ReleaseTextConfig(_textConfigData);
            _textConfigData = null;
        }
    }
}
