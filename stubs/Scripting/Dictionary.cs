// Stand-in for the Scripting Runtime COM dictionary (Scripting.Dictionary), which is not on these
// machines: an ordered key/item list with only the members the code calls. Keys compare by Equals,
// as the COM dictionary's binary compare does; adding a key twice throws.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Scripting
{
    [ComImport, Guid("ce1a8262-a0f0-446d-99ae-2b0be417b78c"), CoClass(typeof(DictionaryClass))]
    public interface Dictionary : IDictionary
    {
    }

    [ComImport, Guid("ce1a8262-a0f0-446d-99ae-2b0be417b78c")]
    public interface IDictionary
    {
        void Add(object Key, object Item);
        int Count { get; }
        object[] Items();
        object[] Keys();
    }

    public class DictionaryClass : Dictionary
    {
        private readonly List<object> _keys = new List<object>();
        private readonly List<object> _items = new List<object>();

        /// <summary>
        /// Adding a key twice throws ArgumentException here; the Scripting Runtime dictionary
        /// raises a COM error instead.
        /// </summary>
        public void Add(object Key, object Item)
        {
            if (_keys.Contains(Key))
                throw new ArgumentException(string.Format("Ключ '{0}' уже есть в словаре", Key));
            _keys.Add(Key);
            _items.Add(Item);
        }

        public int Count
        {
            get { return _keys.Count; }
        }

        public object[] Items()
        {
            return _items.ToArray();
        }

        public object[] Keys()
        {
            return _keys.ToArray();
        }
    }
}
