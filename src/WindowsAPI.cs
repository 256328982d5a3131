/*
 * Declares two user32 imports: GetSystemMetrics, which reads a system metric by index, and
 * FindWindow, which finds a top-level window by class or title.
 */
using System;
using System.Runtime.InteropServices;
namespace SpeedGovernorConfiguration
{
    public class WindowsAPI
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]

        public static extern int GetSystemMetrics(int smIndex);

        //Find Window 
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

    }
}
