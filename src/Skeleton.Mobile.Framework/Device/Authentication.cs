using System;
using System.Text;

namespace Skeleton.Mobile.Framework.Device
{
    public class Authentication
    {
        /// <summary>
        /// SHA-256 of the UTF-8 bytes of input, as lower-case hex.
        /// </summary>
        public string SHA256(string input)
        {
            return Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        }
    }
}
