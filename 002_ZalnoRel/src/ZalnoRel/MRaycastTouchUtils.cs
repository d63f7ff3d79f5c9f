/*
 * Decides whether the mouse or touches landed outside a given UI GameObject, using EventSystem
 * raycasts. Raycast results are cached per frame, keyed by the screen position rounded up to whole
 * units, so several checks at the same spot in one frame share one raycast. The first query in a
 * new frame returns all cached lists to MListPool and empties the cache. IsNoTouchedForLua maps
 * integer phase codes onto IsNoTouched.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using MoonCommonLib;


namespace ZalnoRel
{
    public class MRaycastTouchUtils
    {
        /// <summary>
        /// eventData
        /// </summary>
        private static PointerEventData eventData;

        /// <summary>
        /// raycastList缓存
        /// </summary>
        private static Dictionary<Vector3Int, List<RaycastResult>> dictRaycastList = new Dictionary<Vector3Int, List<RaycastResult>>();

        /// <summary>
        /// 当前帧
        /// </summary>
        private static int raycastFrame = -1;

        /// <summary>
        /// 重新检查字典带来的RaycastList
        /// </summary>
        private static void CheckAndResetDictRaycastList()
        {
            // Lists from earlier frames go back to the pool here, so a list returned by
            // GetRaycastData must not be kept past its frame.
            if (raycastFrame != Time.frameCount)
            {
                raycastFrame = Time.frameCount;
                foreach (KeyValuePair<Vector3Int, List<RaycastResult>> kp in dictRaycastList)
                {
                    MListPool<RaycastResult>.Release(kp.Value);
                }
                dictRaycastList.Clear();
                raycastFrame = Time.frameCount;
            }
        }

        /// <summary>
        /// 获取当前触碰的RaycastList
        /// </summary>
        /// <param name="touchPostion"></param>
        /// <returns></returns>
        private static List<RaycastResult> GetRaycastAll(Vector3 touchPostion)
        {
            // One PointerEventData is created against the current EventSystem at first use and is
            // reused for every later raycast.
            if (eventData == null) eventData = new PointerEventData(EventSystem.current);
            eventData.position = touchPostion;
            List<RaycastResult> raycastList = MListPool<RaycastResult>.Get();
            EventSystem.current.RaycastAll(eventData, raycastList);
            return raycastList;
        }

        /// <summary>
        /// 获取的RaycastList
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        private static List<RaycastResult> GetRaycastData(ref Vector3 position)
        {
            //重新检查字典带来的RaycastList
            CheckAndResetDictRaycastList();
            //获取hash
            Vector3Int hashPos = Vector3Int.CeilToInt(position);
            // Example: positions (100.2, 50.7, 0) and (100.9, 50.1, 0) both round up to (101, 51,
            // 0) and share one raycast result.
            List<RaycastResult> raycastList = null;
            //从字典中获取
            if (!dictRaycastList.TryGetValue(hashPos, out raycastList))
            {
                raycastList = GetRaycastAll(position);
                dictRaycastList.Add(hashPos, raycastList);
            }
            return raycastList;
        }



        /// <summary>
        /// 是否每被点击 正确代码
        /// 经过实际操作 按钮的event system 顺序 是不固定的,
        /// 按钮1 - 按钮2 第一次 1-2 第二次是 2-1 第3次是 1-2 第四次 2-1
        /// </summary>
        /// <param name="gameObject"></param>
        /// <param name="isTouchPhase">是否检查触碰阶段</param>
        /// <param name="touchPhase">需要检查是触发Begin还是触发End 或者其他</param>
        /// <returns></returns>
        public static bool IsNoTouched(GameObject gameObject, bool isTouchPhase = false,
            TouchPhase touchPhase = TouchPhase.Ended)
        {
            // A mouse release counts unless a phase other than Ended is requested; a mouse press
            // counts when phases are not checked or Began is requested. With isTouchPhase false,
            // either one counts. A mouse event off the object returns true at once, while one on
            // the object falls through to the touch checks.
            if ((!(isTouchPhase && touchPhase != TouchPhase.Ended) && Input.GetMouseButtonUp(0)) ||
                ((!isTouchPhase || touchPhase == TouchPhase.Began) && Input.GetMouseButtonDown(0)))
            {
                //判断鼠标是否点击在 页签上
                if (!IsTouchGameObject(Input.mousePosition, gameObject))
                    return true;
            }
            // Touches return true only when at least one touch passes the phase filter and none of
            // those touches hits the object; e.g. two ending touches with one on the object give
            // false.
            if (Input.touchCount > 0)
            {
                bool touchObj = false;
                bool hasTouch = false;
                for (int i = Input.touchCount - 1; i >= 0; i--)
                {
                    //遍历触碰  
                    Touch touch = Input.GetTouch(i);
                    if (!isTouchPhase || (isTouchPhase && touch.phase == touchPhase))
                    {
                        hasTouch = true;
                        //判断action页签是否被按下
                        if (IsTouchGameObject(touch.position, gameObject))
                        {
                            touchObj = true;
                            break;
                        }
                    }
                }
                if (hasTouch && !touchObj) return true;
            }
            return false;
        }

        /// <summary>
        /// Codes 0 to 4 follow TouchPhase order: Began, Moved, Stationary, Ended, Canceled. Any
        /// other code returns false.
        /// </summary>
        public static bool IsNoTouchedForLua(GameObject gameObject, bool isTouchPhase = false, int touchPhase = 3)
        {
            switch (touchPhase)
            {
                case 0:
                    return IsNoTouched(gameObject, isTouchPhase, TouchPhase.Began);
                case 1:
                    return IsNoTouched(gameObject, isTouchPhase, TouchPhase.Moved);
                case 2:
                    return IsNoTouched(gameObject, isTouchPhase, TouchPhase.Stationary);
                case 3:
                    return IsNoTouched(gameObject, isTouchPhase, TouchPhase.Ended);
                case 4:
                    return IsNoTouched(gameObject, isTouchPhase, TouchPhase.Canceled);
                default:
                    return false;
            }
        }


        /// <summary>
        /// 判断该触碰位置是否是该物体
        /// </summary>
        /// <param name="touchPostion"></param>
        /// <param name="gameObject"></param>
        /// <returns></returns>
        private static bool IsTouchGameObject(Vector3 touchPostion, GameObject gameObject)
        {
            List<RaycastResult> raycastList = GetRaycastData(ref touchPostion);
            // Only the object itself counts; a hit on one of its children does not make it
            // touched.
            bool isTouched = false;

            //判断触碰的是否是该物体
            for (int i = raycastList.Count - 1; i >= 0; i--)
            {
                if (raycastList[i].gameObject == gameObject)
                {
                    isTouched = true;
                    break;
                }
            }
            return isTouched;
        }
    }
}
