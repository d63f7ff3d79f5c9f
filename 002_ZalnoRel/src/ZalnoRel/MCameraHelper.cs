/*
 * Static camera math and capture helpers built around an MCamera's distance, yaw (RotX) and pitch
 * (RotY). CameraLookAtTarget turns a camera and target position into a distance and two angles and
 * fires them as desired values in a camera target event. CntPos goes the other way, placing a
 * point from those angles around a look position, and AdjustRotY uses it with the navigation
 * height query in TryGetTerDis to step pitch toward an original value only while clearance over
 * terrain allows. CloseUp and UniformCloseUpAngle step one value toward a goal, and Slow and
 * BackTrackSlow apply them on each call to a camera's current values against its desired ones,
 * which StopMove freezes. The remaining methods switch to count-down photo mode, and render the
 * main camera into a RawImage and release it.
 */
using System;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public static class MCameraHelper
    {
        public static bool CameraLookAtTarget(MCamera cam, Vector3 cameraPos, Vector3 targetPos, float fov, Vector3 targetOffset)
        {
            var dis3D = MMathUtil.GetDistance3D(cameraPos, targetPos);
            // A camera on top of its target has no direction, so the method logs and returns false
            // without firing an event.
            if (dis3D < 1e-06)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("pos dis Approximately zero cameraPos:{0}|targetPos:{1}",
                    cameraPos, targetPos);
                return false;
            }
            var dis2D = MMathUtil.GetDistance2D(cameraPos, targetPos);

            // Pitch comes from the ratio of horizontal to full distance. Acos of a ratio in 0..1
            // gives 0..90 degrees, so the sign is then taken from the height difference.
            // For example, dis2D 3 and dis3D 5 give acos(0.6), about 53.13 degrees.
            var rotY = Mathf.Acos(dis2D / dis3D) * Mathf.Rad2Deg;
            // A camera below the target looks up, which gets a negative pitch; a camera above gets
            // a positive one.
            if (cameraPos.y < targetPos.y)
            {
                rotY = -rotY;
            }
            if (rotY > 90)
            {
                rotY -= 180;
            }
            else if (rotY < -90)
            {
                rotY += 180;
            }

            var rotX = 0f;
            // When the target is straight above or below, there is no horizontal direction, so yaw
            // falls back to 0.
            if (dis2D < 1e-06)
            {
                rotX = 0;
            }
            else
            {
                var dirTarget = targetPos - cameraPos;
                // Yaw is measured from the +z axis: acos gives 0..180 degrees, and since the sine
                // term is nonnegative there, the sign comes from dirTarget.x. A target one unit
                // toward -x and one toward +z gives acos(1/√2), which is 45 degrees, and so -45.
                var radRotX = Mathf.Acos(dirTarget.z / dis2D);
                if (dis3D * Mathf.Sin(radRotX) * dirTarget.x < 0)
                {
                    rotX = -radRotX * Mathf.Rad2Deg;

                }
                else
                {
                    rotX = radRotX * Mathf.Rad2Deg;
                }
            }
            var evt = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
            // The event carries no target object, only the computed distance, angles, offset and
            // fov as desired values for the camera.
            evt.target = null;
            evt.isNotOnlyTargetChange = true;
            evt.targetOffset = targetOffset;
            evt.desDis = dis3D;
            evt.desRotX = rotX;
            evt.desRotY = rotY;
            evt.fov = fov;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTarget, cam, evt);
            // Logs the computed values, then the camera's own RotX, RotY and Dis as they stand
            // right after the event is fired.
            MSingleton<MDebug>.singleton.AddErrorLogF("1rotX:{0}|rotY:{1}|dis3D:{2}|dis2D:{3}",
                rotX, rotY, dis3D, dis2D);
            MSingleton<MDebug>.singleton.AddErrorLogF("2rotX:{0}|rotY:{1}|dis3D:{2}",
                cam.RotX, cam.RotY, cam.Dis);

            return true;
        }

        /// <summary>
        /// Converts degrees to a point on a sphere around look: height is dis·sin(rotY) and
        /// horizontal reach is dis·cos(rotY), split into x = reach·sin(rotX) and z =
        /// reach·cos(rotX). For example, rotX 0, rotY 30 and dis 10 give look + (0, 5, 8.66).
        /// </summary>
        public static Vector3 CntPos(float rotX, float rotY, float dis, Vector3 look, bool canBeNegativeDis = false)
        {
            rotX *= Mathf.Deg2Rad;
            rotY *= Mathf.Deg2Rad;

            var dis2D = 0f;
            // With the flag off, the horizontal reach is made nonnegative, so a negative dis or a
            // pitch past 90 degrees still lands on the rotX side of look; with it on, such input
            // lands on the opposite side.
            if (canBeNegativeDis)
            {
                dis2D = dis * Mathf.Cos(rotY);
            }
            else
            {
                dis2D = Mathf.Abs(dis * Mathf.Cos(rotY));
            }

            var upV = new Vector3(dis2D * Mathf.Sin(rotX), dis * Mathf.Sin(rotY), dis2D * Mathf.Cos(rotX));
            var rltPos = upV + look;
            return rltPos;
        }

        public static bool TryGetTerDis(Vector3 pos, out float dis)
        {
            // Returns the height of pos above the navigation surface at its x and z, negative when
            // below; when no height is found there, it returns false with dis 0.
            var terH = 0f;
            if (MSingleton<MNavigationMgr>.singleton.TryGetHeight(pos.x, pos.z, out terH))
            {
                dis = pos.y - terH;
                return true;
            }
            dis = 0f;
            return false;
        }

        /// <summary>
        /// Moves rotY by one downSpeed step toward originRotY, or leaves it unchanged when the step
        /// would pass originRotY or the camera would end up too close to the ground. A nonpositive
        /// dis leaves rotY as it is.
        /// </summary>
        public static float AdjustRotY(float rotX, float rotY, float dis, Vector3 look, float downSpeed, float maxRotY, float originRotY)
        {
            var needRotY = rotY;

            if (dis <= 0f)
            {
                return needRotY;
            }

            var canSeeTerDis = 1f; //摄像机到地表的距离 能看到地表的最小距离
            var pos = CntPos(rotX, rotY, dis, look);
            var terDis = 0f;
            if (TryGetTerDis(pos, out terDis))
            {
               // When the camera is already under one unit above the ground at its current pitch,
               // pitch stays as it is.
               if (terDis < canSeeTerDis)
                {
                    return needRotY;
                }

                var limited = 0.25f;  //允许地表距离canSeeTerDis偏移量范围  

                // Pitch above the original steps down. For example, rotY 40, downSpeed 5 and
                // originRotY 20 try 35.
                var tryDesRot = rotY - downSpeed;
                if (tryDesRot >= originRotY)
                {
                    pos = CntPos(rotX, tryDesRot, dis, look);
                    if (TryGetTerDis(pos, out terDis))
                    {
                        // A trial pitch is kept only when the camera there is more than
                        // canSeeTerDis plus limited, 1.25 units, above the ground, and only when
                        // terrain height can be read at that trial position.
                        if (terDis - canSeeTerDis > limited)
                        {
                            needRotY = tryDesRot;
                        }
                    }
                }
                else
                {
                    // Pitch below the original steps up instead, again without passing originRotY.
                    tryDesRot = rotY + downSpeed;
                    if (tryDesRot <= originRotY)
                    {
                        pos = CntPos(rotX, tryDesRot, dis, look);
                        if (TryGetTerDis(pos, out terDis))
                        {
                            if (terDis - canSeeTerDis > limited)
                            {
                                needRotY = tryDesRot;
                            }
                        }
                    }
                }
            }
            else
            {
                // With no terrain height under the current position, the step toward originRotY is
                // taken without any clearance check.
                var tryDesRot = rotY + downSpeed;
                if (tryDesRot <= originRotY)
                {
                    pos = CntPos(rotX, tryDesRot, dis, look);
                    needRotY = tryDesRot;
                }
                else
                {
                    tryDesRot = rotY - downSpeed;
                    if (tryDesRot >= originRotY)
                    {
                        pos = CntPos(rotX, tryDesRot, dis, look);
                        needRotY = tryDesRot;
                    }
                }
            }

            // When rotY is within one downSpeed of originRotY, neither branch takes a step and the
            // input comes back unchanged.
            return needRotY;
        }

        /// <summary>
        /// 将360度以上展开的角度归一化为0-360度，且保持不改变角度位置，不会因为归一造成某些位置角度变化。
        /// </summary>
        public static float NormalizeDegree(float degree)
        {
            // Negative input is lifted by whole turns, so -30 becomes 330.
            while (degree < 0)
                degree += 360;

            float result = degree;
            if (degree >= 360)
            {
                // Only the integer part is reduced modulo 360 and the fraction is added back, so
                // 725.5 becomes 5 + 0.5 = 5.5.
                int rounded = Mathf.FloorToInt(degree);
                float indecimals = degree - rounded;
                rounded = rounded % 360;
                result = rounded + indecimals;
            }

            return result;
        }

        // velocity of moving towards to destination
        public static float UniformCloseUpAngle(float src, float dest, float delta, bool bAngle = false)
        {
            // pos starts at dest, so a gap under 0.01 snaps straight to the destination.
            float pos = dest;
            float angleDis = Mathf.Abs(src - dest);
            if (angleDis >= 0.01f)
            {
                if (bAngle)
                {
                    float dir = 1.0f;
                    // For angles, a gap over 180 degrees is crossed through the wrap: src 350 and
                    // dest 10 give dir +1, so the value rises past 350 and is not brought back
                    // into 0..360 here.
                    if (angleDis > 180.0f)
                    {
                        dir = src - dest > 0.0f ? 1.0f : -1.0f;
                    }
                    else
                    {
                        dir = dest - src > 0.0f ? 1.0f : -1.0f;
                    }

                    pos = src + dir * delta;
                }
                else
                {
                    // Without bAngle, delta is added as given, so its sign alone sets the
                    // direction; the clamp below only stops overshoot past dest.
                    pos = src + delta;
                }
            }

            // The clamp stops a step from passing dest on the straight path. A step that goes the
            // wrap way, such as 350 to 351 toward 10, moves away from dest numerically and is not
            // clipped.
            if (dest >= src)
            {
                if (pos > dest)
                    pos = dest;
            }
            else
            {
                if (pos < dest)
                    pos = dest;
            }

            return pos;
        }

        public static float CloseUp(float src, float dest, float delta, bool bAngle = false)
        {
            // delta is a fraction of the remaining gap, capped at 1 so a step never goes further
            // than dest itself.
            delta = Math.Min(delta, 1f);
            float pos = dest;
            float angleDis = Mathf.Abs(src - dest);
            if (angleDis >= 0.01f)
            {
                if (bAngle)
                {
                    float dir = 1.0f;
                    if (angleDis > 180.0f)
                    {
                        dir = src - dest > 0.0f ? 1.0f : -1.0f;
                    }
                    else
                    {
                        dir = dest - src > 0.0f ? 1.0f : -1.0f;
                    }

                    // Angle steps are the gap times delta but at most 5 degrees; the gap is the
                    // plain numeric one even when the wrap is used. For example, src 350, dest 10
                    // and delta 0.1 give min(34, 5) = 5, so 355.
                    pos = src + dir * Math.Min(angleDis * delta, 5);
                }
                else
                {
                    // For linear values, src 0, dest 10 and delta 0.2 give 2, so repeated calls
                    // ease in with shrinking steps.
                    pos = src + (dest - src) * delta;
                }
            }

            if (dest >= src)
            {
                if (pos > dest)
                    pos = dest;
            }
            else
            {
                if (pos < dest)
                    pos = dest;
            }
            return pos;

        }

        public static void Slow(MCamera hostCam, float deltaDis, float deltaRotX, float deltaRotY, float minDis = -1f, float maxDis = -1f)
        {
            // A negative limit means the camera's own minimum or configured maximum distance is
            // used.
            if (minDis < 0)
                minDis = hostCam.MinCameraDis;

            if (maxDis < 0)
                maxDis = hostCam.CameraConfig.MaxCameraDis;
            // Distance moves only when it differs from the desired distance by 0.0001 or more, and
            // the result is clamped to the limits.
            if (Mathf.Abs(hostCam.Dis - hostCam.DesDis) >= 0.0001)
            {
                float dis = CloseUp(hostCam.Dis, hostCam.DesDis, deltaDis);
                hostCam.Dis = Mathf.Clamp(dis, minDis, maxDis);
            }

            // Both rotations ease toward their desired values in angle mode, with each step capped
            // at 5 degrees.
            hostCam.RotX = CloseUp(hostCam.RotX, hostCam.DesRotX, deltaRotX, true);
            hostCam.RotY = CloseUp(hostCam.RotY, hostCam.DesRotY, deltaRotY, true);
        }

        public static void BackTrackSlow(MCamera hostCam, float deltaDis, float deltaRotX, float deltaRotY, float minDis = -1f, float maxDis = -1f)
        {
            if (minDis < 0)
                minDis = hostCam.MinCameraDis;

            if (maxDis < 0)
                maxDis = hostCam.CameraConfig.MaxCameraDis;
            if (Mathf.Abs(hostCam.Dis - hostCam.DesDis) >= 0.0001)
            {
                float dis = CloseUp(hostCam.Dis, hostCam.DesDis, deltaDis);
                hostCam.Dis = Mathf.Clamp(dis, minDis, maxDis);
            }

            // Unlike Slow, yaw here moves by a fixed deltaRotX degrees per call instead of a
            // fraction of the gap.
            hostCam.RotX = UniformCloseUpAngle(hostCam.RotX, hostCam.DesRotX, deltaRotX, true);
            hostCam.RotY = CloseUp(hostCam.RotY, hostCam.DesRotY, deltaRotY, true);
        }

        public static void StopMove(MCamera hostCam)
        {
            // With the desired values set to the current ones, a later Slow or BackTrackSlow call
            // finds no gap and leaves the camera where it is.
            hostCam.DesDis = hostCam.Dis;
            hostCam.DesRotX = hostCam.RotX;
            hostCam.DesRotY = hostCam.RotY;
        }

		public static void SetCountDownCamera(MSceneObject cameraObj)
		{
			// The player's photo mode is set before the event fires, so the mode is already
			// count-down when the scene's game camera receives the trigger object.
			MSingleton<MPlayerInfo>.singleton.CurrentPhotoCameraMode = MCameraState.CountDownPhoto;
			var arg = MEventPool<MCameraSetCountDownCameraArgs>.GetEvent();
			arg.triggerObject = cameraObj;
			MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SetCountDownCameraObj, MSingleton<MScene>.singleton.GameCamera, arg);
		}

		public static void CaptureCamera(RawImage image)
		{
			var cam = Camera.main;
			if (cam == null) return;
			var postUber = cam.GetComponent<MPostUber>();
			// The temporary texture matches the camera's pixel size and has a 32-bit depth buffer;
			// the image keeps it until ClearCapture destroys it.
			var temp = RenderTexture.GetTemporary(cam.pixelWidth, cam.pixelHeight, 32, RenderTextureFormat.ARGB32);
			// Holds whether post-processing was enabled, so it can be restored after the single
			// render without post-processing.
			var shaderEnabled = false;
			if (postUber != null)
			{
				shaderEnabled = postUber.enabled;
				postUber.enabled = false;
			}
			cam.targetTexture = temp;
			cam.Render();
			image.texture = temp;
			if (postUber != null)
			{
				postUber.enabled = shaderEnabled;
			}
			// Clearing targetTexture sends the main camera's later renders back to the screen.
			cam.targetTexture = null;
			image.gameObject.SetActive(true);
		}

		public static void ClearCapture(RawImage image)
		{
			if (image.texture != null)
			{
				// The captured texture is destroyed and unreferenced, and the image is hidden even
				// when no texture was present.
				UnityEngine.Object.Destroy(image.texture);
				image.texture = null;
			}
			image.gameObject.SetActive(false);
		}
	}
}
