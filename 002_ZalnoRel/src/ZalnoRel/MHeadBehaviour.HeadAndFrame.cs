/*
 * Draws a character head in a set of UI images, either as one sprite for an item, monster or NPC
 * icon, or layered from per-part images with tinted hair and eye materials, and places an upper
 * and lower frame around it. The head setters and SetFrame log an error and return while the
 * object is in the object pool. Otherwise a head setter hides every slot, releases what was shown
 * and starts async loads through ImageTokenWrap. Sprite load callbacks park each sprite in a
 * HeadIconSpriteCache slot before assigning it, so ReleaseHead can free everything at once when
 * the object is pooled or destroyed.
 */
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// 角色头像
    /// 定制化基础图鉴头像行为组件
    /// </summary>
    public class MHeadBehaviour : MonoBehaviour
    {
        // ----- 常量定义 ------
        private const int C_INT_INVALID_EYE_MODEL_ID = -1; // 无效的眼睛模型ID

        // ----- 公开字段 ------
        public GameObject CombineParent;
        /// <summary>
        /// Combined-part slots, indexed by MHeadData.order. Their count sets the sprite cache
        /// capacity and the token array length, and every entry must be non-null or role, monster
        /// and NPC heads are not drawn.
        /// </summary>
        public Image[] images;
        public Image Single;
        public Image Frame; // 头像框·上层
        public Image FrameBottom; // 头像框·下层
        public Mask mask = null;
        public Image maskImage = null;

        // ----- 私有字段 -----
        private Material _hairMat = null;
        private Material _eyeMat = null;
        /// <summary>
        /// Last value given to UseMask. Mask components are restored to it after a mask texture is
        /// applied, and ReleaseHead resets it to false.
        /// </summary>
        private bool _useMask = false;
        private ImageTokenWrap _single_token;
        private ImageTokenWrap _frame_upper_token;
        private ImageTokenWrap _frame_bot_token;
        private ImageTokenWrap[] _combine_token_array;
        /// <summary>
        /// Ids of pending mask-texture loads for hair and eye. Zero means none, and ReleaseHead
        /// cancels any non-zero id.
        /// </summary>
        private uint _hairMaskTask;
        private uint _eyeMaskTask;
        // ----- 参考数据 -----
        private static int _defaultFrameID = 0;
        private HeadIconSpriteCache _head_sprite_cache;

        #region MONO_BEHAVIOUR

        private void Awake() {
            _init();
        }

        /// <summary>
        /// _init_frame and _init_frame_bot run before _init_all_tokens so the tokens wrap the Image
        /// found by child name rather than an unassigned field. createSingleImage runs first for
        /// the same reason.
        /// </summary>
        private void _init() {
            _head_sprite_cache = new HeadIconSpriteCache(images.Length);
            _init_frame();
            _init_frame_bot();
            createSingleImage();
            _combine_token_array = new ImageTokenWrap[this.images.Length];
            _init_all_tokens();
        }

        private void createSingleImage() {
            if (this.Single == null) {
                MSingleton<MDebug>.singleton.AddWarningLog("找不到用于更新个性化图鉴头像的Img组件，已自动生成：Single");
                var newGameObject = new GameObject("Single");
                newGameObject.transform.SetParent(transform);
                newGameObject.transform.localScale = Vector3.one;
                newGameObject.transform.localPosition = Vector3.zero;
                Single = newGameObject.AddComponent<Image>();
            }
        }

        private void _init_frame_bot() {
            if (null != FrameBottom)
                return;
            // Only searched for when nothing was assigned in the inspector. If no child named
            // FrameBot exists, FrameBottom stays null.
            var obj = gameObject.FindObjectInChild("FrameBot");
            if (null == obj)
                return;
            FrameBottom = obj.GetComponent<Image>();
        }

        private void _init_frame() {
            if (null != Frame)
                return;
            var obj = gameObject.FindObjectInChild("Frame");
            if (null == obj)
                return;
            Frame = obj.GetComponent<Image>();
        }

        private void _init_all_tokens() {
            _single_token = new ImageTokenWrap(Single);
            _frame_upper_token = new ImageTokenWrap(Frame);
            _frame_bot_token = new ImageTokenWrap(FrameBottom);
            for (int i = 0; i < images.Length; i++) {
                var img = images[i];
                var tw = new ImageTokenWrap(img);
                _combine_token_array[i] = tw;
            }
        }

        private void OnTransformParentChanged() {
            // This runs on every reparent, but the head is only released when the new place is the
            // object pool. The materials are kept for reuse.
            if (!MSingleton<MResGoPool>.singleton.IsInObjPool(this.transform))
                return;
            this.ReleaseHead(false);
        }

        private void OnDestroy() {
            // Destroying the component also destroys the hair and eye materials.
            this.ReleaseHead(true);
        }

        #endregion

        /// <summary> 是否启用遮罩 </summary>
        public void UseMask(bool value) {
            if (mask && maskImage) {
                mask.enabled = value;
                maskImage.enabled = value;
            }

            // The flag is stored even without mask components, so a later mask texture load still
            // applies it.
            _useMask = value;
        }

        public void SetHead(MEntity src) {
            if (MSingleton<MResGoPool>.singleton.IsInObjPool(transform)) {
                var lua_stack = MLuaClientHelper.GetLuaStackTrace();
                MSingleton<MDebug>.singleton.AddErrorLogF("###### SetHead InPool, lua={0}", lua_stack);
                return;
            }

            if (null == src || src.Deprecated || src.Destroying)
                return;
            // Roles, mirror roles and mercenaries use equipment data. An MPlayer uses its original
            // attribute component rather than the current one.
            if (src.IsRole || src.IsMirrorRole || src.IsMercenary) {
                var player = src as MPlayer;
                var equip = player != null
                    ? player.OriginalAttrComp.EquipData
                    : src.AttrComp.EquipData;
                SetRoleHead(equip);
            } else if (src.IsMonster) {
                var attr = src.AttrComp as MAttrMonster;
                SetMonsterHead(attr.EntityID);
            } else if (src.IsNpc) {
                var attr = src.AttrComp as MAttrNPC;
                SetNPCHead(attr.NpcID);
            }
        }

        public void SetRoleHead(int headID) {
            if (MSingleton<MResGoPool>.singleton.IsInObjPool(transform)) {
                var lua_stack = MLuaClientHelper.GetLuaStackTrace();
                MSingleton<MDebug>.singleton.AddErrorLogF("###### SetHead InPool, lua={0}", lua_stack);
                return;
            }

            // Non-positive ids are ignored. The pooled MEquipData is given this positive HeadID,
            // so the overload below takes the single-icon path, and the object goes back to the
            // pool right after.
            if (0 >= headID)
                return;
            var equip = MActionObjectPool<MEquipData>.Get();
            equip.HeadID = headID;
            SetRoleHead(equip);
            MActionObjectPool<MEquipData>.Release(equip);
        }

        public void SetFrame(int frame) {
            if (MSingleton<MResGoPool>.singleton.IsInObjPool(transform)) {
                var lua_stack = MLuaClientHelper.GetLuaStackTrace();
                MSingleton<MDebug>.singleton.AddErrorLogF("###### SetHead InPool, lua={0}", lua_stack);
                return;
            }

            _set_icon_frame(frame);
        }

        public void SetFrameActive(bool active) {
            _frame_bot_token.SetGoActive(active);
            _frame_upper_token.SetGoActive(active);
        }

        public void SetRoleHead(MEquipData equip) {
            if (MSingleton<MResGoPool>.singleton.IsInObjPool(transform)) {
                var lua_stack = MLuaClientHelper.GetLuaStackTrace();
                MSingleton<MDebug>.singleton.AddErrorLogF("###### SetHead InPool, lua={0}", lua_stack);
                return;
            }

            // initSlotTransfrom hides Single and every combined image and fails if any of them is
            // missing. In that case nothing is released or loaded.
            if (!initSlotTransfrom()) return;
            ReleaseHead(false);
            // A positive HeadID shows the item icon for that id; otherwise the head is built from
            // the hair, eye, body and ornament models. The frame is set in both cases and falls
            // back to the default frame when IconFrameID is not positive.
            var useSingleImage = equip.HeadID > 0;
            if (useSingleImage)
                setRoleIconHead(equip.HeadID);
            else
                setCombinedHead(equip);
            _set_icon_frame(equip.IconFrameID);
        }

        private void setRoleIconHead(int headId) {
            if (headId > 0) {
                // Icon atlas and sprite come from the item table row. An unknown id leaves the
                // head empty after the earlier release.
                var rowData = ItemTable.singleton.GetByItemID(headId);
                if (rowData != null)
                    setIconHead(rowData.ItemAtlas, rowData.ItemIcon);
            }
        }

        public void SetMonsterHead(int entityID) {
            if (MSingleton<MResGoPool>.singleton.IsInObjPool(this.transform)) {
                var lua_stack = MLuaClientHelper.GetLuaStackTrace();
                MSingleton<MDebug>.singleton.AddErrorLogF("###### SetHead InPool, lua={0}", lua_stack);
                return;
            }

            if (!initSlotTransfrom()) {
                return;
            }

            var entity = EntityTable.singleton.GetById(entityID);
            if (entity == null) {
                MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find entity on SetMonsterHead, id={0}", entityID);
                return;
            }

            ReleaseHead(false);
            var present = PresentTable.singleton.GetById(entity.PresentID);
            // A monster's present icon wins. Only when its atlas or icon is empty is a layered
            // head built from the default equipment, treated as male when the present prefab is
            // Common_M_Default.
            if (!string.IsNullOrEmpty(present.Atlas) && !string.IsNullOrEmpty(present.Icon))
                setIconHead(present.Atlas, present.Icon);
            else
            {
                DefaultEquipTable.RowData defaultEquip = null;
                if (entity.DefaultEquipID > 0)
                {
                    defaultEquip = DefaultEquipTable.singleton.GetById(entity.DefaultEquipID);
                }

                if (null != defaultEquip)
                {
                    var isMale = present.Prefab == "Common_M_Default";
                    setCombinedHead(defaultEquip, isMale);
                }
            }

        }

        public void SetNPCHead(int npcId) {
            if (MSingleton<MResGoPool>.singleton.IsInObjPool(this.transform)) {
                var lua_stack = MLuaClientHelper.GetLuaStackTrace();
                MSingleton<MDebug>.singleton.AddErrorLogF("###### SetHead InPool, lua={0}", lua_stack);
                return;
            }

            var npc = NpcTable.singleton.GetById(npcId);
            if (npc == null) {
                MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find npc on SetNPCHead, id={0}", npcId);
                return;
            }

            if (!initSlotTransfrom()) {
                return;
            }

            ReleaseHead(false);
            // Order of preference: the NPC's own icon, then a layered head from its default
            // equipment (Sex 0 taken as male), then the present icon. If none applies, the head
            // stays empty.
            if (!string.IsNullOrEmpty(npc.NPCAtlas) && !string.IsNullOrEmpty(npc.NPCIcon))
                setIconHead(npc.NPCAtlas, npc.NPCIcon, 1.5f);

            else if (npc.DefaultEquipID > 0)
            {
                var defaultEquip = DefaultEquipTable.singleton.GetById(npc.DefaultEquipID);
                if (null != defaultEquip)
                {
                    setCombinedHead(defaultEquip, npc.Sex == 0);
                }
            }
            else
            {
                var present = PresentTable.singleton.GetById(npc.PresentID);
                if(present != null)
                {
                    if (!string.IsNullOrEmpty(present.Atlas) && !string.IsNullOrEmpty(present.Icon))
                        setIconHead(present.Atlas, present.Icon, 1.5f);
                }

            }

        }

        #region FrameIconLogic

        private void _try_update_default_frame() {
            // The first row with Default equal to 1 is kept for the life of the process. If no row
            // has it, _defaultFrameID stays 0 and the table is scanned again on every call.
            if (0 < _defaultFrameID)
                return;

            for (var i = 0; i < PhotoFrameTable.singleton.Size; i++) {
                var config = PhotoFrameTable.singleton[i];
                if (1 != config.Default) continue;
                _defaultFrameID = config.ID;
                return;
            }
        }

        private void _set_icon_frame(int head_id) {
            _try_update_default_frame();
            // Example: a head_id of 0 becomes the default frame id. If that is also 0, both frame
            // images are released and hidden, and no table lookup happens.
            if (0 >= head_id)
                head_id = _defaultFrameID;
            if (0 >= head_id) {
                _frame_upper_token.ReleaseImg();
                _frame_upper_token.SetGoActive(false);
                _frame_bot_token.ReleaseImg();
                _frame_bot_token.SetGoActive(false);
                return;
            }
            // A missing row, or an empty Photo or FrameBot name, hides just that layer, so a frame
            // may show only its upper or only its lower part.
            var cfg = PhotoFrameTable.singleton.GetByID(head_id);
            _set_frame_upper(cfg);
            _set_frame_icon_bottom(cfg);
        }

        private void _set_frame_upper(PhotoFrameTable.RowData config) {
            if (null == config || string.IsNullOrWhiteSpace(config.Photo)) {
                _frame_upper_token.ReleaseImg();
                _frame_upper_token.SetGoActive(false);
                return;
            }

            _frame_upper_token.SetGoActive(true);
            _frame_upper_token.SetLoadParam(config.Atlas, config.Photo, _on_frame_loaded);
        }

        private void _set_frame_icon_bottom(PhotoFrameTable.RowData config) {
            if (null == config || string.IsNullOrWhiteSpace(config.FrameBot)) {
                _frame_bot_token.ReleaseImg();
                _frame_bot_token.SetGoActive(false);
                return;
            }

            _frame_bot_token.SetGoActive(true);
            _frame_bot_token.SetLoadParam(config.Atlas, config.FrameBot, _on_frame_bot_loaded);
        }

        private void _on_frame_bot_loaded(Sprite sp, object obj) {
            if (null == sp)
                return;
            // Each frame layer owns a typed cache slot above the combined-part slots, and storing
            // there releases the sprite the layer showed before. The sprite is then read back from
            // the cache and shown with the shared UI material.
            var idx = _head_sprite_cache.GetIdx(0, E_SINGLE_PART_TYPE.FrameBot);
            _head_sprite_cache.SetSprite(idx, sp);
            var final_sp = _head_sprite_cache.GetSprite(idx);
            _frame_bot_token.SetSprite(final_sp, MSingleton<MUIManager>.singleton.UIMat, true);
        }

        private void _on_frame_loaded(Sprite sp, object cbObj) {
            if (null == sp)
                return;
            var idx = _head_sprite_cache.GetIdx(0, E_SINGLE_PART_TYPE.FrameUpper);
            _head_sprite_cache.SetSprite(idx, sp);
            var final_sp = _head_sprite_cache.GetSprite(idx);
            _frame_upper_token.SetSprite(final_sp, MSingleton<MUIManager>.singleton.UIMat, true);
        }

        #endregion

        #region Icon

        private void setIconHead(string atlas, string sprite, float scale = 1) {
            ReleaseHead(false);
            setSingleSpriteAsync(atlas, sprite);
        }

        private void setSingleSpriteAsync(string atlasName, string spriteName) {
            if (string.IsNullOrEmpty(atlasName) || string.IsNullOrEmpty(spriteName)) return;
            _single_token.SetLoadParam(atlasName, spriteName, onLoadSingleSprite);
        }

        private void onLoadSingleSprite(Sprite sp, object cbObj) {
            if (null == sp)
                return;
            // The single icon uses its own typed slot, so its sprite is released apart from the
            // combined parts.
            var idx = _head_sprite_cache.GetIdx(0, E_SINGLE_PART_TYPE.Single);
            _head_sprite_cache.SetSprite(idx, sp);
            var final_sp = _head_sprite_cache.GetSprite(idx);
            _single_token.SetSprite(final_sp, MSingleton<MUIManager>.singleton.UIMat, true);
        }

        #endregion

        #region combine image

        private void checkMaterial() {
            // Materials come from the loader's pool and are kept across ReleaseHead(false). They
            // are only recreated after ReleaseHead(true) has destroyed them and set the fields to
            // null.
            if (!_hairMat)
                _hairMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/HairUI");
            if (!_eyeMat)
                _eyeMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/EyeUI");
        }

        /// <summary>
        /// Equipment supplies the eye color tag, eye model, hair model and hair color tag directly,
        /// with no style ids. The remaining parts are looked up by model name.
        /// </summary>
        private void setCombinedHead(MEquipData equipData) {
            checkMaterial();
            setFace(0, equipData.EyeColor, equipData.IsMale, equipData.EyeModel);
            setHair(0, equipData.HairModel, equipData.HairColor);
            setRoleHeadImage(equipData.BodyModel);
            setRoleHeadImage(equipData.OrnHeadModel);
            setRoleHeadImage(equipData.OrnFaceModel);
            setRoleHeadImage(equipData.OrnMouthModel);
        }

        /// <summary>
        /// Table rows give an eye style id and a barber style id whose entries supply the color
        /// tags and hair model. The -1 selects the generic head name without an eye model suffix.
        /// </summary>
        private void setCombinedHead(DefaultEquipTable.RowData rowData, bool isMale) {
            checkMaterial();
            setFace(rowData.EyeColor, string.Empty, isMale,-1);
            setHair(rowData.BarberStyleID, rowData.Hair, string.Empty);
            setRoleHeadImage(rowData.Body);
            setRoleHeadImage(rowData.Helmet);
            setRoleHeadImage(rowData.Adorment);
            setRoleHeadImage(rowData.Mouth);
        }

        private void setFace(int eyeStyleId, string eyeColorTag, bool isMale, int eye_model_id)
        {
            var colorTag = eyeColorTag;
            // A known eye style replaces the given color tag with the style's tag; an unknown
            // style id keeps the given tag.
            if (eyeStyleId > 0)
            {
                var eyeStyle = EyeStyleTable.singleton.GetByEyeStyleID(eyeStyleId);
                if (eyeStyle != null) colorTag = eyeStyle.Tag;
            }

            var eyeColor = MSingleton<MEntityHeadColorInfo>.singleton.GetEyeColorDataByTag(colorTag);
            // The color data is read as 13 floats: three RGB colors at indices 0 to 8 and a
            // four-component vector at 9 to 12. Without data the material keeps its earlier eye
            // colors.
            if (eyeColor != null) {
                _eyeMat.SetColor(MShaderPropertyID._EyeCL, new Color(eyeColor[0], eyeColor[1], eyeColor[2]));
                _eyeMat.SetColor(MShaderPropertyID._EyeCM, new Color(eyeColor[3], eyeColor[4], eyeColor[5]));
                _eyeMat.SetColor(MShaderPropertyID._EyeCD, new Color(eyeColor[6], eyeColor[7], eyeColor[8]));
                _eyeMat.SetVector(MShaderPropertyID._EyeCH,
                    new Vector4(eyeColor[9], eyeColor[10], eyeColor[11], eyeColor[12]));
            }

            string eyeHead;
            // Example: male with eye_model_id 3 gives Common_M_Default_Head_0_03, 12 gives
            // Common_M_Default_Head_0_12, and -1 gives Common_M_Default_Head.
            if (-1 < eye_model_id)
            {
                eyeHead = $"Common_{(isMale ? "M" : "F")}_Default_Head_0_{eye_model_id.ToString().PadLeft(2, '0')}";
            }
            else
            {
                eyeHead = $"Common_{(isMale ? "M" : "F")}_Default_Head";
            }

            // When the part has layout data, its atlas name plus _M_O under UI/Atlas/Alpha is
            // loaded as the eye mask texture, with the eye material passed as callback state.
            if (MSingleton<MHeadPortrait>.singleton.AllHeadData.TryGetValue(eyeHead, out var headData)) {
                _eyeMaskTask = MSingleton<MResLoader>.singleton.GetSharedAssetAsync(typeof(Texture2D), "UI/Atlas/Alpha/" + headData.atlas + "_M_O", ".png",
                    _on_eye_loaded, _eyeMat);
            }

            setRoleHeadImage(eyeHead);
        }

        private void setHair(int hairStyleId, string hairModelName, string hairColorTag) {
            var model = hairModelName;
            var color = hairColorTag;
            // A known barber style replaces both inputs: the style's BarberModel becomes the color
            // tag, and its barber entry's BarberModel becomes the hair model.
            if (hairStyleId > 0) {
                var style = BarberStyleTable.singleton.GetByBarberStyleID(hairStyleId);
                if (style != null) {
                    color = style.BarberModel;
                    var hairInfo = BarberTable.singleton.GetByBarberID(style.BarberID);
                    if (hairInfo != null) model = hairInfo.BarberModel;
                }
            }

            var hairColor = MSingleton<MEntityHeadColorInfo>.singleton.GetHairColorDataByTag(color);
            if (hairColor != null) {
                _hairMat.SetColor(MShaderPropertyID._HairCL,
                    new Color(hairColor[0], hairColor[1], hairColor[2]));
                _hairMat.SetColor(MShaderPropertyID._HairCM,
                    new Color(hairColor[3], hairColor[4], hairColor[5]));
                _hairMat.SetColor(MShaderPropertyID._HairCD,
                    new Color(hairColor[6], hairColor[7], hairColor[8]));
                _hairMat.SetVector(MShaderPropertyID._HairCH, new Vector4(hairColor[9], hairColor[10],
                    hairColor[11], hairColor[12]));
            }
            else {
                // Without color data the hair tones are zeroed rather than left over from an
                // earlier head, since the material is reused between heads.
                _hairMat.SetColor(MShaderPropertyID._HairCL, new Color(0, 0, 0));
                _hairMat.SetColor(MShaderPropertyID._HairCM, new Color(0, 0, 0));
                _hairMat.SetColor(MShaderPropertyID._HairCD, new Color(0, 0, 0));
                _hairMat.SetColor(MShaderPropertyID._HairCH, new Vector4(0, 0, 0, 0));
            }

            setRoleHeadImage(model);
            if (MSingleton<MHeadPortrait>.singleton.AllHeadData.TryGetValue(model, out var headData)) {
                _hairMaskTask = MSingleton<MResLoader>.singleton.GetSharedAssetAsync(typeof(Texture2D), "UI/Atlas/Alpha/" + headData.atlas + "_M_O", ".png",
                    _on_hair_loaded, _hairMat);
                // Type 2 parts have a second layout entry, named with a _B suffix, that is drawn
                // in its own slot.
                if(headData.type == 2){
                    setRoleHeadImage(model + "_B");
                }
            }
        }

        private void setRoleHeadImage(string name) {
            if (!MSingleton<MHeadPortrait>.singleton.AllHeadData.TryGetValue(name, out var headData))
                return;
            // order picks the image slot and must lie within images. The slot is moved to the
            // part's x and y before its sprite loads.
            var order = headData.order;
            (images[order] as Graphic).rectTransform.anchoredPosition = new Vector2(headData.x, headData.y);
            setCombineSpriteAsync(order, headData.atlas, headData.sprite);
        }

        private void setCombineSpriteAsync(int idx, string atlasName, string spriteName) {
            if (string.IsNullOrEmpty(atlasName) || string.IsNullOrEmpty(spriteName)) return;

            // The slot index rides along as callback state, so onLoadCombineSprite knows which
            // image and cache slot to fill.
            _combine_token_array[idx].SetLoadParam(atlasName, spriteName, onLoadCombineSprite, idx);
        }

        private void onLoadCombineSprite(Sprite sp, object cbObj) {
            var idx = (int) cbObj;
            if (!sp) return;
            var token = _combine_token_array[idx];
            // Combined parts use the cache slot equal to their image index. Hair front and back
            // slots draw with the hair material, the face slot with the eye material, and every
            // other slot with the UI material.
            var sp_idx = _head_sprite_cache.GetIdx(idx,E_SINGLE_PART_TYPE.None);
            _head_sprite_cache.SetSprite(sp_idx, sp);
            var final_sp = _head_sprite_cache.GetSprite(sp_idx);
            var mat = MSingleton<MUIManager>.singleton.UIMat;
            switch (idx) {
                case MHeadPortrait.HairBackIndex:
                case MHeadPortrait.HairFrontIndex:
                    mat = _hairMat;
                    break;
                case MHeadPortrait.FaceIndex:
                    mat = _eyeMat;
                    break;
                default:
                    mat = MSingleton<MUIManager>.singleton.UIMat;
                    break;
            }

            token.SetSprite(final_sp, mat, true);
        }

        private void _on_eye_loaded(UnityEngine.Object obj, object cbObj, uint taskId) {
            // Clearing the id first keeps ReleaseHead from cancelling a task that has already
            // finished.
            _eyeMaskTask = 0;
            _set_obj_mat(obj, cbObj, taskId);
        }

        private void _on_hair_loaded(UnityEngine.Object obj, object cbObj, uint taskId) {
            _hairMaskTask = 0;
            _set_obj_mat(obj, cbObj, taskId);
        }

        private void _set_obj_mat(UnityEngine.Object obj, object cbObj, uint taskId) {
            var mat = cbObj as Material;
            var texture = obj as Texture2D;
            if (!texture) return;

            // Mask components are turned off while the mask texture is set on the material, then
            // restored from _useMask.
            if (mask && maskImage) {
                mask.enabled = false;
                maskImage.enabled = false;
            }

            mat.SetTexture(MShaderPropertyID._MaskTex, texture);

            if (!mask || !maskImage)
                return;
            mask.enabled = _useMask;
            maskImage.enabled = _useMask;
        }

        #endregion

        private bool initSlotTransfrom() {
            if (Single == null)
                return false;
            // Returns false as soon as Single or any combined image is missing. Images checked
            // before that point are already disabled.
            Single.enabled = false;
            for (var i = 0; i < this.images.Length; i++) {
                if (images[i] == null)
                    return false;
                images[i].enabled = false;
            }

            return true;
        }

        public void ReleaseHead(bool destroy) {
            // Mask state goes back to off, and a later UseMask call is needed to turn it on again.
            _useMask = false;
            if (mask)
                mask.enabled = _useMask;
            if (maskImage)
                maskImage.enabled = _useMask;

            // Frame tokens are released here too, and only SetRoleHead and SetFrame set a frame
            // again.
            _single_token.ReleaseImg();
            _frame_upper_token.ReleaseImg();
            _frame_bot_token.ReleaseImg();

            for (var i = 0; i < _combine_token_array.Length; i++) {
                var token = this._combine_token_array[i];
                token.ReleaseImg();
            }

            // Pending mask loads are cancelled before the materials lose their mask textures, and
            // both ids return to 0.
            _hairMaskTask = _try_cancel_async_task(_hairMaskTask);
            _eyeMaskTask = _try_cancel_async_task(_eyeMaskTask);

            _release_mat(ref _eyeMat, destroy);
            _release_mat(ref _hairMat, destroy);
            // Clearing the cache last hands every stored sprite back to the loader.
            _head_sprite_cache.Clear();
        }

        private uint _try_cancel_async_task(uint id) {
            // Always returns 0, so the caller can reset its stored id in the same statement.
            if (0 >= id)
                return 0;
            MSingleton<MResLoader>.singleton.CancelAsyncTask(id);
            return 0;
        }

        private void _release_mat(ref Material mat, bool destroy) {
            if (null == mat)
                return;

            // The mask texture is handed back and unset in both modes. With destroy, the material
            // is also destroyed and, through ref, the field is nulled so checkMaterial recreates
            // it.
            var tex = mat.GetTexture(MShaderPropertyID._MaskTex);
            if (tex)
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(tex);
            
            mat.SetTexture(MShaderPropertyID._MaskTex, null);
            if (!destroy)
                return;
            
            MSingleton<MResLoader>.singleton.DestroyMat(mat, true);
            mat = null;
        }
    }


}
