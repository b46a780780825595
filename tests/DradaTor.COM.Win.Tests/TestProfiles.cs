/*
 * Test helper that writes connection profiles under HKCU\Software\DradaTor.COM\Profiles\<name> and
 * deletes that whole tree again; the assembly attribute makes tests run one at a time against this
 * one key tree.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DradaTor.COM.Win.Tests
{
    /// <summary>
    /// Writes profiles as the DradaTor.COM Config Tool does, into the tests' own registry
    /// </summary>
    public static class TestProfiles
    {
        public static void Write(string name, string provider, string accountId, string plainPassword, bool useProxy = false, string proxyAddr = "", bool proxyAutoDetection = false)
        {
            // CreateSubKey opens an existing profile too, so writing the same name again
            // overwrites its values.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\Profiles\" + name))
            {
                key.SetValue("Provider", provider);
                key.SetValue("SecuredConnection", "False");
                key.SetValue("AccountId", accountId);
                // Only null is stored as an empty value; any other string, even an empty one, is
                // hashed.
                key.SetValue("Password", plainPassword == null ? "" : Hash(plainPassword));
                // Booleans are stored as the strings "True" or "False".
                key.SetValue("UseProxy", useProxy.ToString());
                key.SetValue("ProxyAutoDetection", proxyAutoDetection.ToString());
                key.SetValue("ProxyAddr", proxyAddr);
                key.SetValue("ProxyUser", "");
                key.SetValue("ProxyPassword", "");
            }
        }

        public static string Hash(string plainPassword)
        {
            // Encoding.Unicode is UTF-16 little-endian, so "ab" hashes as 4 bytes; the 64-byte
            // digest becomes 88 Base64 characters.
            using (SHA512 sha512 = SHA512.Create())
                return Convert.ToBase64String(sha512.ComputeHash(Encoding.Unicode.GetBytes(plainPassword)));
        }

        public static void Clear()
        {
            // Passing false means no exception when the key is absent, so Clear can run before any
            // Write.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\DradaTor.COM", false);
        }
    }
}
