/*
 * Base lifecycle for pooled script commands. Init copies a fresh set of arguments and binds the
 * command to its CommandBlock. HandleCommand does the work, and FinishCommand tells the block to
 * move on. Release resets the instance and returns it to UUIDObjectPool. Subclasses override
 * HandleCommand and call FinishCommand when their work ends, which may happen later from a timer
 * or a callback.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public abstract class BaseCommand
    {
        public long CommandID { get; private set; }
        public List<BaseArg> Args { get; private set; }
        public CommandBlock Block { get; private set; }
        // 不要在command实现中修改这个变量
        public bool IsInMultipleProcess = false;


        /// <summary>
        /// Shared by every command type; each Init takes the next value, so the first command ever
        /// initialized gets 0.
        /// </summary>
        private static long CurrentCommandID = 0;
        protected string CodeId = string.Empty;

        /// <summary>
        /// One shared DoNothingCommand instance, built once when the class is first used.
        /// </summary>
        public static BaseCommand DefaultCommand { get; } = new DoNothingCommand();

        public virtual void Init(CommandBlock block, List<BaseArg> args)
        {
            CodeId = CommandConst.GetCodeId(this.GetType());
            
            CommandID = CurrentCommandID++;
            Block = block;
            // Instances are pooled, so a reused command may still hold arguments from its last
            // run; those are released before the new ones are added.
            if (Args != null)
            {
                foreach (var arg in Args)
                {
                    arg.Release();
                }
                Args.Clear();
            }
            else
            {
                Args = new List<BaseArg>();
            }

            foreach (var arg in args)
            {
                // Arguments are cloned so this command owns its copies and can release them in
                // Reset without touching the caller's list. Block is assigned above first, so
                // block arguments are bound to the new block.
                var cloneArg = arg.Clone() as BaseArg;
                Args.Add(cloneArg);
                if (cloneArg is CommandBlockArg commandBlockArg)
                {
                    commandBlockArg.SetBlock(Block);
                }
            }
        }

        public virtual void UnInit()
        {
            
        }

        protected BaseCommand() { } // 声明为 protected 或 private

        // 这个方法专用于返回脚本中的原始 CodeId（如 "kejizhan_D002"）
        public virtual string GetRealCodeId()
        {
            return CodeId; // 对于普通 Command，就是它的类型对应的 CodeId
        }

        public virtual void HandleCommand()
        {
        }

        public virtual void FinishCommand()
        {
            // When IsInMultipleProcess is set, this call does not advance the block.
            if (!IsInMultipleProcess)
            {
                Block?.TodoNextLine();
            }
            // 重置标志为下一个 Command 做准备
            IsInMultipleProcess = false;
        }

        public virtual void Release()
        {
            Reset();
            // A CodeId with no registered type leaves the instance out of the pool.
            if (CommandConst.CommandTypeDict.TryGetValue(CodeId, out Type ty))
            {
                UUIDObjectPool.Release(ty, this);
            }
            
        }

        protected virtual void Reset()
        {
            CommandID = -1;
            foreach (var arg in Args)
            {
                arg.Release();
            }
            Args.Clear();
            Block = null;
            IsInMultipleProcess = false;
        }
        
        /// <summary>
        /// Returns def and false when index is past the end or the string cannot convert to T. For
        /// example, with two arguments, GetArg&lt;int&gt;(2, out v, 5) gives v = 5 and returns
        /// false.
        /// </summary>
        protected bool GetArg<T>(int index, out T result, T def = default)
        {
            result = def;
            if (index >= Args.Count)
            {
                return false;
            }
            var resultStr = Args[index].Value;
            if (resultStr.TryGetValue(typeof(T), out var res, def))
            {
                result = (T)res;
                return true;
            }
            return false;
        }
    }
}
