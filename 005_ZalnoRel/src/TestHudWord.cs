/*
 * Drives a test scene for battle HUD floating text. Start initializes the UI manager, hands the
 * main and UI cameras to HUDWordComponent, finds the entity, target and HudLayer objects by name
 * and plays the selected type once. Each frame, Q, the on-screen button or the auto-play timer
 * queues a word through MBattleHudWordMgr, optionally cycling the type or playing every type,
 * while A and D shift the entity and camera sideways. The manager's LateUpdate is called from this
 * Update. For accumulating types the draw ids returned by the manager are kept, so the previous
 * entry can be removed before the next is added.
 */
using UnityEngine;
using ZalnoRel;
using System.Collections.Generic;
using MoonCommonLib;
using ZalnoRel.MBattleHudWord;
using MoonSerializable;

public class TestHudWord : MonoBehaviour 
{
    public string context = "1234";
    public HudWordType hudWordType_;

    [Range(0.01f, 100f)]
    public float autoPlayInterval = 0.5f;
    /// <summary>
    /// Maps a type key to the draw ids of that type's last accumulating word; the lists come from
    /// MListPool and go back to it when replaced.
    /// </summary>
    Dictionary<ulong, List<int>> _dictAccumulate = new Dictionary<ulong, List<int>>();

    Camera worldCamera;
    Camera uiCamera;
    Transform entityTransform;
    Transform targetTransform;
    Transform hudLayerTransform;

    public bool isAutoPlay = false;
    public bool isForEach = false;

    // 位置参考曲线
    [Range(0,10)]
    public int curvePosID = 0;

    // 是否播放战斗飘字表现中的所有类型
    public bool playAllType = false;

    KeyValuePair<int, int> curTempPair;

    // 上一次播放时刻
    float lastAllPlay = default(float);
    /// <summary>
    /// Time of the last single play; with autoPlayInterval it gates auto-play, e.g. a last play at
    /// 3.0 with interval 0.5 allows the next at 3.5 or later.
    /// </summary>
    float lastPlay = default(float);

    void Awake()
    {
    }

    void Start () 
    {
        MSingleton<MUIManager>.singleton.Init();
        HUDWordComponent.worldCamera = worldCamera = Camera.main;
        HUDWordComponent.uiCamera = uiCamera = MSingleton<MUIManager>.singleton.UICamera;
        entityTransform = GameObject.Find("entity").transform;
        targetTransform = GameObject.Find("target").transform;
        hudLayerTransform = GameObject.Find("HudLayer").transform;

        LookAtEntity();
        OnPlay(hudWordType_);
	}

    void OnAllPlay()
    {
        // Plays each type whose numeric value runs from one past None through Buff_Exposure, in
        // enum order.
        for (int type = (int)HudWordType.None + 1; type <= (int)HudWordType.Buff_Exposure; ++type)
            OnPlay((HudWordType)(byte)type);
        lastAllPlay = Time.time;
    }

    /// <summary>
    /// 看向目标实体
    /// </summary>
    void LookAtEntity()
    {
        worldCamera.transform.LookAt(entityTransform);
    }

    /// <summary>
    /// 播放类型为hudWordType的表现
    /// </summary>
    /// <param name="hudWordType"></param>
    void OnPlay(HudWordType hudWordType)
    {
        if (hudWordType == HudWordType.None)
            return;
        lastPlay = Time.time;
        Vector3 worldPosition, screenToUIPosition, targetToEntity;
        // Both points are converted to UI space, so the direction passed on runs from the entity's
        // projected position toward the target's.
        var targetToWorldPosition = HUDWordComponent.TransMainCameraToUICamera(targetTransform.position);
        var entityToUIPosition = HUDWordComponent.TransMainCameraToUICamera(entityTransform.position);

        worldPosition = targetTransform.position;
        targetToEntity = targetToWorldPosition - entityToUIPosition;

        // The data object is borrowed from a pool and returned at the end of this method, after it
        // has been handed to the manager.
        var data = MActionObjectPool<ZalnoRel.MBattleHudWord.AddDrawData>.Get();
        data.type = hudWordType;
        data.curvePosID = curvePosID;
        data.originWorldPos = worldPosition;
        data.entity = null;
        data.originOffset = Vector3.zero;
        data.originDir = targetToEntity;
        data.context = context;
        data.maxPriorityLevel = 0;

        // 对于累加类型，只显示处理后的最后一条
        ulong key = (uint)hudWordType;
        if (IsAccumulate(hudWordType) == false)
        {
            // 非累加类型
            MSingleton<MBattleHudWordMgr>.singleton.AddDraw(data);
        }
        else
        {
            data.maxPriorityLevel = 1;
            // 累加类型
            List<int> targetList;
            // The previous draws for this type are removed and their id list returned to the pool
            // before the new word is added.
            if (_dictAccumulate.TryGetValue(key, out targetList))
            {
                MSingleton<MBattleHudWordMgr>.singleton.RemoveDrawByList(targetList);
                MListPool<int>.Release(targetList);
                _dictAccumulate.Remove(key);
            }

            // The manager fills this list; it is kept only if non-empty, otherwise it goes
            // straight back to the pool.
            var targetMaxList = MListPool<int>.Get();
            MSingleton<MBattleHudWordMgr>.singleton.AddDraw(data, targetMaxList);
            if (targetMaxList.Count > 0)
                _dictAccumulate.Add(key, targetMaxList);
            else
                MListPool<int>.Release(targetMaxList);
        }
        MActionObjectPool<ZalnoRel.MBattleHudWord.AddDrawData>.Release(data);
    }

    /// <summary>
    /// 一些类型判断
    /// </summary>
    /// <param name="hudWordType"></param>
    /// <returns></returns>
    bool IsAccumulate(MoonSerializable.HudWordType hudWordType)
    {
        // Only Accumulate_Critical_Hurt counts as accumulating.
        return MoonSerializable.HudWordType.Accumulate_Critical_Hurt == hudWordType;
    }
    bool IsCanAutoPlay()
    {
        return isAutoPlay && lastPlay + autoPlayInterval <= Time.time;
    }
    bool IsCanAutoPlayAll()
    {
        return isAutoPlay && lastAllPlay + autoPlayInterval <= Time.time;
    }

    void Update () 
    {
        if (Input.GetKeyDown(KeyCode.Q) || IsCanAutoPlay())
        {
            OnPlay(hudWordType_);
            // With isForEach the type advances by one and wraps modulo 12, e.g. value 11 goes to
            // 0.
            if (isForEach)
                hudWordType_ = (HudWordType)(((byte)hudWordType_ + 1) % 12);
        }
        if (playAllType && IsCanAutoPlayAll())
        {
            OnAllPlay();
        }

        Vector3 move = Vector3.zero;
        if (Input.GetKeyDown(KeyCode.A))
        {
            move = Vector3.left;
        }
        else if (Input.GetKeyDown(KeyCode.D))
        {
            move = Vector3.right;
        }

        if(move != Vector3.zero)
        {
            entityTransform.position += move;
            worldCamera.transform.position += move;
            LookAtEntity();
        }
        MSingleton<MBattleHudWordMgr>.singleton.LateUpdate();
    }

    void OnGUI()
    {
        if (GUI.Button(new Rect(0, 0, 50, 30), "Play"))
            OnPlay(hudWordType_);
    }

    void OnDestroy()
    {
        MSingleton<MUIManager>.singleton.Uninit();
    }
}
