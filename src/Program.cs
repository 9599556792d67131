/*
 * Tells WinINet that its internet settings have changed and then asks it to reload them. Main runs
 * this once by creating a Wininet instance and calling refresh.
 */
using System;
using System.Runtime.InteropServices;
namespace WininetApp
{
    class Wininet
    {
        private const int INTERNET_OPTION_REFRESH = 37;
        private const int INTERNET_OPTION_SETTINGS_CHANGED = 39;

        [DllImport("wininet.dll", EntryPoint = "InternetSetOption", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int option, IntPtr buffer, int bufferLength);

        /// <summary>
        /// Refreshing Proxy Settings In Windows with C#
        /// reference:https://stackoverflow.com/a/7781086
        /// </summary>
        public void refresh()
        {
            // A zero handle applies the option globally rather than to one session. The
            // settings-changed notice comes first so the refresh that follows reloads the new
            // values.
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_SETTINGS_CHANGED, IntPtr.Zero, 0);
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_REFRESH, IntPtr.Zero, 0);
            Console.WriteLine("options are refreshed");
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            Wininet refreshnet = new Wininet();
            refreshnet.refresh();
        }
    }
}
