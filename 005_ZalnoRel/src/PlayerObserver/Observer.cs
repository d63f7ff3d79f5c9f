/*
 * Lets a user inspect a character in a loaded scene. The user moves a CharacterController with the
 * keyboard or an on-screen drag panel, and a camera orbits it. Avatars are swapped by merging part
 * meshes into one skinned mesh and feeding textures and animation clips to its material and an
 * AnimatorOverrideController. Update gathers input into _moveVector, which MoveRole consumes and
 * clears; LateUpdate then places the camera, handles avatar keys and queues renderers for outline
 * and shadow buffers. Hotkeys cycle shader LOD, fog debug modes, time of day and weather, and
 * UpdateUI mirrors camera values and those states into sliders and help text.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using System.Linq;
using ZalnoRel;
using MoonCommonLib;
using MoonSerializable;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

using Object = UnityEngine.Object;

namespace PlayerObserver
{
    /// <summary>
    /// Inspector fields are expected to be wired in the scene. Many methods guard viewCam, role and
    /// the UI widgets with Unity null checks, but OccluderFading, GetGround's ray, PlayRoleAnim,
    /// ShowPopupClip and ChangeCreature use role or the dropdowns directly, so those references
    /// must be set before those paths run.
    /// </summary>
    public class Observer : MonoBehaviour
    {
        #region 辅助对象

        /// <summary>
        /// Optional. When set, ScriptSetting gives it the light direction, UpdateCam moves its
        /// shadow camera to the role each LateUpdate, and PushToBuffer feeds it matching renderers
        /// while it is enabled. When null, ScriptSetting writes fixed light view and projection
        /// matrices instead.
        /// </summary>
        public MDepthMapShadow depthMapShadow;

        /// <summary>
        /// viewCam is the orbit camera positioned by UpdateCam. It is also the ray origin for
        /// OccluderFading and the frame MoveRole uses to turn input into a world direction.
        /// </summary>
        public Camera       viewCam,    //观察摄像机
                               uiCam;    //UI摄像机

        /// <summary>
        /// The object actually moved. Player renderers, mounts and creatures are all parented under
        /// its transform, so PushToBuffer and PlayRoleAnim reach them through
        /// GetComponentsInChildren.
        /// </summary>
        public CharacterController role;

        #endregion

        #region 贴图的加载

        /// <summary>
        /// projPath's length feeds GetResPath's prefix strip; partPath prefixes part names in
        /// GetAvatar; prefabPath prefixes mount and creature prefab names.
        /// </summary>
        private const    string projPath           = "Assets/artres/",
                               partPath           = "Equipments/",
                               prefabPath         = "Prefabs/";
        private const string animPath = "Assets/artres/Resources/Anims";
        private const string fxPath = "Assets/artres/Resources/Effects";
        private const string handlePath = "Equipments/Mount/";
        /// <summary>
        /// Default head asset used when a pack leaves head empty. GetAvatar appends "_0", "_1",
        /// "_2", "_L" or "_M" to it for the head textures.
        /// </summary>
        private const string headMPath = "Equipments/Common_M_Default_Head";
        private const string headFPath = "Equipments/Common_F_Default_Head";

        /// <summary>
        /// Two skinned renderers, one per gender. ChangeAvatar enables exactly one of them and
        /// rebuilds only that one's mesh, so the other keeps whatever mesh it last had.
        /// </summary>
        public SkinnedMeshRenderer female, male;

        /// <summary>
        /// Base controller for both lazily built override controllers. If it is null, both
        /// _PlayerAoc and _CreatureAoc return null and clip overrides are skipped by ChangeClip or
        /// fail in GetAvatar.
        /// </summary>
        public RuntimeAnimatorController controller;

        /// <summary>
        /// Indexed by the number-row keys (index 0 to 11). OnEnable loads female index 0; an index
        /// past the end or a null entry leaves the mesh as it was.
        /// </summary>
        public ObserverAvatar[]   maleAvatarPacks,
                                     femaleAvatarPacks;
        #endregion

        #region 摄像机状态

        /// <summary>
        /// When false, UpdateCam leaves the camera and the shadow camera position alone, so
        /// something else can drive them.
        /// </summary>
        public bool updateCameraFlag = true;

        /// <summary>
        /// When false, the head mesh is left out of the combined mesh, although head textures are
        /// still written to the material.
        /// </summary>
        public bool includeHead = true;

        /// <summary>
        /// Units per second for a step aligned with the role's facing; MoveRole scales it by the
        /// facing dot product.
        /// </summary>
        public float moveSpeed = 6.0f;
        /// <summary>
        /// Gates the gravity step in MoveRole and, through FixedUpdate, both occluder fading and
        /// the ground probe.
        /// </summary>
        public bool  useGravity = true;

        /// <summary>
        /// Camera distance behind the role along its view direction. Scroll-wheel input clamps it
        /// to 1..100, which is wider than this inspector range.
        /// </summary>
        [Range(3, 30)]
        public float dist = 17.0f;
        [Range(-180, 180)]
        public float yaw = 0.0f;
        /// <summary>
        /// The right-mouse drag in ControlCamParam clamps pitch to -30..80, so it can leave this
        /// inspector range on the low end.
        /// </summary>
        [Range(0, 89)]
        public float pitch = 32.0f;
        /// <summary>
        /// World-space height added to the camera after it is pulled back from the role.
        /// </summary>
        [Range(-3, 3)]
        public float lift = 1.0f;
        [Range(1, 179)]
        public float fov = 30.0f;

        [Range(10, 400)]
        public float farClip = 400;

        public float dump = 50.0f;

        #endregion

        #region UI控件

        public bool showUIComponet   = false;        //显示UI组件

        /// <summary>
        /// Written by UpdateUI; each slider and text pair is updated only when both references are
        /// set.
        /// </summary>
        public Slider distS,
                        yawS,
                        pitchS, 
                        liftS, fovS;
        public Text distT,
                        yawT, 
                        pitchT,
                        liftT, fovT;

        /// <summary>
        /// Used as a virtual joystick: OnPanelMove turns the content's anchored offset into a
        /// movement direction once it passes 5 units.
        /// </summary>
        public ScrollRect controlPanel;

        public Text help;
        /// <summary>
        /// Its caption text is the prefab name ChangeCreature loads from prefabPath.
        /// </summary>
        public Dropdown creaturePopup;
        /// <summary>
        /// The three clip dropdowns share one option list, and their captions are matched as
        /// substrings against _allAnimationPath. typePopup groups player clips by the prefix before
        /// their first underscore.
        /// </summary>
        public Dropdown idlePopup,
                           runPopup,
                           actionPopup,
                           typePopup;

        #endregion

        #region 场景灯光相关

        /// <summary>
        /// Parent object whose children "SceneLightInput_X" and "SceneLightInput_Y" hold the input
        /// fields ChangeSceneLightDir parses.
        /// </summary>
        public GameObject SceneLightCtrl;

        #endregion

        #region 拷贝的脚本设置

        public bool ctlSetting = true;
        public bool refSetting, 
                    camSetting = false;

        public bool avtSetting = true;
        public bool uiSetting;

        public bool hecSetting = false;

        #endregion

        #region 内部变量

        /// <summary>
        /// Per-frame movement accumulator. OnInputMove and OnPanelMove add to it, and MoveRole
        /// normalizes it, uses it and resets it to zero, so input never carries into the next
        /// frame.
        /// </summary>
        private Vector2 _moveVector = Vector2.zero;

        /// <summary>
        /// Toggled by F; in this code it only changes the help text.
        /// </summary>
        private bool _syncSceneView = false;

        /// <summary>
        /// Chooses which pack array the number keys read and which renderer ChangeAvatar enables;
        /// toggled by the backquote key.
        /// </summary>
        private bool _showMale;
        /// <summary>
        /// PushToBuffer queues a renderer only when its shared material's shader name starts with
        /// one of these prefixes; a name can match at most one of them.
        /// </summary>
        private static string[] _shaderMask = new string[] { "RO/Creature/Player", "RO/Creature/Monster" };

        /// <summary>
        /// Cycles 0..7 through SetFog; UpdateUI labels each index.
        /// </summary>
        private int _fogMode = 0;
        /// <summary>
        /// Stored as an index and converted to a flag with 1 &lt;&lt; index wherever it is compared
        /// or passed on.
        /// </summary>
        private int _daytimeType = 0;
        /// <summary>
        /// Same index-to-flag scheme as _daytimeType, wrapping after 11.
        /// </summary>
        private int _weatherType = 0;

        #endregion
        #region 动态加载Avatar相关

        /// <summary>
        /// Fixed buffer for BoxCastNonAlloc; with four slots, at most four walls are considered in
        /// one physics step.
        /// </summary>
        private  RaycastHit[]                     _hitOccluders = new RaycastHit[4];
        /// <summary>
        /// _mOccluders holds the occluders currently masked. _nOccluders is scratch space refilled
        /// each step with this step's hits.
        /// </summary>
        private List<MOccluderOpacity>  _mOccluders     = new List<MOccluderOpacity>();
        private List<MOccluderOpacity>  _nOccluders     = new List<MOccluderOpacity>();

        /// <summary>
        /// Set by GetGround; MoveRole applies gravity only while both this and
        /// CharacterController.isGrounded are false.
        /// </summary>
        private bool        _onGround;
        private RaycastHit  _hitGround;
        /// <summary>
        /// Instances created by the previous GetAvatar or ChangeCreature call, kept so they can be
        /// destroyed before replacements are made.
        /// </summary>
        private GameObject  _preHelmet    , _preAdornment, _preMouth, _preBack, _preTail, _preMount;
        /// <summary>
        /// Backing fields for the lazy _PlayerAoc and _CreatureAoc properties.
        /// </summary>
        private AnimatorOverrideController _playerAoc;
        private AnimatorOverrideController _creatureAoc;
        /// <summary>
        /// While true, the number keys do not change the avatar and ChangeClip writes to the
        /// creature controller instead of the player one.
        /// </summary>
        public bool ShowCreature { get; set; }
        public Animator Creature { get; set; }

        /// <summary>
        /// Asset paths searched by ShowPopupClip and GetClipPath. Each entry is expected to start
        /// with projPath plus ten more characters and end in an extension, because GetResPath
        /// strips both.
        /// </summary>
        private HashSet<string>                _allAnimationPath = new HashSet<string>();
        /// <summary>
        /// weatherPrefab is loaded in OnEnable when no MWeatherManager instance exists yet.
        /// </summary>
        private const   string rtCamera           = projPath + "_GameRes/DemoTest/RTCamera", 
                               weatherPrefab = "SceneEnviroData/WeatherEffectManager";
        /// <summary>
        /// First MeshCollider whose name ends in "_nav". GetGround casts only against it.
        /// </summary>
        private MeshCollider _ground;
        /// <summary>
        /// Asset that SetPartColor loads to look up eye and hair colours by tag.
        /// </summary>
        public const string colorDataPath = "HeadColor/headColorData";
        #endregion

        
        /// <summary>
        /// Registers a ZalnoRelBridge with the interface manager only when none is set. This keeps
        /// repeated enables from attaching a second one, and it runs before OnEnable starts loading
        /// assets.
        /// </summary>
        private void Awake()
        {
            if (null == ZalnoRelBridge.Bridge)
            {
                MSingleton<MInterfaceMgr>.singleton.AttachInterface<MoonCommonLib.IZalnoRelBridge>("ZalnoRelBridge", new ZalnoRel.ZalnoRelBridge());
            }
        }

        /// <summary>
        /// Order matters here. Dropdown data comes first, then the shader LOD and a reset rotation,
        /// the help text, the first female pack, the weather manager and ground lookup. Environment
        /// globals are deferred to ScriptSetting one second later.
        /// </summary>
        private void OnEnable()
        {
            GetCreaturePopup();
            GetAllAnimations();
            // Starts at the same LOD that Keypad4 selects.
            Shader.globalMaximumLOD = (int)MSCEShaderLOD.ultra;
            transform.rotation = Quaternion.identity;
            UpdateUI();
            // Loads pack 0 with isMale false, so the female renderer is the one enabled at start;
            // this requires role to be set.
            if (0 < femaleAvatarPacks.Length && femaleAvatarPacks[0] != null)
            {
                ChangeAvatar(0, false);
            }
            // Spawns a weather manager once. If the prefab fails to load nothing is spawned, and
            // WeatherManagerControl later does nothing.
            if (!MWeatherManager.Instance)
            {
                var weatherObj = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(weatherPrefab, ".prefab");
                if (weatherObj)
                {
                    Instantiate(weatherObj);
                }
            }
            
            // Scans every active MeshCollider and keeps the first "_nav" match. If there is none,
            // _ground stays null and GetGround reports not grounded.
            foreach (var meshCollider in FindObjectsOfType<MeshCollider>())
            {
                if (meshCollider.name.EndsWith("_nav"))
                {
                    _ground = meshCollider;
                    break;
                }
            }
            _mOccluders.Clear();
            // Invoke looks the method up by this string, so renaming ScriptSetting without
            // changing it leaves the call silently undone. The one-second delay means the
            // MEnvorimentSetting check sees the scene as it is at that moment.
            Invoke("ScriptSetting", 1f);
        }
        /// <summary>
        /// Runs once, a second after enabling. It writes fallback shader globals only when the
        /// scene has no MEnvorimentSetting, configures the depth-map shadow, picks the snapshot
        /// post effect, turns on the skybox and hands viewCam to the game camera.
        /// </summary>
        private void ScriptSetting()
        {
            var hasScriptSetting = MEnvorimentSetting.Instance != null;
            #region 拷贝的场景脚本设置
            if (!hasScriptSetting)
            {
                // These fixed colours, vectors and the black scene map are written only in scenes
                // without environment settings; otherwise the scene's own values stay untouched.
                Shader.SetGlobalColor("_ROCLightColor0", new Color32(0xA3, 0x9B, 0x8C, 0xFF));
                Shader.SetGlobalColor("_ROCBackColor", new Color32(0xDA, 0xC5, 0xE8, 0xFF));
                Shader.SetGlobalColor("_ROCAmbientColor", new Color32(120, 120, 120, 255));
                Shader.SetGlobalColor("_ROCRimColor", new Color(.8f, .8f, .8f, .6f));
                Shader.SetGlobalColor("_ROCShadowColor", Color.gray);
                Shader.SetGlobalColor("_ROCSunColor", new Color(0.9f, 0.8f, 0.8f, 0.5f));
                Shader.SetGlobalColor("_ROCSceneColor", Color.gray);
                Shader.SetGlobalColor("_ROCCloudColor", Color.gray);
                Shader.SetGlobalVector("_ROCLightDir0", new Vector3(-0.228f, 0.608f, -0.76f));
                Shader.SetGlobalVector("_ROCLightDir1", new Vector3(-0.228f, 0.608f, -0.76f));
                Shader.SetGlobalVector("_ROCRadiusFogParams", new Vector4(25, .76f, 0, 0));
                Shader.SetGlobalVector("_ROCHeightFogParams", new Vector4(-1, 0, 1, 0));
                Shader.SetGlobalVector("_ROCMieG", new Vector3(.16387337f, 1.5776f, 1.52f));
                Shader.SetGlobalTexture("_ROCSceneMap", Texture2D.blackTexture);
                Shader.SetGlobalFloat("_ROCWorldParams", 5e-3f);
            }
            

            // Takes the environment's main light direction when settings exist, else a fixed
            // direction vector.
            if (depthMapShadow)
            {
                depthMapShadow.SetShadowCamDir(hasScriptSetting ? MEnvorimentSetting.Instance.mainLightDir : new Vector3(37.462f, 16.699f, 0));
            }
            else
            {
                // Without a depth-map shadow component, the light's view and projection matrices
                // are set as globals directly so shadow-reading shaders still get values.
                Shader.SetGlobalMatrix("_SMLightV", new Matrix4x4(new Vector4(0.9578263f, 0.1747732f, -0.2280858f, 0f), new Vector4(0f, 0.7937618f, 0.6082287f, 0f), new Vector4(-0.2873479f, 0.5825775f, -0.7602859f, 0f), new Vector4(0f, 0f, 0f, 1f)));
                Shader.SetGlobalMatrix("_SMLightP", new Matrix4x4(new Vector4(0.125f, 0f, 0f, 0f), new Vector4(0f, -0.125f, 0f, 0f), new Vector4(0f, 0f, 0.05f, 0f), new Vector4(0f, 0f, 0.5f, 1f)));
            }


            // Same post type that Keypad0 and Keypad4 select.
            MSingleton<MPostEffectMgr>.singleton.PostType = MCommandPostType.MCPT_SNAPSHOT;
            if (MSkyboxBuffer.Instance)
            {
                MSkyboxBuffer.Instance.EnableSkybox();
            }
            MSingleton<MScene>.singleton.GameCamera.InitCamera(viewCam, null);
            // Background alpha is zero; the RGB values are given as 0..255 and divided down to
            // Unity's 0..1 range.
            viewCam.backgroundColor = new Color(90 / 255f, 130 / 255f, 210 / 255f, 0);
            // The follow target is this observer's own transform, not role.
            FollowObject.EditorPlayer = transform;
            #endregion
        }


        /// <summary>
        /// Input must be gathered before MoveRole, because MoveRole consumes and zeroes _moveVector
        /// in the same frame.
        /// </summary>
        private void Update()
        {
            ShaderLOD();

            //移动的 输入
            OnInputMove();

            OnPanelMove();
            
            MoveRole();

            ControlCamParam();
        }
        /// <summary>
        /// Both steps run only with gravity on, so disabling useGravity also freezes which walls
        /// are faded.
        /// </summary>
        private void FixedUpdate()
        {
            if (useGravity)
            {
                OccluderFading();
                GetGround();
            }
        }
        /// <summary>
        /// The camera is placed after Update has moved the role, so it uses this frame's position.
        /// Renderers are re-queued every frame because the avatar can change at any time.
        /// </summary>
        private void LateUpdate()
        {
            //更新摄像机的跟随
            UpdateCam();

            KeyToChangeAvatar();

            PushToBuffer();
        }

        private void OnInputMove()
        {
            // Axis values are in -1..1 and are added rather than assigned, so keyboard and panel
            // input combine before MoveRole normalizes them.
            _moveVector += new Vector2(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"));
        }
        /// <summary>
        /// Ignores offsets of 5 or less, then adds a unit vector. For example, content at (30, 40)
        /// has magnitude 50 and adds (0.6, 0.8).
        /// </summary>
        private void OnPanelMove()
        {
            if (controlPanel && controlPanel.content)
            {
                if (controlPanel.content.anchoredPosition.magnitude > 5.0f)
                {
                    _moveVector += controlPanel.content.anchoredPosition.normalized;
                }
            }
        }

        /// <summary>
        /// Walks every renderer under role, including mount and creature children. Each one whose
        /// material shader matches a prefix goes into the outline buffer, and also into the
        /// depth-map shadow buffer while that component is enabled.
        /// </summary>
        public void PushToBuffer()
        {
            if (role)
            {
                foreach (var ntr in role.GetComponentsInChildren<Renderer>())
                {
                    foreach (var mask in _shaderMask)
                    {
                        if (ntr && ntr.sharedMaterial && ntr.sharedMaterial.shader.name.StartsWith(mask))
                        {
                            // The null-conditional skips outlining when no outline instance
                            // exists.
                            MPostEffectMgr.OutlineInstance?.AddRendererToOutlineBuffer(ntr, 0, "");

                            if (depthMapShadow && depthMapShadow.enabled)
                            {
                                depthMapShadow.AddRendererToBuffer(ntr);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Casts straight down from the role's pivot against _ground only, up to 50 units. It
        /// counts as grounded when the hit is within 0.01 units.
        /// </summary>
        private void GetGround()
        {
            if (_ground)
            {
                Ray ray = new Ray(role.transform.position, Vector3.down);
                if (_ground.Raycast(ray, out _hitGround, 50))
                {
                    _onGround = _hitGround.distance <= .01f;
                    return;
                }
            }
            else
            {
                _onGround = false;
            }
        }

        /// <summary>
        /// Keeps walls between the camera and the role masked. It box-casts toward a point one unit
        /// above the role and collects MOccluderOpacity hits. EnableOccluderMask is called only
        /// when a wall first appears, and DisableOccluderMask only when it stops being hit.
        /// </summary>
        private void OccluderFading()
        {
            _nOccluders.Clear();

            var target = role.transform.position + Vector3.up;
            var origin = viewCam.transform.position;
            var direction = target - origin;

            var dist  = direction.magnitude;
            var curve = Quaternion.LookRotation(direction, Vector3.up);

            // A box of half-extent 0.5 rotated to face along the ray, capped at 1000 units,
            // against air and real wall layers. Results beyond the four-slot buffer are not
            // returned.
            var count = Physics.BoxCastNonAlloc(origin, Vector3.one * .5f, direction.normalized, _hitOccluders, curve, Mathf.Min(dist, 1000f), MLayer.MASK_AIR_WALL | MLayer.MASK_REAL_WALL);

            for(int i = 0; i < count; ++i)
            {
                var collider = _hitOccluders[i].collider;
                if (collider)
                {
                    var occluder = collider.GetComponent<MOccluderOpacity>();
                    if (occluder)
                    {
                        _nOccluders.Add(occluder);
                    }
                }
            }

            // Walls still hit are removed from the scratch list so only new ones remain. Walls no
            // longer hit are unmasked and removed; i-- keeps the loop from skipping the element
            // that shifts into slot i.
            for(int i = 0; i < _mOccluders.Count; ++i)
            {
                if (_nOccluders.Contains(_mOccluders[i]))
                {
                    _nOccluders.Remove(_mOccluders[i]);
                }
                else
                {
                    _mOccluders[i].DisableOccluderMask();
                    _mOccluders.RemoveAt(i--);
                }
            }

            // Whatever is left in the scratch list is new this step, so it is recorded and masked.
            for(int i = 0; i < _nOccluders.Count; ++i)
            {
                _mOccluders.Add(_nOccluders[i]);
                _nOccluders[i].EnableOccluderMask();
            }
        }


        /// <summary>
        /// After Normalize, l2 is exactly 1 when there was input and 0 otherwise, because
        /// Vector2.Normalize leaves a zero vector at zero. The animator's Move value is therefore 0
        /// or 1, never in between.
        /// </summary>
        private void MoveRole()
        {
            if (role)
            {
                _moveVector.Normalize();

                var dx = _moveVector.x;
                var dz = _moveVector.y;

                var l2 = dx * dx + dz * dz;

                if (dx != 0 || dz != 0)
                {
                    // Input is turned into camera space, then flattened and renormalized. For
                    // example, "forward" with the camera yawed 90 degrees becomes world +X.
                    Vector3 dir = new Vector3(dx, 0, dz);
                    if (viewCam)
                    {
                        dir = viewCam.transform.TransformDirection(dir);
                        dir.y = 0;
                        dir.Normalize();

                        // The step is scaled by how well the current facing matches the new
                        // direction, and the move happens before the turn. A 90-degree change
                        // gives dot 0 and no movement that frame.
                        float dot = Vector3.Dot(role.transform.forward, dir);
                        role.Move(dot * dir * moveSpeed * Time.deltaTime);

                        // With t = l2 = 1 the slerp returns dir, so the role faces the input
                        // direction right after moving.
                        role.transform.forward = Vector3.Slerp(role.transform.forward, dir, l2);
                    }
                }

                // Each frame moves by gravity times deltaTime as a displacement, without building
                // up velocity. The position's y is then clamped to zero or above.
                if (useGravity && !_onGround && !role.isGrounded)
                {
                    var move = Physics.gravity * Time.deltaTime;
                    role.Move(move);

                    Vector3 v = role.transform.position;
                    v.y = Mathf.Max(0, v.y);
                    role.transform.position = v;
                }

                // A Jump press fires the Action trigger instead of updating Move that frame.
                if (Input.GetButtonDown("Jump"))
                {
                    PlayRoleAnim();
                    CallEffect();
                }
                else
                {
                    PlayRoleAnim(Mathf.Sqrt(l2));
                }
            }

            _moveVector = Vector2.zero;
        }

        /// <summary>
        /// Sets Move on every Animator under role, so a mount or creature gets the same value as
        /// the player.
        /// </summary>
        private void PlayRoleAnim(float speed)
        {
            foreach(var align in role.GetComponentsInChildren<Animator>())
            {
                align.SetFloat("Move", speed);
            }
        }

        /// <summary>
        /// Fires the Action trigger on every Animator under role.
        /// </summary>
        private void PlayRoleAnim()
        {
            foreach (var align in role.GetComponentsInChildren<Animator>())
            {
                align.SetTrigger("Action");
            }
        }
        private void CallEffect()
        {
        }


        /// <summary>
        /// Keypad 0 to 4 each set a global maximum shader LOD and a post effect type. The else-if
        /// chain handles only the first of those keys pressed in a frame, and each choice refreshes
        /// the help text.
        /// </summary>
        private void ShaderLOD()
        {
            if (Input.GetKeyDown(KeyCode.Keypad0))
            {
                Shader.globalMaximumLOD = (int)MSCEShaderLOD.editor;
                MSingleton<MPostEffectMgr>.singleton.PostType = MCommandPostType.MCPT_SNAPSHOT;
                UpdateUI();
            }
            else if (Input.GetKeyDown(KeyCode.Keypad1))
            {
                Shader.globalMaximumLOD = (int)MSCEShaderLOD.low;
                MSingleton<MPostEffectMgr>.singleton.PostType = MCommandPostType.MCPT_NONE;
                UpdateUI();
            }
            else if (Input.GetKeyDown(KeyCode.Keypad2))
            {
                Shader.globalMaximumLOD = (int)MSCEShaderLOD.medium;
                MSingleton<MPostEffectMgr>.singleton.PostType = MCommandPostType.MCPT_NONE;
                UpdateUI();
            }
            else if (Input.GetKeyDown(KeyCode.Keypad3))
            {
                Shader.globalMaximumLOD = (int)MSCEShaderLOD.high;
                MSingleton<MPostEffectMgr>.singleton.PostType = MCommandPostType.MCPT_BLOOM_ONLY;
                UpdateUI();
            }
            else if (Input.GetKeyDown(KeyCode.Keypad4))
            {
                Shader.globalMaximumLOD = (int)MSCEShaderLOD.ultra;
                MSingleton<MPostEffectMgr>.singleton.PostType = MCommandPostType.MCPT_SNAPSHOT;
                UpdateUI();
            }
        }


        /// <summary>
        /// Advances the index through 0..4, wrapping 4 to 0, and casts 1 &lt;&lt; index to
        /// DaytimeType. A matching case loads lightmap and day-time data for the active scene.
        /// Flags matching no case apply nothing, but the weather manager is still told. Without
        /// MEnvorimentSetting only the index advances.
        /// </summary>
        private void ChangeTime()
        {
            _daytimeType++;
            _daytimeType = _daytimeType > 4 ? 0 : _daytimeType;
            var dataType = 1 << _daytimeType;

            if (MEnvorimentSetting.Instance)
            {
                // Asset names are built from the active scene's name. For example, a scene "Town"
                // gives "SceneEnviroData/lm_Town_default".
                var curSceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
                switch ((MEnvorimentData.DaytimeType)dataType)
                {
                    case MEnvorimentData.DaytimeType.Day:
                        var lmdDefault = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_default", curSceneName), ".asset");
                        var lmdDay      = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_baitian", curSceneName), ".asset");
                        var dtdEvnDefault = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_default", curSceneName), ".asset");
                        var dtdEvnDay     = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_baitian", curSceneName), ".asset");
                        // Each field takes the variant asset when it loaded and falls back to the
                        // scene's default asset when the load returned null.
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            lightmapData = lmdDay != null ? lmdDay : lmdDefault,
                            dayTimeData = dtdEvnDay != null ? dtdEvnDay : dtdEvnDefault
                        }, false);
                        break;
                    case MEnvorimentData.DaytimeType.Sunset:
                        var lmdDefault_SunSet = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_default", curSceneName), ".asset");
                        var lmdSunSet           = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_yewan", curSceneName), ".asset");
                        var dtdEvnDefault_SunSet = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_default", curSceneName), ".asset");
                        var dtdEvnSunSet          = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_yewan", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            lightmapData = lmdSunSet != null ? lmdSunSet : lmdDefault_SunSet,
                            dayTimeData = dtdEvnSunSet != null ? dtdEvnSunSet : dtdEvnDefault_SunSet
                        }, false);
                        break;
                    case MEnvorimentData.DaytimeType.NightFall:
                        var lmdDefault_NF = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_default", curSceneName), ".asset");
                        var lmdNF          = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_baitian", curSceneName), ".asset");
                        var dtdEvnDefault_NF = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_default", curSceneName), ".asset");
                        var dtdEvnNF     = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_huanghun", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            lightmapData = lmdNF != null ? lmdNF : lmdDefault_NF,
                            dayTimeData = dtdEvnNF != null ? dtdEvnNF : dtdEvnDefault_NF
                        }, false);
                        break;
                    case MEnvorimentData.DaytimeType.Dawn:
                        var lmdDefaultDawn = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_default", curSceneName), ".asset");
                        var lmdDawn       = MSingleton<MResMgr>.singleton.AdbLoad<MLightmapData>(string.Format("SceneEnviroData/lm_{0}_baitian", curSceneName), ".asset");
                        var dtdEvnDefaultDawn = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_default", curSceneName), ".asset");
                        var dtdEvnDawn     = MSingleton<MResMgr>.singleton.AdbLoad<MDayTimeData>(string.Format("SceneEnviroData/dt_{0}_qingchen", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            lightmapData = lmdDawn != null ? lmdDawn : lmdDefaultDawn,
                            dayTimeData = dtdEvnDawn != null ? dtdEvnDawn : dtdEvnDefaultDawn
                        }, false);
                        break;
                    default:
                        break;
                }
                WeatherManagerControl();
            }
        }
        /// <summary>
        /// Advances the index through 0..11 and casts 1 &lt;&lt; index to WeatherType. The scene's
        /// default weather asset is loaded up front as the fallback for every case, then the
        /// weather manager is told the new pair.
        /// </summary>
        private void ChangeWeather()
        {
            _weatherType++;
            _weatherType = _weatherType > 11 ? 0 : _weatherType;
            var dataType = 1 << _weatherType;
            if (MEnvorimentSetting.Instance)
            {
                var curSceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
                var wtdDefault = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>(string.Format("SceneEnviroData/wt_{0}_default", curSceneName), ".asset");

                switch ((MEnvorimentData.WeatherType)dataType)
                {
                    case MEnvorimentData.WeatherType.Fine:
                        // This turns the counter index into a flag and compares it with Sunset.
                        // The night ("yewan") variants are used only while that flag is Sunset.
                        // Every other time of day gets the daytime ("baitian")
                        // variant.
                        if ((1 << _daytimeType) == (int)MEnvorimentData.DaytimeType.Sunset)
                        {
                            var wtdYewanfine = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>(string.Format("SceneEnviroData/wt_{0}_yewanqing", curSceneName), ".asset");
                            MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                            {
                                weatherData = wtdYewanfine != null ? wtdYewanfine : wtdDefault
                            }, false);
                        }
                        else
                        {
                            var wtdBaitianfine = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>(string.Format("SceneEnviroData/wt_{0}_baitianqing", curSceneName), ".asset");
                            MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                            {
                                weatherData = wtdBaitianfine != null ? wtdBaitianfine : wtdDefault
                            }, false);
                        }
                        break;
                    case MEnvorimentData.WeatherType.Cloudy:
                        if ((1 << _daytimeType) == (int)MEnvorimentData.DaytimeType.Sunset)
                        {
                            var wtdYewanCloud = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                                (string.Format("SceneEnviroData/wt_{0}_yewanyun", curSceneName), ".asset");
                            MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                            {
                                weatherData = wtdYewanCloud != null ? wtdYewanCloud : wtdDefault
                            }, false);
                        }
                        else
                        {
                            var wtdBaitianCloud = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                                (string.Format("SceneEnviroData/wt_{0}_baitianyun", curSceneName), ".asset");
                            MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                            {
                                weatherData = wtdBaitianCloud != null ? wtdBaitianCloud : wtdDefault
                            }, false);
                        }
                        break;
                    // Unlike Fine and Cloudy, this and the following cases load a single variant
                    // regardless of the time of day.
                    case MEnvorimentData.WeatherType.Fog:
                        var wtdfog = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>(string.Format("SceneEnviroData/wt_{0}_wu", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdfog != null ? wtdfog : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.Drizzle:
                        var wtdDrizzle = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_xiaoyu", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdDrizzle != null ? wtdDrizzle : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.Rain:
                        var wtdRain = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_dayu", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdRain != null ? wtdRain : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.Thunderstorm:
                        var wtdThunder = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_leiyu", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdThunder != null ? wtdThunder : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.Rainafter:
                        var wtdRainAfter = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_yuhou", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdRainAfter != null ? wtdRainAfter : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.Snow:
                        var wtdSnow = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_xiaoxue", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdSnow != null ? wtdSnow : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.BigSnow:
                        var wtdBigSnow = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_daxue", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdBigSnow != null ? wtdBigSnow : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.Snowafter:
                        var wtdSnowAfter = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_xuehou", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdSnowAfter != null ? wtdSnowAfter : wtdDefault
                        }, false);
                        break;
                    case MEnvorimentData.WeatherType.Sandstorm:
                        var wtdSandstorm = MSingleton<MResMgr>.singleton.AdbLoad<MWeatherData>
                            (string.Format("SceneEnviroData/wt_{0}_shachen", curSceneName), ".asset");
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdSandstorm != null ? wtdSandstorm : wtdDefault
                        }, false);
                        break;
                    // Any flag not listed above applies the scene's default weather asset on its
                    // own.
                    default:
                        MEnvorimentSetting.Instance.ApplyEnvorimentData(new MEnvorimentData()
                        {
                            weatherData = wtdDefault
                        }, false);
                        break;
                }
                WeatherManagerControl();
            }
        }

        /// <summary>
        /// Passes the current time and weather flags with a 2.0 argument; it does nothing when no
        /// weather manager exists.
        /// </summary>
        private void WeatherManagerControl()
        {
            if (MWeatherManager.Instance)
            {
                MWeatherManager.Instance.DoWeatherLerping(null,
                    (MEnvorimentData.DaytimeType)(1 << _daytimeType),
                    (MEnvorimentData.WeatherType)(1 << _weatherType), 2.0f);
            }
        }

        /// <summary>
        /// Steps the mode 1, 2, … 7, then back to 0 through the modulo, writing a different vector
        /// to _ROCFogDebug for each and logging its name. The first press from the initial 0
        /// selects mode 1.
        /// </summary>
        private void SetFog()
        {
            _fogMode++;
            _fogMode %= 8;
            switch (_fogMode)
            {
                case 0:
                    UnityEngine.Debug.Log("启用全雾效");
                    Shader.SetGlobalVector("_ROCFogDebug", Vector4.zero);
                    break;
                case 1:
                    UnityEngine.Debug.Log("关闭所有雾效");
                    Shader.SetGlobalVector("_ROCFogDebug", new Vector4(0, 0, 0, 1));
                    break;
                case 2:
                    UnityEngine.Debug.Log("关闭高度雾");
                    Shader.SetGlobalVector("_ROCFogDebug", new Vector4(1, 0, 0, 0));
                    break;
                case 3:
                    UnityEngine.Debug.Log("只显示天空雾");
                    Shader.SetGlobalVector("_ROCFogDebug", new Vector4(1, 0, 1, 0));
                    break;
                case 4:
                    UnityEngine.Debug.Log("只显示阳光雾");
                    Shader.SetGlobalVector("_ROCFogDebug", new Vector4(1, 1, 0, 0));
                    break;
                case 5:
                    UnityEngine.Debug.Log("只显示高度雾");
                    Shader.SetGlobalVector("_ROCFogDebug", new Vector4(0, 1, 1, 0));
                    break;
                case 6:
                    UnityEngine.Debug.Log("显示天空雾和高度雾");
                    Shader.SetGlobalVector("_ROCFogDebug", new Vector4(0, 0, 1, 0));
                    break;
                case 7:
                    UnityEngine.Debug.Log("显示阳光雾和高度雾");
                    Shader.SetGlobalVector("_ROCFogDebug", new Vector4(0, 1, 0, 0));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Backquote flips gender, leaves creature mode, destroys any creature and loads pack 0 of
        /// the new gender. Keys 1 to 0, minus and equals map to pack indices 0 to 11, and they are
        /// ignored while a creature is shown.
        /// </summary>
        private void KeyToChangeAvatar()
        {

            if (Input.GetKeyDown(KeyCode.BackQuote))
            {
                _showMale = !_showMale;
                ShowCreature = false;
                if (Creature)
                {
                    // Destroyed immediately rather than at frame end, so its animators and
                    // renderers are gone before ChangeAvatar and PushToBuffer run this frame.
                    DestroyImmediate(Creature.gameObject);
                    Creature = null;
                }
                ChangeAvatar(0, _showMale);
                UpdateUI();
            }

            // Every key pressed this frame rebuilds the avatar in turn, so the highest index
            // pressed is the one left showing.
            if (!ShowCreature)
            {
                if (Input.GetKeyDown(KeyCode.Alpha1))
                {
                    ChangeAvatar(0, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Alpha2))
                {
                    ChangeAvatar(1, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Alpha3))
                {
                    ChangeAvatar(2, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Alpha4))
                {
                    ChangeAvatar(3, _showMale);
                }
                
                if (Input.GetKeyDown(KeyCode.Alpha5))
                {
                    ChangeAvatar(4, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Alpha6))
                {
                    ChangeAvatar(5, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Alpha7))
                {
                    ChangeAvatar(6, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Alpha8))
                {
                    ChangeAvatar(7, _showMale);
                }
                
                if (Input.GetKeyDown(KeyCode.Alpha9))
                {
                    ChangeAvatar(8, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Alpha0))
                {
                    ChangeAvatar(9, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Minus))
                {
                    ChangeAvatar(10, _showMale);
                }
                if (Input.GetKeyDown(KeyCode.Equals))
                {
                    ChangeAvatar(11, _showMale);
                }
            }
        }

        /// <summary>
        /// Moves both renderers back under role and enables only the one matching isMale. It then
        /// rebuilds that one from the pack at id if that pack exists; otherwise the enabled
        /// renderer keeps its previous mesh.
        /// </summary>
        public void ChangeAvatar(int id, bool isMale = true)
        {
            if (male)
            {
                // With worldPositionStays false the local transform values are kept. This also
                // takes the renderer off a mount seat that GetAvatar may have parented it to.
                male.transform.SetParent(role.transform, false);
                male.enabled = isMale;

                if (male.enabled &&
                    maleAvatarPacks.Length > id &&
                    maleAvatarPacks[id] != null)
                {
                    GetAvatar(male, maleAvatarPacks[id].park, headMPath);
                }
            }
            if (female)
            {
                female.transform.SetParent(role.transform, false);
                female.enabled = !isMale;

                if (female.enabled &&
                    femaleAvatarPacks.Length > id &&
                    femaleAvatarPacks[id] != null)
                {
                    GetAvatar(female, femaleAvatarPacks[id].park, headFPath);
                }
            }
        }

        /// <summary>
        /// Hair part name of the most recently loaded pack, exposed read-only through HairPartName.
        /// </summary>
        private string _hairPartName;

        public string HairPartName
        {
            get { return _hairPartName; }
        }

        /// <summary>
        /// Created from controller on first use and reused afterwards. Both player renderers share
        /// this one instance, so clip overrides from any pack affect whichever renderer is active.
        /// </summary>
        private AnimatorOverrideController _PlayerAoc
        {
            get
            {
                if (_playerAoc)
                {
                    return _playerAoc;
                }
                if (controller)
                {
                    _playerAoc = new AnimatorOverrideController(controller);
                }

                return _playerAoc;
            }
        }
        /// <summary>
        /// A separate instance built from the same base controller, so mount and creature overrides
        /// never change the player's clips.
        /// </summary>
        private AnimatorOverrideController _CreatureAoc
        {
            get
            {
                if (_creatureAoc)
                {
                    return _creatureAoc;
                }
                if (controller)
                {
                    _creatureAoc = new AnimatorOverrideController(controller);
                }

                return _creatureAoc;
            }
        }

        /// <summary>
        /// Loads the pack's meshes, textures and accessory prefabs, rebuilds the clip dropdowns and
        /// player clips, and merges the parts into a new mesh. It then fills the material,
        /// re-creates accessories on named attachment points and handles the mount. Any part whose
        /// load returns null is skipped.
        /// </summary>
        private void GetAvatar(SkinnedMeshRenderer renderer, ObserverAvatarPack pack, string headPath)
        {
            //获取Avatar资源
            if (renderer)
            {
                // An empty pack.head falls back to the default head path; otherwise the head is
                // looked up under partPath.
                var headMesh = MSingleton<MResMgr>.singleton.AdbLoad<Mesh>(string.IsNullOrEmpty(pack.head) ? headPath : partPath + pack.head, ".asset");
                var hairMesh = MSingleton<MResMgr>.singleton.AdbLoad<Mesh>(partPath + pack.hair, ".asset");
                var weaponMesh = MSingleton<MResMgr>.singleton.AdbLoad<Mesh>(partPath + pack.weapon, ".asset");
                var weapon2Mesh = MSingleton<MResMgr>.singleton.AdbLoad<Mesh>(partPath + pack.weapon2, ".asset");
                var bodyMesh = MSingleton<MResMgr>.singleton.AdbLoad<Mesh>(partPath + pack.body, ".asset");

                // The emotion ID chooses the default head texture's suffix: 0..15 gives "_0",
                // 16..31 gives "_1", 32 and up gives "_2". With a custom head, all three head
                // textures load from the same path.
                var tag = pack.emotionID > 31 ? "_2" : (pack.emotionID > 15 ? "_1" : "_0");
                var headTex = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(string.IsNullOrEmpty(pack.head) ? headPath + tag : partPath + pack.head, ".tga");
                var headTexL = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(string.IsNullOrEmpty(pack.head) ? headPath + "_L" : partPath + pack.head, ".tga");
                var headTexM = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(string.IsNullOrEmpty(pack.head) ? headPath + "_M" : partPath + pack.head, ".tga");
                var hairTex = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(partPath + pack.hair, ".tga");
                var weaponTex = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(partPath + pack.weapon, ".tga");
                var weapon2Tex = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(partPath + pack.weapon2, ".tga");
                var bodyTex = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(partPath + pack.body, ".tga");
                var bodyHeightTex = MSingleton<MResMgr>.singleton.AdbLoad<Texture2D>(partPath + pack.body + "_S", ".tga");

                // Accessory prefabs come from the literal "Equipments/Mount/" folder by name.
                var helmetObj = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(string.Format("{0}{1}", "Equipments/Mount/", pack.helmet), ".prefab");
                var adornmentObj = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(string.Format("{0}{1}", "Equipments/Mount/", pack.adornment), ".prefab");
                var mouthObj = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(string.Format("{0}{1}", "Equipments/Mount/", pack.mouth), ".prefab");
                var backObj = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(string.Format("{0}{1}", "Equipments/Mount/", pack.back), ".prefab");
                var tailObj = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(string.Format("{0}{1}", "Equipments/Mount/", pack.tail), ".prefab");
                
                
                // The body name must contain at least two underscore-separated parts, or
                // modelName[1] throws. For example, "Common_M_Body01" gives "Common_M_", which
                // ShowPopupClip uses both to filter clips and to detect gender.
                if (!string.IsNullOrEmpty(pack.body))
                {
                    var modelName = pack.body.Split('_');
                    var modelRef = string.Format("{0}_{1}_", modelName[0], modelName[1]);
                    ShowPopupClip(modelRef, true);
                }
                
                _hairPartName = pack.hair;
                // The renderer's object must carry an Animator. It switches to the shared player
                // controller, and each of the Idle, Run and Action slots is replaced only when
                // that clip loaded.
                var anim = renderer.GetComponent<Animator>();
                anim.runtimeAnimatorController = _PlayerAoc;
                var idleClip = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(pack.idleClipPath + pack.idleClip, ".anim");
                if (idleClip)
                {
                    _PlayerAoc["Idle"] = idleClip;
                }
                var runClip = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(pack.runClipPath + pack.runClip, ".anim");
                if (runClip)
                {
                    _PlayerAoc["Run"] = runClip;
                }
                var actionClip = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(pack.actionClipPath + pack.actionClip, ".anim");
                if (actionClip)
                {
                    _PlayerAoc["Action"] = actionClip;
                }
                // Parts are gathered in the order head, hair, weapon, weapon2, body. CombineMeshes
                // merges them into one submesh and ignores the identity transforms, because
                // useMatrices is false.
                var combinations = new List<CombineInstance>();
                if (includeHead && headMesh)
                {
                    combinations.Add(new CombineInstance()
                    {
                        mesh = headMesh,
                        transform = Matrix4x4.identity
                    });
                }
                if (hairMesh)
                {
                    combinations.Add(new CombineInstance()
                    {
                        mesh = hairMesh,
                        transform = Matrix4x4.identity
                    });
                }
                if (weaponMesh)
                {
                    combinations.Add(new CombineInstance()
                    {
                        mesh = weaponMesh,
                        transform = Matrix4x4.identity
                    });
                }
                if (weapon2Mesh)
                {
                    combinations.Add(new CombineInstance()
                    {
                        mesh = weapon2Mesh,
                        transform = Matrix4x4.identity
                    });
                }
                if (bodyMesh)
                {
                    combinations.Add(new CombineInstance()
                    {
                        mesh = bodyMesh,
                        transform = Matrix4x4.identity
                    });
                }

                // Only a mesh this method created, recognised by its name, is destroyed; an
                // imported mesh asset on the renderer is left alone.
                if (renderer.sharedMesh && renderer.sharedMesh.name == "CombinedSkinMesh")
                {
                    Destroy(renderer.sharedMesh);
                }
                // A new mesh is made for every pack, and bounds are recalculated after combining
                // so culling matches the new geometry.
                renderer.sharedMesh = new Mesh()
                {
                    name = "CombinedSkinMesh"
                };
                renderer.sharedMesh.CombineMeshes(combinations.ToArray(), true, false);
                renderer.sharedMesh.RecalculateBounds();
                

                // Accessing renderer.material gives this renderer its own material instance. A
                // texture that failed to load leaves its slot holding the previous pack's texture.
                if (renderer.sharedMaterial)
                {
                    if (hairTex)
                    {
                        renderer.material.SetTexture("_Tex1", hairTex);
                    }
                    if (weaponTex)
                    {
                        renderer.material.SetTexture("_Tex2", weaponTex);
                    }
                    if (weapon2Tex)
                    {
                        renderer.material.SetTexture("_Tex3", weapon2Tex);
                    }
                    if (bodyTex)
                    {
                        renderer.material.SetTexture("_Tex4", bodyTex);
                    }
                    if (bodyHeightTex)
                    {
                        renderer.material.SetTexture("_Tex5", bodyHeightTex);
                    }
                    
                    // With the alpha-split keyword on, the head takes the "_L" and "_M" textures
                    // in slots 0 and 6 instead of the emotion-tagged head texture.
                    if (renderer.material.IsKeywordEnabled("_ALPHA_SPLIT_ON"))
                    {
                        if (headTexL)
                        {
                            renderer.material.SetTexture("_Tex0", headTexL);
                        }
                        if (headTexM)
                        {
                            renderer.material.SetTexture("_Tex6", headTexM);
                        }
                    }
                    else if (headTex)
                    {
                        renderer.material.SetTexture("_Tex0", headTex);
                    }

                    // Each emotion ID is reduced into 0..15 within its band; for example, ID 20
                    // selects the "_1" head texture and writes 4 here.
                    renderer.material.SetFloat("_EmotionID", pack.emotionID % 16);
                    renderer.material.SetFloat("_EmotionID2", pack.emotionID2 % 16);
                    renderer.material.SetFloat("_EmotionSize", .25f);
                    
                    // Each non-empty tag is applied by SetPartColor, which picks eye or hair
                    // properties from the tag's prefix.
                    if (!string.IsNullOrEmpty(pack.eyeColor)) SetPartColor(pack.eyeColor, renderer);
                    if (!string.IsNullOrEmpty(pack.hairColor)) SetPartColor(pack.hairColor, renderer);
                }

                // Accessories are replaced only when the matching child exists under the
                // renderer's transform; without "HelmetPoint", the old helmet, adornment and mouth
                // instances stay.
                var helmetSeat = renderer.transform.Find("HelmetPoint");
                if (helmetSeat)
                {
                    if (_preHelmet)
                    {
                        Destroy(_preHelmet);
                        _preHelmet = null;
                    }
                    if (_preAdornment)
                    {
                        Destroy(_preAdornment);
                        _preAdornment = null;
                    }
                    if (_preMouth)
                    {
                        Destroy(_preMouth);
                        _preMouth = null;
                    }

                    if (helmetObj)
                    {
                        _preHelmet = Instantiate(helmetObj, helmetSeat);
                    }

                    if (adornmentObj)
                    {
                        _preAdornment = Instantiate(adornmentObj, helmetSeat);
                    }

                    if (mouthObj)
                    {
                        _preMouth = Instantiate(mouthObj, helmetSeat);
                    }
                }

                var backSeat = renderer.transform.Find("BackPoint");
                if (backSeat)
                {
                    if (_preBack)
                    {
                        Destroy(_preBack);
                        _preBack = null;
                    }

                    if (backObj)
                    {
                        _preBack = Instantiate(backObj, backSeat);
                    }
                }

                var tailSeat = renderer.transform.Find("TailPoint");
                if (tailSeat)
                {
                    if (_preTail)
                    {
                        Destroy(_preTail);
                        _preTail = null;
                    }

                    if (tailObj)
                    {
                        _preTail = Instantiate(tailObj, tailSeat);
                    }
                }

                
                    // Any previous mount is removed on every call. When the pack rides, the mount
                    // is placed under role, its Animator uses the creature controller, and the
                    // player's object moves onto the mount's "Seat" child.
                    if (_preMount)
                    {
                        Destroy(_preMount);
                        _preMount = null;
                    }

                    if (pack.riding)
                    {
                        var mount = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(prefabPath + pack.mount, ".prefab");

                        _preMount = Instantiate(mount, role.transform);
                        if (_preMount)
                        {
                            var mountAnim = _preMount.GetComponent<Animator>();
                            if (mountAnim)
                            {
                                mountAnim.enabled = true;
                                mountAnim.runtimeAnimatorController = _CreatureAoc;
                                var mountIdleClip = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(pack.mountIdlePath + pack.mountIdle, ".anim");
                                if (mountIdleClip)
                                {
                                    _CreatureAoc["Idle"] = mountIdleClip;
                                }
                                var mountRunClip = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(pack.mountRunPath + pack.mountRun, ".anim");
                                if (mountRunClip)
                                {
                                    _CreatureAoc["Run"] = mountRunClip;
                                }
                                var mountActionClip = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(pack.mountActionPath + pack.mountAction, ".anim");
                                if (mountActionClip)
                                {
                                    _CreatureAoc["Action"] = mountActionClip;
                                }
                            }

                            var mountSeat = _preMount.transform.Find("Seat");
                            if (mountSeat)
                            {
                                anim.transform.SetParent(mountSeat, false);
                            }
                        }
                    }
                // Starts unloading assets no longer referenced now that the old instances and mesh
                // are gone; the returned operation is not awaited.
                Resources.UnloadUnusedAssets();
            }
        }

        /// <summary>
        /// 设置外部部件UniqueTag颜色
        /// </summary>
        /// <param name="colorTag">UniqueTag</param>
        private void SetPartColor(string colorTag,Renderer r)
        {
            // Loads the colour table on each call. "Head_" tags search eye entries and "Hair_"
            // tags search hair entries. A matching entry writes three colours from colors[0..8]
            // and a vector from colors[9..12], so it needs at least 13 values. With duplicate
            // tags, the last match wins.
            var dataAssembly = MSingleton<MResMgr>.singleton.AdbLoad<HeadColorDataAssembly>(colorDataPath, ".asset");
            if (dataAssembly != null)
            {
                if (colorTag.StartsWith("Head_"))
                {
                    for (int i = 0; i < dataAssembly.eyeDatas.Length; i++)
                    {
                        var partData = dataAssembly.eyeDatas[i];
                        if (partData.uniqueTag ==colorTag)
                        {
                            //Eye
                            r.material.SetColor("_EyeCL",
                                    new Color(partData.colors[0], partData.colors[1], partData.colors[2]));
                            r.material.SetColor("_EyeCM",
                                new Color(partData.colors[3], partData.colors[4], partData.colors[5]));
                            r.material.SetColor("_EyeCD",
                                new Color(partData.colors[6], partData.colors[7], partData.colors[8]));
                            r.material.SetVector("_EyeCH",
                                new Vector4(partData.colors[9], partData.colors[10], partData.colors[11], partData.colors[12]));
                        }
                    }
                }
                if (colorTag.StartsWith("Hair_"))
                {
                    for (int i = 0; i < dataAssembly.hairDatas.Length; i++)
                    {
                        var partData = dataAssembly.hairDatas[i];
                        if (partData.uniqueTag == colorTag)
                        {
                            //Hair
                            r.material.SetColor("_HairCL",
                                new Color(partData.colors[0], partData.colors[1], partData.colors[2]));
                            r.material.SetColor("_HairCM",
                                new Color(partData.colors[3], partData.colors[4], partData.colors[5]));
                            r.material.SetColor("_HairCD",
                                new Color(partData.colors[6], partData.colors[7], partData.colors[8]));
                            r.material.SetVector("_HairCH",
                                new Vector4(partData.colors[9], partData.colors[10], partData.colors[11], partData.colors[12]));
                        }
                    }
                }
            }
        }

        #region 动态加载Creature相关

        #region UI控件

        /// <summary>
        /// Rebuilt by every ShowPopupClip call. "All Type" maps to the full clip list and every
        /// other key maps to player clips sharing a prefix. ChangeDropClipType reads it.
        /// </summary>
        private Dictionary<string, List<Dropdown.OptionData>> _playerClipTypePopupDic;
        #endregion
        private void GetCreaturePopup()
        {
        }

        /// <summary>
        /// Enters creature mode. It hides both player renderers, removes the mount and any previous
        /// creature, then loads the prefab named by creaturePopup. If that load fails it returns
        /// with the players hidden and no creature. Otherwise ShowPopupClip runs first, so the
        /// three ChangeClip calls read captions from the rebuilt lists.
        /// </summary>
        public void ChangeCreature()
        {
            ShowCreature = true;

            if (male)
            {
                male.transform.SetParent(role.transform, false);
                male.enabled = false;
            }
            if (female)
            {
                female.transform.SetParent(role.transform, false);
                female.enabled = false;
            }
            if (_preMount)
            {
                Destroy(_preMount);
                _preMount = null;
            }

            if (Creature)
            {
                DestroyImmediate(Creature.gameObject);
                Creature = null;
            }

            var obj = MSingleton<MResMgr>.singleton.AdbLoad<GameObject>(prefabPath + creaturePopup.captionText.text, ".prefab");
            if (!obj)
            {
                return;
            }

            Creature = Instantiate(obj, role.transform).GetComponent<Animator>();
            if (Creature)
            {
                Creature.runtimeAnimatorController = _CreatureAoc;
                Creature.enabled = true;
            }
            ShowPopupClip(creaturePopup.captionText.text, false);
            ChangeClip(idlePopup.captionText.text, "Idle");
            ChangeClip(runPopup.captionText.text, "Run");
            ChangeClip(actionPopup.captionText.text, "Action");
            Resources.UnloadUnusedAssets();
        }
        public void GetAllAnimations()
        {
        }

        /// <summary>
        /// Fills the clip dropdowns from paths containing the given model names. Player mode
        /// matches "Common/Model" or the body prefix and skips paths marked with the other gender.
        /// Creature mode strips every '0' and '1' from the name, so "Wolf01" matches "Wolf". It
        /// also records the first _Idle, _Run and _Attack positions.
        /// </summary>
        private void ShowPopupClip(string modelName, bool isPlayer)
        {
            string[] ModelNames;
            if (isPlayer)
            {
                ModelNames = new[]
                {
                    "Common/Model",
                    modelName,
                };
                typePopup.gameObject.SetActive(true);
            }
            else
            {
                ModelNames = new[] { modelName.Replace("0", "").Replace("1", "")};
                typePopup.gameObject.SetActive(false);
            }
            

            int idx1 = -1,
                idx2 = -1,
                idx3 = -1;
           
            var popupData = new List<Dropdown.OptionData>();

            _playerClipTypePopupDic = new Dictionary<string, List<Dropdown.OptionData>>();
            _playerClipTypePopupDic.Add("All Type", popupData);
            int index = 0;
            foreach (var apath in _allAnimationPath)
            {
                foreach (var mName in ModelNames)
                {
                    if (apath.IndexOf(mName) > -1)
                    {
                        if (isPlayer && modelName.IndexOf("_M_") > -1 && apath.IndexOf("_F_") > -1)
                        {
                            continue;
                        }
                        else if (isPlayer && modelName.IndexOf("_F_") > -1 && apath.IndexOf("_M_") > -1)
                        {
                            continue;
                        }
                        else
                        {
                            // For player clips the name must contain an underscore, or
                            // Substring(0, -1) throws; for example, "Emote_Wave" files under the
                            // key "Emote".
                            string clipName = System.IO.Path.GetFileNameWithoutExtension(apath);
                            if (isPlayer)
                            {
                                var typeKey = clipName.Substring(0, clipName.IndexOf("_"));
                                List<Dropdown.OptionData> clipTypeList;
                                _playerClipTypePopupDic.TryGetValue(typeKey, out clipTypeList);
                                if(clipTypeList!=null)
                                {
                                    clipTypeList.Add(new Dropdown.OptionData(clipName));
                                }
                                else
                                {
                                    clipTypeList = new List<Dropdown.OptionData>();
                                    clipTypeList.Add(new Dropdown.OptionData(clipName));
                                    _playerClipTypePopupDic.Add(typeKey, clipTypeList);
                                }
                            }
                            // HashSet enumeration order is not defined, so this list is not
                            // sorted; ChangeDropClipType sorts a list when a type is picked.
                            popupData.Add(new Dropdown.OptionData(System.IO.Path.GetFileNameWithoutExtension(apath)));

                            // Because of the else-if chain, a path is counted for at most one of
                            // the three roles, checked in the order idle, run, attack.
                            if (idx1 < 0 && apath.IndexOf("_Idle") > -1)
                            {
                                idx1 = index;
                            }
                            else if (idx2 < 0 && apath.IndexOf("_Run") > -1)
                            {
                                idx2 = index;
                            }
                            else if (idx3 < 0 && apath.IndexOf("_Attack") > -1)
                            {
                                idx3 = index;
                            }

                            index++;
                        }
                    }
                }
            }

            idlePopup.ClearOptions();
            idlePopup.AddOptions(popupData);
            runPopup.ClearOptions();
            runPopup.AddOptions(popupData);
            actionPopup.ClearOptions();
            actionPopup.AddOptions(popupData);

            typePopup.ClearOptions();
            if (isPlayer)
            {
                var typeData = new List<Dropdown.OptionData>();
                var typeList = new List<string>(_playerClipTypePopupDic.Keys);
                // Sorts every key except the one at index 0, so that entry stays first. Count is
                // at least 1 because "All Type" is always added, so the range is valid.
                typeList.Sort(1, typeList.Count - 1, null);//排序
                for (int i = 0; i < typeList.Count; i++)
                {
                    typeData.Add(new Dropdown.OptionData(typeList[i]));
                }
                
                typePopup.AddOptions(typeData);
                typePopup.value = 0;
            }

            if (idx1 > 0)
            {
                idlePopup.value = idx1;
            }
            if (idx2 > 0)
            {
                runPopup.value = idx2;
            }
            if (idx3 > 0)
            {
                actionPopup.value = idx3;
            }
        }


        /// <summary>
        /// Strips projPath plus ten more characters and the extension. For example,
        /// "Assets/artres/Resources/Anims/X_Idle.anim" gives 14 + 10 = 24, leaving "Anims/X_Idle".
        /// Shorter paths make Substring throw.
        /// </summary>
        private static string GetResPath(string path)
        {
            string extName = System.IO.Path.GetExtension(path);
            int projPrefix = projPath.Length + 10;

            return path.Substring(projPrefix, path.Length - extName.Length - projPrefix);
        }

        /// <summary>
        /// Returns the first path containing name as a substring. Since set order is not defined, a
        /// name contained in several paths can resolve to any of them. Returns an empty string when
        /// nothing matches.
        /// </summary>
        private string GetClipPath(string name)
        {
            foreach(var path in _allAnimationPath)
            {
                if(path.IndexOf(name) > -1)
                {
                    return GetResPath(path);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Creature mode needs a live Creature. Either way, the slot is written only when a
        /// matching path exists and the target override controller could be built.
        /// </summary>
        private void ChangeClip(string name, string clipRef)
        {
            if (ShowCreature)
            {
                if (Creature)
                {
                    string path = GetClipPath(name);
                    if (!string.IsNullOrEmpty(path) && _CreatureAoc)
                    {
                        _CreatureAoc[clipRef] = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(path, ".anim");
                    }
                }
            }
            else
            {
                string path = GetClipPath(name);
                if (!string.IsNullOrEmpty(path) && _PlayerAoc)
                {
                    _PlayerAoc[clipRef] = MSingleton<MResMgr>.singleton.AdbLoad<AnimationClip>(path, ".anim");
                }
            }
        }

        /// <summary>
        /// Dropdown callbacks: each re-applies the clip named by its dropdown's caption to the
        /// matching slot.
        /// </summary>
        public void ChangeIdleClip()
        {
            ChangeClip(idlePopup.captionText.text, "Idle");
        }
        public void ChangeRunClip()
        {
            ChangeClip(runPopup.captionText.text, "Run");
        }
        public void ChangeActionClip()
        {
            ChangeClip(actionPopup.captionText.text, "Action");
        }
        /// <summary>
        /// Shows the clips of the type chosen in typePopup. The stored list is sorted in place, so
        /// later reads see it sorted. The first _Idle, _Run and _Attack entries are selected; a
        /// dropdown with no such match falls back to index 0 and applies that clip explicitly.
        /// </summary>
        public void ChangeDropClipType()
        {
            int idx1 = -1,
                idx2 = -1,
                idx3 = -1;

            List<Dropdown.OptionData> popupData;
            _playerClipTypePopupDic.TryGetValue(typePopup.captionText.text, out popupData);
            if(popupData==null)
            {
                return;
            }
            //sort
            popupData.Sort((a,b)=> { return a.text.CompareTo(b.text); });

            for (int i = 0; i < popupData.Count; i++)
            {
                string clipName = popupData[i].text;
                if (idx1 < 0 && clipName.IndexOf("_Idle") > -1)
                {
                    idx1 = i;
                }
                else if (idx2 < 0 && clipName.IndexOf("_Run") > -1)
                {
                    idx2 = i;
                }
                else if (idx3 < 0 && clipName.IndexOf("_Attack") > -1)
                {
                    idx3 = i;
                }
            }

            idlePopup.ClearOptions();
            idlePopup.AddOptions(popupData);
            runPopup.ClearOptions();
            runPopup.AddOptions(popupData);
            actionPopup.ClearOptions();
            actionPopup.AddOptions(popupData);

            if (idx1 > 0)
            {
                idlePopup.value = idx1;
            }
            else
            {
                idlePopup.value = 0;
                ChangeClip(idlePopup.captionText.text, "Idle");
            }
            if (idx2 > 0)
            {
                runPopup.value = idx2;
            }
            else
            {
                runPopup.value = 0;
                ChangeClip(runPopup.captionText.text, "Run");
            }
            if (idx3 > 0)
            {
                actionPopup.value = idx3;
            }
            else
            {
                actionPopup.value = 0;
                ChangeClip(actionPopup.captionText.text, "Action");
            }
        }
        #endregion

        /// <summary>
        /// 换色的处理（分发换人或换怪）
        /// </summary>
        /// <param name="l">高光</param>
        /// <param name="m">平光</param>
        /// <param name="d">非光</param>
        /// <param name="t">色调</param>
        /// <param name="isEye">眼睛</param>
        public void ChangePlayerColor(Color l, Color m, Color d, Vector4 t, bool isEye)
        {
            // Writes to the female material when her object is active in the hierarchy, else to
            // the male's. isEye chooses the eye or hair properties, the same names SetPartColor
            // fills.
            Material target = null;
            if (female && female.gameObject.activeInHierarchy)
            {
                target = female.material;
            }
            else if (male && male.gameObject.activeInHierarchy)
            {
                target = male.material;
            }
            if (target)
            {
                if (isEye)
                {
                    target.SetColor("_EyeCL", l);
                    target.SetColor("_EyeCM", m);
                    target.SetColor("_EyeCD", d);
                    target.SetVector("_EyeCH", t);
                }
                else
                {
                    target.SetColor("_HairCL", l);
                    target.SetColor("_HairCM", m);
                    target.SetColor("_HairCD", d);
                    target.SetVector("_HairCH", t);
                }
            }
        }

        #region UI界面
        /// <summary>
        /// Needs viewCam. Q and E turn yaw 90 degrees per second, and C#'s % keeps yaw within
        /// -360..360 with its sign. Right-drag changes pitch and yaw by 9 per axis unit,
        /// middle-drag changes lift, and scrolling lowers dist by 18 per unit, so 0.1 takes 1.8
        /// off. F, M, T and Y toggle sync, fog, time and weather.
        /// </summary>
        private void ControlCamParam()
        {
            if (viewCam)
            {
                //绕Y轴转动
                if (Input.GetKey(KeyCode.Q))
                {
                    yaw -= 90 * Time.deltaTime;
                    yaw %= 360;
                    UpdateUI();
                }
                else if (Input.GetKey(KeyCode.E))
                {
                    yaw += 90 * Time.deltaTime;
                    yaw %= 360;
                    UpdateUI();
                }
                //绕X轴和摄像机的左右方向轴转动
                if (Input.GetMouseButton(1))
                {
                    float py = Input.GetAxis("Mouse Y");
                    float px = Input.GetAxis("Mouse X");

                    pitch = Mathf.Clamp(pitch - py * 9, -30, 80);
                    yaw += px * 9;
                    yaw %= 360;

                    UpdateUI();
                }

                //摄像机 上下
                if (Input.GetMouseButton(2))
                {
                    float py = Input.GetAxis("Mouse Y");
                    lift = Mathf.Clamp(lift + py, -3.0f, 3.0f);

                    UpdateUI();
                }

                //距离
                float sw = Input.GetAxis("Mouse ScrollWheel");
                if (sw != 0)
                {
                    dist = Mathf.Clamp(dist - sw * 18, 1, 100);
                    UpdateUI();
                }

                if (Input.GetKeyDown(KeyCode.F))
                {
                    _syncSceneView = !_syncSceneView;
                    UpdateUI();
                }

                if(Input.GetKeyDown(KeyCode.M))
                {
                    SetFog();
                    UpdateUI();
                }
                if (Input.GetKeyDown(KeyCode.T))
                {
                    ChangeTime();//切换时间
                    UpdateUI();
                }
                if (Input.GetKeyDown(KeyCode.Y))
                {
                    ChangeWeather();//切换天气
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Sets the camera's angles, then backs it away from the role along its new forward vector.
        /// With pitch 32, dist 17 and lift 1, the camera ends about 14.4 units back and 10 units
        /// above the role. Yaw -30 is stored as 330.
        /// </summary>
        private void UpdateCam()
        {
            if (updateCameraFlag)
            {
                if (viewCam && role)
                {
                    Vector3 ea = viewCam.transform.localEulerAngles;
                    ea.x = pitch;
                    ea.y = (yaw + 360) % 360;
                    viewCam.transform.localEulerAngles = ea;

                    Vector3 pos = role.transform.position - viewCam.transform.forward * dist + Vector3.up * lift;
                    viewCam.transform.position = pos;

                    viewCam.fieldOfView = fov;

                    // Stretches the camera's BoxCollider along local Z to span exactly dist,
                    // centred halfway, so it reaches from the camera to the role.
                    var boxBoundingVolume = viewCam.GetComponent<BoxCollider>();
                    if (boxBoundingVolume)
                    {
                        Vector3 size = boxBoundingVolume.size;
                        Vector3 center = boxBoundingVolume.center;
                        size.z = dist;
                        center.z = dist / 2.0f;

                        boxBoundingVolume.size = size;
                        boxBoundingVolume.center = center;
                    }
                }

                if (depthMapShadow)
                {
                    depthMapShadow.SetShadowCamPos(role.transform.position);
                }
            }
        }

        /// <summary>
        /// The yaw slider gets the angle wrapped into -180..180 (300 shows as -60), while the text
        /// shows the raw value. The help text is rebuilt from the current gender, sync, LOD, fog,
        /// time and weather state.
        /// </summary>
        public void UpdateUI()
        {
            if (distS && distT)
            {
                distS.value = dist;
                distT.text = dist.ToString("f1");
            }

            if (yawS && yawT)
            {
                yawS.value = yaw > 180 ? yaw - 360 : (yaw < -180 ? yaw + 360 : yaw);
                yawT.text = yaw.ToString("f1");
            }

            if (pitchS && pitchT)
            {
                pitchS.value = pitch;
                pitchT.text = pitch.ToString("f1");
            }

            if (liftS && liftT)
            {
                liftS.value = lift;
                liftT.text = lift.ToString("f1");
            }

            if (fovS && fovT)
            {
                fovS.value = fov;
                fovT.text = fov.ToString("f1");
            }

            if (help)
            {
                var select = string.Format("[`] 选择{0}", _showMale ? "男套装" : "女套装");
                var change = "[1 ~ =] 切换套装";
                var space = "[Space] 默认动作";
                var rotate = "[Q, E] 旋转视角";
                var syncSceneCamera = string.Format("[F] {0}场景镜头", _syncSceneView ? "同步" : "不同步");
                var shaderLOD = string.Format("[N 0 ~ 4] 效果 : {0}", Shader.globalMaximumLOD == (int)MSCEShaderLOD.editor
                                                                        ? "编辑模式"
                                                                          : Shader.globalMaximumLOD == (int)MSCEShaderLOD.ultra
                                                                            ? "极致"
                                                                              : Shader.globalMaximumLOD == (int)MSCEShaderLOD.high
                                                                                ? "高级"
                                                                                  : Shader.globalMaximumLOD == (int)MSCEShaderLOD.medium
                                                                                    ? "中级" 
                                                                                       : Shader.globalMaximumLOD == (int)MSCEShaderLOD.low
                                                                                         ? "低级"
                                                                                           : "其他");
                var fog = string.Format("[M] 雾 : {0}", _fogMode == 1 ? "关闭" : _fogMode == 2 ? "无高度雾" : _fogMode == 3 ? "仅天空雾" : _fogMode == 4 ? "仅阳光雾" : _fogMode == 5 ? "仅高度雾" : _fogMode == 6 ? "无阳光雾" : _fogMode == 7 ? "无天空雾"                                                                                                                           : "全开");
                var daytime = string.Format("[T] 时间 : {0}", _daytimeType == 0 ? "日间" : _daytimeType == 1 ?"夜间":_daytimeType == 2?"黄昏":_daytimeType == 3? "黎明" :"无固定");
                var weather = string.Format("[Y] 天气 : {0}", _weatherType == 0 ? "晴" : _weatherType == 1 ? "云" : _weatherType == 2 ? "雾" : _weatherType == 3 ? "小雨" : _weatherType == 4 ? "大雨" : _weatherType == 5 ? "雷雨" : _weatherType == 9 ? "雨后" : _weatherType == 6 ? "小雪" : _weatherType == 7 ? "大雪" : _weatherType == 10 ? "雪后" : _weatherType == 8 ? "沙尘" : "无固定");
                help.text = string.Format("{0}\n{1}\n{2}\n{3}\n{4}\n{5}\n{6}\n{7}\n{8}", select, change, space, rotate, syncSceneCamera, shaderLOD, fog,daytime,weather);
            }
        }

        /// <summary>
        /// Slider callbacks: they store the raw value and refresh the UI, and UpdateCam picks it up
        /// in LateUpdate.
        /// </summary>
        public void SetDist(float v) { dist = v; UpdateUI(); }
        public void SetYaw(float v) { yaw = v; UpdateUI(); }
        public void SetPitch(float v) { pitch = v; UpdateUI(); }
        public void SetLift(float v) { lift = v; UpdateUI(); }
        public void SetFOV(float v) { fov = v; UpdateUI(); }

        #endregion

        #region 材质切换
        /// <summary>
        /// Puts both player materials on the snapshot shader with the colour-correct keywords on
        /// and monster keywords off. Accessories, mount and creature get the same shader through
        /// ChangeMonsterMaterial with the opposite keyword set.
        /// </summary>
        public void BtnChangeMaterialLight()
        {
            if (female)
            {
                female.material.shader = Shader.Find("RO/Creature/SnapShot");
                female.material.EnableKeyword("_COLORCORRECT_ON");
                female.material.EnableKeyword("_CCLIGHT_ON");
                female.material.DisableKeyword("_MONSTER_ON");
                female.material.DisableKeyword("_MSOE_ON");
            }
            if (male)
            {
                male.material.shader = Shader.Find("RO/Creature/SnapShot");
                male.material.EnableKeyword("_COLORCORRECT_ON");
                male.material.EnableKeyword("_CCLIGHT_ON");
                male.material.DisableKeyword("_MONSTER_ON");
                male.material.DisableKeyword("_MSOE_ON");
            }

            ChangeMonsterMaterial(_preHelmet, true);
            ChangeMonsterMaterial(_preAdornment, true);
            ChangeMonsterMaterial(_preMouth, true);
            ChangeMonsterMaterial(_preBack, true);
            ChangeMonsterMaterial(_preTail, true);
            ChangeMonsterMaterial(_preMount, true);
            if (Creature)
            {
                ChangeMonsterMaterial(Creature.gameObject, true);
            }
        }

        /// <summary>
        /// Restores the player shader on both renderers and the monster shader on the others.
        /// Keywords set by the light button remain set on those material instances.
        /// </summary>
        public void BtnChangeMaterialOrigin()
        {
            if (female)
            {
                female.material.shader = Shader.Find("RO/Creature/Player");
            }
            if (male)
            {
                male.material.shader = Shader.Find("RO/Creature/Player");
            }

            ChangeMonsterMaterial(_preHelmet, false);
            ChangeMonsterMaterial(_preAdornment, false);
            ChangeMonsterMaterial(_preMouth, false);
            ChangeMonsterMaterial(_preBack, false);
            ChangeMonsterMaterial(_preTail, false);
            ChangeMonsterMaterial(_preMount, false);
            if (Creature)
            {
                ChangeMonsterMaterial(Creature.gameObject, false);
            }
        }



        /// <summary>
        /// Only the single SkinnedMeshRenderer returned for gObj is changed; a null object is
        /// ignored.
        /// </summary>
        private void ChangeMonsterMaterial(GameObject gObj, bool isLight)
        {
            if (gObj)
            {
                var r = gObj.GetComponentInChild<SkinnedMeshRenderer>();
                if (r)
                {
                    if (isLight)
                    {
                        r.material.shader = Shader.Find("RO/Creature/SnapShot");
                        r.material.DisableKeyword("_COLORCORRECT_ON");
                        r.material.DisableKeyword("_CCLIGHT_ON");
                        r.material.EnableKeyword("_MONSTER_ON");
                        r.material.EnableKeyword("_MSOE_ON");
                    }
                    else
                    {
                        r.material.shader = Shader.Find("RO/Creature/Monster");
                    }
                }
            }
        }
        #endregion

        #region 场景灯光效果
        //场景光角度
        public void ChangeSceneLightDir()
        {
            // Silently returns if either input field is absent or its text does not parse as a
            // float. The two values are used as Euler X and Y to rotate Vector3.back: (0, 0) gives
            // (0, 0, -1), and X = 90 gives (0, 1, 0). Only _ROCLightDir0 is updated.
            if (SceneLightCtrl != null)
            {
                Transform x = SceneLightCtrl.transform.Find("SceneLightInput_X");
                Transform y = SceneLightCtrl.transform.Find("SceneLightInput_Y");
                if (x == null || y == null)
                    return;

                InputField inputX = x.GetComponent<InputField>();
                InputField inputY = y.GetComponent<InputField>();
                if (inputX == null || inputY == null)
                    return;

                float xValue = 0;
                float yValue = 0;
                if (float.TryParse(inputX.text, out xValue) == false)
                    return;

                if (float.TryParse(inputY.text, out yValue) == false)
                    return;

                int Dir = Shader.PropertyToID("_ROCLightDir0");
                Vector3 d = Quaternion.Euler(new Vector2(xValue, yValue)) * Vector3.back;
                Shader.SetGlobalVector(Dir, d);
            }
        }
        #endregion

        #region 截图相关
        /// <summary>
        /// Only raises the capture flag on the CreatureCapture component found from this object;
        /// the capture itself happens in that component.
        /// </summary>
        public void BtnSnapshotClick()
        {
            var cap = this.gameObject.GetComponentInChild<CreatureCapture>();
            if (cap)
            {
                cap.capture = true;
            }
        }
        #endregion
    }
}
