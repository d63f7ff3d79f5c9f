/*
 * Gives a scene trigger object a clickable box collider. On attach it takes a box object from the
 * module manager, then names, sizes, layers and places it from the trigger data. On detach it
 * hands the box back.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerClickableObjectComponent : MComponent
    {
        BoxCollider _box = null;

        public override uint ID => MUUID<MSceneTriggerClickableObjectComponent>.UUID;

        #region Override
        public override void Attached()
        {
            base.Attached();
            MSceneTriggerObject sceneObj = Host.ToSceneTriggerObject;
            _box = MSingleton<MSceneTriggerModuleMgr>.singleton.CreateBoxGo();
            _box.gameObject.name = sceneObj.UID.ToString();
            _box.size = sceneObj.Data.Box.Scale.ToVec3();
            _box.gameObject.layer = sceneObj.DefaultLayer;
            //根据2d平面挂载碰撞体 如果相对位置被激活则添加，未被激活则使用默认的偏移值（0，0，0）
            if (sceneObj.Data.Box.Offset!= null) {
                // The position is the trigger position plus the box offset when an offset is set.
                // The rotation is a yaw of Face degrees.
                _box.transform.position = sceneObj.Data.Box.Offset.ToVec3() + sceneObj.Data.Position.ToVec3();
            }
            else {
                _box.transform.position = sceneObj.Data.Position.ToVec3();
            }
            _box.transform.rotation = Quaternion.Euler(0, sceneObj.Data.Face, 0);      
        }

        public override void OnDetachFromHost()
        {
            if(_box != null)
            {
                MSingleton<MSceneTriggerModuleMgr>.singleton.ReleaseBoxGo(_box.gameObject);
                // Cleared so that a repeated detach does not release the same object twice.
                _box = null;
            }

            base.OnDetachFromHost();
        }
#endregion
    }
}
