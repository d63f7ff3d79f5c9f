/*
 * Loads the table of head-part layout records, keyed by part name, that layered head icons use to
 * pick an image slot, an offset and a sprite. Init reads a binary file in published builds and a
 * JSON text file otherwise, and other code reads the result through AllHeadData. The index
 * constants name the image slots that the head component draws with the hair and eye materials.
 */
using LitJson;
using MoonCommonLib;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalnoRel
{
    /// <summary>
    /// One head part: order is the index of the image slot it is drawn in, x and y its anchored
    /// position, and atlas and sprite the asset to load. Type 2 marks a hair part with an extra
    /// piece named with a _B suffix.
    /// </summary>
    public class MHeadData
    {
        public string name;
        public int type;
        public int order;
        public int x;
        public int y;
        public string atlas;
        public string sprite;
    }

    public class MHeadPortrait : MSingleton<MHeadPortrait>
    {
        public const int FaceIndex = 0;
        public const int HairFrontIndex = 5;
        public const int HairBackIndex = 1;

        private Dictionary<string, MHeadData> _allHeadData = new Dictionary<string, MHeadData>();
        public Dictionary<string, MHeadData> AllHeadData => _allHeadData;


        public override bool Init()
        {
            bool bLoadResult = false;
            if (MSingleton<MGameContext>.singleton.IsPublish)
            {
                bLoadResult = loadHeadInfoFromByte();
            }
            else
            {
                bLoadResult = loadHeadInfoFromString();
            }

            MSingleton<MDebug>.singleton.AddGreenLogF("load head info, count={0}", _allHeadData.Count);
            return bLoadResult;
        }

        private bool loadHeadInfoFromString()
        {
            string result = MSingleton<MResLoader>.singleton.ReadString("ResInfo/head", ".txt", true);
            if (!string.IsNullOrEmpty(result))
            {
                var json = JsonMapper.ToObject<JsonAllHeadData>(result);
                if (json?.AllData == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("MHeadData 解析失败！！！");
                    return false;
                }
                
                for (int i = 0, imax = json.AllData.Count; i < imax; i++)
                {
                    var data = json.AllData[i];
                    if (data == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog($"json.AllData[{i}]; 解析失败！！！");
                        continue;
                    }
                    
                    // A repeated name keeps the first record and only logs an error.
                    if (!_allHeadData.TryGetValue(data.name, out var _headData))
                    {
                        _allHeadData.Add(data.name, data);
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog($"[MHeadPortrait] loadHeadInfoFromString, multiple name:{data.name}");
                    }

                }

                return true;
            }
            return false;
        }

        private bool loadHeadInfoFromByte()
        {
            var ms = MSingleton<MResLoader>.singleton.ReadStream("ResInfo/head", ".bytes", true);
            if (ms != null)
            {
                // Records are read in sequence: an Int32 count, then for each record a
                // length-prefixed name, four Int32 values (type, order, x, y) and two
                // length-prefixed strings for atlas and sprite.
                using (BinaryReader ar = new BinaryReader(ms, Encoding.UTF8))
                {
                    try
                    {
                        int allHeadCount = ar.ReadInt32();
                        for (int i = 0; i < allHeadCount; i++)
                        {
                            MHeadData data = new MHeadData();
                            data.name = ar.ReadString();
                            data.type = ar.ReadInt32();
                            data.order = ar.ReadInt32();
                            data.x = ar.ReadInt32();
                            data.y = ar.ReadInt32();
                            data.atlas = ar.ReadString();
                            data.sprite = ar.ReadString();
                            
                            // Unlike the text path, a repeated name here overwrites the earlier
                            // record with the later one before logging.
                            if (_allHeadData.ContainsKey(data.name))
                            {
                                _allHeadData[data.name] = data;
                                MSingleton<MDebug>.singleton.AddErrorLog($"[MHeadPortrait] loadHeadInfoFromByte, multiple name:{data.name}");
                            }
                            else
                                _allHeadData.Add(data.name, data);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Any read error, such as a truncated file, stops loading and makes Init
                        // return false. Records read before the error stay in the table.
                        MSingleton<MDebug>.singleton.AddErrorLog(ex.ToString());
                        return false;
                    }
                }
            }

            return true;
        }

        public class JsonAllHeadData
        {
            public List<MHeadData> AllData;
        }
    }
}
