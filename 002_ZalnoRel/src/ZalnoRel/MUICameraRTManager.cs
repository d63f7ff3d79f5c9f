/*
 * Singleton that creates render-texture camera futures. It gives each one its own layer and index,
 * keeps them in RTFutureList, and forwards Update to those whose NeedUpdate is set. rtCameraCount
 * is the index handed to the next future and the base of its layer number. The count is only ever
 * incremented here.
 */
namespace ZalnoRel
{
    using System.Collections.Generic;
    using UnityEngine;
    using MoonCommonLib;

    public class MUICameraRTManager : MSingleton<MUICameraRTManager>
    {
        private static int RT_LAYER_BEGIN = 20;

        private static int RT_LAYER_EFFECT = 21;

        private static int LAYER_WIDTH = 2048;  //摄像机拍摄宽
        private static int LAYER_HEIGHT = 2048; //摄像机拍摄高

        private int rtCameraCount = 0;

        public List<MUICameraRTFuture> RTFutureList = new List<MUICameraRTFuture>();

        public MUICameraRTFuture CreateRTCamera(int axisIndex, int xIndex)
        {
            // The layer steps by RT_LAYER_EFFECT for each camera created. With count 0 it is 20 +
            // 0 * 21 = 20, and with count 1 it is 20 + 21 = 41.
            int rtLayer = RT_LAYER_BEGIN + (rtCameraCount * RT_LAYER_EFFECT);
            MUICameraRTFuture rtFuture = new MUICameraRTFuture();
            // Get runs before Init, and the future is listed before the counter moves on, so Init
            // sees the index that matches the layer.
            rtFuture.Get();
            rtFuture.Init(rtLayer, rtCameraCount);
            RTFutureList.Add(rtFuture);
            rtCameraCount += 1;
            return rtFuture;
        }

        public MUICameraNpcRTFuture CreateNpcRTCamera(int axisIndex, int xIndex, int viewIndex, Vector3 offset = default(Vector3))
        {
            int rtLayer = RT_LAYER_BEGIN + (rtCameraCount * RT_LAYER_EFFECT);
            MUICameraNpcRTFuture rtFuture = new MUICameraNpcRTFuture();
            rtFuture.Get();
            rtFuture.Init(rtLayer, rtCameraCount, offset);
            RTFutureList.Add(rtFuture);
            // Show runs only after Init and after the future is in the list. Its viewIndex is not
            // part of the layer calculation.
            rtFuture.Show(viewIndex);
            rtCameraCount += 1;
            return rtFuture;
        }

        public void Update()
        {
            var cnt = RTFutureList.Count;
            // The count is read once, so any future added to the list during this pass is not
            // updated until the next call.
            for (int i = 0; i < cnt; i++)
            {
                var rtFuture = RTFutureList[i];
                if (rtFuture.NeedUpdate)
                {
                    rtFuture.Update();
                }
            }
        }
    }
}
