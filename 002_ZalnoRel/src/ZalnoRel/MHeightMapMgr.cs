/*
 * Loads a per-scene height grid when a scene becomes active and returns the heights stored at a
 * given x, z. OnSceneLoaded fills the shared _data field that GetHeights reads. When no data is
 * loaded, or when the scene's file is missing, GetHeights returns an empty list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PbLocal;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MHeightMapMgr : MSingleton<MHeightMapMgr>
    {
        MHeightMapData _data;
        public void OnSceneLoaded()
        {
            int pos = MScene.singleton.ActivedSceneName.LastIndexOf("/");
            // Keeps the text before the last '/', e.g. "A/B/C" gives "A/B"; a name with no '/'
            // makes Remove(-1) throw.
            string sceneNameNoSuffix = MScene.singleton.ActivedSceneName.Remove(pos);

            string path = "HeightMapDatas/" + sceneNameNoSuffix;
            using (var st = MResLoader.singleton.ReadStream(path, ".bytes", true))
            {
                if (st != null)
                {
                    try
                    {
                        _data = MHeightMapData.Parser.ParseFrom(st);
                    }
                    catch (Exception e)
                    {
                        MDebug.singleton.AddErrorLogF("Parse Failed:{0}", e.ToString());
                    }
                }
                else
                {
                    _data = null;
                }
            }
        }

        public void GetHeights(float x, float z, List<float> ys)
        {
            ys.Clear();
            if (_data == null)
                return;
            // The cast truncates to a cell index, e.g. MinX 0, GridSize 2 and x 5 give column 2.
            int r = (int)((z - _data.MinZ) / _data.GridSize);
            int c = (int)((x - _data.MinX) / _data.GridSize);
            if (r < 0 || r > _data.RowNum || c < 0 || c > _data.ColNum)
            {
                return;
            }

            // Each row holds ColNum + 1 entries because column indices up to ColNum are accepted;
            // e.g. ColNum 10, r 3 and c 2 give key 35.
            int key = r * (_data.ColNum + 1) + c;
            for (int k = 0; k < _data.Grids.Count; k++)
            {
                var idxs = _data.Grids[k].Indexs;
                int left = 0;
                int right = idxs.Count - 1;
                // Binary search over Indexs, which must be sorted ascending. right ends on the
                // matching entry, or, when no entry matches, on the last entry below key.
                while (left <= right)
                {
                    int p = ((left + right) >> 1);
                    int inx = idxs[p];
                    if (key == inx)
                    {
                        right = p;
                        break;
                    }
                    if (key < inx)
                    {
                        right = p - 1;
                    }
                    else if (key > inx)
                    {
                        left = p + 1;
                    }
                }
                if (right >= 0)
                {
                    float h = _data.Grids[k].Heights[right];
                    // Only positive heights are added, so each grid layer contributes at most one
                    // value.
                    if (h > 0)
                    {
                        ys.Add(h);
                    }
                }
                else
                {
                    return;
                }
            }
        }
    }
}
