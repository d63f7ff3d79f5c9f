/*
 * Declares the attributes that describe a command's arguments and check methods; CommandConst
 * reads CommandArgsAttribute to find which arguments need translation.
 */
using System;

namespace ZalnoRel.CommandSystem
{
    /// <summary>
    /// AllowMultiple lets one command class carry a separate attribute for each argument.
    /// </summary>
    [AttributeUsage( AttributeTargets.Class, AllowMultiple = true )]
    public class CommandArgsAttribute : Attribute
    {
        public string ArgName { get; }

        public string ArgDescription { get; }

        public Type ArgType { get; }

        // 参数下标，参数列表第一个参数为0  (-1为声明时注释行)
        public int ArgIndex { get; }

        public bool Optional { get; }

        /// <summary>
        /// When true, CommandConst adds this ArgIndex to the command's entry in
        /// NeedTranslateArgIndexs.
        /// </summary>
        public bool NeedTranslate { get; }

        public string ShowName { get; }

        public bool IsMultiLine { get; }

        public CommandArgsAttribute( string argName, Type argType, int argIndex = 0, bool optional = false,
            string argDescription = null, bool needTranslate = false, string showName = null, bool isMultiLine = false )
        {
            ShowName = showName;
            IsMultiLine = isMultiLine;
            ArgName = argName;
            ArgType = argType;
            ArgIndex = argIndex;
            Optional = optional;
            ArgDescription = argDescription;
            NeedTranslate = needTranslate;
        }
    }

    public class CommandCheckMethodAttribute : Attribute
    {
        public string MethodName { get; }

        public string Description { get; }

        public CommandCheckMethodAttribute( string methodName, string description )
        {
            MethodName = methodName;
            Description = description;
        }
    }
}
