using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A list of texts with the object (or enum value) behind each text. Looking up an object that
    /// is not in the list throws an InternalException.
    /// </summary>
    public class VNewObjectStringList<T> : TTntStringList
    {
        public new readonly List<T> Objects = new List<T>();
        private readonly Func<T, string> mKey;

        /// <summary>
        /// key gives the id objects are compared by; without one they are compared by Equals.
        /// </summary>
        public VNewObjectStringList(Func<T, string> key = null)
        {
            mKey = key;
        }

        /// <summary>
        /// The objects the business call gives (method names the call).
        /// </summary>
        public VNewObjectStringList(Func<List<T>> getObjects, string method) : this(item => item == null ? null : item.ToString())
        {
            foreach (T item in getObjects())
                Add(item == null ? "" : item.ToString(), item);
        }

        public void Add(string text, T item)
        {
            AddObject(text, item);
            Objects.Add(item);
        }

        public override void Clear()
        {
            base.Clear();
            Objects.Clear();
        }

        private bool Same(T a, T b)
        {
            return mKey == null ? Equals(a, b) : a != null && b != null && mKey(a) == mKey(b);
        }

        public int GetIndex(T item)
        {
            int index = Objects.FindIndex(o => Same(o, item));
            if (index < 0)
                throw new InternalException(GetType().Name, "Der Eintrag \"" + item + "\" ist nicht in der Liste.", 0);
            return index;
        }

        public int GetIndexByOid(string oid)
        {
            int index = mKey == null ? -1 : Objects.FindIndex(o => mKey(o) == oid);
            if (index < 0)
                throw new InternalException(GetType().Name, "Der Eintrag \"" + oid + "\" ist nicht in der Liste.", 0);
            return index;
        }

        public T GetObject(int index)
        {
            if (index < 0 || index >= Objects.Count)
                throw new InternalException(GetType().Name, "Kein Eintrag an der Stelle " + index + ".", 0);
            return Objects[index];
        }

        public T GetObject(ref int index)
        {
            return GetObject(index);
        }

        /// <summary>
        /// The object whose text is text.
        /// </summary>
        public T GetObject(string text)
        {
            int index = Strings.IndexOf(text);
            if (index < 0)
                throw new InternalException(GetType().Name, "\"" + text + "\" ist unbekannt.", 0);
            return Objects[index];
        }

        public T GetEnum(int index)
        {
            return GetObject(index);
        }

        public string GetString(T item)
        {
            return Strings[GetIndex(item)];
        }

        public string GetStringByOid(string oid)
        {
            return Strings[GetIndexByOid(oid)];
        }

        public void RemoveVObject(T item)
        {
            int index = Objects.FindIndex(o => Same(o, item));
            if (index >= 0)
            {
                Strings.RemoveAt(index);
                base.Objects.RemoveAt(index);
                Objects.RemoveAt(index);
            }
        }
    }
}
