/*
 * Loads a binary height grid when a scene with the VehicleFly flag loads, and answers height
 * lookups by grid cell. The file holds row and column counts, five floats for bounds and cell
 * size, a count, that many int32 cell indices and then that many int16 values scaled by 0.01.
 * loadFile fills the public fields, and TryGetHeight maps a position to row*Width+col and
 * binary-searches IdxData, which must be ascending. GetMinHeight returns the smallest scaled value
 * seen during loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using UnityEngine;
using MoonCommonLib;
using ProtoTable;

namespace ZalnoRel
{
    public class MSceneGridMgr : MSingleton<MSceneGridMgr>
    {
        private const float RATE_FACTOR = 0.01f;
        //网格信息
        public int Width;
        public int Height;
        public float XMin;
        public float ZMin;
        public float XMax;
        public float ZMax;
        public float Side;

        //无效格子压缩后的下标列表
        public int[] IdxData = null;
        /// <summary>
        /// Parallel to IdxData: ValueData[i] is the scaled value for cell IdxData[i], or -1 when
        /// slot i is the marker for an encoded pair.
        /// </summary>
        public float[] ValueData = null;
        public float minValueData = 0f;

        //当前加载的格子文件  e.g. "SceneGrid/MS_00_001/0"
        string _nowFileName = string.Empty;

        //随外城场景切换
        void initData()
        {
            Width = 0;
            Height = 0;
            XMin = 0;
            ZMin = 0;
            XMax = 0;
            ZMax = 0;
            Side = 0;
            IdxData = null;
            ValueData = null;
            minValueData = 0;
            _nowFileName = string.Empty;
        }

        //随外城场景切换
        public void OnSceneLoaded(uint sceneId)
        {
            SceneTable.RowData data = SceneTable.singleton.GetByID(sceneId);
            if (data == null || !data.VehicleFly)
            {
                return;
            }

            //e.g."Scenes/Main/MS_00/MS_00_001" ---> "SceneGrid/MainCity/MS_00/MS_00_001"
            int index = MScene.singleton.ActivedSceneName.LastIndexOf("/");
            string relativeBackstr = MScene.singleton.ActivedSceneName.Remove(index);
            string filename = "SceneGrid/" + relativeBackstr;
            loadFile(filename);
        }
        //读取数据
        private bool loadFile(string filename)
        {
            // A repeat load of the same file keeps the current data.
            if (filename == _nowFileName) //同一场景地图下不用加载
                return true;

            Stream stream = MSingleton<MResLoader>.singleton.ReadStream(filename, ".bytes", Application.isMobilePlatform);
            if (stream != null)
            {
                using (BinaryReader br = new BinaryReader(stream, Encoding.UTF8))
                {
                    try
                    {
                        Height = br.ReadInt32();//所有格子的行数 z
                        Width = br.ReadInt32();//所有格子的列数 x
                        XMin = br.ReadSingle();
                        ZMin = br.ReadSingle();
                        XMax = br.ReadSingle();
                        ZMax = br.ReadSingle();
                        Side = br.ReadSingle();

                        // 无效格子下标 
                        int count = br.ReadInt32();
                        IdxData = new int[count];
                        for (var i = 0; i < count; i++)
                        {
                            IdxData[i] = br.ReadInt32();
                        }
                        // 有效格子的值  e.g.半空配置高度，-2*100，占两个位置，追加高度为2
                        minValueData = 32767f;
                        ValueData = new float[count];
                        for (var i = 0; i < count; i++)
                        {
                            Int16 Value = br.ReadInt16();
                            // A negative raw value takes two slots. Slot i becomes -1 and slot i+1
                            // gets the negated value, so -250 gives -1 followed by 2.5.
                            // short.MinValue becomes 0 because its negation does not fit in a
                            // short. When the negative value is the last entry, only the -1 is
                            // stored.
                            if (Value < 0) //负数用一格无效空间表示一个大值（因为直接用正数 取反Value =-Value会造成溢出，正负符号不是直接的高度向上为正，所以正数赋值byte大小的数，其余用占位的方式）
                            {
                                ValueData[i] = -1;
                                if (i + 1 < count)
                                {
                                    if (Value == short.MinValue) Value = 0;
                                    else Value = (short)-Value;
                                    if (minValueData > Value)
                                    {
                                        minValueData = Value;
                                    }
                                    ValueData[i + 1] = Value * RATE_FACTOR;
                                    ++i;
                                }
                            }
                            else
                            {
                                if (minValueData > Value)
                                {
                                    minValueData = Value;
                                }
                                ValueData[i] = Value * RATE_FACTOR;
                            }
                        }
                        // Scales the raw minimum into the same units as ValueData; for example,
                        // raw 150 gives 1.5. With no values it stays 32767, which gives 327.67.
                        minValueData *= RATE_FACTOR;
                        if(minValueData<0)
                        {
                            MDebug.singleton.AddErrorLog("read file ",filename," minValueData("+minValueData.ToString()+") < 0 ");
                        }
                        // Set only after a complete read. A truncated file leaves the fields
                        // partly overwritten but allows a retry on the next load.
                        _nowFileName = filename;
                    }
                    catch (EndOfStreamException e)
                    {
                        MDebug.singleton.AddErrorLog("read file ", filename, " not complete :", e.Message);
                        return false;
                    }
                }
                return true;
            }
            else
            {
                initData();
                return false;
            }
        }

        //计算位置
        public bool TryGetHeight(Vector3 pos, out float y)
        {
            y = 0;
            if (IdxData == null || IdxData.Length == 0)
            {
                return false;
            }

            // The casts truncate toward zero. For example, with XMin=ZMin=0, Side=2 and Width=100,
            // pos (5,?,7) gives row 3, col 2 and index 302.
            int row = (int)((pos.z - ZMin) / Side);
            int col = (int)((pos.x - XMin) / Side);
            int toFind = row * Width + col;

            //net location tofind is in indexarray?
            int nearestIndex = Array.BinarySearch<int>(IdxData, toFind);//open    search index
            if (nearestIndex < 0)   //未找到
            {
                // The complement is the position of the first listed index above toFind, so a cell
                // that is not listed takes the next listed cell's value. A position past the end
                // falls back to the last one.
                nearestIndex = ~nearestIndex;//ones complment 取反
                if (nearestIndex == IdxData.Length)
                {
                    nearestIndex--;
                }
            }

            if (nearestIndex >= 0 && nearestIndex < ValueData.Length)
            {
                y = ValueData[nearestIndex];
                return true;
            }
            else return false;
        }
        public float GetMinHeight()
        {
            return minValueData;
        }
    }

}
