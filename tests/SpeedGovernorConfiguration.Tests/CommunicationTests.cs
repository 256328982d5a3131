/*
 * Tests the speed governor configuration form and its communication layers through a shared
 * FormFixture, which starts and stops a device simulator, runs code on the UI thread, reads named
 * controls and status labels, and polls with Eventually until a read value equals the expected
 * one. Each device test starts the simulator inside try and stops it in finally. It then waits for
 * OFFLINE, so the next test finds the form disconnected. The terminal test instead drives a
 * scripted Python slave over a pseudo terminal linked as COM9. The last test checks the hex
 * helpers and IniFile without any device.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BaseTerm;
using Modbus.Hardware.Windows.Terminal;
using Modbus.Windows.Terminal;
using ReadConfig;
using Xunit;

namespace SpeedGovernorConfiguration.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these tests never use the form,
    /// the simulator or COM9 at the same time.
    /// </summary>
    [Collection("Form")]
    public class CommunicationTests
    {
        // A slave on a pty linked as COM9: the identification answer first with a damaged CRC, then
        // as exception 2, then not at all, then right; any later frame is echoed as a write reply.
        // Each frame received is printed in hex. The CRC is the simulator's (simulator.py beside the tests).
        private const string FakeSlave = @"
import os, select, tty
from simulator import with_crc
m, s = os.openpty()
tty.setraw(s)
if os.path.lexists('COM9'):
    os.remove('COM9')
os.symlink(os.ttyname(s), 'COM9')
ident = bytes((1, 4, 4, 0, 222, 0, 110))
replies = [ident + bytes(b ^ 0xFF for b in with_crc(ident)[-2:]), with_crc(bytes((1, 0x84, 2))), b'', with_crc(ident)]
print('READY', flush=True)
while True:
    f = os.read(m, 512)
    while select.select([m], [], [], 0.02)[0]:
        f += os.read(m, 512)
    print(f.hex(' ').upper(), flush=True)
    os.write(m, replies.pop(0) if replies else with_crc(f[:6]))
";

        private readonly FormFixture _f;

        public CommunicationTests(FormFixture f)
        {
            _f = f;
        }

        [Fact]
        public void HidControllerIsIdentifiedShownAndReattached()
        {
            try
            {
                // The form reports firmware 175 as "V 1.75" and type 1000 as "HSG100", as the
                // assertions below expect.
                _f.StartSimulator("--link hid --pid 0xF0C7 --type 1000 --firmware 175");
                _f.Eventually("USB HID", () => _f.StatusText("toolStripStatusLabelPortInfo"));
                _f.Eventually("HSG100", () => _f.StatusText("toolStripStatusLabelControllerTypeValue"));
                Assert.Equal("V 1.75", _f.StatusText("toolStripStatusLabelVersionValue"));
                _f.Eventually("1500", () => _f.Get<TextBox>("textBoxRequestedSpeed").Text);
                // Input register 57, the actuator position, is only read for the HSG family (8 registers).
                _f.Eventually(true, () => Math.Abs(_f.Get<PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget>("indicatorWidgetActuatorPosition").Value - 45.5) < 5);

                // No Load Position (79) and the option word (80) are read back where they are written.
                var noLoad = _f.Get<NumericUpDown>("numericUpDownNoLoadCurrent");
                var latching = _f.Get<CheckBox>("cbOverspeedlatching");
                // The matching SetProtectedSections(false) is in finally, so an assertion failing
                // here still leaves the sections locked for the later tests.
                _f.Ui(() => _f.Form.SetProtectedSections(true));
                try
                {
                    _f.Type(noLoad, "12.5");
                    // The value is stored in tenths: typing 12.5 puts 125 in the first slot of the
                    // values to save.
                    _f.Eventually((ushort)125, () => _f.Get<ushort[]>("_configHSG100AdvancedRegisterValuesToSave")[0]);
                    // The text is read back after the round trip, so "12.5" here shows the stored
                    // 125 is shown again as 12.5.
                    _f.Eventually("12.5", () => noLoad.Text);
                    _f.Ui(() => FormFixture.Raise(latching, "OnClick", EventArgs.Empty));
                    // Masking with 8 checks only bit 3 of the option word, whatever the other bits
                    // hold.
                    _f.Eventually(8, () => _f.Get<ushort[]>("_configHSG100AdvancedRegisterValuesToSave")[1] & 8);
                    Assert.True(_f.Ui(() => latching.Checked));

                    // The CAN protocol (bit 1 of 80) changed and changed back while the box keeps focus.
                    var can = _f.Get<ComboBox>("comboBoxCanProtocol");
                    // Setting SelectedIndex from code does not raise SelectionChangeCommitted in
                    // WinForms, so the commit raises it by hand, as a user's choice would.
                    Action<int> commit = index => _f.Ui(() =>
                    {
                        can.SelectedIndex = index;
                        FormFixture.Raise(can, "OnSelectionChangeCommitted", EventArgs.Empty);
                    });
                    _f.Ui(() => FormFixture.Raise(can, "OnEnter", EventArgs.Empty));
                    commit(1);
                    // Index 1 sets bit 1 (value 2) and index 0 clears it again, while the latching
                    // bit set above stays untouched by the mask.
                    _f.Eventually(2, () => _f.Get<ushort[]>("_configHSG100AdvancedRegisterValuesToSave")[1] & 2);
                    commit(0);
                    _f.Eventually(0, () => _f.Get<ushort[]>("_configHSG100AdvancedRegisterValuesToSave")[1] & 2);
                    _f.Ui(() => FormFixture.Raise(can, "OnLeave", EventArgs.Empty));
                }
                finally
                {
                    _f.Ui(() => _f.Form.SetProtectedSections(false));
                }

                // A load while the device is attached returns at once and frees the device lock.
                _f.Call("Main_Load", _f.Form, EventArgs.Empty);
                var deviceLock = _f.Get<System.Threading.Mutex>("mutex");
                // WaitOne gives the mutex to this thread, so it must be released at once, or the
                // lock stays owned by the test thread.
                Assert.True(deviceLock.WaitOne(5000), "the device lock is still held");
                deviceLock.ReleaseMutex();

                _f.StopSimulator();
                _f.Eventually("OFFLINE", () => _f.StatusText("toolStripStatusLabelPortInfo"));
                // On disconnect the controller type label is cleared to an empty string, not left
                // at "HSG100".
                Assert.Equal("", _f.StatusText("toolStripStatusLabelControllerTypeValue"));

                // The simulator restarts with the same arguments, and the form must find the
                // device again without a restart of its own.
                _f.StartSimulator("--link hid --pid 0xF0C7 --type 1000 --firmware 175");
                _f.Eventually("USB HID", () => _f.StatusText("toolStripStatusLabelPortInfo"));
                _f.Eventually("HSG100", () => _f.StatusText("toolStripStatusLabelControllerTypeValue"));
            }
            finally
            {
                _f.StopSimulator();
            }
            // This wait runs outside try, after the simulator has been stopped on every path.
            _f.Eventually("OFFLINE", () => _f.StatusText("toolStripStatusLabelPortInfo"));
        }

        [Fact]
        public void ReferenceDeviceSelfTestsPassOnTheDeviceAndFailWithoutIt()
        {
            // A product id that the form does not claim, so the form leaves the device alone.
            Assert.False(new usbReferenceDevice(0x04D8, 0x0001).test2());
            Assert.False(new usbReferenceDevice(0x04D8, 0x0001).test4());
            _f.StartSimulator("--link hid --pid 0x0001");
            var device = new usbReferenceDevice(0x04D8, 0x0001);
            try
            {
                // findTargetDevice runs before the self tests, which are expected to pass only
                // once isDeviceAttached is true.
                device.findTargetDevice();
                Assert.True(device.isDeviceAttached);
                // All six results are compared as one array, so a failure shows every result at
                // once.
                Assert.Equal(new[] { true, true, true, true, true, true }, new[] { device.test1(), device.test2(), device.test3(), device.test4(), device.test5(), device.test6() });
                Assert.NotEmpty(device.collectDebug());
            }
            finally
            {
                // The device is detached before the simulator stops.
                device.detachUsbDevice();
                _f.StopSimulator();
            }
        }

        [Fact]
        public void TerminalReportsCrcErrorExceptionAndTimeoutInRedAndGoesOn()
        {
            // Given "-", python3 reads the script from standard input. The working folder is
            // FormFixture.Folder, so the script can import simulator.py and creates COM9 there.
            var slave = Process.Start(new ProcessStartInfo("python3", "-")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = FormFixture.Folder,
            });
            slave.StandardInput.Write(FakeSlave);
            // Closing standard input ends the script, so Python starts to run it.
            slave.StandardInput.Close();
            var term = new ModbusTerminal(new CommSettings { port = "COM9:" });
            var info = new List<string>();
            ushort[] identity = null;
            // The " (red)" suffix keeps the colour of each message in one comparable string.
            term.ModbusInfoChanged += (text, color) => info.Add(text + (color == Color.Red ? " (red)" : ""));
            term.ControllerTypeChanged += data => identity = data;
            try
            {
                // READY is printed only after the COM9 link exists, so Open does not race the
                // script.
                Assert.Equal("READY", slave.StandardOutput.ReadLine());
                Assert.True(term.Open());
                // The four polls consume the four scripted replies in order: bad CRC, exception 2,
                // silence and the correct answer.
                for (int i = 0; i < 4; i++)
                {
                    term.SendCommand();
                }
                // Only the three failures add a message. The correct fourth answer is reported
                // through ControllerTypeChanged instead.
                Assert.Equal(new[] { "Modbus CRC error (red)", "Modbus exception 2 (red)", "No response from controller (red)" }, info);
                Assert.Equal(new ushort[] { 222, 110 }, identity);

                // A write queued by the form goes first once the controller is identified.
                typeof(Main).GetMethod("PutWriteSingleRegisterInQueue", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { (ushort)60, UpdatedItems.Speed1Write, (ushort)1600 });
                term.SendCommand();
                // The queued write adds the fourth message. The script answers it by echoing the
                // first six bytes of the frame with a CRC.
                Assert.EndsWith(" written", info[3]);

                // On the wire: CRC low byte first; the write's byte count once.
                for (int i = 0; i < 4; i++)
                {
                    // The same identification request went out for all four polls, since each
                    // failure makes the terminal ask again.
                    Assert.Equal("01 04 00 36 00 02 91 C5", slave.StandardOutput.ReadLine());
                }
                // Register 60 shows as 00 3C and the value 1600 as 06 40, high byte first, after a
                // single byte count of 02.
                Assert.Equal("01 10 00 3C 00 01 02 06 40 A1 3C", slave.StandardOutput.ReadLine());
            }
            finally
            {
                term.Close();
                // The script loops forever, so it must be killed. WaitForExit bounds the wait to
                // five seconds.
                slave.Kill();
                slave.WaitForExit(5000);
                // Removing the COM9 link leaves no link pointing at a closed pseudo terminal.
                File.Delete(Path.Combine(FormFixture.Folder, "COM9"));
            }
        }

        [Fact]
        public void OverSpeedAndOverCurrentBitsAreShownInRed()
        {
            try
            {
                // The serial simulator raises both the over speed and the over current bits on
                // every poll.
                _f.StartSimulator("--link serial --over-speed --over-current");
                _f.Eventually(Color.Red, () => _f.Get<Label>("labelOverSpeedLed").ForeColor);
                _f.Eventually(Color.Red, () => _f.Get<Label>("labelOverCurrentLed").ForeColor);
                // Both messages come with each poll; over current is set last.
                _f.Eventually("Over current.", () => _f.StatusText("toolStripStatusLabelModbusInfo"));
                // ForeColor is read on the UI thread through Ui, like the other control reads.
                Assert.Equal(Color.Red, _f.Ui(() => _f.Get<ToolStripStatusLabel>("toolStripStatusLabelModbusInfo").ForeColor));
            }
            finally
            {
                _f.StopSimulator();
            }
            _f.Eventually("OFFLINE", () => _f.StatusText("toolStripStatusLabelPortInfo"));
        }

        [Fact]
        public void SavedValuesAndIniFileKeepTheirRules()
        {
            // The configuration file's hex Values: ByteArrayToString and the form's reader are inverses.
            var bytes = new byte[] { 0x0B, 0xB8, 0x00, 0xFF, 0x7A };
            Assert.Equal("0BB800FF7A", ModbusUtility.ByteArrayToString(bytes));
            // Converting to hex and back gives the same five bytes, including the leading zero of
            // 0x0B and the 0x00 byte.
            Assert.Equal(bytes, Main.StringToByteArray(ModbusUtility.ByteArrayToString(bytes)));

            // A new GUID folder keeps runs from reading each other's files. Nothing here creates
            // the data subfolder, so the writes below must produce the file.
            string folder = Path.Combine(Path.GetTempPath(), "inifile-" + Guid.NewGuid().ToString("N"));
            var ini = new IniFile(Path.Combine(folder, "data", "BaseTerm.ini"));
            try
            {
                // A missing section or key gives the default passed in.
                Assert.Equal("none", ini.ReadValue("PID", "10", "none"));
                ini.WriteValue("PID", "10", 1);
                ini.WriteValue("Access", "10", 5);
                // Section names match without regard to case, so "pid" overwrites the value 1
                // under "PID" with 0.
                ini.WriteValue("pid", "10", 0);
                ini.WriteValue("PID", "61639", 1);
                Assert.Equal("0", ini.ReadValue("Pid", "10", ""));
                Assert.Equal("5", ini.ReadValue("ACCESS", "10", ""));
                Assert.Equal("1", ini.ReadValue("PID", "61639", ""));
                Assert.Equal("none", ini.ReadValue("PID", "11", "none"));
                // The file keeps the first spelling of each section and the order of first writes.
                // The overwrite leaves a single 10=0 line.
                Assert.Equal(new[] { "[PID]", "10=0", "61639=1", "[Access]", "10=5" }, File.ReadAllLines(ini.Path));
            }
            finally
            {
                // The folder is deleted only if it exists, so a failure before the first write
                // does not throw here.
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
