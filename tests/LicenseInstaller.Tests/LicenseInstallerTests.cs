/*
 * Tests LicenseInstaller under Mono on Linux, writing .lic files into a temp directory made for
 * each test. CheckLicenseFile is called by reflection on a Form created without running its
 * constructor. Main is run in-process through the assembly entry point; as root, the exception it
 * ends in and that exception's stack trace show which path the arguments took. The last test
 * starts a copy of the program as an unprivileged user on a private Xvfb display. It waits through
 * X11 calls for a window titled with the Caption resource, closes it with WM_DELETE_WINDOW and
 * expects exit code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;
using Xunit;

namespace LicenseInstaller.Tests
{
    public class LicenseInstallerTests : IDisposable
    {
        /// <summary>
        /// Created when the instance is built; xUnit builds a new instance for each test.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        public void Dispose() => Directory.Delete(dir, true);
        static readonly Assembly Program = typeof(LicenseInstaller.Form).Assembly;
        /// <summary>
        /// Decided only by the user name.
        /// </summary>
        static bool IsRoot => Environment.UserName == "root";

        string TempFile(string text)
        {
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".lic");
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void LicenseFileNeedsAServerLineWithThreeFields()
        {
            // GetUninitializedObject skips the constructor, so no window is built and the fields
            // stay at their defaults.
            var form = (LicenseInstaller.Form)FormatterServices.GetUninitializedObject(typeof(LicenseInstaller.Form));
            var check = typeof(LicenseInstaller.Form).GetMethod("CheckLicenseFile", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, bool> accepts = text => (bool)check.Invoke(form, new object[] { TempFile(text) });

            // Accepted only when some line starts with SERVER and has at least three fields.
            // "SERVER host ANY" passes without a port, while "SERVER host" fails however long the
            // other lines are. A leading space or an empty file fails too.
            Assert.True(accepts("# licence\nSERVER host 0123456789AB 27000\nVENDOR vendord\n"));
            Assert.True(accepts("SERVER host ANY"));
            Assert.False(accepts("SERVER host\nVENDOR vendord port=1 x\n"));
            Assert.False(accepts(" SERVER host ANY 27000\n"));
            Assert.False(accepts(""));
            // An unreadable path surfaces as an IOException inside the TargetInvocationException
            // that reflection throws.
            var missing = Assert.Throws<TargetInvocationException>(() => check.Invoke(form, new object[] { "/nonexistent/x.lic" }));
            Assert.IsAssignableFrom<IOException>(missing.InnerException);
        }

        // As administrator (root under Mono) Main parses the command line and builds the form, whose first
        // service query throws under Mono: which path reached it tells how the arguments were read.
        static Exception RunMain(params string[] args)
        {
            try
            {
                // Main takes the string array; null here means it returned normally.
                Program.EntryPoint.Invoke(null, new object[] { args });
                return null;
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException;
            }
        }

        [Fact]
        public void LastCommandFlagWinsAndOnlyAnExistingFileIsTheLicencePath()
        {
            if (!IsRoot)
                return; // as another user Main stops at the administrator message (next test)
            // A valid SERVER line, so the licence check passes and the install path goes on to the
            // service query.
            string lic = TempFile("SERVER host 0123456789AB 27000\n");

            // /u last: uninstall goes straight to the service query
            var uninstall = RunMain("/r", "/U", "/s");
            Assert.IsType<NotImplementedException>(uninstall);
            // No InstallService frame on the stack means the query came from the uninstall path.
            Assert.DoesNotContain("InstallService", uninstall.StackTrace);

            // /r last: reinstall finds no stored licence path and does nothing
            Assert.Null(RunMain("/u", "/r", "/s"));

            // an existing file is installed: the licence is checked, then the old service is looked for
            var install = RunMain("/nonexistent/other.lic", lic, "/s");
            Assert.IsType<NotImplementedException>(install);
            Assert.Contains("InstallService", install.StackTrace);

            // a missing file is no licence path: nothing to install
            Assert.Null(RunMain("/nonexistent/other.lic", "/s"));
        }

        [Fact]
        public void StartAsNonAdministratorShowsMustRunAsAdminAndEnds()
        {
            var resources = new ResourceManager("LicenseInstaller.Properties.Resources", Program);
            string caption = resources.GetString("Caption");
            // A fixed folder under temp, so repeated runs reuse it and the copies below overwrite
            // what is there.
            string home = Path.Combine(Path.GetTempPath(), "LicenseInstaller.Tests.nobody");
            // a copy of the program that the unprivileged user can read, whatever the checkout's permissions
            string app = Path.Combine(home, "app");
            Directory.CreateDirectory(app);
            string output = Path.GetDirectoryName(Program.Location);
            // Copies the program together with the System libraries and native libraries that sit
            // next to it.
            foreach (string pattern in new[] { "LicenseInstaller.exe", "System.*.dll", "lib*.so" })
                foreach (string file in Directory.GetFiles(output, pattern))
                    File.Copy(file, Path.Combine(app, Path.GetFileName(file)), true);
            // Gives every user read and write access, and execute on folders, so the lowered user
            // can load the program.
            Process.Start("chmod", "-R a+rwX " + home).WaitForExit();
            string exe = Path.Combine(app, "LicenseInstaller.exe");

            // an own X server without access control, so that the unprivileged start can open its window
            var xvfb = new Process { StartInfo = new ProcessStartInfo("Xvfb", "-displayfd 1 -ac -screen 0 800x600x24") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true } };
            xvfb.Start();
            try
            {
                // The first output line is the display number, made into a display name such as
                // ":N".
                string display = ":" + xvfb.StandardOutput.ReadLine().Trim();
                // As root, setpriv switches to uid and gid 65534 and clears supplementary groups.
                // Any other user is already not an administrator and runs mono directly.
                var start = IsRoot
                    ? new ProcessStartInfo("setpriv", $"--reuid=65534 --regid=65534 --clear-groups mono \"{exe}\"")
                    : new ProcessStartInfo("mono", $"\"{exe}\"");
                start.UseShellExecute = false;
                start.EnvironmentVariables["DISPLAY"] = display;
                start.EnvironmentVariables["HOME"] = home;
                // Without XAUTHORITY the client does not read the session's auth file and connects
                // to the open Xvfb display.
                start.EnvironmentVariables.Remove("XAUTHORITY");
                using (var started = Process.Start(start))
                {
                    try
                    {
                        IntPtr window = X11.WaitForWindow(display, caption, TimeSpan.FromSeconds(60));
                        Assert.NotEqual(IntPtr.Zero, window);
                        X11.Close(display, window);
                        // Closing the window must end the program within 30 s with exit code 0.
                        Assert.True(started.WaitForExit(30000));
                        Assert.Equal(0, started.ExitCode);
                    }
                    finally
                    {
                        // A process still running after a failed assert is killed so it does not
                        // outlive the test.
                        if (!started.HasExited)
                            started.Kill();
                    }
                }
            }
            finally
            {
                // Xvfb is stopped whatever happened; WaitForExit reaps it.
                xvfb.Kill();
                xvfb.WaitForExit();
            }
        }

        /// <summary>Finds a top-level window by title and asks it to close, as a window manager would.</summary>
        static class X11
        {
            /// <summary>
            /// Binds to the shared library by its soname, as Mono resolves it on Linux.
            /// </summary>
            const string Lib = "libX11.so.6";
            [DllImport(Lib)] static extern IntPtr XOpenDisplay(string name);
            [DllImport(Lib)] static extern int XCloseDisplay(IntPtr display);
            [DllImport(Lib)] static extern IntPtr XDefaultRootWindow(IntPtr display);
            [DllImport(Lib)] static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out uint count);
            [DllImport(Lib)] static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);
            [DllImport(Lib)] static extern int XFree(IntPtr data);
            [DllImport(Lib)] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
            [DllImport(Lib)] static extern int XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr mask, IntPtr ev);
            [DllImport(Lib)] static extern int XFlush(IntPtr display);

            /// <summary>
            /// Every 250 ms lists the root window's direct children and compares each one's WM_NAME
            /// exactly with the title. Returns the first match, or zero once the timeout passes.
            /// </summary>
            public static IntPtr WaitForWindow(string displayName, string title, TimeSpan timeout)
            {
                var watch = Stopwatch.StartNew();
                IntPtr display = XOpenDisplay(displayName);
                try
                {
                    while (watch.Elapsed < timeout)
                    {
                        // The count is zero when the root has no children, which skips the loop.
                        XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr children, out uint count);
                        for (int i = 0; i < count; i++)
                        {
                            // The children array holds X Window ids, each pointer-sized on this
                            // platform, read one by one at i times IntPtr.Size.
                            IntPtr w = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                            if (XFetchName(display, w, out IntPtr name) != 0 && name != IntPtr.Zero)
                            {
                                string text = Marshal.PtrToStringAnsi(name);
                                // The name is copied into a managed string before Xlib's buffer is
                                // freed.
                                XFree(name);
                                if (text == title)
                                    return w;
                            }
                        }
                        if (children != IntPtr.Zero)
                            XFree(children);
                        Thread.Sleep(250);
                    }
                    return IntPtr.Zero;
                }
                finally
                {
                    XCloseDisplay(display);
                }
            }

            /// <summary>
            /// Builds an XClientMessageEvent by hand and sends it to the window, as a window
            /// manager does to ask a client to close.
            /// </summary>
            public static void Close(string displayName, IntPtr window)
            {
                IntPtr display = XOpenDisplay(displayName);
                int s = IntPtr.Size; // XClientMessageEvent: type, serial, send_event, display, window, message_type, format, data
                // XEvent is a union padded to 24 longs, so 24 pointer-sized slots cover any event.
                // Each field here takes one slot: type at 0, display at 3, window at 4, and so on.
                IntPtr ev = Marshal.AllocHGlobal(24 * s);
                try
                {
                    // Zeroing leaves serial, send_event and the unused data words at 0.
                    for (int i = 0; i < 24 * s; i++)
                        Marshal.WriteByte(ev, i, 0);
                    Marshal.WriteInt32(ev, 0, 33); // ClientMessage
                    Marshal.WriteIntPtr(ev, 3 * s, display);
                    Marshal.WriteIntPtr(ev, 4 * s, window);
                    Marshal.WriteIntPtr(ev, 5 * s, XInternAtom(display, "WM_PROTOCOLS", false));
                    // Format 32 makes the data read as longs, so the WM_DELETE_WINDOW atom is
                    // data.l[0] in the next slot.
                    Marshal.WriteInt32(ev, 6 * s, 32);
                    Marshal.WriteIntPtr(ev, 7 * s, XInternAtom(display, "WM_DELETE_WINDOW", false));
                    // With an empty event mask, the X server delivers the event to the client that
                    // created the window.
                    XSendEvent(display, window, false, IntPtr.Zero, ev);
                    // Flushes the queued request to the server before the buffer and the
                    // connection are released.
                    XFlush(display);
                }
                finally
                {
                    Marshal.FreeHGlobal(ev);
                    XCloseDisplay(display);
                }
            }
        }
    }
}
