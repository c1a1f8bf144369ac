/*
 * Keeps an encoded whole-number time under a subkey of HKEY_LOCAL_MACHINE and accepts a new time
 * only if it is not smaller than the stored one. Values pass through XorTextCodec with a key from
 * the string table both ways. The constructor opens the key and may seed the value; TryRenew
 * compares, stores and closes it.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using App.Strings;

namespace App.Data
{
    public class RegistryLicenseGuard
    {
        RegistryKey registryKey;
        string storedValue;
        string codecKey;
        /// <summary>
        /// Both defaults are replaced in the constructor before use.
        /// </summary>
        string valueName  = StringTable.GetText32();
        string subKeyPath  = StringTable.GetText32();
        public RegistryLicenseGuard(string name)
        {
            valueName = name;
            codecKey = StringTable.GetText3106();
            subKeyPath = StringTable.GetText3107();
            
            this.registryKey = Registry.LocalMachine.CreateSubKey(subKeyPath);
            registryKey.OpenSubKey(subKeyPath);
            if (registryKey.GetValue(valueName) != null)
            {
                this.storedValue = registryKey.GetValue(valueName).ToString();
            }

            // A stored value equal to one table string is replaced by the encoded last-write time
            // of the running assembly, so the first comparison starts from that file time.
            if (storedValue != null && storedValue.ToString().Equals(StringTable.GetText1562()))
            {
                this.registryKey.SetValue(valueName, XorTextCodec.XorText(System.IO.File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location).ToString(StringTable.GetText2135()), codecKey));
            }
        }

        /// <summary>
        /// Closes the key after writing; its only call is the last step of TryRenew.
        /// </summary>
        void StoreValue(string value)
        {
            registryKey.SetValue(valueName, EncodeValue(value));
            registryKey.Close();
        }

        /// <summary>
        /// Reopens the key, since StoreValue may have closed it. A missing or non-numeric value
        /// returns false; otherwise current is stored only if it is at least the decoded value.
        /// Example: stored 100, current 150 stores 150; a later 120 returns false.
        /// </summary>
        public bool TryRenew(string current)
        {
            Console.WriteLine(StringTable.GetText3108() + this.valueName);
            this.registryKey = Registry.LocalMachine.CreateSubKey(subKeyPath);
            registryKey.OpenSubKey(subKeyPath, true);
            if (registryKey.GetValue(valueName) == null)
            {
                return false;
            }
            string encoded = registryKey.GetValue(valueName).ToString();
            long lastSeen = 1;
            long now = 0;
            try
            {
                lastSeen = Int64.Parse(XorTextCodec.XorText(encoded, codecKey));
                Console.WriteLine(StringTable.GetText3109() + XorTextCodec.XorText(encoded, codecKey) + StringTable.GetText3110() + current);
                now = Int64.Parse(current);
            }
            catch (FormatException)
            {
                return false;
            }
            if (now >= lastSeen)
            {
                StoreValue(current);
                return true;
            }
            return false;
        }

        /// <summary>
        /// With a message loop running only that loop is ended and the caller continues; otherwise
        /// the process exits with code 1.
        /// </summary>
        public void ShutdownApplication()
        {
            if (Application.MessageLoop)
            {
                Application.ExitThread();
            }
            else
            {
                Environment.Exit(1);
            }
        }

        string EncodeValue(string value)
        {
            Console.WriteLine(StringTable.GetText3111() + XorTextCodec.XorText(value, codecKey));
            return XorTextCodec.XorText(value, codecKey);
        }
    }
}
