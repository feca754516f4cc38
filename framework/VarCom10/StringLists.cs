using System;

namespace VarCom10
{
    /// <summary>
    /// An object list read by index (GetObject(ref index)).
    /// </summary>
    public class VObjectStringList<T> : VNewObjectStringList<T>
    {
        public VObjectStringList(Func<T, string> key = null) : base(key)
        {
        }
    }

    /// <summary>
    /// The texts of enum values, in the order added.
    /// </summary>
    public class VEnumStringList<E> : VNewObjectStringList<E> where E : struct
    {
        public void AddEnum(E value, string text)
        {
            Add(text, value);
        }

        /// <summary>
        /// The value whose text is text.
        /// </summary>
        public E GetEnum(string text)
        {
            return GetObject(text);
        }

        public string GetString(int index)
        {
            return index >= 0 && index < Strings.Count ? Strings[index] : "";
        }
    }
}
