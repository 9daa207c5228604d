/*
 * Declares native Windows calls for setting a window's visual theme, sending window messages and
 * reading the user's default locale id, plus checks of the OS version.
 */
using System;
using System.Runtime.InteropServices;

namespace AddInCommons
{

    public class NativeInterop
    {

        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode, ExactSpelling = false, EntryPoint = "SetWindowTheme")]
        public static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, [Optional, MarshalAs(UnmanagedType.LPWStr)] string pszSubIdList);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("kernel32")]
        public static extern uint GetUserDefaultLCID();

        /// <summary>
        /// Compares the full version, so 5.1 and any later NT version, Vista included, count as
        /// true.
        /// </summary>
        public static bool IsWinXP => (Environment.OSVersion.Platform == PlatformID.Win32NT) && (Environment.OSVersion.Version >= new Version(5, 1));

        public static bool IsWinVista => (Environment.OSVersion.Platform == PlatformID.Win32NT) && (Environment.OSVersion.Version.Major >= 6);

    }

}
