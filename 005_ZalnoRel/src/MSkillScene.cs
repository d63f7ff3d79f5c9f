/*
 * Implements the IMEntrance lifecycle for a scene in which only Awake does work, by initialising
 * the entity manager. Time is handled through the Pause property and SetTimeScale. Most other
 * lifecycle and session callbacks are empty.
 */
using ZalnoRel;
using MoonCommonLib;

using UnityEngine;
using UnityEngine.SceneManagement;
public class MSkillScene : IMEntrance
{
    public static readonly int FrameRate = 30;
    /// <summary>
    /// The last requested scale, applied again when pausing ends.
    /// </summary>
    private float _timeScale = 1;

    private bool _isAwaked = false;
    private bool _isPause = false;

    /// <summary>
    /// 是否已被废弃
    /// </summary>
    public bool Deprecated { get; set; }
    /// <summary>
    /// 是否已经初始化完成
    /// </summary>
    public bool Awaked
    {
        get { return _isAwaked; }
    }
    /// <summary>
    /// 时间缩放比率
    /// </summary>
    public float TimeScale
    {
        get { return _timeScale; }
    }
    /// <summary>
    /// 是否正在重起
    /// </summary>
    public bool Reboot { get; set; }
    /// <summary>
    /// 是否暂停
    /// </summary>
    public bool Pause
    {
        get { return _isPause; }
        // Pausing sets Time.timeScale to 0 but leaves _timeScale unchanged. Unpausing restores it,
        // so pausing at scale 2 and resuming returns to 2.
        set
        {
            _isPause = value;
            if (!_isPause)
            {
                SetTimeScale(_timeScale);
            }
            else
            {
                Time.timeScale = 0;
            }
        }
    }
    /// <summary>
    /// 授权
    /// </summary>
    /// <param name="token"></param>
    public void Authorization(string token)
    {

    }

    public void AuthorizationSignOut(string msg)
    {
    }

    public void Awake()
    {
        var entityMgr = MSingleton<MEntityMgr>.singleton;
        entityMgr.Init();
    }

    public void FadeUpdate()
    {
    }

    public void LateUpdate()
    {
    }

    public void NetUpdate()
    {
    }

    public void PreUpdate()
    {
    }

    public void Quit()
    {
    }

    public void SetQualityLevel(int level)
    {
    }

    private void Start()
    {

    }

    void IMEntrance.Start()
    {

    }

    private void Update()
    {
    }

    void IMEntrance.Update()
    {
    }

    public void PauseGame()
    {
    }

    public void ResumeGame()
    {
    }

    /// <summary>
    /// 设置时间缩放比率
    /// </summary>
    /// <param name="val"></param>
    public void SetTimeScale(float val)
    {
        // Stores the value and applies it to Unity's Time.timeScale straight away.
        _timeScale = val;
        Time.timeScale = val;
    }
}
