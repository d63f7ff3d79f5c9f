/*
 * Singleton shell that forwards lifecycle-named calls to an MSkillScene entrance. MakeEntrance
 * must run before Awake, IsLaunched or any forwarding call, since each of them uses _entrance.
 * Until MUpdater reports its update done, Update ticks only the timer manager and MUpdater. After
 * that, Update applies pause changes and then runs the net, pre, timer and main updates. Pause
 * requests take effect at the next Update through Time.timeScale, which TimeMagic also sets.
 */
using UnityEngine;

using MoonCommonLib;
using ZalnoRel;

public sealed class MSkillShell : MSingleton<MSkillShell>
{
    public static readonly int TargetFrame = 30;
    public static GameObject MGameRoot = null;
    private bool _isPause = false;
    private bool _bPauseTrigger = false;
    private float _time_scale = 1f;

    public bool Pause
    {
        get { return _isPause; }
        // The setter stores a request, and only once MUpdater is done; PauseChecker applies it
        // later. The getter returns the applied state, so reading right after setting can still
        // show the old value.
        set
        {
            if (MUpdater.singleton.IsUpdateDone)
            {
                _bPauseTrigger = value;
            }
        }
    }

    private IMEntrance _entrance;

    public bool IsLaunched
    {
        get { return _entrance.Awaked; }
    }

    public void Launch()
    {
        _entrance.Awake ();
    }

    public void StartGame()
    {
        _entrance.Start ();
    }

    public void Awake()
    {
        MGameRoot = GameObject.Find ("MSkillRoot");
        Launch();
    }

    public void Start()
    {
        UnityEngine.Screen.sleepTimeout = -1;
        UnityEngine.Application.targetFrameRate = -1;
        this.StartGame ();
    }

    void NetUpdate()
    {
        _entrance.NetUpdate();
    }

    void PreUpdate()
    {
        NetUpdate();

        // NetUpdate still runs while paused; only the entrance's PreUpdate is skipped.
        if (Pause)
            return;

        _entrance.PreUpdate();
    }

    public void Update()
    {
        if(MUpdater.singleton.IsUpdateDone)
        {
            PauseChecker();
            PreUpdate();
            if (_isPause)
                return;

            if (!MTimerMgr.singleton.IsPause)
                MTimerMgr.singleton.Update(UnityEngine.Time.deltaTime);

            _entrance.Update();
        }
        else
        {
            if (!MTimerMgr.singleton.IsPause)
                MTimerMgr.singleton.Update(UnityEngine.Time.deltaTime);
            MUpdater.singleton.Update();
        }
    }
    public void PostUpdate()
    {
        if(MUpdater.singleton.IsUpdateDone)
        {
            if (_isPause)
                return;

            _entrance.LateUpdate();
        }
    }

    public void Quit()
    {
        if (MUpdater.singleton.IsUpdateDone)
        {
            _entrance.Quit ();
        }
        MUpdater.singleton.Uninit();
        GameObject.Destroy (MGameRoot);
    }

    public void MakeEntrance()
    {
        this._entrance = new MSkillScene();
    }
    
    /// <summary> 设置时间倍率 </summary>
    public float TimeMagic( float value ){
        // A new scale is taken only when the scale is 1 and the game is not paused. For example,
        // TimeMagic(0.5) followed by TimeMagic(2) keeps 0.5 and returns 0.5.
        if (UnityEngine.Time.timeScale == 1f && !this._isPause) {
            this._time_scale = value;
            UnityEngine.Time.timeScale = value;
        }
        return UnityEngine.Time.timeScale;
    }

    public void TimeMagicBack() {
        this._time_scale = 1f;
        UnityEngine.Time.timeScale = 1;
    }

    public float CurrentTimeMagic {
        get { return UnityEngine.Time.timeScale; }
    }

    void PauseChecker()
    {
        if (this._isPause == this._bPauseTrigger)
            return;

        this._isPause = this._bPauseTrigger;
        UnityEngine.Time.timeScale = this._isPause ? 0 : this._time_scale;
    }

    public override bool Init ()
    {
        return true;
    }

    public override void Uninit ()
    {
    }
}
