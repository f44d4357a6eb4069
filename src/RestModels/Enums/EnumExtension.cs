/*
 * Maps enum values to and from the text of their DescriptionAttribute. Going to text falls back to
 * the value's name, while going from text throws when nothing matches.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace ASUClient.RestModels.Enums
{
    public static class EnumExtension
    {
        /// <summary>
        /// Looks up the member named by the value's ToString and returns its first Description. An
        /// undefined or combined value has no such member, so its plain ToString text comes back
        /// instead.
        /// </summary>
        public static string GetDesc(this Enum @enum)
        {
            Type type = @enum.GetType();
            MemberInfo[] memInfo = type.GetMember(@enum.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs != null && attrs.Length > 0)
                    return ((DescriptionAttribute)attrs[0]).Description;
            }
            return @enum.ToString();
        }

        /// <summary>
        /// Scans T's public fields, which for an enum are its members, and returns the first whose
        /// Description equals the text exactly and case-sensitively. It throws if no member
        /// matches.
        /// </summary>
        public static T GetEnumValueFromDesc<T>(string description)
        {
            var type = typeof(T);
            foreach (var field in type.GetFields())
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes != null && attributes.Length > 0 && attributes[0].Description == description)
                    return (T)Enum.Parse(type, field.Name);
            }
            throw new Exception("Not found");
        }
    }
}
