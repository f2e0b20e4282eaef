/*
 * Drives the main TelvoNo form through connecting, disconnecting, the password menu and raw memory
 * access against a Device that exposes a serial port. Each test builds a fresh main form with
 * Ui.NewMain, then checks status labels, the port's open state and the message-box texts collected
 * by Dialogs. Ui.Connect returns the texts shown while connecting, so an empty result means the
 * connection raised no complaint, and it takes an optional password as its last argument. The
 * TelvoNo statics checked here, such as FormAttivo, time_EndOfLife and PasswordOK, live on the
 * type and are shared across tests. Each test that connects clicks button_close_COM inside its
 * using block, before the Device is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using TELVONO;
using Xunit;

namespace TelvoNo.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Clicks the control while the answers reply to the dialogs it opens; returns the
        /// message-box texts shown on the way.
        /// </summary>
        static List<string> ClickWith(object owner, string control, params Action<Form>[] answers)
        {
            // Answers are applied in the order forms open, nested forms included. Messages is read
            // by the return statement before Dispose runs.
            using (Dialogs dialogs = new Dialogs(answers))
            {
                Ui.Click(owner, control);
                return dialogs.Messages;
            }
        }

        /// <summary>
        /// Checks both the status label and the SerialPort object, because each closing path has to
        /// reset both.
        /// </summary>
        static void AssertClosed(TELVONO.TelvoNo main)
        {
            Assert.Equal("CLOSED", Ui.Text(main, "label_COMStatus"));
            Assert.False(Ui.Get<SerialPort>(main, "serialPort1").IsOpen);
        }

        [Fact]
        public void ConnectWithRightPasswordThenDisconnect()
        {
            // Device "0201" is a model the program knows, so the labels below can show its name,
            // maximum current and minimum current.
            using (Device device = new Device("0201"))
            {
                TELVONO.TelvoNo main = Ui.NewMain();
                Assert.Empty(Ui.Connect(main, device.Port));
                Assert.Equal("CONNECTED", Ui.Text(main, "label_COMStatus"));
                Assert.StartsWith(device.Port + " 9600", Ui.Text(main, "label_COM_settings"));
                Assert.Equal("LED driver 0201", Ui.Text(main, "label_devModel"));
                Assert.Equal("1050 mA", Ui.Text(main, "label_maxCurrent"));
                Assert.Equal("105mA", Ui.Text(main, "label_minCurrent"));
                // FormAttivo is a static on the main type that records which view is active. A
                // fresh driver of this model selects the 1-10 V view.
                Assert.Equal(TELVONO.TelvoNo.enumForms.FORM_1_10, TELVONO.TelvoNo.FormAttivo);
                Assert.True(Ui.Get<Form_1_10>(main, "f1_10").Visible);

                string version = null;
                // The answer runs during the click, while the dialog is modal, so the version is
                // copied to a local and checked after the click returns.
                ClickWith(main, "programmerOptionsToolStripMenuItem", f =>
                {
                    version = Ui.Text(f, "label_ver");
                    Ui.Click(f, "button_CANCEL");
                });
                Assert.Equal("1.2", version);

                string info = null;
                // The first answer opens the info form. The second answer handles that form and
                // closes it with OK, and only then does the first answer go on to click Cancel.
                ClickWith(main, "passwordToolStripMenuItem1",
                    f => { Ui.Click(f, "button_devInfo"); Ui.Click(f, "button_Cancel"); },
                    f => { info = Ui.Text(f, "label_info"); Ui.Click(f, "button_OK"); });
                Assert.Contains("Device ID: 0201", info);
                Assert.Contains("Model: LED driver 0201", info);
                Assert.Contains("Programmer firmware: 1.2", info);
                // The dialogs leave the connection open.
                Assert.True(Ui.Get<SerialPort>(main, "serialPort1").IsOpen);

                // This memory write is made before closing so that the driver's stored state
                // differs when the reconnect below runs. That reconnect then reports PANOS mode.
                Ui.Call(main, "Mem_write_data", 7, 1, 47, 2, true);
                Ui.Click(main, "button_close_COM");
                AssertClosed(main);
                // Closing resets the mode and current labels to "-", and it swaps which of the
                // open, unconnected and close buttons are enabled.
                Assert.Equal("-", Ui.Text(main, "label_Wmode"));
                Assert.Equal("-", Ui.Text(main, "label_Wmode2"));
                Assert.Equal("-", Ui.Text(main, "label_minCurrent"));
                Assert.True(Ui.Get<Button>(main, "button_open_COM").Enabled);
                Assert.True(Ui.Get<Button>(main, "button_unconnMode").Enabled);
                Assert.False(Ui.Get<Button>(main, "button_close_COM").Enabled);

                // A driver in PANOS mode opens the PANOS view.
                Assert.Empty(Ui.Connect(main, device.Port));
                Assert.Equal("CONNECTED", Ui.Text(main, "label_COMStatus"));
                Assert.Equal("PANOS", Ui.Text(main, "label_Wmode"));
                Assert.True(Ui.Get<Form_PANOS>(main, "fPanos").Visible);
                Ui.Click(main, "button_close_COM");
            }
        }

        /// <summary>
        /// A new driver's constant-light table is empty: its end of life is 0.
        /// </summary>
        [Fact]
        public void ConstantLightCurveRightAfterConnecting()
        {
            using (Device device = new Device())
            {
                TELVONO.TelvoNo main = Ui.NewMain();
                // Starting from a non-zero value shows that the connect overwrote time_EndOfLife
                // from the driver's empty table.
                TELVONO.TelvoNo.time_EndOfLife = 30;
                Assert.Empty(Ui.Connect(main, device.Port));
                Assert.Equal(0, TELVONO.TelvoNo.time_EndOfLife);
                // button_changeCL opens the table form that the second answer closes. The first
                // answer then confirms with OK. The whole sequence must show no message box.
                Assert.Empty(ClickWith(main, "energySavingToolStripMenuItem",
                    f =>
                    {
                        Ui.Get<CheckBox>(f, "checkBox_CL").Checked = true;
                        Ui.Click(f, "button_changeCL");
                        Ui.Click(f, "button_OK");
                    },
                    cl => Ui.Click(cl, "button_OK")));
                Assert.Equal(1, TELVONO.TelvoNo.constatLightEnabled);
                // The last hours row of a new driver's table is still 0, which matches the end of
                // life of 0.
                Assert.Equal(0, Convert.ToInt32(TELVONO.TelvoNo.dt_CL.Rows[19][0]));
                Ui.Click(main, "button_close_COM");
            }
        }

        [Fact]
        public void FailedConnectionsLeaveThePortClosed()
        {
            TELVONO.TelvoNo main = Ui.NewMain();
            // Captured before cancelling so the settings text can be checked as unchanged.
            string settings = Ui.Text(main, "label_COM_settings");
            Assert.Empty(ClickWith(main, "button_open_COM", f => Ui.Click(f, "button_cancel")));
            AssertClosed(main);
            // The label is compared after trimming trailing spaces, so only its visible text has
            // to stay the same.
            Assert.Equal(settings, Ui.Text(main, "label_COM_settings").TrimEnd());
            Assert.Equal("-", Ui.Text(main, "label_devModel"));

            // A port path that does not exist must produce exactly one message. Its text is not
            // pinned, only required to be non-empty.
            Assert.NotEmpty(Assert.Single(Ui.Connect(main, "/tmp/ttyTELVO-missing")));
            AssertClosed(main);

            using (Device device = new Device("0999"))
                Assert.Equal(new[] { "Device model unknow!" }, Ui.Connect(main, device.Port));
            AssertClosed(main);
            Assert.Equal("-", Ui.Text(main, "label_devModel"));

            using (Device device = new Device("0201"))
                Assert.Equal(new[] { "Failed: invalid Password!" }, Ui.Connect(main, device.Port, "9999"));
            AssertClosed(main);
        }

        [Fact]
        public void PasswordMenuUnlocksAndSetsNewPassword()
        {
            using (Device device = new Device("0201"))
            {
                TELVONO.TelvoNo main = Ui.NewMain();
                Assert.Empty(Ui.Connect(main, device.Port));
                // Closing and reopening the port hangs up: the driver is locked again.
                SerialPort port = Ui.Get<SerialPort>(main, "serialPort1");
                port.Close();
                port.Open();
                // A locked driver makes the read throw some ArgumentException type, and the log
                // box ends with the driver's LOCKED reply.
                Assert.ThrowsAny<ArgumentException>(() => Ui.Call(main, "Mem_read_data", 1, 56, 2, true));
                Assert.EndsWith("LOCKED", Ui.Text(main, "textBox_data_in"));

                Assert.Empty(ClickWith(main, "passwordToolStripMenuItem1", f =>
                {
                    // Entering the password this way unlocks the driver with no message, after
                    // which reads return values again.
                    Ui.Get<TextBox>(f, "textBox_PW").Text = "1234";
                    Ui.Click(f, "button_PW");
                }));
                Assert.True(TELVONO.TelvoNo.PasswordOK);
                Assert.Equal(0u, Ui.Call(main, "Mem_read_data", 1, 56, 2, true));

                // The first answer opens the new-password form and then cancels the password form.
                // Saving a new password closes the port and asks for a reconnect.
                List<string> messages = ClickWith(main, "passwordToolStripMenuItem1",
                    f => { Ui.Click(f, "button_PWmaster"); Ui.Click(f, "button_Cancel"); },
                    f => { Ui.Get<TextBox>(f, "textBox_newPW").Text = "5678"; Ui.Click(f, "button_OK"); });
                Assert.Equal(new[] { "Password changed: connect again with the new password." }, messages);
                AssertClosed(main);

                // After the change, the default password is refused and only "5678" connects.
                Assert.Equal(new[] { "Failed: invalid Password!" }, Ui.Connect(main, device.Port));
                AssertClosed(main);
                Assert.Empty(Ui.Connect(main, device.Port, "5678"));
                Assert.Equal("CONNECTED", Ui.Text(main, "label_COMStatus"));
                Ui.Click(main, "button_close_COM");
            }
        }

        [Fact]
        public void MemoryAccessErrors()
        {
            using (Device device = new Device())
            {
                TELVONO.TelvoNo main = Ui.NewMain();
                Assert.Empty(Ui.Connect(main, device.Port));
                TextBox log = Ui.Get<TextBox>(main, "textBox_data_in");
                string logged = log.Text;
                // Dialogs with no answers only collects the message texts from the rejected calls.
                using (Dialogs dialogs = new Dialogs())
                {
                    // Each of the four calls trips a different range check, and the messages
                    // arrive in call order. Rejected reads return 0, and nothing reaches the log
                    // box, as the next check shows.
                    Assert.Equal(0u, Ui.Call(main, "Mem_read_data", 5, 47, 2, true));
                    Assert.Equal(0u, Ui.Call(main, "Mem_read_data", 1, 256, 2, true));
                    Ui.Call(main, "Mem_write_data", 1, 1, 2, 2, true);
                    Ui.Call(main, "Mem_write_data", 256, 1, 60, 2, true);
                    Assert.Equal(new[] { "Error in numer of byte to read (nbrBytes)!", "Error in bank address (addrBank)!",
                        "Error in byte address (addrByte)!", "Error in number of byte to write (nbrBytes)!" }, dialogs.Messages);
                }
                Assert.Equal(logged, log.Text);
                // The same read path still works for arguments inside the ranges.
                Assert.Equal(350u, Ui.Call(main, "Mem_read_data", 2, 60, 2, true));
                Ui.Click(main, "button_close_COM");
            }
        }
    }
}
