/*
 * Checks whether any Windows Installer product registered under
 * HKLM\SOFTWARE\Classes\Installer\Products has a ProductName that contains the given text.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;

namespace Reservierung
{
    class clsSoftwareChecker
    {
        public static bool CheckForSoftwareInstallation(string name)
        {
            List<String> programs = new List<string>();
            RegistryKey key = Registry.LocalMachine.OpenSubKey(
                    @"SOFTWARE\Classes\Installer\Products");
            foreach (string s in key.GetSubKeyNames())
            {
                RegistryKey subKey = key.OpenSubKey(s);
                foreach (string v in subKey.GetValueNames())
                {
                    // Only the ProductName value of each product key is collected; keys without it
                    // add nothing.
                    if (v == "ProductName")
                    {
                        string n = subKey.GetValue("ProductName").ToString();
                        if (n != null)
                            programs.Add(n);
                    }
                }
            }
            bool ret = false;
            foreach (var prog in programs)
            {
                // Contains is case-sensitive, so "abc" does not match "ABC". An empty name matches
                // any product.
                if (prog.Contains(name))
                    ret = true;
            }
            return ret;
        }
    }
}
