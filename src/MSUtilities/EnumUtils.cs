using System;
using System.ComponentModel;

namespace MSUtilities
{
    /// <summary>
    /// A short label for an enum member, beside its DescriptionAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ShortDescriptionAttribute : Attribute
    {
        public string ShortDescription { get; private set; }

        public ShortDescriptionAttribute(string shortDescription)
        {
            ShortDescription = shortDescription;
        }
    }

    public static class EnumUtils
    {
        /// <summary>
        /// The member's DescriptionAttribute text, or its name where it has none.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            DescriptionAttribute attributo = GetAttribute<DescriptionAttribute>(value);
            return attributo == null ? value.ToString() : attributo.Description;
        }

        /// <summary>
        /// The member's ShortDescriptionAttribute text, or its name where it has none.
        /// </summary>
        public static string GetShortDescription(Enum value)
        {
            ShortDescriptionAttribute attributo = GetAttribute<ShortDescriptionAttribute>(value);
            return attributo == null ? value.ToString() : attributo.ShortDescription;
        }

        private static T GetAttribute<T>(Enum value) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(T));
        }
    }
}
