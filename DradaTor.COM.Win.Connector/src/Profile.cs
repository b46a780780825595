/*
 * Reads a named connection profile from the current user's registry and exposes its settings
 * read-only. The constructor opens the profile's subkey, fills the properties from its values with
 * defaults for missing ones, and closes the key even if reading fails. GetAll lists the subkey
 * names that can be passed to the constructor.
 */
using System;
using Microsoft.Win32;
           

namespace DradaTor.COM.Win.Connector
{
    /// <summary>
    /// Connection profile as the DradaTor.COM Config Tool writes it under HKCU\Software\DradaTor.COM\Profiles\[name]
    /// </summary>
    public class Profile
    {
        private const String profilesKeyName = @"Software\DradaTor.COM\Profiles";

        public String Provider              { get; private set; }
        public Boolean SecuredConnection    { get; private set; }
        public String AccountId             { get; private set; }
        public String Password              { get; private set; }
        public Boolean UseProxy             { get; private set; }
        public Boolean ProxyAutoDetection   { get; private set; }
        public String ProxyAddr             { get; private set; }
        public String ProxyUser             { get; private set; }
        public String ProxyPassword         { get; private set; }

        public Profile(String name)
        {
            RegistryKey profileKey = Registry.CurrentUser.OpenSubKey(profilesKeyName + @"\" + name, false);

            // A missing profile key throws TsException rather than yielding a profile of defaults.
            if (profileKey == null)
                throw new TsException("DradaTor.COM profile [" + name + "] not found. Please define it in DradaTor.COM Config Tool.");

            try
            {
                Provider            = profileKey.GetValue("Provider", "").ToString();
                // A missing flag reads as "False". Convert.ToBoolean accepts "True" or "False" in
                // any case, or a number where nonzero means true, and throws FormatException on
                // other text.
                SecuredConnection   = Convert.ToBoolean(profileKey.GetValue("SecuredConnection", "False"));
                AccountId           = profileKey.GetValue("AccountId", "").ToString();
                Password            = profileKey.GetValue("Password", "").ToString();
                UseProxy            = Convert.ToBoolean(profileKey.GetValue("UseProxy", "False"));
                ProxyAutoDetection  = Convert.ToBoolean(profileKey.GetValue("ProxyAutoDetection", "False"));
                ProxyAddr           = profileKey.GetValue("ProxyAddr", "").ToString();
                ProxyUser           = profileKey.GetValue("ProxyUser", "").ToString();
                ProxyPassword       = profileKey.GetValue("ProxyPassword", "").ToString();
            }
            finally
            {
                profileKey.Close();
            }
        }

        /// <summary>
        /// Names of all the profiles defined for the current user
        /// </summary>
        public static String[] GetAll()
        {
            RegistryKey profilesKey = Registry.CurrentUser.OpenSubKey(profilesKeyName, false);

            // Without a profiles key at all, an empty array comes back instead of null.
            if (profilesKey == null)
                return new String[0];

            try
            {
                return profilesKey.GetSubKeyNames();
            }
            finally
            {
                profilesKey.Close();
            }
        }
    }
}
