using System.Windows.Forms;
using TELVONO;
using Xunit;

namespace TelvoNo.Tests
{
    public class WindowTests
    {
        [Fact]
        public void MainWindowOpensClosed()
        {
            TELVONO.TelvoNo main = Ui.NewMain();
            Assert.Equal("CLOSED", Ui.Text(main, "label_COMStatus"));
            Assert.True(main.IsMdiContainer);
            Assert.False(Ui.Get<Panel>(main, "panel_device").Visible);
        }

        [Fact]
        public void UnconnectedModeShowsModelAndOpens1_10()
        {
            TELVONO.TelvoNo main = Ui.NewMain();
            Ui.ChooseModel(main, 3);
            Assert.Equal("LED driver 0201", Ui.Text(main, "label_devModel"));
            Assert.Equal("1050 mA", Ui.Text(main, "label_maxCurrent"));
            Assert.Equal("105mA", Ui.Text(main, "label_minCurrent"));
            Assert.Equal(TELVONO.TelvoNo.enumForms.FORM_1_10, TELVONO.TelvoNo.FormAttivo);
            Assert.True(Ui.Get<Form_1_10>(main, "f1_10").Visible);
            Assert.True(Ui.Get<Panel>(main, "panel_device").Visible);
        }
    }
}
