using System;

namespace ZalnoRel
{
    /// <summary>
    /// Names a parameter a script may pass to a component (PreparePlay's dictionary), with its type
    /// and a description; a class may carry any number of them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class MoonExtendFieldAttribute : Attribute
    {
        public string Name;
        public Type FieldType;
        public string Desc;

        public MoonExtendFieldAttribute(string name, Type fieldType, string desc)
        {
            Name = name;
            FieldType = fieldType;
            Desc = desc;
        }
    }
}
