using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SonicPhoto
{
    /// <summary>
    /// Two dictionaries kept in step so lookups work by key or by value. Both keys and values must
    /// be unique.
    /// </summary>
    public class BiDictionary<Tkey, Tval>
    {
        IDictionary<Tkey, Tval> keyToValue = new Dictionary<Tkey, Tval>();
        IDictionary<Tval, Tkey> valueToKey = new Dictionary<Tval, Tkey>();

        public ICollection<Tkey> keys;
        public ICollection<Tval> values;

        public BiDictionary()
        {

            // These are live views of the dictionaries, not copies, so they show later adds and
            // removes.
            keys = keyToValue.Keys;

            values = valueToKey.Keys;


        }

        public void add(Tkey key, Tval value)
        {

            // Checked before either map changes, so a value already present leaves both as they were.
            if (valueToKey.ContainsKey(value))
            {
                throw new ArgumentException("An item with the same value has already been added.");
            }

            keyToValue.Add(key, value);
            valueToKey.Add(value, key);

        }

        public void removeKey(Tkey key)
        {

            var value = keyToValue[key];

            keyToValue.Remove(key);
            valueToKey.Remove(value);

        }

        public void removeVal(Tval val)
        {

            var key = valueToKey[val];

            valueToKey.Remove(val);
            keyToValue.Remove(key);

        }

        public Tval value(Tkey key)
        {

            return keyToValue[key];

        }

        public Tkey key(Tval value)
        {

            return valueToKey[value];

        }

        public void setValueFromKey(Tkey key, Tval value)
        {

            var prevVal = keyToValue[key];

            // A value another key holds would leave that key pointing at it too.
            if (valueToKey.ContainsKey(value) && !valueToKey[value].Equals(key))
            {
                throw new ArgumentException("The value belongs to another key.");
            }

            keyToValue[key] = value;
            valueToKey[value] = key;

            // The old value's entry goes, unless it is the value just written.
            if (!prevVal.Equals(value) && valueToKey[prevVal].Equals(key))
            {

                valueToKey.Remove(prevVal);

            }

        }

        public void setKeyFromValue(Tval value, Tkey key)
        {

            var prevKey = valueToKey[value];

            // A key another value holds would leave that value pointing at it too.
            if (keyToValue.ContainsKey(key) && !keyToValue[key].Equals(value))
            {
                throw new ArgumentException("The key belongs to another value.");
            }

            valueToKey[value] = key;
            keyToValue[key] = value;

            // Mirror of setValueFromKey: the old key's entry goes, unless it is the key just written.
            if (!prevKey.Equals(key) && keyToValue[prevKey].Equals(value))
            {

                keyToValue.Remove(prevKey);

            }


        }

        public string displayKeyDictionary()
        {

            StringBuilder builder = new StringBuilder();

            foreach (var key in keyToValue.Keys)
            {

                builder.Append(key + ": " + keyToValue[key].ToString() + "\n");

            }

            return builder.ToString();

        }

        public string displayValueDictionary()
        {

            StringBuilder builder = new StringBuilder();

            foreach (var val in valueToKey.Keys)
            {

                builder.Append(val + ": " + valueToKey[val].ToString() + "\n");

            }

            return builder.ToString();

        }

        public int count()
        {

            return keyToValue.Count;

        }

    }

}
