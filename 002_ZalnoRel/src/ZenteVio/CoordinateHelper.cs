/*
 * Converts positions between viewport, screen, world and a transform's local space, mainly to
 * place an object over a point seen by a camera. Every path ends in WorldPositionToLocalPosition,
 * which returns coordinates in the target's parent space, so the result can be assigned straight
 * to targetTransform.localPosition. The camera-to-camera overload first projects the world point
 * to screen pixels with one camera, then un-projects with the other.
 */
using UnityEngine;

namespace ZenteVio
{
    public static class CoordinateHelper
    {
        /// <summary>
        /// 视口中的某点转为世界坐标后，转换为相对某一transform的本地坐标
        /// </summary>
        /// <param name="viewportPosition">视口中某点相对于视口左下角的座标（ [0,0] - [1,1]）</param>
        /// <param name="targetCamera">对应的相机</param>
        /// <param name="targetTransform">需要转换坐标的Transform</param>
        public static Vector3 ViewportToLocalPosition(Vector3 viewportPosition, Camera targetCamera, Transform targetTransform)
        {
            // Viewport z is taken by Unity as the distance from the camera, so it decides the
            // depth of the resulting world point.
            Vector3 worldPosition = targetCamera.ViewportToWorldPoint(viewportPosition);

            worldPosition = WorldPositionToLocalPosition(worldPosition, targetTransform);

            return worldPosition;
        }

        public static Vector3 WorldPositionToLocalPosition(Camera originCamera, Camera targetCamera, Vector3 originWorldPosition, Transform targetTransform)
        {
            // Projects through originCamera to pixels, so a point seen by a scene camera can be
            // placed on a layer drawn by targetCamera, such as UI.
            var screenPoint = originCamera.WorldToScreenPoint(originWorldPosition);

            return ScreenPointToLocalPosition(screenPoint, targetCamera, targetTransform);
        }

        /// <summary>
        /// 屏幕座标转UI座标
        /// </summary>
        /// <param name="screenPoint">屏幕座标.x|y</param>
        /// <param name="targetCamera">ui对应的相机，一般是UICamera</param>
        /// <param name="targetTransform">需要转换座标的ui物体</param>
        /// <returns>返回相对于targetTransform的座标值</returns>
        public static Vector3 ScreenPointToLocalPosition(Vector3 screenPoint, Camera targetCamera, Transform targetTransform)
        {
            // ScreenToWorldPoint reads z as the distance from the camera. With z at 0, x and y
            // still map to distinct points only for an orthographic camera; a perspective camera
            // would turn every pixel into its own position.
            screenPoint.z = 0;

            Vector3 worldPosition = targetCamera.ScreenToWorldPoint(screenPoint);

            worldPosition = WorldPositionToLocalPosition(worldPosition, targetTransform);

            return worldPosition;
        }

        public static Vector3 WorldPositionToLocalPosition(Vector3 worldPosition, Transform targetTransform)
        {
            if (targetTransform == null)
            {
                return worldPosition;
            }
            // Moves to the parent because localPosition is measured in the parent's space, not the
            // object's own.
            targetTransform = targetTransform.parent;
            if (targetTransform == null)
            {
                // A root object's localPosition is its world position, so the input is returned
                // unchanged, as it is for a null target.
                return worldPosition;
            }
            return targetTransform.InverseTransformPoint(worldPosition);
        }
    }
}
