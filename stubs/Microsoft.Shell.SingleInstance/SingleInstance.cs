// Stand-in for Microsoft.Shell.SingleInstance<TApplication> (not served by any registry).
// Only the members that 031 TelroVex App.Main calls: the first instance owns a named mutex
// for the given key and the user; later instances find it taken and get false.
using System;
using System.Threading;
using System.Windows;

namespace Microsoft.Shell
{
    public static class SingleInstance<TApplication> where TApplication : Application
    {
        private static Mutex _singleInstanceMutex;

        /// <summary>
        /// True when no other instance with this key runs for the current user.
        /// </summary>
        public static bool InitializeAsFirstInstance(string uniqueName)
        {
            string mutexName = uniqueName + ":" + Environment.UserName;
            bool firstInstance;
            _singleInstanceMutex = new Mutex(true, mutexName, out firstInstance);
            return firstInstance;
        }

        /// <summary>
        /// Releases the single-instance mutex of the first instance.
        /// </summary>
        public static void Cleanup()
        {
            if (_singleInstanceMutex != null)
            {
                _singleInstanceMutex.Close();
                _singleInstanceMutex = null;
            }
        }
    }
}
