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

            keyToValue.Add(key, value);
            // If the value already exists, this throws after the key has already been added,
            // leaving the two maps out of step.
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

            keyToValue[key] = value;
            valueToKey[value] = key;

            // Checked against the key so the entry just written is not removed. When the new value
            // equals the old one, the equality holds and the mapping written on the line above is
            // removed.
            if (valueToKey[prevVal].Equals(key))
            {

                valueToKey.Remove(prevVal);

            }

        }

        public void setKeyFromValue(Tval value, Tkey key)
        {

            var prevKey = valueToKey[value];

            valueToKey[value] = key;
            keyToValue[key] = value;

            // Mirror of setValueFromKey, with the same outcome when the key is unchanged.
            if (keyToValue[prevKey].Equals(value))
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
