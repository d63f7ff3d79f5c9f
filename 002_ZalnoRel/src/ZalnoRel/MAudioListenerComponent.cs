/*
 * Loads an audio listener prefab on attach and resets it on detach. Each late update, while the
 * game camera and entity exist, it moves the listener to the entity and turns it to face away from
 * the camera.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel
{
    public class MAudioListenerComponent : MComponent
    {
        private MGameObject _audioListenerObj = new MGameObject();
        public override uint ID { get { return MUUID<MAudioListenerComponent>.UUID; } }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _audioListenerObj.Load("Prefabs/AudioListener", false);
        }

        public override void OnDetachFromHost()
        {
            _audioListenerObj.Reset();
            base.OnDetachFromHost();
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            MCamera goCam = MSingleton<MScene>.singleton.GameCamera;
            if (goCam != null && Entity != null)
            {
                _audioListenerObj.Position = Entity.Position;
                // Y is zeroed so the facing stays level. For example, a camera at (0,5,-10) and an
                // entity at (0,0,0) give (0,0,10), which normalizes to (0,0,1).
                _audioListenerObj.Forward = new Vector3(Entity.Position.x - goCam.TransCam.position.x, 0, Entity.Position.z - goCam.TransCam.position.z).normalized;
            }
        }
    }
}
