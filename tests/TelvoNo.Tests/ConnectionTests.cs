using System.Collections.Generic;
using TELVONO;
using Xunit;

namespace TelvoNo.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectWithRightPassword()
        {
            using (Device device = new Device("0201"))
            {
                TELVONO.TelvoNo main = Ui.NewMain();
                List<string> messages = Ui.Connect(main, device.Port);
                Assert.Empty(messages);
                Assert.Equal("CONNECTED", Ui.Text(main, "label_COMStatus"));
                Assert.StartsWith(device.Port + " 9600", Ui.Text(main, "label_COM_settings"));
                Assert.Equal("LED driver 0201", Ui.Text(main, "label_devModel"));
                Assert.Equal("1050 mA", Ui.Text(main, "label_maxCurrent"));
                Assert.Equal(TELVONO.TelvoNo.enumForms.FORM_1_10, TELVONO.TelvoNo.FormAttivo);
                Assert.True(Ui.Get<Form_1_10>(main, "f1_10").Visible);
                Assert.Equal("1.2", TELVONO.TelvoNo.programmerFwVer);
                Ui.Click(main, "button_close_COM");
            }
        }
    }
}
