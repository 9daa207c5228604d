using System;
using System.Runtime.InteropServices;

namespace AddInCommons
{
    /// <summary>
    /// SetWindowTheme returns an HRESULT, where 0 means success. The result of SendMessage depends
    /// on the message sent.
    /// </summary>
    internal class NativeInterop
    {
        /// <summary>
        /// Native interop to set a window's theme
        /// </summary>
        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        public static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

        /// <summary>
        /// Native interop to send window message
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Native interop to get information about current OS installation locale
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern uint GetUserDefaultLCID();

        /// <summary>
        /// To check whether the current OS is Windows XP or above
        /// </summary>
        public static bool IsWinXP
        {
            get
            {
                // Only a lower bound is checked, so every later NT version also counts; 5.1 is the
                // XP version number.
                return Environment.OSVersion.Platform == PlatformID.Win32NT &&
                       Environment.OSVersion.Version >= new Version(5, 1); // Windows XP
            }
        }

        /// <summary>
        /// To check whether the current OS is Windows Vista or above
        /// </summary>
        public static bool IsWinVista
        {
            get
            {
                // Major 6 and above, so every later version also counts.
                return Environment.OSVersion.Platform == PlatformID.Win32NT &&
                       Environment.OSVersion.Version.Major >= 6; // Windows VISTA
            }
        }
    }
}
