using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SpeedGovernorConfiguration.Tests
{
    /// <summary>
    /// The user's jobs on the main window, driven through its controls and menus against the
    /// simulated SG100 (type 110, firmware 2.22); a write counts once the device's register reads
    /// back with the new value.
    /// </summary>
    [Collection("Form")]
    public class FormJobTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly FormFixture _f;

        public FormJobTests(FormFixture f)
        {
            _f = f;
        }

        [Fact]
        public void StartUpShowsVersionInTitleWithoutExtraTab()
        {
            Assert.Matches(@"^Speed Governor Configuration +V \d+\.\d+\.\d+\.\d+", _f.Ui(() => _f.Form.Text));
            var tabs = _f.Get<TabControl>("tabControlMain");
            Assert.False(_f.Ui(() => tabs.TabPages.Contains(_f.Get<TabPage>("tabPageExtraConfigurations"))));
            Assert.Equal(6, _f.Ui(() => tabs.TabPages.Count));
        }

        [Fact]
        public void NumericBoxWritesValueInRangeAndRefusesValueOutOfRange()
        {
            Connected(() =>
            {
                var speed1 = _f.Get<NumericUpDown>("numericUpDownSpeed1");
                Type(speed1, "1700");
                // Speed 1 is the requested speed the controller reports back.
                _f.Eventually(1700, () => Register(60));
                _f.Eventually("1700", () => _f.Get<TextBox>("textBoxRequestedSpeed").Text);
                Type(speed1, "9500");
                Assert.Equal("Value out of range (0 to 9000).", _f.StatusText("toolStripStatusLabelModbusInfo"));
                Assert.Equal("1700", _f.Ui(() => speed1.Text));
            });
        }

        private ushort Register(int address)
        {
            return _f.Ui(() => _f.Get<ushort[]>("_configRegisterValuesToSave")[address - 50]);
        }

        /// <summary>Enters the box, types the text and leaves it, as a user clicking elsewhere does.</summary>
        private void Type(NumericUpDown box, string text)
        {
            _f.Ui(() =>
            {
                Raise(box, "OnEnter", EventArgs.Empty);
                box.Controls[1].Text = text;
                Raise(box, "OnLeave", EventArgs.Empty);
            });
        }

        /// <summary>Raises a control's event through its protected On... method, as Windows Forms does.</summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Runs the body with the simulated controller connected, then disconnects.</summary>
        private void Connected(Action body)
        {
            _f.StartSimulator("--link serial --type 110 --firmware 222");
            try
            {
                _f.Eventually("SG100", () => _f.StatusText("toolStripStatusLabelControllerTypeValue"));
                _f.Eventually(1500, () => Register(60));
                body();
            }
            finally
            {
                _f.StopSimulator();
            }
            _f.Eventually("OFFLINE", () => _f.StatusText("toolStripStatusLabelPortInfo"));
        }
    }
}
