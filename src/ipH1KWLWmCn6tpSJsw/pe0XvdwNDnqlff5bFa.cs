/*
 * A ComponentModel license provider that requests its license through puUVpkX9aT and, when a new
 * license array appears, raises the Status LicenseLoaded event, retrying on a timer until a
 * handler is attached. licenseLoadPending and licenseLoadedTimer are the static state shared by
 * GetLicense and NotifyLicenseLoaded. The helpers copy a vC7thh5Saq4mD3If4x1 node tree under a new
 * path, or turn a node's values into one '|'-joined string and back through a Bk7K1MUwDxDokT5Ckd
 * store. MessageBoxShow shows a native message box only on Windows.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using YXl9yAJamfGHPZbo9a;

namespace ipH1KWLWmCn6tpSJsw
{
    internal partial class pe0XvdwNDnqlff5bFa : LicenseProvider
    {
        internal static YXl9yAJamfGHPZbo9a.Bk7K1MUwDxDokT5Ckd.rAe2fH5P0oeYMUHp9qr sharedSettings;

        // Licensing fields
        private System.Threading.Timer firstTimer, secondTimer;
        private Type licensedType;
        private YXl9yAJamfGHPZbo9a.Bk7K1MUwDxDokT5Ckd.rAe2fH5P0oeYMUHp9qr settings;

        static int firstLimit;
        static int secondLimit;
        static int firstCounter;
        static int secondCounter;
        static string userKey;
        static string extraKey;
        static string flagKey;
        static string titleKey;
        static string messageKey;
        static string optionKey;
        static string licenseKey;
        static string versionKey;
        static string keySuffix;
        static int firstValue;
        static int secondValue;
        static string statusText;
        static DateTime startTime;
        static DateTime lastCheckTime;
        static System.Threading.Timer licenseLoadedTimer;
        static bool licenseLoadPending, firstFlag, secondFlag, thirdFlag;
        static Object syncRoot;
        static Object timerSyncRoot;
        static BTrefgHD1qwAg2roYEF2 helper;
        static byte[] keyBytes;

        [DllImport("user32.dll", EntryPoint = "MessageBox", CharSet = CharSet.Auto)]
        public static extern int MessageBox(nint hWnd, string text, string caption, int options);

        [DllImport("Kernel32.dll", EntryPoint = "TerminateProcess", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool TerminateProcess(nint hProcess, int uExitCode);

        [DllImport("Kernel32.dll", EntryPoint = "GetCurrentProcess", CharSet = CharSet.Ansi, SetLastError = true)]
        internal static extern nint GetCurrentProcess();

        internal static void MessageBoxShow(string m, string t = "")
        {
            // A message appears only on Windows; on Linux and macOS the call returns without
            // showing anything, so callers cannot rely on the user seeing it.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                MessageBox(nint.Zero, m, t, 0);
                return;
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return;
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return;
            }
        }

        /// <summary>
        /// Opens or creates the node at path t under the root from RXpJi9WTiO, copies o into it,
        /// then calls hl2JIdYtsa on the new node; the result is always true.
        /// </summary>
        bool SaveSettingsCopy(vC7thh5Saq4mD3If4x1 o, string t)
        {
            vC7thh5Saq4mD3If4x1 n = vC7thh5Saq4mD3If4x1.RXpJi9WTiO().TuBJfOQsBG(t);
            CopyNode(o, n);
            n.hl2JIdYtsa();
            return true;
        }

        /// <summary>
        /// Depth-first copy: the values of o are written first, then each child is opened on the
        /// source, created or opened on the target under the same name, and copied recursively.
        /// </summary>
        void CopyNode(vC7thh5Saq4mD3If4x1 o, vC7thh5Saq4mD3If4x1 t)
        {
            foreach (string valueName in o.iGjJoad1iX())
            {
                string value = o.Fd0Jtj6PwK(valueName);
                t.UtXJbSP2wD(valueName, value);
            }
            foreach (string childName in o.qVnJ76lwJ9())
            {
                vC7thh5Saq4mD3If4x1 source = o.owRJ23yTt7(childName, false);
                vC7thh5Saq4mD3If4x1 target = t.TuBJfOQsBG(childName);
                CopyNode(source, target);
            }
        }

        /// <summary>
        /// Only direct values are stored, not child nodes, as alternating name and value, so values
        /// a=1 and b=2 give "a|1|b|2".
        /// </summary>
        void StoreFlattened(vC7thh5Saq4mD3If4x1 o, string t)
        {
            string flattened = "";
            foreach (string valueName in o.iGjJoad1iX())
            {
                string value = o.Fd0Jtj6PwK(valueName).ToString();
                if (flattened.Length > 0)
                {
                    flattened += "|";
                }
                flattened += (valueName + "|" + value);
            }
            Bk7K1MUwDxDokT5Ckd store = new Bk7K1MUwDxDokT5Ckd();
            store.HQY5783aM7(flattened, t);
        }

        void LoadFlattened(string o, string t)
        {
            Bk7K1MUwDxDokT5Ckd store = new Bk7K1MUwDxDokT5Ckd();
            // The string from T6X5ItB6de is read as name/value pairs by position, so a '|' inside
            // a name or value would shift every later pair.
            string[] parts = store.T6X5ItB6de(o).Split('|');
            vC7thh5Saq4mD3If4x1 node = vC7thh5Saq4mD3If4x1.RXpJi9WTiO().TuBJfOQsBG(t);
            // Integer division drops an unpaired last element: "a|1|b" gives three parts and one
            // pair, and an empty string gives one part and no pairs.
            for (var i = 0; i < parts.Length / 2; i++)
            {
                node.UtXJbSP2wD(parts[i * 2], parts[i * 2 + 1]);
            }
            node.hl2JIdYtsa();
        }

        /// <summary>
        /// Also runs as the timer callback, which is why the state argument is unused and the timer
        /// is created only while pending and not yet present.
        /// </summary>
        internal static void NotifyLicenseLoaded(Object stateInfo)
        {
            if (licenseLoadPending)
            {

                if (License.Status.LicenseLoadEventAttached())
                {
                    licenseLoadPending = false;
                    if (licenseLoadedTimer != null)
                    {
                        licenseLoadedTimer.Change(Timeout.Infinite, Timeout.Infinite);
                        licenseLoadedTimer = null;
                    }

                    License.Status.LicenseLoaded(License.Status.License);
                }
                else
                {
                    // Re-polls every 2000 ms until a LicenseLoaded handler is attached, then the
                    // branch above stops the timer and raises the event once.
                    if (licenseLoadedTimer == null)
                        licenseLoadedTimer = new System.Threading.Timer(new TimerCallback(NotifyLicenseLoaded), null, 2000, 2000);
                }
            }
            else
            {
                // There is a timer that needs to be stopped (clean up)
                if (licenseLoadedTimer != null)
                {
                    licenseLoadedTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    licenseLoadedTimer = null;
                }
            }

        }

        public override System.ComponentModel.License GetLicense(LicenseContext o, Type t, object u, bool v)
        {
            // The earlier array is kept so that a change can be detected by reference after the
            // license request.
            byte[] previousLicense = License.Status.License;
            System.ComponentModel.License result = puUVpkX9aT(new byte[0]);

            // All three tests must hold: a 21-byte array that is a new object triggers the
            // notification, while a 20-byte array or the same array instance does not.
            if (License.Status.License != null && License.Status.License.Length > 20 && License.Status.License != previousLicense)
            {
                licenseLoadPending = true;
                NotifyLicenseLoaded(null);
            }
            return result;
        }
    }
}
