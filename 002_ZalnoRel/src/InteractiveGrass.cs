/*
 * Feeds the player's position, radius and sphere height into the grass material's shader
 * properties while the player stands inside a box around the object. The box is built once in
 * Awake from position plus _offset, with _size as its scale. While the renderer is visible, the
 * component listens to the global collider-check event, which updates isInRange. Update then
 * pushes the shader values every frame while that flag is set. Trigger callbacks separately track
 * the first object to enter.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using DG.Tweening;


/// <summary>
/// <para>互动草组件</para>
/// <para>由美术添加到草皮上，控制互动行为</para>
/// </summary>
[ExecuteInEditMode]
public class InteractiveGrass : MonoBehaviour
{
    public float _ridus = 1;
    public float _Height = 2;

    public Material _grass = null;
    /// <summary>
    /// 草地检查矩形x,y大小
    /// </summary>
    public Vector3 _size;
    /// <summary>
    /// 生成的编辑器高度
    /// </summary>
    public float _gizmosHeight = 2;
    /// <summary>
    /// 作用角色脚底偏移量
    /// </summary>
    public Vector3 _offset;

    private GameObject _role = null;

    private bool isInRange = false;
    private Vector3 _prePos;
    MBoxInfo box = new MBoxInfo();
    MEventHandler _onCheckPlayerCollider;
    private void Awake()
    {
        _onCheckPlayerCollider = new MEventHandler(onCheckPlayerCollider);
        // Fixed at Awake; in play mode, moving the object afterwards does not move the box unless
        // the gizmo code runs.
        box.center = gameObject.transform.position;
        box.center += _offset;
        box.scale = _size;
        box.rotation = Quaternion.identity;

    }
    void onCheckPlayerCollider(IEventArg e)
    {
        bool bInRange = checkInRange();
        // Records the player position only on the transition from outside to inside.
        if (!isInRange & bInRange)
        {
            _prePos = MEntityMgr.singleton.PlayerEntity.Position;
        }
        isInRange = bInRange;

    }

    private bool checkInRange()
    {
        // Range is tested with SkillEditorPlayer, while the recorded and pushed positions come
        // from PlayerEntity. A missing player or model counts as out of range.
        MEntity player = MEntityMgr.singleton.SkillEditorPlayer;
        if (player == null || player.VehicleOrModel.UObj == null)
        {
            return false;
        }
        return MCommonFunctions.IsInRect(player.Position, box.halfSize, box.center, box.rotation);
    }

    void OnEnable()
    {
        MeshRenderer mat = gameObject.GetComponent<MeshRenderer>();
        // sharedMaterial is the material asset itself, so the values set later reach every
        // renderer sharing it.
        if (mat)
            _grass = mat.sharedMaterial;
    }
    void OnBecameVisible()
    {
        // Listening only while visible means off-screen grass does no range checks.
        MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
    }
    private void OnBecameInvisible()
    {
        MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Collider_Check, _onCheckPlayerCollider);
    }
    void OnDestroy()
    {
        box = null;
    }


    /// <summary>
    /// Keeps the first entering object; others are ignored until it exits.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (_role == null)
        {
            _role = other.gameObject;
            _prePos = _role.transform.position;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (_role == other.gameObject)
            _role = null;
    }

    void OnTriggerStay()
    {
        Vector3 ret = Vector3.zero;
        if (MEntityMgr.singleton.PlayerEntity != null)
        {
            // With no player entity the interaction point falls back to the world origin.
            ret = MEntityMgr.singleton.PlayerEntity.Position;
        }
        _prePos = ret;
        _grass.SetVector("_InteractPos", ret);
        _grass.SetFloat("_Radius", _ridus);
        _grass.SetFloat("_SphereHeight", _Height);
    }
    void Update()
    {
        if (isInRange)
        {
            OnTriggerStay();
        }
    }

    private void OnDrawGizmosSelected()
    {
        Vector4 pos = gameObject.transform.localToWorldMatrix * new Vector4(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z, 0.0f);
        Vector3 offset = transform.localPosition;

        offset += _offset;
        // Rewrites box.center from the current transform, so in the editor the checked box follows
        // the object.
        box.center = transform.position;
        box.center += _offset;
        Gizmos.color = Color.blue;
        Gizmos.DrawWireCube(box.center, _size);
    }
}
