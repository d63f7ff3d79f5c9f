/*
 * Component holding a scene wall's data and drawing its layout as gizmos while selected. The
 * drawing covers the main box's facing line, the outline and facing of each extra box, a fishpond
 * water sphere, and for distorted-light walls the light spokes and the links between boxes.
 * GetFromAllWallPos numbers the main box 0 and the extra boxes from 1, and the light entries and
 * their destination ids use the same numbering.
 */
using PbLocal.Xml;
using UnityEngine;

namespace MEditor
{
    [RequireComponent(typeof(BoxCollider))]
    [NeverKeepFromStrip]
    public class MSceneWallScript : MonoBehaviour
    {
        [SerializeField]
        public MSceneWallData SceneWallData = null;


        void Awake()
        {
        }

        // Use this for initialization
        void Start()
        {
        }

        void OnDrawGizmos()
        {
            if (SceneWallData == null) return;
            if(SceneWallData.wallType == SceneWallType.SceneWallType_DistortedLight)
            {
                
            }
        }
        /// <summary>
        /// Id 0 is the main wall position, and id n is moreBoxDatas[n-1]; for example, id 2 reads
        /// moreBoxDatas[1].
        /// </summary>
        Vector3 GetFromAllWallPos(int id)
        {
            if(id == 0)
            {
                return PbXmlCommonFunction.ToVec3(SceneWallData.pos);
            }
            return PbXmlCommonFunction.ToVec3(SceneWallData.moreBoxDatas[id-1].position);
        }
        void OnDrawGizmosSelected()
        {
            if (SceneWallData == null) return;
            Gizmos.color = Color.yellow;

            {
                Quaternion rot = Quaternion.Euler(0, SceneWallData.face, 0);
                Vector3 pos = PbXmlCommonFunction.ToVec3(SceneWallData.pos);
                // Draws from half the wall's height above its position, forward along the face yaw
                // for half its depth. For scale (2, 4, 6) the line starts 2 up and is 3 long.
                Gizmos.DrawLine(
                    pos + Vector3.up * 0.5f * SceneWallData.scale.y
                    , pos + Vector3.up * 0.5f * SceneWallData.scale.y + rot * Vector3.forward * (SceneWallData.scale.z * 0.5f)
                    );
            }
            if(SceneWallData.moreBoxDatas != null)
            {
                
                for(int i=0;i<SceneWallData.moreBoxDatas.Count;++i)
                {
                    MSceneBoxData sbd = SceneWallData.moreBoxDatas[i];
                    
                    Quaternion rot = Quaternion.Euler(0, sbd.face, 0);
                    // The four corners sit at half width and half depth on each side of the
                    // center. They are rotated by the box yaw and then moved to its position,
                    // giving the outline of the box's base.
                    Vector3 offsetNearLeft = new Vector3(sbd.scale.x / 2, 0, sbd.scale.z / 2);
                    Vector3 offsetNearRight = new Vector3(sbd.scale.x / 2, 0, -sbd.scale.z / 2);
                    Vector3 offsetFarLeft = new Vector3(-sbd.scale.x / 2, 0, sbd.scale.z / 2);
                    Vector3 offsetFarRight = new Vector3(-sbd.scale.x / 2, 0, -sbd.scale.z / 2);
                    Gizmos.color = Color.green;
                    {
                        Vector3 pos = PbXmlCommonFunction.ToVec3(sbd.position);
                        Gizmos.DrawLine(rot * offsetNearLeft + pos, rot * offsetNearRight + pos);
                        Gizmos.DrawLine(rot * offsetNearRight + pos, rot * offsetFarRight + pos);
                        Gizmos.DrawLine(rot * offsetFarRight + pos, rot * offsetFarLeft + pos);
                        Gizmos.DrawLine(rot * offsetFarLeft + pos, rot * offsetNearLeft + pos);
                        Gizmos.color = Color.yellow;
                        Gizmos.DrawLine(pos, pos + rot * Vector3.forward * sbd.scale.z * 0.5f);
                        Gizmos.color = Color.blue;
                        // The blue and red lines are one unit along world +Z and +X and are not
                        // rotated, so they mark world axes at the box.
                        Gizmos.DrawLine(pos, Vector3.forward + pos);
                        Gizmos.color = Color.red;
                        Gizmos.DrawLine(pos, Vector3.right + pos);
                    }
                }
                
            }
            // Resets the color after the extra-box loop left it red.
            Gizmos.color = Color.yellow;

            if(SceneWallData.fishpondData != null && SceneWallData.fishpondData.waterData != null)
            {
                MSceneFishpondWaterData dt = SceneWallData.fishpondData.waterData;
                Gizmos.DrawWireSphere(new Vector3(dt.waterCenter.x, dt.waterCenter.y, dt.waterCenter.z), dt.waterRadius);
            }

            // The zero check on perRotateAngle keeps the division below from dividing by zero.
            if (SceneWallData.light != null && SceneWallData.light.perRotateAngle != 0 && SceneWallData.wallType == SceneWallType.SceneWallType_DistortedLight)
            {
                // Integer division: 45 degrees gives 8 spokes, while 100 gives 3, at 0, 100 and
                // 200 degrees.
                int lightCount = (360 / SceneWallData.light.perRotateAngle);
                for (int i = 0; i < SceneWallData.light.distortedLight.Count; ++i)
                {
                    MSceneDistortedLightData nowBox = SceneWallData.light.distortedLight[i];
                    Quaternion rot = Quaternion.Euler(0, nowBox.defaultLightAngle, 0);
                    Vector3 pos = GetFromAllWallPos(i);
                    // End entries get no default-angle line; every other entry gets a white 4-unit
                    // line along defaultLightAngle.
                    if (SceneWallData.light.distortedLight[i].boxType != SceneDistortedLightType.SceneDistortedLightType_End)
                    {
                        Gizmos.color = Color.white;
                        Gizmos.DrawLine(pos, pos + rot * Vector3.forward * 4.0f);
                    }
                    // Types not listed keep the color already set, which is white after the line
                    // above.
                    switch(SceneWallData.light.distortedLight[i].boxType)
                    {
                        case SceneDistortedLightType.SceneDistortedLightType_LightSource:
                            Gizmos.color = Color.yellow;
                            break;
                        case SceneDistortedLightType.SceneDistortedLightType_Mirror:
                            Gizmos.color = Color.blue;
                            break;
                        case SceneDistortedLightType.SceneDistortedLightType_End:
                            Gizmos.color = Color.black;
                            break;
                    }
                    for (int j = 0; j < lightCount; ++j)
                    {
                        rot = Quaternion.Euler(0, j * SceneWallData.light.perRotateAngle, 0);
                        Gizmos.DrawLine(pos, pos + rot * Vector3.forward * 2.0f);
                    }
                    Gizmos.color = Color.red;
                    if (nowBox.destInfo != null)
                    {
                        
                        // Each destination id is resolved with the same numbering as the entries,
                        // so destId 0 links to the main wall.
                        for (int j = 0; j < nowBox.destInfo.Count; ++j)
                        {
                            Gizmos.DrawLine(pos, GetFromAllWallPos(nowBox.destInfo[j].destId));
                        }
                    }
                }
            }
        }
    }
}
