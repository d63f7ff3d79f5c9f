/*
 * Loads per-map terrain type data, a protobuf message, and reports the terrain type under a
 * position. ReadTerrainData derives "TerrainDatas/<first folder of the scene file>" and skips
 * reloading while that path matches the cached one; OnLeaveScene clears the cache so the next load
 * rereads. GetType snaps the position to the nearest block, asks MNavigationMgr for the floor
 * index and extracts that floor's 4-bit type from the block's value.
 */
using System;
using System.IO;
using UnityEngine;
using PbLocal;
using MoonCommonLib;
using ProtoTable;
namespace ZalnoRel
{
    public class MTerrainTypeMgr : MSingleton<MTerrainTypeMgr>
    {
        private const string DATA_DIR_PATH = "TerrainDatas";
        private MTerrainTypeData _terrainTypeData;

        private string _nowDataFilePath = "";
        private const int MAX_FLOOR = 4;


        public void OnLeaveScene()
        {
            _nowDataFilePath = "";
        }

        /// <summary>
        /// For a scene file "A/B/C" the data file is "TerrainDatas/A". The path is cached before
        /// reading, so after a failed parse _terrainTypeData stays null and GetType returns Null
        /// until the path changes or OnLeaveScene runs.
        /// </summary>
        public void ReadTerrainData(uint sceneId, int sceneIdx)
        {
            SceneTable.RowData rowData = SceneTable.singleton.GetByID(sceneId);
            if (rowData == null)
                return;

            string sceneFile = "";
            if (rowData.SceneUnityFile.Length != 0 && sceneIdx < rowData.SceneUnityFile.Length)
            {
                sceneFile = rowData.SceneUnityFile[sceneIdx];
            }
            if (string.IsNullOrEmpty(sceneFile))
            {
                return;
            }
            int index = sceneFile.IndexOf("/");
            if (index == -1)
            {
                return;
            }

            string mapFolder = sceneFile.Substring(0, index);
            string destDataFile = string.Format("{0}/{1}", DATA_DIR_PATH, mapFolder);
            if (destDataFile == _nowDataFilePath)
            {
                return;
            }

            _nowDataFilePath = destDataFile;
            _terrainTypeData = null;

            using (Stream stream = MResLoader.singleton.ReadStream(destDataFile, ".bytes", true))
            {
                if (stream != null)
                {
                    try
                    {
                        _terrainTypeData = MTerrainTypeData.Parser.ParseFrom(stream);
                    }
                    catch (Exception e)
                    {
                        MDebug.singleton.AddErrorLogF("parse MTerrainTypeData error:{0} ,{1}",
                            destDataFile, e.ToString());
                        return;
                    }
                }
            }
        }


        public void OnSceneLoaded(uint sceneId, int sceneIdx)
        {
            ReadTerrainData(sceneId, sceneIdx);
        }


        /// <summary>
        /// val左边四位代表原始格子材质，右边四位代表大平台材质，为Byte类型
        /// </summary>
        private TerrainType getType(ushort val, int floor)
        {
            ushort numFloor = (ushort)(floor);
            ushort tmp = (ushort)((val >> (numFloor * 4)) & 0xF);
            TerrainType type = (TerrainType)tmp;
            return type;
        }
        /// <summary>
        /// 寻找靠近该坐标的地形格子的x方向的索引
        /// </summary>
        private int getXIdx(float x)
        {
            float dx = x - _terrainTypeData.MinX;
            dx = Mathf.Max(dx, 0);
            int idx = Mathf.FloorToInt(dx / _terrainTypeData.BlockSideLength);
            idx = Mathf.Min(idx, _terrainTypeData.XBlocksNum - 1);
            if (dx - idx * _terrainTypeData.BlockSideLength <=
                0.5f * _terrainTypeData.BlockSideLength)
            {
                return idx;
            }
            //说明在两个格子中间接近后面的格子，加1
            else
            {
                idx = Mathf.Min(idx + 1, _terrainTypeData.XBlocksNum - 1);
                return idx;
            }

        }
        /// <summary>
        /// 寻找靠近该坐标的地形格子的z方向的索引
        /// </summary>
        private int getZIdx(float z)
        {
            float dz = z - _terrainTypeData.MinZ;
            dz = Mathf.Max(dz, 0);
            int idx = Mathf.FloorToInt(dz / _terrainTypeData.BlockSideLength);
            idx = Mathf.Min(idx, _terrainTypeData.ZBlocksNum - 1);
            if (dz - idx * _terrainTypeData.BlockSideLength <=
                0.5f * _terrainTypeData.BlockSideLength)
            {
                return idx;
            }
            //说明在两个格子中间接近后面的格子，加1
            else
            {
                idx = Mathf.Min(idx + 1, _terrainTypeData.ZBlocksNum - 1);
                return idx;
            }
        }
        public TerrainType GetType(Vector3 pos)
        {
            TerrainType terrainType = TerrainType.Null;
            if (_terrainTypeData == null || _terrainTypeData.BlockTypes.Count == 0)
            {
                return terrainType;
            }

            int floor = MNavigationMgr.singleton.GetFloor(pos);
            int xIdx = getXIdx(pos.x);
            int zIdx = getZIdx(pos.z);
           
            // Blocks are stored x-major, so xIdx 2 and zIdx 3 with 10 z blocks give 23. An index
            // past the list leaves the result as Null.
            int realIdx = xIdx * _terrainTypeData.ZBlocksNum + zIdx;
            if (realIdx < _terrainTypeData.BlockTypes.Count)
            {
                terrainType = getType((ushort)_terrainTypeData.BlockTypes[realIdx], floor);
            }
            
            return terrainType;

        }
    }
}
