using System;
using System.Runtime.InteropServices;
using HotKeys;

namespace HotKeyInterop
{
    /// <summary>
    /// Methods to handle registration of a global hotkey.
    /// </summary>
    public class HotKeyNative
    {
        [DllImport("coredll.dll", EntryPoint = "RegisterHotKey", SetLastError = true)]
        /// <summary>
        /// DLL import for the system registration functions.
        /// </summary>
        /// <param name="hWnd">The window handle.</param>
        /// <param name="idHotKey">The id hot key.</param>
        /// <param name="fsModifiers">The fs modifiers.</param>
        /// <param name="vk">The vk.</param>
        /// <returns></returns>
        public static extern bool RegisterHotKey(IntPtr hWnd, int idHotKey, HotKeyModifiers fsModifiers, int vk);


        
        /// <summary>
        /// Unregisters the hot key.
        /// </summary>
        /// <param name="fuModifiers">The fu modifiers.</param>
        /// <param name="uVirtKey">The u virt key.</param>
        /// <returns></returns>
        [DllImport("coredll.dll", EntryPoint = "UnregisterFunc1")]
        private static extern bool UnregisterFunc1(HotKeyModifiers fuModifiers, int uVirtKey); 

        
        /// <summary>
        /// Takes over the hot key from the system.
        /// </summary>
        /// <param name="hWnd">The window handle.</param>
        /// <param name="iID">The id.</param>
        /// <param name="vk">The vk.</param>
        public static void ReplaceHotKey(IntPtr hWnd, int iID, int vk)
        {
            UnregisterFunc1(HotKeyModifiers.None, vk);
            RegisterHotKey(hWnd, iID, HotKeyModifiers.None, vk);  
        }
    }
}
