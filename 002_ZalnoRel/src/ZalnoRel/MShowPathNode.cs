/*
 * Lays copies of a marker object along the straight line between two points, given either by two
 * Transforms or by two stored positions. ShowPath spaces the copies evenly between two end
 * margins, reuses clones kept from earlier calls and hides any surplus. It then moves and turns
 * the marker's grandparent so that its local x axis runs from the origin toward the destination.
 * It runs on enable when IsPlayOnEnable is set.
 */
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public class MShowPathNode : MonoBehaviour
    {
        public enum PathSourceType
        {
            /// <summary>
            /// gameObject的transform
            /// </summary>
            GameObject,
            /// <summary>
            /// 自定义位置坐标
            /// </summary>
            Position
        }

        public PathSourceType PathType = PathSourceType.GameObject;

        public Transform Origin;
        public Transform Destination;
        public Vector3 OriginPosition;
        public Vector3 DestinationPostion;

        public Transform PathNode;
        public float DistanceWithOrigin;
        public float DistanceWithDestination;
        public float Interval;

        public bool IsPlayOnEnable;

        private List<Transform> nodeItems = new List<Transform>();

        private void Start()
        {
            // The marker itself serves only as the template and is hidden.
            PathNode.gameObject.SetActive(false);
        }

        private void OnEnable()
        {
            if(IsPlayOnEnable)
            {
                ShowPath();
            }
        }

        public void ShowPath()
        {
            float distance = PathType == PathSourceType.GameObject ? Vector3.Distance(Origin.localPosition, Destination.localPosition) : Vector3.Distance(OriginPosition, DestinationPostion);
            // Length left after both margins are taken off; a negative result draws nothing, and
            // an Interval of 0 is also rejected below.
            float pathLength = distance - DistanceWithOrigin - DistanceWithDestination;
            if (pathLength < 0)
                return;
            if(MCommonFunctions.IsEqual(Interval, 0))
            {
                return;
            }
            // The spacing is adjusted so the copies fill the length evenly: a length of 8 with an
            // interval of 3 gives 2 copies 4 apart, at x = 1 and x = 5 when the origin margin is
            // 1; a length shorter than one interval still gets one copy.
            int copyCount = (int)Mathf.Floor(pathLength / Interval);
            if (copyCount == 0)
                copyCount = 1;
            float tempInterval = pathLength / (float)copyCount;
            for (int i = 0; i < copyCount; i++)
            {
                if (i >= nodeItems.Count)
                {
                    Transform temp = MSingleton<MResLoader>.singleton.CloneObj(PathNode.gameObject, false).transform;
                    nodeItems.Add(temp);
                }
                nodeItems[i].gameObject.SetActive(true);
                // Copies share the marker's parent and are placed along its local x axis.
                nodeItems[i].SetParent(PathNode.parent, false);
                float x = DistanceWithOrigin + i * tempInterval;
                nodeItems[i].localPosition = new Vector3(x, 0, 0);
            }
            if (copyCount < nodeItems.Count)
            {
                for (int i = copyCount; i < nodeItems.Count; i++)
                {
                    nodeItems[i].gameObject.SetActive(false);
                }
            }

            PathNode.parent.parent.localPosition = PathType == PathSourceType.GameObject ? Origin.localPosition : OriginPosition;
            Vector3 vec = PathType == PathSourceType.GameObject ? Destination.localPosition - Origin.localPosition : DestinationPostion - OriginPosition;
            // Rotates +x onto the origin-to-destination direction, so the x offsets set above lie
            // on the line.
            PathNode.parent.parent.localRotation = Quaternion.FromToRotation(Vector3.right, vec);
        }
    }
}
