/*
 * Runs an idle command script on an entity again and again at random intervals. StartScript stores
 * the script location, tag and arguments and creates a coroutine enumerator, which Update advances
 * by one step each frame. Each round waits a random time within the NPC's own show-time range or
 * the global range. It then creates and starts a new command block with the stored constants,
 * unless the loop is paused, the host is not visible, a condition fails or a block is still
 * running. Attached lets the loop run, and OnDetachFromHost ends it and drops all script state.
 */
namespace ZalnoRel
{
    public class MDoCommandScriptComponent : MComponent
    {
        public ZalnoRel.CommandSystem.CommandBlock CommandBlock { get; private set; }

        public override uint ID
        {
            get { return MoonCommonLib.MUUID<MDoCommandScriptComponent>.UUID; }
        }

        public bool Running
        {
            get { return CommandBlock != null && CommandBlock.Running; }
        }

        public bool Pause { get; private set; }

        public string CurrentScriptLocation { get; private set; }
        public string CurrentScriptTag { get; private set; }
        public object[] CurrentArgs { get; private set; }

        System.Collections.IEnumerator _runCommandEnum;
        /// <summary>
        /// Set in Attached and cleared on detach; the loop tests it only after its first yielded
        /// frame.
        /// </summary>
        bool _inited = false;

        private readonly System.Collections.Generic.Dictionary<string, object> _constVars
            = new System.Collections.Generic.Dictionary<string, object>();
        
        //播剧条件
        private readonly System.Collections.Generic.List<System.Func<MDoCommandScriptComponent, bool>> _conditionList
            = new System.Collections.Generic.List<System.Func<MDoCommandScriptComponent, bool>>();

        private System.Collections.IEnumerator runCommandBlock()
        {
            // Skips one frame, so the ranges and flags are read on the next Update.
            yield return null;

            float minShowTime = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.arrNpcScriptTime[0];
            float maxShowTime = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.arrNpcScriptTime[1];
            if (Host != null && Host.IsNpc)
            {
                NpcTable.RowData data = Host.ToNpc?.AttrNPC?.NpcData;
                if (data != null)
                {
                    // The NPC range replaces the global one only when both values are positive,
                    // and their order is normalised: {8, 3} gives a range of 3 to 8.
                    if (data.NpcShowTime[0] > 0 && data.NpcShowTime[1] > 0)
                    {
                        minShowTime = UnityEngine.Mathf.Min(data.NpcShowTime[0], data.NpcShowTime[1]);
                        maxShowTime = UnityEngine.Mathf.Max(data.NpcShowTime[0], data.NpcShowTime[1]);
                    }
                }
            }

            while (_inited && !this.Detached)
            {
                float startTime = UnityEngine.Time.realtimeSinceStartup;
                float randomTime = UnityEngine.Random.Range(minShowTime, maxShowTime); 
                // Waits in real time, not on the delta passed to Update, so Unity's time scale
                // does not stretch the interval.
                while (UnityEngine.Time.realtimeSinceStartup - startTime < randomTime)
                {
                    yield return null;
                }

                // While paused, the loop still waits a fresh random time each round and only skips
                // starting.
                if (Pause)
                {
                    continue;
                }

                //实体可见时才启动脚本
                if (Host != null && Host.ToEntity != null && Host.ToEntity.IsVisible)
                {
                    bool check = true;

                    // All conditions must pass; the first one that fails skips this round.
                    foreach (var condition in _conditionList)
                    {
                        if (!condition(this))
                        {
                            check = false;
                            break;
                        }
                    }

                    if (!check)
                    {
                        continue;
                    }

                    // A block still running from an earlier round is not restarted.
                    if (CommandBlock == null || !CommandBlock.Running)
                    {
                        CommandBlock = ZalnoRel.CommandSystem.CommandBlock
                            .CreateBlockWithLocation(CurrentScriptLocation);
                        if (CommandBlock != null)
                        {
                            foreach (var kv in _constVars)
                            {
                                // Constants are copied into each new block before it starts.
                                CommandBlock.AddBlockConst(kv.Key, kv.Value);
                            }

                            CommandBlock.StartBlock(CurrentScriptTag, CurrentScriptLocation, CurrentArgs);
                        }
                    }
                }
            }
        }

        //开启一个CommandBlock
        public MDoCommandScriptComponent StartScript(string scriptName, string scriptTag, params object[] args)
        {
            // Ignored while a block runs, so the earlier location, tag and arguments stay in
            // effect.
            if (CommandBlock != null && CommandBlock.Running)
                return this;

            CurrentScriptLocation = scriptName;
            CurrentScriptTag = scriptTag;
            CurrentArgs = args;
            
            // The new enumerator replaces any earlier loop.
            CommandBlock?.Interrupt();
            _runCommandEnum = runCommandBlock();
            return this;
        }

        //当满足这个条件才播剧
        public MDoCommandScriptComponent AddCondition(System.Func<MDoCommandScriptComponent, bool> condition)
        {
            this._conditionList.Add(condition);
            return this;
        }

        //添加常量到CommandBlock中去，在block初始化的时候使用
        public MDoCommandScriptComponent AddConstVar(string key, object value)
        {
            // Adds the key or overwrites its value, so the last value set for a key wins.
            if (!_constVars.ContainsKey(key))
                _constVars.Add(key, value);
            else
                _constVars[key] = value;
            return this;
        }

        public T GetConstVar<T>(string key)
        {
            if (_constVars.TryGetValue(key, out object v))
            {
                // Throws InvalidCastException when the stored value is not a T; a missing key
                // returns default(T).
                return (T)v;
            }
            return default(T);
        }

        public void Stop()
        {
            // Pause keeps the loop alive but stops it starting blocks until Resume.
            Pause = true;
            ZalnoRel.CommandSystem.CommandBlock.StopBlock(CommandBlock);
        }

        public void Resume()
        {
            Pause = false;
        }

        public override void Attached()
        {
            base.Attached();

            _inited = true;
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();

            _inited = false;
            _runCommandEnum = null;
            CommandBlock?.Quit(false);
            CommandBlock = null;
            CurrentScriptLocation = null;
            CurrentScriptTag = null;
            _constVars.Clear();
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (_runCommandEnum != null)
            {
                // When the loop ends (after detach or before Attached), the enumerator is dropped
                // and StartScript must be called again.
                if (!_runCommandEnum.MoveNext())
                {
                    _runCommandEnum = null;
                }
            }
        }
    }
}
