/*
 * Each test drives the one shared Main form of the "Form" collection through its controls, menus
 * and dialogs while the simulated controller runs, and checks a write by reading the form's saved
 * register array back, not by trusting the status line alone. Connected brackets most tests: it
 * starts the simulator, waits until the type is shown and register 60 reads 1500, runs the body,
 * then stops the simulator and waits for OFFLINE. Modal posts a handler to the UI thread and
 * answers each window it opens from the test thread, with Choose for Mono's file dialogs and Close
 * for message boxes. Because the form outlives each test, tests that change protected access, the
 * ini file or closing restore them in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using log4net;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace SpeedGovernorConfiguration.Tests
{
    /// <summary>The user's jobs, driven through the window's controls and menus against a simulated SG100
    /// (firmware 2.22); a write counts once the device's register reads back with the new value.</summary>
    [Collection("Form")]
    public class FormJobTests
    {
        /// <summary>
        /// Reaches the private fields of Mono's dialog, message box and chart classes read by
        /// reflection below.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly FormFixture _f;

        public FormJobTests(FormFixture f)
        {
            _f = f;
        }

        [Fact]
        public void StartUpShowsVersionInTitleWithoutExtraTab()
        {
            // The title must start with the name, one or more spaces, then a four-part version.
            Assert.Matches(@"^Speed Governor Configuration +V \d+\.\d+\.\d+\.\d+", _f.Ui(() => _f.Form.Text));
            var tabs = _f.Get<TabControl>("tabControlMain");
            // The extra configurations page exists as a form field but is not among the shown
            // pages, which leaves six.
            Assert.False(_f.Ui(() => tabs.TabPages.Contains(_f.Get<TabPage>("tabPageExtraConfigurations"))));
            Assert.Equal(6, _f.Ui(() => tabs.TabPages.Count));
        }

        [Fact]
        public void NumericBoxWritesValueInRangeAndRefusesValueOutOfRange()
        {
            Connected(() =>
            {
                var speed1 = _f.Get<NumericUpDown>("numericUpDownSpeed1");
                // Type's Enter, text, Leave sequence triggers the write; it is confirmed both by
                // the status line and by register 60 read back.
                _f.Type(speed1, "1700");
                _f.Eventually("Speed 1 written", () => _f.StatusText("toolStripStatusLabelModbusInfo"));
                // Speed 1 is the requested speed the controller reports back.
                _f.Eventually(1700, () => Register(60));
                _f.Eventually("1700", () => _f.Get<TextBox>("textBoxRequestedSpeed").Text);
                // 9500 is above the 9000 limit, so the status names the range, the box falls back
                // to the last written 1700 and UpdatedItems.WrittenItems holds nothing.
                _f.Type(speed1, "9500");
                Assert.Equal("Value out of range (0 to 9000).", _f.StatusText("toolStripStatusLabelModbusInfo"));
                Assert.Equal("1700", _f.Ui(() => speed1.Text));
                Assert.Empty(UpdatedItems.WrittenItems);
            });
        }

        [Fact]
        public void PositionModeWritesModeAndGearTeethToRegister61()
        {
            Connected(() =>
            {
                var combo = _f.Get<ComboBox>("comboBoxPositionMode");
                // Selects the combo's tab first so the box is visible and enabled before it is
                // changed.
                Clickable(combo);
                int mode = _f.Ui(() =>
                {
                    combo.SelectedIndex = 1;
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                    // the event is raised by hand as a user's pick would.
                    FormFixture.Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
                    // The mode is the leading digit of the item text; for a text starting with "2"
                    // the register must become 2 << 8 | 120 = 0x0278.
                    return combo.Text[0] - '0';
                });
                // High byte the mode from the item text, low byte the gear teeth (120).
                _f.Eventually((ushort)(mode << 8 | 120), () => Register(61));
            });
        }

        [Fact]
        public void OptionCheckBoxAndChopperRadioWriteTheirBits()
        {
            Connected(() =>
            {
                // 0x0164 is bit 8 (0x0100) plus the fuel limit 100 (0x64).
                Click(_f.Get<CheckBox>("CheckBoxExtTrim"));
                // Register 68: external speed trim is bit 8; the fuel limit (100) in the low byte stays.
                _f.Eventually((ushort)0x0164, () => Register(68));
                // The chopper radio and keypad lock are used with protected access, which is taken
                // back even when an assertion fails.
                Protected(() =>
                {
                    Click(_f.Get<RadioButton>("RadioButton110"));
                    // Register 70: the channel (tag 4) in bits 8-11; droop 3.0 and keypad bit 12 stay.
                    _f.Eventually((ushort)0x141E, () => Register(70));
                    // Channel 7 (variable frequency) read from the device is kept by the next write
                    // of register 70, here the keypad lock's (firmware 2.29 on).
                    typeof(Main).GetMethod("PutWriteSingleRegisterInQueue", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { (ushort)70, UpdatedItems.CanProtocolWrite, (ushort)0x171E });
                    // The radio for variable frequency turns checked once that value is read back
                    // from the device.
                    _f.Eventually(true, () => _f.Get<RadioButton>("radioButtonVariableFreq").Checked);
                    Click(_f.Get<CheckBox>("CheckBoxHardwareKeypadLock"));
                    // Clicking the lock clears bit 12, 0x171E - 0x1000 = 0x071E, while channel 7
                    // and droop 30 survive the write.
                    _f.Eventually((ushort)0x071E, () => Register(70));
                });
            }, "--type 110 --firmware 229");
        }

        [Fact]
        public void PidTrackBarWritesItsValueOnMouseUpAndTheBoxMirrorsIt()
        {
            Connected(() =>
            {
                var bar = _f.Get<gTrackBar.gTrackBar>("trackBarGain1");
                Clickable(bar);
                // A left click a quarter of the way along the bar, vertically centred, so the
                // value differs from the starting 150.
                var at = _f.Ui(() => new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 4, bar.Height / 2, 0));
                decimal mirrored = _f.Ui(() =>
                {
                    // The box is read in the same UI call as the mouse down, so it shows the
                    // mirror the handler set; a bar value of 75 shows as 7.5.
                    FormFixture.Raise(bar, "OnMouseDown", at);
                    return _f.Get<NumericUpDown>("numericUpDownPidGain1").Value;
                });
                int value = _f.Ui(() => bar.Value);
                Assert.NotEqual(150, value);
                Assert.Equal(value / 10m, mirrored);
                // Only the mouse up sends the value, so the register is checked after it.
                _f.Ui(() => FormFixture.Raise(bar, "OnMouseUp", at));
                // PID set 1 gain is register 67, in tenths as the bar holds it.
                _f.Eventually((ushort)value, () => Register(67));
            });
        }

        [Fact]
        public void FullLoadSetWritesTheMeasuredCurrent()
        {
            Connected(() => Protected(() =>
            {
                var load = _f.Get<TextBox>("TextBoxLoadCurrent");
                var set = _f.Get<Button>("buttonFullLoadCurrentSet");
                Clickable(set);
                // The set button is only pressed once a measured current is shown.
                FormFixture.WaitFor(() => _f.Ui(() => load.Text) != "");
                string measured = _f.Ui(() =>
                {
                    // Clicking and reading the text in one UI call makes measured the value the
                    // click used; "12.34" must arrive as 1234.
                    FormFixture.Raise(set, "OnClick", EventArgs.Empty);
                    return load.Text;
                });
                // Firmware 2.22 keeps currents in hundredths: register 71.
                _f.Eventually((ushort)(decimal.Parse(measured) * 100), () => Register(71));
            }));
        }

        [Fact]
        public void RestoreWritesTheStartUpValuesBack()
        {
            Connected(() =>
            {
                // The menu name is used as the form declares it.
                var restore = _f.Get<ToolStripMenuItem>("restoreStratUpValuesToolStripMenuItem");
                // Restore only becomes usable once start-up values are held, so the test waits for
                // it.
                _f.Eventually(true, () => restore.Enabled);
                _f.Type(_f.Get<NumericUpDown>("numericUpDownSpeed1"), "1800");
                _f.Eventually(1800, () => Register(60));
                _f.Ui(() => restore.PerformClick());
                // The restore writes back 1500, the value read at connection, over the typed 1800.
                _f.Eventually(1500, () => Register(60));
            });
        }

        [Fact]
        public void ConfigurationFileIsSavedLoadedBackAndViewed()
        {
            // A unique name keeps repeated runs from reading each other's files.
            string file = Path.Combine(FormFixture.Folder, "config-" + Guid.NewGuid().ToString("N") + ".xml");
            var load = _f.Get<ToolStripMenuItem>("loadConfigurationToolStripMenuItem");
            // Kept outside the connected block for the viewing step after disconnection.
            string xml = null;
            Connected(() =>
            {
                var save = _f.Get<ToolStripMenuItem>("saveConfigurationSettingsStripMenuItem");
                _f.Eventually(true, () => save.Enabled);
                // The save menu opens a file dialog, answered with the path.
                Modal(save.PerformClick, Choose(file));
                Assert.Equal("Done saving configuration file.", _f.StatusText("toolStripStatusLabelModbusInfo"));
                xml = File.ReadAllText(file);
                // The file gives the type, first register 50 and 27 registers; values hold four
                // hex digits per register, so register 60 starts at (60 - 50) * 4 = 40.
                Assert.Contains("<ControllerType>110</ControllerType>", xml);
                Assert.Contains("<StartAddress>50</StartAddress>", xml);
                Assert.Contains("<Length>27</Length>", xml);
                // Register 60 (Speed 1) is the 11th of the hex values.
                Assert.Equal("05DC", Regex.Match(xml, "<Values>(.*)</Values>").Groups[1].Value.Substring(40, 4).ToUpperInvariant());

                _f.Type(_f.Get<NumericUpDown>("numericUpDownSpeed1"), "1800");
                _f.Eventually(1800, () => Register(60));
                // Loading the saved file writes its 1500 back over the typed 1800.
                Modal(load.PerformClick, Choose(file));
                _f.Eventually(1500, () => Register(60));

                // A file of another controller type is refused and nothing is written.
                File.WriteAllText(file, xml.Replace("<ControllerType>110<", "<ControllerType>300<"));
                // Two windows are answered in turn: the file dialog, then the error box whose
                // caption and text are checked.
                Modal(load.PerformClick, Choose(file), Close("Load Settings Error.", "The loaded parameters do not match with the governor."));
                Assert.Empty(UpdatedItems.WrittenItems);
            });

            // Chopper code 7 in register 70's high byte is the variable frequency.
            string values = Regex.Match(xml, "<Values>(.*)</Values>").Groups[1].Value;
            // Register 70 is the 21st value, at (70 - 50) * 4 = 80; its first two hex digits are
            // the high byte, replaced by 07.
            File.WriteAllText(file, xml.Replace("<ControllerType>110<", "<ControllerType>300<").Replace(values, values.Substring(0, 80) + "07" + values.Substring(82)));

            // Viewing needs no device: the listing is labelled by the file's type.
            Modal(_f.Get<ToolStripMenuItem>("viewFileConfigurationToolStripMenuItem").PerformClick, Choose(file), view =>
            {
                // The view window is the one the menu handler opened; its text is read through its
                // own Invoke.
                var text = view.Controls.Find("textBoxConfigParas", true).Single();
                Func<string> listing = () => (string)view.Invoke(new Func<string>(() => text.Text));
                // The listing may fill in after the window opens, so the test polls before
                // asserting and prints it on failure.
                Assert.True(FormFixture.WaitFor(() => listing().Contains("Speed 1: 1500")), listing());
                Assert.Contains("Controller type: 300", listing());
                Assert.Contains("Chopper Frequency: Variable freq", listing());
                view.Invoke(new Action(view.Close));
            });
            File.Delete(file);
        }

        [Fact]
        public void PasswordFromTheIniFileGrantsProtectedAccessOthersAreRefused()
        {
            // The ini file is shared with the other tests, so its text is saved first; null means
            // there was none.
            var ini = Main.BaseTerm.ini;
            var menu = _f.Get<ToolStripMenuItem>("enableModificationOfChopFrequencyToolStripMenuItem");
            string before = File.Exists(ini.Path) ? File.ReadAllText(ini.Path) : null;
            try
            {
                // With no password set every entry is refused.
                EnterPassword("4711", "No access password is set in the settings file.");
                // The password is stored as a number in the Access section.
                ini.WriteValue("Access", "Password", 4711);
                EnterPassword("4712", "Wrong password.");
                // A wrong entry leaves AdvancedAccess false.
                Assert.False(_f.Ui(() => _f.Get<bool>("AdvancedAccess")));
                // No refusal is expected, so OK runs directly without a window to answer.
                EnterPassword("4711", null);
                Assert.True(_f.Ui(() => _f.Get<bool>("AdvancedAccess")));
                // With access granted the menu offers to disable it again.
                Assert.StartsWith("Disable", _f.Ui(() => menu.Text));
                Assert.False(_f.Ui(() => _f.Get<CheckBox>("checkBoxDiagnoses").Visible));
            }
            finally
            {
                // Access is taken away again because the form serves the following tests.
                _f.Ui(() => _f.Form.SetProtectedSections(false));
                // An empty ini file reads as a missing one.
                File.WriteAllText(ini.Path, before ?? "");
            }
        }

        [Fact]
        public void SpeedHistoryIsChartedRecordedToFileAndLoadedBack()
        {
            // A unique recording file, deleted once it has been loaded back.
            string file = Path.Combine(FormFixture.Folder, "speed-" + Guid.NewGuid().ToString("N") + ".rec");
            Connected(() =>
            {
                var live = _f.Get<Button>("button_Recording");
                var record = _f.Get<Button>("Button_Record");
                // The same button starts and stops the live chart; the finally click stops it
                // whatever fails.
                Click(live);
                try
                {
                    Assert.True(FormFixture.WaitFor(() => Points(_f.Get<Chart>("speedChart")).Length > 5), "the live chart gets no points");
                    // Every charted point must lie within 10 of the simulated 1500.
                    Assert.All(Points(_f.Get<Chart>("speedChart")), speed => Assert.InRange(speed, 1490, 1510));
                    Clickable(record);
                    // The record button opens a save dialog for the recording file.
                    Modal(() => FormFixture.Raise(record, "OnClick", EventArgs.Empty), Choose(file));
                    // Recording runs until at least five samples are counted, then the second
                    // click stops it.
                    Assert.True(FormFixture.WaitFor(() => _f.Ui(() => _f.Get<int>("RecordCounter")) >= 5), "nothing is recorded");
                    Click(record);
                }
                finally
                {
                    Click(live);
                }
            });
            var rows = File.ReadAllLines(file);
            Assert.Equal("Actual Speed;Requested Speed;Speed Control Voltage;TimeStamp", rows[0]);
            // Each data row holds an actual speed from 1400 to 1599, the requested 1500, an
            // optional voltage and two more numbers.
            Assert.All(rows.Skip(1), row => Assert.Matches(@"^1[45]\d\d;1500;[\d.]*;[\d.]+;[\d.]+$", row));

            var open = _f.Get<Button>("button_LoadHistFlie");
            Clickable(open);
            // The load button opens a file dialog; the chosen file's name then shows in the label.
            Modal(() => FormFixture.Raise(open, "OnClick", EventArgs.Empty), Choose(file));
            Assert.Equal(Path.GetFileName(file), _f.Ui(() => _f.Get<Label>("label_SelectedFile").Text));
            // The loader plots every recorded speed, the first sample after the header included.
            Assert.Equal(rows.Skip(1).Select(row => double.Parse(row.Split(';')[0])), Points(_f.Get<Chart>("chart_HistRec")));
            File.Delete(file);

            // An SG105 reports speeds in tenths: 1500 is charted as 150.0 RPM.
            Connected(() =>
            {
                var live = _f.Get<Button>("button_Recording");
                var chart = _f.Get<Chart>("speedChart");
                Click(live);
                try
                {
                    Assert.True(FormFixture.WaitFor(() => Points(chart).Length > 5), "the live chart gets no points");
                    Assert.All(Points(chart), speed => Assert.InRange(speed, 149, 151));
                    // The axis title shows the latest speed in RPM, 149 or 150 with an optional
                    // tenth.
                    Assert.Matches(@"^Speed 1(49|50)(\.\d)? RPM$", _f.Ui(() => chart.ChartAreas[0].AxisY.Title));
                }
                finally
                {
                    Click(live);
                }
            }, "--type 105", "SG105DF");
        }

        [Fact]
        public void IdentifiedControllerAsksForTheWiringPictureOfItsTypeAndFeature()
        {
            // An in-memory appender captures the form's log messages for inspection.
            var log = new MemoryAppender();
            BasicConfigurator.Configure(log);
            try
            {
                // The SG100 on firmware 2.22 with no option set: the standard picture, without the "Pic_" prefix.
                Connected(() => Assert.True(FormFixture.WaitFor(() => log.GetEvents().Any(e => e.RenderedMessage.StartsWith("UpdateWiringImage Name -> ")
                    && e.RenderedMessage.EndsWith(@"\jpegs\Standard_50_100_200.jpg"))), "no wiring picture asked for"));
            }
            finally
            {
                // The log configuration is global, so it is reset for the other tests.
                LogManager.GetRepository().ResetConfiguration();
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndExitFreesTheDevice()
        {
            string version = Regex.Match(_f.Ui(() => _f.Form.Text), @"V (\S+)").Groups[1].Value;
            Modal(_f.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick,
                Close("About Speed Governor Configuration", "Speed Governor Configuration" + Environment.NewLine + "Version " + version));
            Connected(() =>
            {
                // While connected, product id 10 is marked in use in the ini file.
                Assert.Equal("1", Main.BaseTerm.ini.ReadValue("PID", "10", ""));
                // The window stays open for the other tests once its closing handlers have run.
                FormClosingEventHandler stay = (s, e) => e.Cancel = true;
                // This handler cancels the close, so exit runs its work but the shared window
                // stays.
                _f.Ui(() => _f.Form.FormClosing += stay);
                _f.Ui(() => _f.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick());
                _f.Ui(() => _f.Form.FormClosing -= stay);
                // Exit frees the unit in the ini file and takes the port offline.
                Assert.Equal("0", Main.BaseTerm.ini.ReadValue("PID", "10", ""));
                _f.Eventually("OFFLINE", () => _f.StatusText("toolStripStatusLabelPortInfo"));
                // Online again, as at a new start, so that the device's removal closes the port.
                _f.Call("Connect");
                _f.Eventually("COM7", () => _f.StatusText("toolStripStatusLabelPortInfo"));
            });
        }

        private ushort Register(int address)
        {
            // Indexes the form's register array by address minus the first holding register id,
            // read on the UI thread.
            return _f.Ui(() => _f.Get<ushort[]>("_configRegisterValuesToSave")[address - UpdatedItems.HoldingRegisterStartId]);
        }

        /// <summary>The Y values of a chart's first series.</summary>
        private double[] Points(Chart chart)
        {
            return _f.Ui(() =>
            {
                // The points are read from the collection's private _points list and each point's
                // Y field.
                var points = (System.Collections.IEnumerable)typeof(DataPointCollection).GetField("_points", Any).GetValue(chart.Series[0].Points);
                return points.Cast<object>().Select(p => (double)p.GetType().GetField("Y").GetValue(p)).ToArray();
            });
        }

        /// <summary>Shows the tab that holds the control and waits until the user can reach it.</summary>
        private void Clickable(Control control)
        {
            Assert.True(FormFixture.WaitFor(() => _f.Ui(() =>
            {
                // The control must sit on some TabPage; the loop climbs its parents until one is
                // found.
                var page = control.Parent;
                while (!(page is TabPage))
                {
                    page = page.Parent;
                }
                // Selecting the page makes its controls visible, repeated on each poll until the
                // control is usable within 5 seconds.
                _f.Get<TabControl>("tabControlMain").SelectedTab = (TabPage)page;
                return control.Visible && control.Enabled;
            }), 5), control.Name + " cannot be used");
        }

        private void Click(Control control)
        {
            Clickable(control);
            _f.Ui(() => FormFixture.Raise(control, "OnClick", EventArgs.Empty));
        }

        /// <summary>Runs a handler that opens modal windows on the UI thread, answers each window as it
        /// opens (the answers run on the test thread) and waits for the handler to end.</summary>
        private void Modal(Action handler, params Action<Form>[] answers)
        {
            // BeginInvoke returns at once, so the handler's modal loops run on the UI thread while
            // this thread answers them.
            var run = _f.Form.BeginInvoke(handler);
            // The main window counts as answered, so only windows opened after it are picked.
            var answered = new System.Collections.Generic.List<Form> { _f.Form };
            foreach (var answer in answers)
            {
                Form window = null;
                Assert.True(FormFixture.WaitFor(() => (window = NewWindow(answered)) != null, 10), "no window opened");
                answered.Add(window);
                // Answers run on the test thread; each reaches its window through Invoke or
                // BeginInvoke.
                answer(window);
            }
            Assert.True(run.AsyncWaitHandle.WaitOne(10000), "the handler did not end");
            // EndInvoke rethrows any exception the handler threw.
            _f.Form.EndInvoke(run);
        }

        private static Form NewWindow(System.Collections.Generic.List<Form> answered)
        {
            try
            {
                // Hidden forms are skipped so a window is answered only once shown.
                return Application.OpenForms.Cast<Form>().FirstOrDefault(w => !answered.Contains(w) && w.Visible);
            }
            catch (InvalidOperationException)
            {
                return null; // the list changed while read
            }
        }

        /// <summary>Answers a file dialog (Mono's is a managed form) with the path, as a user typing it.</summary>
        private static Action<Form> Choose(string path)
        {
            return window => window.BeginInvoke(new Action(() =>
            {
                // Mono's dialog form keeps its FileDialog in the private owner field; the path is
                // typed and open or save pressed on the window's thread.
                var dialog = window.GetType().GetField("owner", Any).GetValue(window);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
            }));
        }

        /// <summary>Closes a message box (Mono's draws its text itself), checking caption and text.</summary>
        private static Action<Form> Close(string caption, string message)
        {
            return box =>
            {
                // The caption is read on the box's thread; the message comes from the private
                // field Mono draws.
                Assert.Equal(caption, (string)box.Invoke(new Func<string>(() => box.Text)));
                Assert.Equal(message, box.GetType().GetField("msgbox_text", Any).GetValue(box));
                box.Invoke(new Action(box.Close));
            };
        }

        /// <summary>Fills the password dialog as the menu opens it and presses OK; a refused entry
        /// shows a message box with the given text.</summary>
        private void EnterPassword(string entry, string refusal)
        {
            // The dialog is created and set up on the UI thread, as the menu does, then filled
            // before OK.
            var dialog = _f.Ui(() => new Password());
            _f.Ui(() =>
            {
                dialog.InitSetupForm(_f.Form);
                ((TextBox)dialog.Controls.Find("textBoxPassword", true).Single()).Text = entry;
            });
            Action ok = () => FormFixture.Raise(dialog.Controls.Find("buttonOk", true).Single(), "OnClick", EventArgs.Empty);
            if (refusal == null)
            {
                _f.Ui(ok);
            }
            else
            {
                // A refused entry opens a message box, so OK runs through Modal to answer and
                // check it.
                Modal(ok, Close("Enable Protected Parameters", refusal));
            }
            // Disposed on the UI thread that created it.
            _f.Ui(dialog.Dispose);
        }

        /// <summary>Runs the body with protected access granted, as the password dialog grants it.</summary>
        private void Protected(Action body)
        {
            _f.Ui(() => _f.Form.SetProtectedSections(true));
            try
            {
                body();
            }
            finally
            {
                _f.Ui(() => _f.Form.SetProtectedSections(false));
            }
        }

        /// <summary>Runs the body with the simulated controller (an SG100 unless told) connected, then disconnects.</summary>
        private void Connected(Action body, string arguments = "--type 110", string typeName = "SG100")
        {
            // Every run uses the serial link and firmware 222; a test's own arguments follow
            // these.
            _f.StartSimulator("--link serial --firmware 222 " + arguments);
            try
            {
                // The body starts only once the type is identified and register 60 has read 1500,
                // meaning the configuration was read.
                _f.Eventually(typeName, () => _f.StatusText("toolStripStatusLabelControllerTypeValue"));
                _f.Eventually(1500, () => Register(60));
                body();
            }
            finally
            {
                _f.StopSimulator();
            }
            // Waiting for OFFLINE leaves the next test starting without a device.
            _f.Eventually("OFFLINE", () => _f.StatusText("toolStripStatusLabelPortInfo"));
        }
    }
}
