/*
 * Reads and writes string values under the current user's program key. Reads fall back to a
 * default, and writes create the key when it is missing.
 */
using Microsoft.Win32;

namespace TeldaVik.Utils
{
    /**
     * 레지스트리 (HKEY_CURRENT_USER\Software\TeldaVik) 값 읽기/쓰기
     */
    public class RegUtil
    {
        private const string keyPath = @"Software\TeldaVik";

        public string GetValue(string name, string defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
            {
                object value = key == null ? null : key.GetValue(name);
                // A missing key or value yields defaultValue; any other stored type comes back as
                // its ToString text.
                return value == null ? defaultValue : value.ToString();
            }
        }

        public void SetValue(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                key.SetValue(name, value);
            }
        }
    }
}
