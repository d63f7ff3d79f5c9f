/*
 * A pickable loot drop, either an item or a buff doodad, shown through a pooled MGameObject that
 * loads a shared prefab. InitItem or InitDoodad stores the table row and owner data, calls Init
 * and starts the load. The load callback dresses the prefab and the reset callback strips it.
 * Update either flies the drop toward a target set by SetPickTarget or, after a freeze, polls
 * whether the local player is close enough to pick it up. Uninit clears state and recycles the
 * game object.
 */
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MDrop : MSceneObject
    {
        private const string DROP_ITEM_PATH = "UI/Prefabs/CSharp/DropItem/DropItem";
        private const float PICK_GAP_TEIM = 1f;
        /// <summary>
        /// Negative until the first MDrop is constructed; it also flags that the static pick
        /// settings below have been read from config.
        /// </summary>
        private static int COLLIDER_LAYER = -1;

        private MGameObject _dropGo = null;
        private bool _isFake = false;
        private bool _isTeam = false;
        private int _count;
        private ulong _hostUID;
        private float _startTime = 0.0f;
        private float _lastJudgePickTime = 0.0f;
        private int _fxId = 0;

        /// <summary>
        /// Shared by every drop and zero until the constructor's one-time config read.
        /// </summary>
        private static float PICK_SPEED = 0.0f;
        private static float PICK_DELAY = 0.0f;
        private static float PICK_RANGE = 0.0f;
        private static float PICK_BUFF_RANGE = 0.0f;
        private MEntity _pickTarget = null;
        /// <summary>
        /// True while a pick target is set and still a valid entity, dead or alive.
        /// </summary>
        public bool IsPicked { get { return MEntity.ValideEntityIncludeDead(_pickTarget); } }
        private DoodadTable.RowData _doodadData = null;
        private ItemTable.RowData _itemData = null;
        /// <summary>
        /// Doodad text first, then item name, else an empty string.
        /// </summary>
        public string Name { get { if (_doodadData != null) return _doodadData.Text; else if (_itemData != null) return _itemData.ItemName; else return string.Empty; } }

        public override Vector3 Position
        {
            // Reads zero and ignores writes until an Init method has taken a game object from the
            // pool.
            get { return _dropGo != null ? _dropGo.Position : Vector3.zero; }
            set
            {
                if (_dropGo != null)
                {
                    _dropGo.Position = value;
                }
            }
        }

        public MDrop()
            : base()
        {
            _objectType |= ObjectType.Entity_Drop;

            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_TRANSPARENT_FX;
                PICK_RANGE = MGlobalConfig.singleton.GetFloat("DropItemLootDistance");
                PICK_DELAY = MGlobalConfig.singleton.GetFloat("DropItemFreezeTime");
                PICK_SPEED = MGlobalConfig.singleton.GetFloat("DropItemLootSpeed");
                PICK_BUFF_RANGE = MGlobalConfig.singleton.GetFloat("DropBuffLootDistance");
            }

            _layer = COLLIDER_LAYER;
        }

        protected override void InitComponents()
        {
            base.InitComponents();
            // Only buff drops get the buff HUD; InitDoodad assigns _doodadData before calling
            // Init.
            if(_doodadData != null)
            {
                MComponentMgr.singleton.CreateComponent<MDropBuffHUDComponent>(this);
            }          
        }


        /// <summary>
        /// Once set, Update stops polling for pickup and flies the drop toward this entity.
        /// </summary>
        public void SetPickTarget(MEntity e)
        {
            _pickTarget = e;
        }

        /// <summary>
        /// An unknown item id logs and returns before a game object is taken, so the drop has no
        /// visuals and Update does nothing for it.
        /// </summary>
        public void InitItem(ulong uuid, TALNEVEX.DropItemInfo info, Vector3 position, bool isFake = false)
        {
            UID = uuid;
            _isFake = isFake;
            // Real time; starts the pickup freeze and seeds the jump animation on load.
            _startTime = Time.realtimeSinceStartup;
            _itemData = ItemTable.singleton.GetByItemID((int)info.ItemId);
            if (_itemData == null)
            {
                MDebug.singleton.AddErrorLogF("Cannot find item on DropItem, id={0}",info.ItemId);
                return;
            }
            _isTeam = info.IsTeam;
            _hostUID = info.HosterUuid;
            _count = info.Count;
            _lastJudgePickTime = 0f;
            _dropGo = MActionObjectPool<MGameObject>.Get();
            _dropGo.Position = position;
            _dropGo.LoadGoCallback = onLoadCallback;
            _dropGo.ResetGoCallback = onResetCallback;
            Init();
            _dropGo.Load(DROP_ITEM_PATH, true);
        }

        /// <summary>
        /// Same sequence as InitItem for a buff: a missing doodad row returns early, the team flag
        /// comes from the buff type, and count is fixed at one.
        /// </summary>
        public void InitDoodad(ulong uuid, TALNEVEX.DropBuffInfo info, Vector3 position)
        {
            UID = uuid;
            _startTime = Time.realtimeSinceStartup;
            _doodadData = DoodadTable.singleton.GetByDoodadID(info.TableId);
            if (_doodadData == null)
            {
                MDebug.singleton.AddErrorLogF("Cannot find buff on DropBuff, id={0}", info.TableId);
                return;
            }
            _isTeam = info.Bufftype == DropBuffType.EnumDropbuffTeam ? true : false;
            _hostUID = info.Hoster;
            _count = 1;
            _lastJudgePickTime = 0f;
            _dropGo = MActionObjectPool<MGameObject>.Get();
            _dropGo.Position = position;
            _dropGo.LoadGoCallback = onLoadCallback;
            _dropGo.ResetGoCallback = onResetCallback;
            Init();
            _dropGo.Load(DROP_ITEM_PATH, true);
        }
    

        /// <summary>
        /// The effect is destroyed while the game object still exists; the game object then goes
        /// back to its pool before base.Uninit.
        /// </summary>
        public override void Uninit()
        {
            _isFake = false;
            _isTeam = false;
            _count = 0;
            _hostUID = 0;
            _startTime = 0f;
            _lastJudgePickTime = 0f;
            _pickTarget = null;

            destroyFx();


            _doodadData = null;
            _itemData = null;
            if (_dropGo != null)
            {
                _dropGo.Recycle();
                _dropGo = null;
            }
            base.Uninit();
        }

        /// <summary>
        /// Enables MDropItem, starts its jump from _startTime, supplies a pooled material if none,
        /// and names the object "UID|table id". Buff drops use scale 0.8 plus an effect, items 0.5.
        /// </summary>
        private void onLoadCallback(GameObject go)
        {
            var dropItem = go.GetComponent<MDropItem>() as MDropItem;
            dropItem.enabled = true;
            dropItem.BeginJumpInGameWorld(_startTime);
            if (dropItem.USpriteRenderer.sharedMaterial == null)
            {
                dropItem.USpriteRenderer.sharedMaterial = MResLoader.singleton.CreateMatFromPool("Materials/DropItem");
            }
            if (_doodadData != null)
            {
                go.name = string.Format("{0}|{1}", UID, _doodadData.DoodadID);
                if (!string.IsNullOrEmpty(_doodadData.Atlas) && !string.IsNullOrEmpty(_doodadData.Icon))
                {
                    dropItem.scale = 0.8f;
                    dropItem.SetSprite(_doodadData.Atlas, _doodadData.Icon);
                }
                createFx();
            }
            else if (_itemData != null)
            {
                go.name = string.Format("{0}|{1}", UID, _itemData.ItemID);
                dropItem.scale = 0.5f;
                dropItem.SetSprite(_itemData.ItemAtlas, _itemData.ItemIcon);
            }
            else
            {
                MDebug.singleton.AddErrorLogF("no doodad or item data on drop");
            }
        }

        /// <summary>
        /// Undoes onLoadCallback so the pooled prefab can be reused: scale 1, behaviour off, sprite
        /// released, texture cleared before the material is destroyed.
        /// </summary>
        private void onResetCallback(GameObject go)
        {
            var dropItem = go.GetComponent<MDropItem>() as MDropItem;
            dropItem.scale = 1.0f;
            go.GetComponent<MDropItem>().enabled = false;
            if (dropItem.USpriteRenderer.sprite)
            {
                MResLoader.singleton.ReleaseSprite(dropItem.USpriteRenderer.sprite);
                dropItem.USpriteRenderer.sprite = null;
            }
            if (dropItem.USpriteRenderer.sharedMaterial != null)
            {
                dropItem.USpriteRenderer.sharedMaterial.SetTexture(MShaderPropertyID._MainTex, null);
                MResLoader.singleton.DestroyMat(dropItem.USpriteRenderer.sharedMaterial, true);
                dropItem.USpriteRenderer.sharedMaterial = null;
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (_dropGo != null)
            {
                if (_pickTarget != null)
                {
                    // An invalid target removes the drop at once.
                    if (!MEntity.ValideEntityIncludeDead(_pickTarget))
                    {
                        _pickTarget = null;
                        MEntityMgr.singleton.DeleteObject(UID);
                        return;
                    }
                    // Aims half a unit above the target and steps PICK_SPEED units per second of
                    // frame time.
                    var dir1 = ((_pickTarget.Position + new Vector3(0f, 0.5f, 0f)) - _dropGo.Position).normalized;
                    _dropGo.Position += dir1 * Time.deltaTime * PICK_SPEED;
                    // Example: 0.2 short of the aim point with a 0.5 step lands 0.3 past it; dir2
                    // points back, the angle is 180, and the drop is deleted.
                    var dir2 = ((_pickTarget.Position + new Vector3(0f, 0.5f, 0f)) - _dropGo.Position).normalized;
                    // 标靶开始超过目标位置, 检查夹角
                    if (Vector3.Angle(dir1, dir2) > 90)
                    {
                        _pickTarget = null;
                        MEntityMgr.singleton.DeleteObject(UID);
                        return;
                    }
                }
                else if (Time.realtimeSinceStartup - _startTime > PICK_DELAY)
                {
                    // Polling starts only after PICK_DELAY seconds since init.
                    tryPickUp();
                }
            }
        }

        /// <summary>
        /// Checks at most once per PICK_GAP_TEIM seconds, using PICK_BUFF_RANGE for buffs and
        /// PICK_RANGE for items; a missing or deprecated player still uses up the interval.
        /// </summary>
        private void tryPickUp()
        {
            var curTime = Time.realtimeSinceStartup;
            if (curTime - _lastJudgePickTime > PICK_GAP_TEIM)
            {
                var range = _doodadData != null ? PICK_BUFF_RANGE : PICK_RANGE;
                _lastJudgePickTime = curTime;
                MPlayer player = MEntityMgr.singleton.PlayerEntity;
                if (player != null && !player.Deprecated)
                {
                    var distanceEnough = (player.Position - _dropGo.Position).magnitude < range;
                    if (distanceEnough)
                    {
                        // Fake drops resolve locally; real ones send the item or buff pickup RPC
                        // with this UID.
                        if (_isFake)
                        {
                            MEntityMgr.singleton.OnPickDrop(UID, player.UID);
                        }
                        else
                        {
                            if (_itemData != null)
                            {
                                var dropHandler = RpcC2G_PickUpItem.GetInstance() as RpcC2G_PickUpItem;
                                dropHandler.oArg.Uuid = UID;
                                MNetClient.singleton.Send(dropHandler);
                            }
                            else if (_doodadData != null)
                            {
                                var buffHandler = RpcC2G_PickUpDropBuff.GetInstance() as RpcC2G_PickUpDropBuff;
                                buffHandler.oArg.Uuid = UID;
                                MNetClient.singleton.Send(buffHandler);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs a doodad row and a loaded transform; an older effect is destroyed first, so a drop
        /// holds one effect at most, parented to the drop.
        /// </summary>
        private void createFx()
        {
            if (_doodadData != null && _dropGo.Trans)
            {
                destroyFx();
                var data = MFxMgr.singleton.GetDataFromPool();
                data.playTime = -1;     //播放时长无限长
                data.parent = _dropGo.Trans;
                _fxId = MFxMgr.singleton.CreateFx(_doodadData.Effect, data);
                MFxMgr.singleton.ReturnDataToPool(data);
            }
        }

        /// <summary>
        /// Zero means no active effect, so repeated calls do nothing.
        /// </summary>
        private void destroyFx()
        {
            if (_fxId > 0)
            {
                MFxMgr.singleton.DestroyFx(_fxId);
                _fxId = 0;
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MDrop>.Release(this);
        }
    }
}
