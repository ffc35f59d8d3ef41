/*
 * Static helpers. They read and write values under HKEY_CURRENT_USER, turn typed text into an
 * absolute Uri, collapse empty SplitContainer panels, and import user32's CloseWindow. Registry
 * and Uri failures are swallowed and reported as null or false.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Lorneza
{
    public class Helper : IDisposable
    {
        [DllImport("user32.dll", EntryPoint = "CloseWindow", SetLastError = true, CallingConvention = CallingConvention.StdCall)] 
        public static extern bool CloseWindow(IntPtr hWnd);

        void IDisposable.Dispose()
        {
        }

        public static object getValueFromKey(string regkey, string key)
        {
            object value = null;

            try
            {
                RegistryKey reg = Registry.CurrentUser;
                // If the subkey is missing, OpenSubKey returns null and GetValue throws. The catch
                // then leaves value null, and a missing value name also gives null.
                using (RegistryKey sub = reg.OpenSubKey(regkey))
                    value = sub.GetValue(key);
            }
            catch { }

            return value;
        }

        /// <summary>
        /// Writes under the value name "Lorneza.exe" and creates the subkey if needed. Errors are
        /// swallowed.
        /// </summary>
        public static bool writeValueForKey(string regkey, object value)
        {
            bool written = false;
            try
            {
                RegistryKey reg = Registry.CurrentUser;
                using (RegistryKey sub = reg.CreateSubKey(regkey))
                    sub.SetValue("Lorneza.exe", value);
                // This is reached only when creating the subkey and setting the value both
                // succeed.
                written = true;
            }
            catch { }

            return written;
        }

        public static Uri createUri(string address)
        {
            Uri u = null;
            // address must not be null. An empty string returns null without parsing.
            if (!address.Equals(string.Empty))
            {
                string[] schemes = new string[] { @"http://", @"https://", @"ftp://" };

                foreach (string scheme in schemes)
                    if (address.StartsWith(scheme, StringComparison.InvariantCultureIgnoreCase))
                    {
                        try
                        {
                            u = new Uri(address);                
                        }
                        catch { }
                        return u;
                    }
                try
                {
                    u = new Uri(@"http://" + address);
                }
                catch { }
            }
            return u;
        }

        public static void ExpandPanels(SplitContainer parent)
        {
            // Each panel is collapsed exactly when it has no child controls.
            parent.Panel2Collapsed = !parent.Panel2.HasChildren;
            parent.Panel1Collapsed = !parent.Panel1.HasChildren;
        }
    }
}
