/*
 * Maps an enum value to display text. A field marked with EnumDescriptionAttribute yields the
 * attribute's string, and any other value yields its ToString name, which GetDescription uses to
 * find the field by reflection.
 */
using System;
using System.Reflection;

namespace ZalnoRel
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class EnumDescriptionAttribute : Attribute
    {
        string description;
        public string Description
        {
            get { return description; }
        }
        public EnumDescriptionAttribute(string description)
        {
            this.description = description;
        }
    }

    public static class EnumHelper
    {
        public static string GetDescription(Enum value)
        {
            // A null value throws ArgumentException whose message is the text "value".
            if (value == null)
            {
                throw new ArgumentException("value");
            }

            string description = value.ToString();

            // A combined flags value or an undefined number has no field of that name, so
            // fieldInfo is null and the text from ToString is returned.
            FieldInfo fieldInfo = value.GetType().GetField(description);
            if (fieldInfo == null)
            {
                return description;
            }

            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(EnumDescriptionAttribute), false);

            // Inherited attributes are not searched. For a member Red marked
            // [EnumDescription("Crimson")] the result is "Crimson", while an unmarked Blue gives
            // "Blue".
            if (attributes != null && attributes.Length > 0)
            {
                description = attributes[0].Description;
            }

            return description;

        }
    }
}
