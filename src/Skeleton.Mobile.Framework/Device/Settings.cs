using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Skeleton.Mobile.Framework.Device
{
    /// <summary>
    /// Named text values kept in a file, so they outlive the app's run.
    /// </summary>
    public class Settings
    {
        private readonly string filePath;
        private readonly object fileLock = new object();

        public Settings(string filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// Null when the key was never set.
        /// </summary>
        public string GetVariable(string key)
        {
            lock(fileLock)
            {
                return Load().TryGetValue(key, out var value) ? value : null;
            }
        }

        public void SetVariable(string value, string key)
        {
            lock(fileLock)
            {
                var values = Load();
                values[key] = value;
                File.WriteAllText(filePath, JsonSerializer.Serialize(values));
            }
        }

        private Dictionary<string, string> Load()
        {
            return File.Exists(filePath)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(filePath))
                : new Dictionary<string, string>();
        }
    }
}
