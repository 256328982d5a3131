/*
 * Declares the Main form's nested enums, its static shared state and the delegate signatures it
 * uses. The state covers logging, an advanced-option word, the HID connection flag, a PID number
 * and three locking primitives.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation;
using log4net;
using System.Management;

using System.Threading;

namespace SpeedGovernorConfiguration
{
    public partial class Main : Form
    {
        public enum UsbDevice { None, Serial, Hid }
        /// <summary>
        /// SG101 and SG300P have no explicit value, so each takes the previous value plus one:
        /// SG101 = 101 and SG300P = 301.
        /// </summary>
        public enum ControllerType
        {
            UNDEFINED = 0,
            SG50 = 50,
            SG55 = 55,
            SG100P = 100,
            SG101,
            SG100 = 110,
            SG105 = 105,
            SG200 = 210,
            SG300 = 300,
            SG300P,
            SG400 = 400,
            DDD100 = 200,
            HSG100 = 1000,
            SHSG100 = 2000,
            SMSG100 = 3000,
            SMHSG100 = 4000
        };

        static private ushort _advancedoptionVal = 0;
        /// <summary>
        /// In a static field initialiser the current method is the type initialiser, so its
        /// DeclaringType is Main and the logger is named after Main.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static bool isHIDConnected = false;

        private static int _pidNo = 0;

        private static readonly Object obj = new Object();

        /// <summary>
        /// Starts with five free slots, so up to five callers can hold it at the same time.
        /// </summary>
        static SemaphoreSlim _sem = new SemaphoreSlim(5);

        static Mutex mutex = new Mutex();

        delegate void InitControls(bool enableStatus);
        delegate void InvokeDelegate(string s, int t); //string s, int t
        delegate void ShowExceptionDelegate(CommPortException e);

        internal delegate void StringDelegate(string data);
    }
}
