using System;
using System.IO;
using Microsoft.Win32;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Wrapper for registry access - shortcut for ease of use
    /// </summary>
    public class RegistryStore
    {
        private string baseKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public RegistryStore(string baseKey)
        {
            if (baseKey == null)
            {
                throw new ArgumentNullException("baseKey");
            }

            this.baseKey = baseKey;
        }

        /// <summary>
        /// Gets the base key for the Helper
        /// </summary>
        public string GetBasePath
        {
            get { return baseKey; }
        }

        /// <summary>
        /// Obtain the registry key for the given key location.  If no subKey is provided,
        /// the base key for the helper will be returned.
        /// </summary>
        public RegistryKey OpenKey(string subKey)
        {
            string key = string.IsNullOrEmpty(subKey) ? GetBasePath : Path.Combine(GetBasePath, subKey);

            return Registry.CurrentUser.OpenSubKey(key);
        }

        /// <summary>
        /// Obtain the registry key for the given key location.  If no subKey is provided,
        /// the base key for the helper will be returned.
        /// </summary>
        public RegistryKey CreateKey(string subKey)
        {
            string key = string.IsNullOrEmpty(subKey) ? GetBasePath : Path.Combine(GetBasePath, subKey);

            return Registry.CurrentUser.CreateSubKey(key);
        }

        /// <summary>
        /// Get the string value for the given key
        /// </summary>
        public string GetString(string name, string defaultValue)
        {
            return GetStringInSubKey(null, name, defaultValue);
        }

        /// <summary>
        /// Get a string value by the sub key 
        /// </summary>
        public string GetStringInSubKey (string subKey, string name, string defaultValue)
        {
            using (RegistryKey key = OpenKey (subKey))
            {
                if (key == null)
                {
                    return defaultValue;
                }

                return RegistryStore.ReadString (key, name, defaultValue);
            }
        }

        /// <summary>
        /// Gets the registry key at the given key path for the given name.
        /// </summary>
        public static string ReadString(RegistryKey key, string name, string defaultValue)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            object value = key.GetValue(name);

            if (value == null)
            {
                return defaultValue;
            }

            string stringValue = value as String;
            if (stringValue != null)
            {
                return stringValue;
            }

            return value.ToString();
        }

        /// <summary>
        /// Get the int value for the given key
        /// </summary>
        public int GetInt(string name, int defaultValue)
        {
            return GetIntInSubKey (null, name, defaultValue);
        }

        /// <summary>
        /// Get an int value by sub key
        /// </summary>
        public int GetIntInSubKey (string subKey, string name, int defaultValue)
        {
            using (RegistryKey key = OpenKey (subKey))
            {
                if (key == null)
                {
                    return defaultValue;
                }

                return ReadInt (key, name, defaultValue);
            }
        }

        /// <summary>
        /// Gets the registry key at the given key path for the given name.
        /// </summary>
        public static int ReadInt(RegistryKey key, string name, int defaultValue)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            object value = key.GetValue(name);

            if (value == null)
            {
                return defaultValue;
            }

            string stringValue = value as String;
            if (stringValue != null)
            {
                return Convert.ToInt32(stringValue);
            }

            if (value is IConvertible)
            {
                return ((IConvertible)value).ToInt32(null);
            }

            throw new InvalidCastException(string.Format("Cast not supported for {0}", value));
        }

        /// <summary>
        /// Get the value for the given key
        /// </summary>
        public TYPE GetValue<TYPE>(string name, TYPE defaultValue)
            where TYPE : IConvertible
        {
            return GetValueInSubKey<TYPE>(null, name, defaultValue);
        }

        /// <summary>
        /// Get a convertible value by sub key
        /// </summary>
        public TYPE GetValueInSubKey<TYPE> (string subKey, string name, TYPE defaultValue)
            where TYPE : IConvertible
        {
            using (RegistryKey key = OpenKey (subKey))
            {
                if (key == null)
                {
                    return defaultValue;
                }

                return RegistryStore.ReadValue<TYPE> (key.GetValue (name), defaultValue);
            }
        }

        /// <summary>
        /// Chnages from any convertible value
        /// </summary>
        public static TYPE ReadValue<TYPE>(object value, TYPE defaultValue)
            where TYPE : IConvertible
        {
            if (value == null)
            {
                return defaultValue;
            }

            if (value is IConvertible)
            {
                return (TYPE) Convert.ChangeType(value, typeof(TYPE));
            }

            throw new InvalidCastException(string.Format("Cast from {0} of type {1} is not supported.", value, typeof(TYPE)));
        }

        /// <summary>
        /// Get the bool value for the given key
        /// </summary>
        public bool GetBool(string name, bool defaultValue)
        {
            return GetBoolInSubKey (null, name, defaultValue);
        }

        /// <summary>
        /// Get a bool value by sub key
        /// </summary>
        public bool GetBoolInSubKey (string subKey, string name, bool defaultValue)
        {
            using (RegistryKey key = OpenKey (subKey))
            {
                if (key == null)
                {
                    return defaultValue;
                }

                return RegistryStore.ReadBool (key, name, defaultValue);
            }
        }

        /// <summary>
        /// Gets the registry key at the given key path for the given name.
        /// </summary>
        public static bool ReadBool(RegistryKey key, string name, bool defaultValue)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            object value = key.GetValue(name);

            if (value == null)
            {
                return defaultValue;
            }

            string stringValue = value as string;
            if (stringValue != null)
            {
                return Convert.ToBoolean(stringValue);
            }

            if (value is IConvertible)
            {
                return ((IConvertible)value).ToBoolean(null);
            }

            throw new InvalidCastException(string.Format("Cast not supported for {0}", value));
        }

        /// <summary>
        /// Sets a value in the root boundary
        /// </summary>
        public void SetValue(string name, object value)
        {
            SetValueInSubKey(null, name, value);
        }

        /// <summary>
        /// Set a registry value
        /// </summary>
        public void SetValueInSubKey(string subKey, string name, object value)
        {
            // Create will open the key if already exists
            using (RegistryKey key = CreateKey(subKey))
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>
        /// Check if the given registry subkey exists
        /// </summary>
        public static bool HasSubKey(RegistryKey parentKey, string subKey)
        {
            using (RegistryKey key = parentKey.OpenSubKey(subKey))
            {
                return key != null;
            }
        }
    }
}
