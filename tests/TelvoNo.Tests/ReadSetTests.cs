/*
 * Covers Set and Read for each working mode, and also Stop, failing workers and a closed port. The
 * static fields of the view forms and of the main form act as both the input to Set and the result
 * of Read. Connected opens a fresh main form on a Device. Run clicks a button and waits for the
 * background worker's message, until Read and Set are enabled again. SetAndRead chains a Set, a
 * local overwrite of the same statics, and a Read. Because the overwrite comes between the two,
 * any value that matches the original after Read must have come back from the Device.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using TELVONO;
using Xunit;
using Main = TELVONO.TelvoNo;

namespace TelvoNo.Tests
{
    /// <summary>
    /// Set writes the active view's settings and the common ones to the device stand-in, Read
    /// brings them back: each test sets values, overwrites them locally, reads and checks
    /// what the view and the statics show.
    /// </summary>
    public class ReadSetTests
    {
        /// <summary>
        /// Fails the test if connecting shows any message box.
        /// </summary>
        static Main Connected(Device device)
        {
            Main main = Ui.NewMain();
            Assert.Empty(Ui.Connect(main, device.Port));
            return main;
        }

        /// <summary>
        /// Clicks Read or Set and waits for the worker's completion message and Read/Set enabled
        /// again. Returns the message-box texts shown on the way.
        /// </summary>
        static List<string> Run(Main main, string button, string done)
        {
            using (Dialogs dialogs = new Dialogs())
            {
                Ui.Click(main, button);
                // button_readMode is enabled again only after the worker ends, so WaitFor polls
                // for both the message and that state before the other buttons are checked.
                Ui.WaitFor(() => dialogs.Messages.Contains(done) && Ui.Get<Button>(main, "button_readMode").Enabled);
                Assert.True(Ui.Get<Button>(main, "button_setMode").Enabled);
                Assert.False(Ui.Get<Button>(main, "button_stop").Enabled);
                return dialogs.Messages;
            }
        }

        static void SetAndRead(Main main, Action changeLocally)
        {
            // Each step must show exactly one message, its completion text.
            Assert.Equal(new[] { "Write complete!" }, Run(main, "button_setMode", "Write complete!"));
            // The overwrite runs between the two steps, so a Read that changed nothing would leave
            // the overwritten values in place and fail the checks.
            changeLocally();
            Assert.Equal(new[] { "Read complete!" }, Run(main, "button_readMode", "Read complete!"));
        }

        /// <summary>
        /// With the presence input on, the minimum and the prolongation fading time both come
        /// back.
        /// </summary>
        [Fact]
        public void OneToTenVolts_WithThermalPwmAndPresenceInputOn()
        {
            using (Device device = new Device())
            {
                Main main = Connected(device);
                // The 1-10 V view is active right after connecting. A curve value of 1 shows as
                // the log radio button, as checked below.
                Form_1_10.min_1_10_value = 35;
                Form_1_10.min_1_10_curve = 1;
                // With the presence input on, the prolongation fading time is part of what Set
                // writes and Read returns.
                Form_BiLevel.BiL_Ex_presenceInputEnable = 1;
                Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = 20;
                Form_ThermalSet.termalType = 6;
                Form_ThermalSet.termalLightMin = 25;
                Form_ThermalSet.resLEDstart = 40000;
                Form_ThermalSet.resLEDoff = 12345;
                Form_ThermalSet.termalStart = 85;
                Form_ThermalSet.termalOff = 95;
                // prod_connected is a static on the main type, so the PWM output frequency travels
                // with the shared settings.
                Main.prod_connected.pwmOutFreq = 5;
                SetAndRead(main, () =>
                {
                    Form_1_10.min_1_10_value = 60;
                    Form_1_10.min_1_10_curve = 0;
                    Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = 0;
                    // Chained assignments zero every thermal static, so each of them must be
                    // restored by Read.
                    Form_ThermalSet.termalType = Form_ThermalSet.termalLightMin = Form_ThermalSet.resLEDstart = 0;
                    Form_ThermalSet.resLEDoff = Form_ThermalSet.termalStart = Form_ThermalSet.termalOff = 0;
                    Main.prod_connected.pwmOutFreq = 0;
                });
                // Pumps UI messages before the view's controls are inspected.
                Ui.Pump(300);
                Form_1_10 view = Ui.Get<Form_1_10>(main, "f1_10");
                Assert.Equal("35", Ui.Text(view, "textBox_min"));
                Assert.True(Ui.Get<RadioButton>(view, "radioButton_log").Checked);
                Assert.Equal(20, Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime);
                Assert.Equal(new[] { 6, 25, 40000, 12345, 85, 95 },
                    new[] { Form_ThermalSet.termalType, Form_ThermalSet.termalLightMin, Form_ThermalSet.resLEDstart,
                            Form_ThermalSet.resLEDoff, Form_ThermalSet.termalStart, Form_ThermalSet.termalOff });
                Assert.Equal(5, Main.prod_connected.pwmOutFreq);
            }
        }

        [Fact]
        public void BiLevel_WithPresenceInput()
        {
            using (Device device = new Device())
            {
                Main main = Connected(device);
                // Selects the BiLevel view before Set, so Set writes the BiLevel working mode
                // along with its values.
                Ui.Click(main, "toolStripMenuItem_BiLevel");
                Form_BiLevel.BiL_level = 65;
                Form_BiLevel.BiL_mode = 1;
                Form_BiLevel.BiL_source = 0;
                Form_BiLevel.BiL_trigger = 1;
                Form_BiLevel.BiL_softDim = 7;
                Form_BiLevel.BiL_Ex_presenceInputEnable = 1;
                Form_BiLevel.BiL_Ex_presenceInputTu = 300;
                Form_BiLevel.BiL_Ex_presenceInputTon = 1000;
                Form_BiLevel.BiL_Ex_presenceInputProlongTp = 600;
                Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = 20;
                SetAndRead(main, () =>
                {
                    Form_BiLevel.BiL_level = 30;
                    Form_BiLevel.BiL_mode = Form_BiLevel.BiL_trigger = Form_BiLevel.BiL_softDim = 0;
                    Form_BiLevel.BiL_Ex_presenceInputEnable = Form_BiLevel.BiL_Ex_presenceInputTu = 0;
                    Form_BiLevel.BiL_Ex_presenceInputTon = Form_BiLevel.BiL_Ex_presenceInputProlongTp = 0;
                    Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = 0;
                });
                Ui.Pump(300);
                Form_BiLevel view = Ui.Get<Form_BiLevel>(main, "fBilevel");
                Assert.True(view.Visible);
                // Each static maps onto a control. Mode 1 is the BILEVEL N radio button, source 0
                // is Programmed, trigger 1 is the 1-10 V trigger, and a soft dimming time of 7
                // both checks SoftDimm and fills the time box.
                Assert.Equal(65, Ui.Get<NumericUpDown>(view, "numericUpDown_Level").Value);
                Assert.True(Ui.Get<RadioButton>(view, "radioButton_RedBiLN").Checked);
                // BILEVEL N puts the level box left of the chart, by the reduced bar.
                Assert.Equal(Ui.Get<CheckBox>(view, "BiL_chart_XY").Left, Ui.Get<NumericUpDown>(view, "numericUpDown_Level").Left);
                Assert.True(Ui.Get<RadioButton>(view, "radioButton_Programmed").Checked);
                Assert.True(Ui.Get<RadioButton>(view, "radioButton_Trigger_1_10V").Checked);
                Assert.True(Ui.Get<RadioButton>(view, "radioButton_SoftDimm").Checked);
                Assert.Equal(7, Ui.Get<NumericUpDown>(view, "numericUpDown_dimmTime").Value);
                Assert.True(Ui.Get<CheckBox>(view, "checkBox_PresenceInput").Checked);
                Assert.Equal(new[] { 300, 1000, 600, 20 },
                    new[] { Form_BiLevel.BiL_Ex_presenceInputTu, Form_BiLevel.BiL_Ex_presenceInputTon,
                            Form_BiLevel.BiL_Ex_presenceInputProlongTp, Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime });
            }
        }

        [Fact]
        public void Midnight_LevelsTimesAndSoftDimming()
        {
            using (Device device = new Device())
            {
                Main main = Connected(device);
                Ui.Click(main, "toolStripMenuItem_MidNight");
                // CopyTo fills the existing static arrays in place rather than replacing them.
                int[] levels = { 90, 80, 60, 40, 25, 15 };
                levels.CopyTo(Form_Midnight.nightLevel, 0);
                // B2, B1, A1, A2; B3 and A3 take the rest of each 540-minute half.
                new[] { 210, 120, 210, 150, 240, 150 }.CopyTo(Form_Midnight.bars_time, 0);
                Form_Midnight.MDN_soft_dimm = 5;
                // The Midnight view's own presence input flag, with the shared presence values.
                Form_Midnight.MdN_Ex_presenceInputEnable = 1;
                Form_BiLevel.BiL_Ex_presenceInputTon = 1000;
                SetAndRead(main, () =>
                {
                    new[] { 50, 50, 50, 50, 50, 50 }.CopyTo(Form_Midnight.nightLevel, 0);
                    new[] { 180, 180, 180, 180, 180, 180 }.CopyTo(Form_Midnight.bars_time, 0);
                    Form_Midnight.MDN_soft_dimm = 0;
                    Form_Midnight.MdN_Ex_presenceInputEnable = 0;
                    Form_BiLevel.BiL_Ex_presenceInputTon = 0;
                });
                Ui.Pump(300);
                Form_Midnight view = Ui.Get<Form_Midnight>(main, "fMidnight");
                Assert.True(view.Visible);
                Assert.Equal(levels, Enumerable.Range(0, 6).Select(i => (int)Ui.Get<NumericUpDown>(view, "textBox_Table_Reduction_" + i).Value));
                // Worked through: the first two bar times, 210 and 120, give -210 min = -3.5 h and
                // -330 min = -5.5 h, and 210 fills the rest of the 540-minute half. On the other
                // half, 150 and 240 give +150 min = +2.5 h and +390 min = +6.5 h, and 150 fills
                // the rest. The table rows show the same times as text.
                Assert.Equal(new[] { -5.5m, -3.5m, 2.5m, 6.5m },
                    new[] { 1, 2, 4, 5 }.Select(i => Ui.Get<NumericUpDown>(view, "textBox_Table_Time_" + i).Value));
                Assert.Equal(new[] { 210, 120, 210, 150, 240, 150 }, Form_Midnight.bars_time);
                Assert.Equal("-05:30", Form_Midnight.dt_MDNTime.Rows[1][0]);
                Assert.Equal("+06:30", Form_Midnight.dt_MDNTime.Rows[5][0]);
                Assert.True(Ui.Get<RadioButton>(view, "radioButton_SoftDimm").Checked);
                Assert.Equal(5, Ui.Get<NumericUpDown>(view, "numericUpDown_dimmTime").Value);
                Assert.True(Ui.Get<CheckBox>(view, "checkBox_presenceEnable").Checked);
                // Midnight uses the BiLevel presence statics, so Ton comes back through this
                // shared field.
                Assert.Equal(1000, Form_BiLevel.BiL_Ex_presenceInputTon);
                Assert.Equal("MIDNIGHT", Ui.Text(main, "label_Wmode"));
            }
        }

        [Fact]
        public void MainsDimming_WithOutputCurrentAndConstantLight()
        {
            using (Device device = new Device())
            {
                Main main = Connected(device);
                Ui.Click(main, "toolStripMenuItem_mainDimm");
                Form_MainDimm.mainDimm_VacMin = 160;
                Form_MainDimm.mainDimm_VacMax = 250;
                Form_MainDimm.mainDimm_PercentMin = 40;
                Form_MainDimm.mainDimm_PercentMax = 90;
                // The current and constant-light statics live on the main form and are written
                // with the mains-dimming settings. label_out_curr_set below shows currentMaxSet.
                Main.currentMaxSet = 300;
                Main.currentStartSet = 280;
                Main.constatLightEnabled = 1;
                Main.currentMaxPer = 120;
                // Fills all 20 rows of the constant-light table: hours 0, 5 … 95 and values 100 …
                // 119.
                for (int i = 0; i < 20; i++)
                {
                    Main.dt_CL.Rows[i][0] = i * 5;
                    Main.dt_CL.Rows[i][1] = 100 + i;
                }
                SetAndRead(main, () =>
                {
                    Form_MainDimm.mainDimm_VacMin = 150;
                    Form_MainDimm.mainDimm_VacMax = 230;
                    Form_MainDimm.mainDimm_PercentMin = 30;
                    Form_MainDimm.mainDimm_PercentMax = 100;
                    Main.currentMaxSet = Main.currentStartSet = 350;
                    Main.constatLightEnabled = 0;
                    Main.currentMaxPer = 130;
                    // Rebuilding the table locally replaces every row, so the checks below can
                    // pass only if Read restores the whole table and the end of life.
                    Main.time_EndOfLife = 30;
                    Ui.Call(main, "Create_CL_table");
                });
                Ui.Pump(300);
                Form_MainDimm view = Ui.Get<Form_MainDimm>(main, "fMainDimm");
                Assert.True(view.Visible);
                Assert.Equal(new[] { "160", "250", "40", "90" },
                    new[] { "textBox_VacMin", "textBox_VacMax", "textBox_LightMin", "textBox_LightMax" }.Select(t => Ui.Text(view, t)));
                Assert.Equal(new[] { 300, 280, 1, 120 },
                    new[] { Main.currentMaxSet, Main.currentStartSet, Main.constatLightEnabled, Main.currentMaxPer });
                Assert.Equal(Enumerable.Range(0, 20).Select(i => i * 5 + "/" + (100 + i)),
                    Main.dt_CL.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0]) + "/" + Convert.ToInt32(r[1])));
                // The end of life is the last hours row, as a profile load takes it.
                Assert.Equal(95, Main.time_EndOfLife);
                Assert.Equal("300 mA", Ui.Text(main, "label_out_curr_set"));
                Assert.Equal("YES", Ui.Text(main, "label_CL_en_set"));
            }
        }

        /// <summary>
        /// DALI has no settings of its own: Set writes the working mode (here by multi-device
        /// programming, c276 writes with no report line) and Read brings the DALI view back.
        /// </summary>
        [Fact]
        public void DaliMode_ByMultiDeviceProgramming()
        {
            using (Device device = new Device())
            {
                Main main = Connected(device);
                Ui.Click(main, "toolStripMenuItem_DALI");
                // The static stays set only for this Set, and it is reset after the write so that
                // later steps and tests see normal programming.
                Main.multidevProg = true;
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Get<Button>(main, "button_setMode").PerformClick();
                    // The settings are written before the CL worker starts; c276 writes get no report.
                    Assert.DoesNotContain("WR", Ui.Text(main, "textBox_data_in"));
                    Ui.WaitFor(() => dialogs.Messages.Contains("Write complete!") && Ui.Get<Button>(main, "button_readMode").Enabled);
                    Assert.Equal(new[] { "Write complete!" }, dialogs.Messages);
                }
                Main.multidevProg = false;
                // Switching to the 1-10 V view locally makes it visible when Read switches back to
                // DALI from the device's stored mode.
                Ui.Click(main, "toolStripMenuItem_1_10");
                Assert.Equal(new[] { "Read complete!" }, Run(main, "button_readMode", "Read complete!"));
                Assert.Equal(Main.enumForms.FORM_DALI, Main.FormAttivo);
                Assert.True(Ui.Get<Form>(main, "fDALI").Visible);
                Assert.False(Ui.Get<Form>(main, "f1_10").Visible);
                Assert.Equal("DALI", Ui.Text(main, "label_WmodeSet"));
            }
        }

        [Fact]
        public void StopAbortsWriteAndRead()
        {
            using (Device device = new Device())
            {
                Main main = Connected(device);
                // Runs the same Stop sequence for Set and then for Read, each with its own
                // Dialogs.
                foreach (string[] job in new[] { new[] { "button_setMode", "Write aborted!" }, new[] { "button_readMode", "Read aborted!" } })
                    using (Dialogs dialogs = new Dialogs())
                    {
                        // The click returns once the CL worker runs; Stop is pressed at once.
                        Ui.Get<Button>(main, job[0]).PerformClick();
                        // Stop is enabled only while a worker runs, so this also shows that the
                        // click left the worker running.
                        Assert.True(Ui.Get<Button>(main, "button_stop").Enabled);
                        Ui.Get<Button>(main, "button_stop").PerformClick();
                        // An aborted job shows only its abort message and restores the buttons as
                        // a completed job would.
                        Ui.WaitFor(() => dialogs.Messages.Contains(job[1]) && Ui.Get<Button>(main, "button_readMode").Enabled);
                        Assert.Equal(new[] { job[1] }, dialogs.Messages);
                        Assert.True(Ui.Get<Button>(main, "button_setMode").Enabled);
                        Assert.False(Ui.Get<Button>(main, "button_stop").Enabled);
                    }
            }
        }

        /// <summary>
        /// A worker that fails is not reported complete: a table cell that holds no number on
        /// Set, a locked driver's reply on Read.
        /// </summary>
        [Fact]
        public void FailedWriteAndReadAreNotReportedComplete()
        {
            using (Device device = new Device())
            {
                Main main = Connected(device);
                // An empty first cell in the shared table makes Set fail. The port reset inside
                // the loop then leaves the driver locked, so the following Read fails too.
                Main.dt_CL.Rows[0][0] = DBNull.Value;
                foreach (string[] job in new[] { new[] { "button_setMode", "Write complete!" }, new[] { "button_readMode", "Read complete!" } })
                    using (Dialogs dialogs = new Dialogs())
                    {
                        Ui.Click(main, job[0]);
                        // A failing worker shows no completion message, so the wait is for Read to
                        // be enabled again. Pump then lets any late messages arrive before they
                        // are checked.
                        Ui.WaitFor(() => Ui.Get<Button>(main, "button_readMode").Enabled);
                        Ui.Pump(300);
                        Assert.NotEmpty(dialogs.Messages);
                        Assert.DoesNotContain(job[1], dialogs.Messages);
                        Assert.False(Ui.Get<Button>(main, "button_stop").Enabled);
                        // Closing and reopening the port hangs up: the driver is locked for Read.
                        SerialPort port = Ui.Get<SerialPort>(main, "serialPort1");
                        port.Close();
                        port.Open();
                    }
                // Rebuilds the shared static table so the DBNull cell does not carry over into
                // other tests.
                Ui.Call(main, "Create_CL_table");
            }
        }

        [Fact]
        public void ReadAndSetNeedAnOpenPort()
        {
            Main main = Ui.NewMain();
            // Picks a model by index without opening a port, so Set and Read reach the open-port
            // check.
            Ui.ChooseModel(main, 0);
            foreach (string button in new[] { "button_setMode", "button_readMode" })
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Click(main, button);
                    // Waits for the first message, then pumps UI messages so that any further
                    // message would also be caught by the single-message check.
                    Ui.WaitFor(() => dialogs.Messages.Count > 0);
                    Ui.Pump(200);
                    Assert.Equal(new[] { "Connect to device before!" }, dialogs.Messages);
                    Assert.True(Ui.Get<Button>(main, "button_readMode").Enabled);
                    Assert.False(Ui.Get<Button>(main, "button_stop").Enabled);
                }
        }
    }
}
