/*
 * Singleton that draws a maze dungeon minimap from pooled MapData records keyed by id. While
 * drawing is on, Update begins the HUD map mesh and adds one sprite per record, LateUpdate submits
 * it, and GetMapRt renders the mesh into a render texture for the UI. Loading the scene treated as
 * a maze dungeon turns drawing on and tells Lua to show the map. Leaving the scene clears the
 * records and turns drawing off, which releases the mesh and the texture.
 */
using MoonCommonLib;
using ZalnoRel.HUDMesh;
using SDKLib;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class MMazeDungeonMgr : MSingleton<MMazeDungeonMgr>
    {
        private MHUDMapMesh _mapMesh = null;
        RenderTexture _rt = null;
        /// <summary>
        /// Also sets the render texture width and height after truncation to int, giving 357 by
        /// 357, and is the range that record positions are mapped from.
        /// </summary>
        float _mapSize = 357f; //表现上大小不会随着rendertexture大小改变而变化
        bool _startDrawMazeMesh = false;

        private Dictionary<int, MapData> _mapDic;

        private Vector2 _playerPos; //玩家位置

        /// <summary>
        /// Creating the mesh starts its initialization, and IsInited can stay false until it
        /// completes. The completion callback then refreshes the map panel.
        /// </summary>
        protected MHUDMapMesh mapMesh
        {
            get
            {
                if (_mapMesh == null)
                {
                    _mapMesh = new MHUDMapMesh("MazeDungeonMapMesh", "PreyMap", onHudMeshInitCompleted);
                    _mapMesh.Init();
                    _mapMesh.SetRtSize(_mapSize);
                }
                return _mapMesh;
            }
        }

        public Vector2 PlayerPos
        {
            get { return _playerPos; }
        }

        /// <summary>
        /// Returns null until the mesh has finished initializing. After that it builds the texture
        /// once from an orthographic render of the mesh renderer and returns the same texture on
        /// later calls. If creation fails it returns null, and the next call tries again.
        /// </summary>
        protected RenderTexture mapRt
        {
            get
            {
                if (_rt == null)//只创建一次
                {
                    if (!mapMesh.IsInited)
                    {
                        return null;
                    }
                    Renderer[] renderers = new Renderer[]
                        {
                                mapMesh.meshRenderer,
                        };
                    MCBRTFactory.CBRTData renderData = MActionObjectPool<MCBRTFactory.CBRTData>.Get();
                    renderData.cameraModel = MCBRTFactory.CameraMode.Orthographic;
                    renderData.width = (int)_mapSize;
                    renderData.height = (int)_mapSize;
                    renderData.zTestOn = false;
                    renderData.isOneFrame = false;
                    renderData.isEnablePostEffect = false;
                    renderData.format = RenderTextureFormat.ARGB32;
                    renderData.isColorAllClear = true;
                    //是否替代所有meshRender材质，设为true，渲染为一个材质所有模型混批(skinmeshrender 不支持)；false，某个mesh渲染 (skinmeshrender 支持) 。
                    renderData.replaceWithOneMaterial = false;
                    renderData.renderers = renderers;
                    _rt = MCBRTFactory.Instance.RenderEx(renderData);
                    // The request data is needed only for the RenderEx call, so it goes back to
                    // its pool right away.
                    MActionObjectPool<MCBRTFactory.CBRTData>.Release(renderData);
                    if (_rt == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog("create RT failed");
                    }
                }
                return _rt;
            }
        }

        public bool OpenDrawMazeMesh
        {
            get
            {
                return _startDrawMazeMesh;
            }
            set
            {
                // Turning drawing off frees the texture and the mesh. Turning it on again
                // recreates them lazily on the next access.
                if (value == false)
                {
                    releaseHudMeshInfo();
                }
                _startDrawMazeMesh = value;
            }
        }

        public override bool Init()
        {
            // The dictionary is created here, so AddData, RmData and OnLeaveScene require Init to
            // have run.
            if (_mapDic == null)
            {
                _mapDic = new Dictionary<int, MapData>();
            }
              
            return base.Init();
        }

        private void releaseHudMeshInfo()
        {
            if (_rt)
            {
                MCBRTFactory.Instance.Release(_rt);
                _rt = null;
            }
            if (_mapMesh != null)
            {
                _mapMesh.OnRelease();
                _mapMesh = null;
            }
        }

        private void onHudMeshInitCompleted()
        {
            refreshMapPanel(); //go里initOnce方法可能晚于OpenDrawMazeMesh
        }

        public RenderTexture GetMapRt()
        {
            if (!OpenDrawMazeMesh)
                return null;
            return mapRt;
        }

        public override void Uninit()
        {
            releaseHudMeshInfo();
            if(_mapDic != null)
            {
                RmData();
                _mapDic = null;
            }
            base.Uninit();
        }

        public bool IsMazeDungeon(uint sceneId)
        {
            // Only scene id 7500 counts as a maze dungeon.
            return sceneId == 7500;
        }
        
        //池子一定要一一对应
        private MapData getNewData(Vector2 pos, string spName, Vector2 scale)
        {
            MapData data = MCommonObjectPool<MapData>.Get();
            data.pos = pos;
            data.spName = spName;
            data.scale = scale;
            return data;
        }

        /// <summary>
        /// Every record goes back to the MapData pool before the dictionary is cleared.
        /// </summary>
        public void RmData()
        {
            foreach(var data in _mapDic)
            {
                MCommonObjectPool<MapData>.Release(data.Value);
            }
            _mapDic.Clear();
        }

        public void AddData(int id, Vector2 pos, string spName, Vector2 scale)
        {
            MapData data;
            // An existing id is updated in place, so repeated calls for the same id keep one
            // record and draw one sprite.
            if (_mapDic.TryGetValue(id, out data))
            {
                data.pos = pos;
                data.spName = spName;
                data.scale = scale;
            }
            else
            {
                data = getNewData(pos, spName, scale);
                _mapDic.Add(id, data);
            }
        }

        public void Update(float fDeltaT)
        {
            if (!OpenDrawMazeMesh)
            {
                return;
            }
            // Reading mapMesh here creates the mesh on the first frame drawing is on. Sprites are
            // added only once the mesh reports that it is initialized.
            if (!mapMesh.IsInited)
            {
                return;
            }
            mapMesh.BeginDraw();
            foreach(var data in _mapDic)
            {
                // Maps a position in the range 0 to _mapSize onto -1 to 1. With _mapSize 357,
                // (178.5, 0) becomes (0, -1).
                Vector2 pos = data.Value.pos * 2 / _mapSize - Vector2.one;
                mapMesh.AddSprite(data.Value.spName, pos, data.Value.scale, Quaternion.identity);
            }
            
        }
        public void LateUpdate()
        {
            if (!OpenDrawMazeMesh)
            {
                return;
            }
            if (!mapMesh.IsInited)
            {
                return;
            }
            // Submits the sprites added by Update in the same frame.
            mapMesh.OnDraw();
        }

        public void OnSceneLoaded(uint sceneId)
        {
            if(!IsMazeDungeon(sceneId))
            {
                return;
            }
            OpenDrawMazeMesh = true;
            refreshMapPanel();
        }

        private void refreshMapPanel()
        {
            // Sends a show-map message to Lua with the string "true" and two zero integers.
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<string, int, int>("CHANGE_SHOW_MAP", "true", 0, 0);
        }

        public void OnLeaveScene()
        {
            RmData();
            OpenDrawMazeMesh = false;
        }

        /// <summary>
        /// Only stored for readers of PlayerPos; drawing does not use it.
        /// </summary>
        public void SetPlayerPos(Vector2 pos)
        {
            _playerPos = pos;
        }

        public class MapData
        {
            public string spName;
            public Vector2 pos;
            public Vector2 scale;
        }
    }
}
