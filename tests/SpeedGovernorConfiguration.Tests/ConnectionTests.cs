using System.Windows.Forms;
using Xunit;

namespace SpeedGovernorConfiguration.Tests
{
    [Collection("Form")]
    public class ConnectionTests
    {
        private readonly FormFixture _f;

        public ConnectionTests(FormFixture f)
        {
            _f = f;
        }

        [Fact]
        public void SerialControllerIsFoundIdentifiedAndShown()
        {
            _f.StartSimulator("--link serial --type 110 --firmware 222");
            try
            {
                _f.Eventually("COM7", () => _f.StatusText("toolStripStatusLabelPortInfo"));
                _f.Eventually("SG100", () => _f.StatusText("toolStripStatusLabelControllerTypeValue"));
                Assert.Equal("V 2.22", _f.StatusText("toolStripStatusLabelVersionValue"));
                // The serial unit (product id 10) is marked in use in the ini file while connected.
                Assert.Equal("1", Main.BaseTerm.ini.ReadValue("PID", "10", ""));
                // Speed 1 (holding register 60) and the requested speed (input register 52).
                _f.Eventually("1500", () => _f.Get<NumericUpDown>("numericUpDownSpeed1").Text);
                _f.Eventually("1500", () => _f.Get<TextBox>("textBoxRequestedSpeed").Text);

                // The removal notice that follows a lost port leaves the port closed and free.
                Main.BaseTerm.term.Close();
                _f.Eventually("Offline", () => _f.Get<Button>("buttonO").Text);
                _f.Call("Disconnect");
                Assert.Equal("Offline", _f.Ui(() => _f.Get<Button>("buttonO").Text));
                Assert.Equal("0", Main.BaseTerm.ini.ReadValue("PID", "10", ""));
            }
            finally
            {
                _f.StopSimulator();
            }
            _f.Eventually("OFFLINE", () => _f.StatusText("toolStripStatusLabelPortInfo"));
            _f.Eventually("0", () => Main.BaseTerm.ini.ReadValue("PID", "10", ""));
        }
    }
}
