/*
 * Shows a world-space label above the host NPC with its function name and icon, turned to face the
 * same way as the camera. Attached reads the name and icon from the NPC attribute data, and Update
 * recomputes each frame whether the label should show. setVisible then loads or resets the pooled
 * UI object only when that wish differs from the object's current validity. The load callback
 * builds the text and a pooled image setter, and the reset callback gives them back, so the UI
 * object lives from OnAttachToHost to OnDetachFromHost and the image setter from onMObjLoaded to
 * onMObjReset.
 */
using ROProtobuf;
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Vector3 = UnityEngine.Vector3;
namespace ZalnoRel
{
    public class HUDNpcFuncComponent : MComponent
    {
        const string _ResLocation = "UI/Prefabs/CSharp/NpcFuncHUD";
        /// <summary>
        /// Atlas passed with the NPC's icon name to the image setter when the label loads.
        /// </summary>
        const string _AtlasName = "Map";
        string _spriteName;
        string _npcFunctionName;
        MUIGameObject _mObj;
        Text _txtFunc;
        Image _imgFunc;
        MImageSetter _imgSetter;
        public override uint ID
        {
            get
            {
                return MUUID<HUDNpcFuncComponent>.UUID;
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // The pooled object is taken here and recycled in OnDetachFromHost; Update does
            // nothing while it is null.
            _mObj = MActionObjectPool<MUIGameObject>.Get();
        }

        public override void OnDetachFromHost()
        {
            _spriteName = null;
            _npcFunctionName = null;
            if (_mObj != null)
            {
                // Recycle hands the object back to the pool, and nulling the field keeps Update
                // and setVisible from touching it afterwards.
                _mObj.Recycle();
                _mObj = null;
            }
            base.OnDetachFromHost();
        }

        public override void Attached()
        {
            base.Attached();
            // The cast expects the host's attribute component to be MAttrNPC; onMObjLoaded reads
            // the same two values again on each load.
            var npcData = ((MAttrNPC)Entity.AttrComp).NpcData;
            _npcFunctionName = npcData.FunctionName;
            _spriteName = npcData.FunctionIcon;
        }

        private void setVisible(bool visible)
        {
            // Comparing with IsValid makes the per-frame call cheap: it loads only on a
            // hidden-to-shown change and resets only on shown-to-hidden.
            if (visible != _mObj.IsValid)
            {
                if (visible)
                {
                    // Callbacks are set before Load so onMObjLoaded and onMObjReset run for this
                    // load.
                    _mObj.LoadGoCallback = onMObjLoaded;
                    _mObj.ResetGoCallback = onMObjReset;
                    _mObj.Load(_ResLocation);
                }
                else
                {
                    _mObj.Reset();
                }
            }
        }
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (_mObj != null)
            {
                // Hidden when the entity is not visible, world HUD is off, or a cutscene or
                // theater sequence is playing.
                var visible = Entity.IsVisible && MSingleton<MUIManager>.singleton.IsWorldHudVisible() && !MSingleton<MCutSceneMgr>.singleton.IsPlaying && !MSingleton<Theater.MTheaterMgr>.singleton.IsPlaying;
                if (visible)
                {
                    var camTrans = MSingleton<MScene>.singleton.GameCamera.TransCam;
                    var normalCam = camTrans.forward;
                    // Example: entity at y = 0 with Height 2 gives y = 2.5, then the point moves
                    // 0.2 units along the camera's forward direction.
                    var worldPos = Entity.Position + new Vector3(0, Entity.Height + 0.5f, 0) + normalCam * 0.2f;
                    // worldPos is passed by ref, so the call may change it, and the value it
                    // leaves is the one assigned to the label below.
                    visible = MSingleton<MUIManager>.singleton.IsWorldPosInScreen(ref worldPos);
                    setVisible(visible);
                    if (visible)
                    {
                        // LookRotation on the camera's forward turns the label to face the same
                        // way as the camera, so it reads flat on screen.
                        _mObj.Rotation = Quaternion.LookRotation(normalCam);
                        _mObj.Position = worldPos;
                    }
                }
                else
                {
                    setVisible(false);
                }
            }
        }

        private void onMObjReset(GameObject go)
        {
            // Unity's object truth test, so a destroyed Text counts as absent.
            if (_txtFunc)
            {
                _txtFunc.text = string.Empty;
                _txtFunc = null;
            }
            if (_imgSetter != null)
            {
                // Uninit runs before Release so the pooled setter keeps no link to this label's
                // Image.
                _imgSetter.Uninit();
                MCommonObjectPool<MImageSetter>.Release(_imgSetter);
                _imgSetter = null;
            }

            _imgFunc = null;
        }

        private void onMObjLoaded(GameObject go)
        {
            _mObj.SetParent(MSingleton<MUIManager>.singleton.UIWorldRoot);
            // Scale 0.015 maps UI units to world units, so a 100-unit wide prefab becomes 1.5
            // world units wide.
            _mObj.Scale = new Vector3(0.015f, 0.015f, 1f);
            var npcData = ((MAttrNPC)Entity.AttrComp).NpcData;
            _npcFunctionName = npcData.FunctionName;
            _spriteName = npcData.FunctionIcon;
            // Looks up children by path inside the loaded prefab.
            _txtFunc = go.transform.Find("BG/TxtFunc").gameObject.GetComponent<Text>();
            _imgFunc = go.transform.Find("BG/ImgFunc").gameObject.GetComponent<Image>();
            if (_imgFunc)
            {
                _imgSetter = MCommonObjectPool<MImageSetter>.Get();
                _imgSetter.Init(_imgFunc);
                _imgSetter.SetSpriteAsync(_AtlasName, _spriteName);
            }
            _txtFunc.text = _npcFunctionName;
            // Sizes the text box to its preferred size plus 4 units on each axis, e.g. 80 by 20
            // becomes 84 by 24.
            _txtFunc.rectTransform.sizeDelta = new Vector2(_txtFunc.preferredWidth + 4, _txtFunc.preferredHeight + 4);
        }
    }

}
