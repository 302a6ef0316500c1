using Microsoft.Win32;

namespace FENLAVIA.Common.Configuration
{
    /// <summary>
    /// Reads and writes string values under a registry key path of the current user.
    /// </summary>
    public class RegistryService
    {
        /// <summary>
        /// Returns the value, or null when the key or the value is missing.
        /// </summary>
        public string ReadValue(string keyPath, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
            {
                return key?.GetValue(name) as string;
            }
        }

        /// <summary>
        /// Creates the key when it is missing.
        /// </summary>
        public void WriteValue(string keyPath, string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                key.SetValue(name, value);
            }
        }
    }
}
