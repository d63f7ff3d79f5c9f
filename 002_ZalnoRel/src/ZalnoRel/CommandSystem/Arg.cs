/*
 * Argument objects that turn into a string on demand from a command block. CommandBlockStringArg
 * parses a raw script argument once in Init. It swaps each {{ArgN}}, {{name}}, LUA<<...>> and
 * <<...>> span for a numbered placeholder and keeps a pooled sub-argument for each span. Reading
 * Value binds the current block into those sub-arguments and puts their values back into the text;
 * the sub-arguments read block positional args, block constants or Lua results. Each type hands
 * itself back to an MCommonObjectPool in Release and takes a pooled instance in Clone, so an
 * argument should not be used after it is released.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LuaInterface;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    /// <summary>
    ///     命令参数
    /// </summary>
    public abstract class BaseArg : ICloneable
    {
        /// <summary>
        /// The argument's resolved text, worked out again by the subclass at each read.
        /// </summary>
        public abstract string Value { get; }
        /// <summary>
        ///     参数被释放时调用
        /// </summary>
        public abstract void Release();

        public abstract object Clone();
    }

    /// <summary>
    /// 块索引参数
    /// 用于代码块参数的传递
    /// </summary>
    public class BlockIndexArg : CommandBlockArg
    {
        /// <summary>
        /// -1 marks an unset index; it fails the range check in Value.
        /// </summary>
        private int _index = -1;

        public override string Value
        {
            get
            {
                if (Block == null)
                {
                    return string.Empty;
                }

                // Example: with three block args, index 2 returns BlockArgs[2].ToString(), while
                // index 3 or the unset -1 fall through to null, unlike the empty string returned
                // when no block is bound.
                if (Block.BlockArgs.Length > _index && _index >= 0)
                {
                    return Block.BlockArgs[_index].ToString();
                }

                return null;
            }
        }

        [NoToLua]
        public BlockIndexArg Init(int index)
        {
            _index = index;
            return this;
        }

        public override void Release()
        {
            // Resetting to -1 makes a reused pooled instance resolve to null until Init gives it a
            // new index.
            _index = -1;
            MCommonObjectPool<BlockIndexArg>.Release(this);
        }

        public override object Clone()
        {
            return MCommonObjectPool<BlockIndexArg>.Get().Init(_index);
        }
    }

    /// <summary>
    /// 块变量参数
    /// 用于访问块中的变量
    /// </summary>
    public class BlockVarArg : CommandBlockArg
    {
        private string _varName;

        public override string Value
        {
            get
            {
                // A missing block, a missing name or a constant that is not found all give the
                // empty string.
                if (Block == null || _varName == null)
                {
                    return string.Empty;
                }

                var obj = Block.GetBlockConst(_varName);
                if (obj != null)
                {
                    return obj.ToString();
                }

                return string.Empty;
            }
        }

        [NoToLua]
        public BlockVarArg Init(string varName)
        {
            _varName = varName;
            return this;
        }

        public override void Release()
        {
            _varName = null;
            MCommonObjectPool<BlockVarArg>.Release(this);
        }

        public override object Clone()
        {
            return MCommonObjectPool<BlockVarArg>.Get().Init(_varName);
        }
    }

    public abstract class CommandBlockArg : BaseArg
    {
        /// <summary>
        /// Stays null until SetBlock is called; each subclass's Value treats a null block as
        /// nothing to resolve. CommandBlockStringArg.Value sets it just before its sub-arguments
        /// are read.
        /// </summary>
        public CommandBlock Block { get; private set; }

        public void SetBlock(CommandBlock block)
        {
            Block = block;
        }
    }

    /// <summary>
    /// 字符串参数
    /// </summary>
    public class CommandBlockStringArg : CommandBlockArg
    {
        /// <summary>
        /// At each position the alternatives are tried from left to right, so {{Arg3}} lands in
        /// group 1 rather than the generic {{...}} group 2, and LUA&lt;&lt;...&gt;&gt; lands in
        /// group 3 before the bare &lt;&lt;...&gt;&gt; group 4. Lazy quantifiers end each match at
        /// the first closing delimiter.
        /// </summary>
        public static readonly string ArgsRegex = @"{{Arg(\d+?)}}|{{(.+?)}}|LUA<<(.+?)>>|<<(.+?)>>";
        private string _formatString;
        public string OriginString { get; private set; }
        public override string Value
        {
            get
            {
                // Without a block the placeholder form is returned, e.g. "Hi {0}", or null if Init
                // was given null.
                if (Block == null)
                {
                    return _formatString;
                }

                // Sub-arguments must see the block before their Value is read, so binding happens
                // first.
                foreach (var arg in _formatArgs)
                {
                    if (arg is CommandBlockArg)
                    {
                        var cbArg = (arg as CommandBlockArg);
                        cbArg.SetBlock(Block);
                    }
                }
                var finalString = _formatString;
                for (int i = 0; i < _formatArgs.Count; i++)
                {
                    // $"{{{i}}}" yields "{0}", "{1}" and so on, and each one is replaced by the
                    // current value of the matching sub-argument.
                    finalString = finalString.Replace($"{{{i}}}", _formatArgs[i].Value);
                }
                return finalString;
            }
        }

        /// <summary>
        /// Example: "Hi {{Arg0}}, &lt;&lt;hp+1&gt;&gt;" becomes the format "Hi {0}, {1}" with a
        /// BlockIndexArg(0) and an ExpressionArg("hp+1"). The unmodified text is kept in
        /// OriginString for binary compiling.
        /// </summary>
        public CommandBlockStringArg Init(string origin)
        {
            OriginString = origin;
            if (origin == null)
            {
                return this;
            }
            _formatString = origin;
            var index = 0;
            var matches = Regex.Matches(_formatString, ArgsRegex);
            foreach (Match match in matches)
            {
                var blockArg = match.Groups[1].Value;
                var blockVar = match.Groups[2].Value;
                var luaMacro = match.Groups[3].Value;
                var expression = match.Groups[4].Value;
                if (!string.IsNullOrEmpty(blockArg))
                {
                    // A group-1 capture too large for an int is skipped and stays in the text
                    // unchanged.
                    if (int.TryParse(blockArg, out var argIndex))
                    {
                        var newArg = MCommonObjectPool<BlockIndexArg>.Get().Init(argIndex);
                        _formatArgs.Add(newArg);
                        // index numbers the placeholders in match order, so placeholder n lines up
                        // with _formatArgs[n].
                        _formatString = _formatString.Replace(match.Groups[0].Value, $"{{{index}}}");
                        index++;
                    }
                }
                else if (!string.IsNullOrEmpty(blockVar))
                {
                    var newArg = MCommonObjectPool<BlockVarArg>.Get().Init(blockVar);
                    _formatArgs.Add(newArg);
                    _formatString = _formatString.Replace(match.Groups[0].Value, $"{{{index}}}");
                    index++;
                }
                else if (!string.IsNullOrEmpty(luaMacro))
                {
                    var newArg = MCommonObjectPool<CommandLuaArg>.Get().Init(luaMacro);
                    _formatArgs.Add(newArg);
                    _formatString = _formatString.Replace(match.Groups[0].Value, $"{{{index}}}");
                    index++;
                }
                else if (!string.IsNullOrEmpty(expression))
                {
                    var newArg = MCommonObjectPool<ExpressionArg>.Get().Init(expression);
                    _formatArgs.Add(newArg);
                    _formatString = _formatString.Replace(match.Groups[0].Value, $"{{{index}}}");
                    index++;
                }
            }
            return this;
        }

        /// <summary>
        /// Sub-arguments in placeholder order; the list lives on with the pooled instance, so
        /// Release empties it before reuse.
        /// </summary>
        public List<BaseArg> _formatArgs = new List<BaseArg>();

        public override void Release()
        {
            _formatString = null;
            // Each sub-argument goes back to its own pool before this instance returns to its
            // pool.
            foreach (var arg in _formatArgs)
            {
                arg.Release();
            }

            _formatArgs.Clear();
            MCommonObjectPool<CommandBlockStringArg>.Release(this);
        }

        public override object Clone()
        {
            // Deep copy: each sub-argument is cloned, so the two instances can be released
            // separately.
            var newArg = MCommonObjectPool<CommandBlockStringArg>.Get();
            newArg._formatString = _formatString;

            foreach (var arg in _formatArgs)
            {
                newArg._formatArgs.Add(arg.Clone() as BaseArg);
            }

            return newArg;
        }
    }
}
