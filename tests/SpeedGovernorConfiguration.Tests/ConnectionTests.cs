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
                Assert.True(FormFixture.WaitFor(() => _f.StatusText("toolStripStatusLabelPortInfo") == "COM7"));
                Assert.True(FormFixture.WaitFor(() => _f.StatusText("toolStripStatusLabelControllerTypeValue") == "SG100"));
                Assert.Equal("V 2.22", _f.StatusText("toolStripStatusLabelVersionValue"));
                // Speed 1 (holding register 60) and the requested speed (input register 52).
                Assert.True(FormFixture.WaitFor(() => _f.Ui(() => _f.Get<NumericUpDown>("numericUpDownSpeed1").Value) == 1500));
                Assert.True(FormFixture.WaitFor(() => _f.Ui(() => _f.Get<TextBox>("textBoxRequestedSpeed").Text) == "1500"));
            }
            finally
            {
                _f.StopSimulator();
            }
            Assert.True(FormFixture.WaitFor(() => _f.StatusText("toolStripStatusLabelPortInfo") == "OFFLINE"));
        }
    }
}
