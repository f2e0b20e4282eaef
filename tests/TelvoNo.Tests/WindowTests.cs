/*
 * Tests of the main window, its MDI views and its modal dialogs, all run with no device attached.
 * Each test starts from Ui.NewMain, which disposes every open form and resets some shared statics;
 * most tests then pick a model through the unconnected-mode dialog. Actions go through Ui.Click,
 * and a Dialogs scope answers each modal dialog the click opens, in queue order, while recording
 * message box texts. Most checks read statics shared across views, such as settingsBank,
 * FormAttivo and per-view fields, so a value one test leaves behind can reach the next. Profile
 * tests save to temp files through the file dialog and load them into a fresh window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TELVONO;
using Xunit;
using Main = TELVONO.TelvoNo;

namespace TelvoNo.Tests
{
    /// <summary>
    /// The jobs that need no device: the main window, the views and dialogs, profiles.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Reads the point's field named Y by reflection; Ui.Get walks up the base types until a
        /// type declares that field.
        /// </summary>
        static double PointY(Chart chart, string series, int point)
        {
            return Ui.Get<double>(chart.Series[series].Points[point], "Y");
        }

        /// <summary>
        /// Saves a profile, then loads it into a fresh start once reset has put other values in
        /// place. Returns the new main window.
        /// </summary>
        static Main SaveThenLoadAtStart(Main main, string pro, Action reset)
        {
            // Deleting first means the load below can only succeed on what this save writes, not
            // on a file left by an earlier run.
            File.Delete(pro);
            // The single answer types the path into the save dialog. The scope is disposed right
            // after the click, so its timer cannot answer dialogs from later steps.
            using (new Dialogs(Dialogs.File(pro)))
                Ui.Click(main, "toolStripMenuItem_Prof_Save");
            // NewMain resets only some statics, so the caller's reset sets the others this profile
            // carries.
            main = Ui.NewMain();
            // Runs after NewMain, so the values it sets differ from the saved ones and only a real
            // load can bring the saved ones back.
            reset();
            using (Dialogs dialogs = new Dialogs(Dialogs.File(pro)))
            {
                Ui.Click(main, "toolStripMenuItem_Prof_Load");
                // Equal, not Contains: any error box shown during the load would add a second text
                // and fail here.
                Assert.Equal(new[] { "Profile read correctly!" }, dialogs.Messages);
            }
            // Gives the message loop 300 ms for the work the load queued before the caller
            // asserts.
            Ui.Pump(300);
            return main;
        }

        /// <summary>
        /// Index 2 in the selection list is the model that displays as "LED driver 0200", as the
        /// profile test below shows.
        /// </summary>
        static Main MainWithModel(int product = 2)
        {
            Main main = Ui.NewMain();
            Ui.ChooseModel(main, product);
            return main;
        }

        [Fact]
        public void MainWindowOpensClosed()
        {
            Main main = Ui.NewMain();
            // A fresh window reports the port closed and keeps the device panel hidden until a
            // model is chosen.
            Assert.Equal("CLOSED", Ui.Text(main, "label_COMStatus"));
            Assert.True(main.IsMdiContainer);
            Assert.False(Ui.Get<Panel>(main, "panel_device").Visible);
        }

        [Fact]
        public void UnconnectedModeShowsModelAndOpens1_10()
        {
            Main main = Ui.NewMain();
            // Index 3 is the model shown as "LED driver 0201", with a 1050 mA maximum and a 105 mA
            // minimum; choosing it makes the 1-10V view the active form.
            Ui.ChooseModel(main, 3);
            Assert.Equal("LED driver 0201", Ui.Text(main, "label_devModel"));
            Assert.Equal("1050 mA", Ui.Text(main, "label_maxCurrent"));
            Assert.Equal("105mA", Ui.Text(main, "label_minCurrent"));
            Assert.Equal(Main.enumForms.FORM_1_10, Main.FormAttivo);
            Assert.True(Ui.Get<Form_1_10>(main, "f1_10").Visible);
            Assert.True(Ui.Get<Panel>(main, "panel_device").Visible);
        }

        [Fact]
        public void View1_10RedrawsMinimumAndCurve()
        {
            Main main = MainWithModel();
            Form_1_10 view = Ui.Get<Form_1_10>(main, "f1_10");
            Chart chart = Ui.Get<Chart>(view, "chart_1_10");

            // A repaint before Enter or Leave keeps the typed minimum.
            Ui.Get<TextBox>(view, "textBox_min").Text = "40";
            // Refresh repaints synchronously, so a paint handler that rewrote the box from the
            // stored minimum would show up here.
            view.Refresh();
            Assert.Equal("40", Ui.Text(view, "textBox_min"));
            // The Leave handler is reached by name and called directly with a null sender; it is
            // what commits the typed value to min_1_10_value and settingsBank[150].
            Ui.Call(view, "textBox_min_Leave", null, EventArgs.Empty);
            Assert.Equal(40, Form_1_10.min_1_10_value);
            Assert.Equal(40, Main.settingsBank[150]);
            // On the linear curve the midpoint is 40 + (100 − 40) × 50 / 100 = 70.
            Assert.Equal(70, PointY(chart, "Light curve", 50));

            // Setting Checked raises the change handler, which stores curve 1 in
            // settingsBank[151]; the log curve sags below 50 at the midpoint.
            Ui.Get<RadioButton>(view, "radioButton_log").Checked = true;
            Assert.Equal(1, Form_1_10.min_1_10_curve);
            Assert.Equal(1, Main.settingsBank[151]);
            Assert.True(PointY(chart, "Light curve", 50) < 50);

            // A minimum of 100 gives a flat logarithmic curve.
            Ui.Get<TextBox>(view, "textBox_min").Text = "100";
            Ui.Call(view, "textBox_min_Leave", null, EventArgs.Empty);
            // With the minimum at 100 the curve starts, and stays, at 100.
            Assert.Equal(100, PointY(chart, "Light curve", 0));
        }

        [Fact]
        public void ViewBiLevelChangesLevelAndMode()
        {
            Main main = MainWithModel();
            // The menu item shows the BiLevel view and makes it the active form.
            Ui.Click(main, "toolStripMenuItem_BiLevel");
            Form_BiLevel view = Ui.Get<Form_BiLevel>(main, "fBilevel");
            Assert.True(view.Visible);
            Assert.Equal(Main.enumForms.FORM_BLEV, Main.FormAttivo);

            // Setting Value raises ValueChanged, which writes the level both to the static and to
            // settingsBank[152].
            Ui.Get<NumericUpDown>(view, "numericUpDown_Level").Value = 70;
            Assert.Equal(70, Form_BiLevel.BiL_level);
            Assert.Equal(70, Main.settingsBank[152]);
            Assert.Equal(new[] { 0, 30 }, Ui.Get<int[]>(view, "nightLevel"));

            // Switching mode swaps the two entries of the view's nightLevel pair.
            Ui.Get<RadioButton>(view, "radioButton_RedBiLN").Checked = true;
            Assert.Equal(1, Form_BiLevel.BiL_mode);
            Assert.Equal(new[] { 30, 0 }, Ui.Get<int[]>(view, "nightLevel"));
        }

        [Fact]
        public void ViewMidnightChangesLevelsAndTimes()
        {
            Main main = MainWithModel();
            Ui.Click(main, "toolStripMenuItem_MidNight");
            Form_Midnight view = Ui.Get<Form_Midnight>(main, "fMidnight");
            Assert.True(view.Visible);
            // The start values of the six Midnight levels.
            Assert.Equal(new[] { 100, 100, 50, 50, 30, 30 }, Form_Midnight.nightLevel);

            // Despite its name, the control is a NumericUpDown; setting Value raises its change
            // handler, which updates nightLevel[2].
            Ui.Get<NumericUpDown>(view, "textBox_Table_Reduction_2").Value = 70;
            Assert.Equal(70, Form_Midnight.nightLevel[2]);

            // A time of -2 moves a bar boundary, giving widths of 180, 240 and 120 and a drawn
            // width of 60 for the third bar.
            Ui.Get<NumericUpDown>(view, "textBox_Table_Time_2").Value = -2;
            Assert.Equal(new[] { 180, 240, 120 }, new[] { Form_Midnight.bars_time[0], Form_Midnight.bars_time[1], Form_Midnight.bars_time[2] });
            Assert.Equal(60, Ui.Get<int[]>(view, "bars_width")[2]);

            // Hard dimming stays when the view is shown again.
            Ui.Get<NumericUpDown>(view, "numericUpDown_dimmTime").Value = 5;
            Ui.Get<RadioButton>(view, "radioButton_HardDimm").Checked = true;
            // Going to another view and back shows Midnight again, so this checks that the show
            // path does not reset the dimming radio buttons.
            Ui.Click(main, "toolStripMenuItem_1_10");
            Ui.Click(main, "toolStripMenuItem_MidNight");
            Assert.Equal(0, Form_Midnight.MDN_soft_dimm);
            Assert.True(Ui.Get<RadioButton>(view, "radioButton_HardDimm").Checked);

            // Half-hour boundaries in the settings file keep their 30 minutes.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "telvono-test-set")).FullName;
            // Keeps the first 28 lines of Default.set and replaces the boundary rows. The expected
            // widths are the gaps between consecutive first-column values in minutes: -9 to -6.5
            // is 2.5 hours, or 150, and -6.5 to -2.5 is 4 hours, or 240.
            File.WriteAllLines(Path.Combine(dir, "Default.set"), File.ReadAllLines("Default.set").Take(28)
                .Concat(new[] { "-9;100", "-6.5;100", "-2.5;50", "0;50", "2.5;30", "6.5;30" }));
            string cwd = Environment.CurrentDirectory;
            // The constructor reads Default.set from the working directory, so the directory is
            // switched to the edited copy and restored in finally, letting later tests still find
            // the real file.
            Environment.CurrentDirectory = dir;
            try { new Form_Midnight().Dispose(); }
            finally { Environment.CurrentDirectory = cwd; }
            // bars_time is static, so the values the throwaway form read survive its disposal.
            Assert.Equal(new[] { 150, 240, 150, 150, 240, 150 }, Form_Midnight.bars_time);
        }

        [Fact]
        public void ViewMainsDimmingRedrawsCurve()
        {
            Main main = MainWithModel();
            Ui.Click(main, "toolStripMenuItem_mainDimm");
            Form_MainDimm view = Ui.Get<Form_MainDimm>(main, "fMainDimm");
            Assert.True(view.Visible);
            Chart chart = Ui.Get<Chart>(view, "chart_MainDimm");

            // Setting Value raises ValueChanged but not Scroll, which only user moves fire, so the
            // Scroll handler is called by name.
            Ui.Get<TrackBar>(view, "trackBar_VacMin").Value = 200;
            Ui.Call(view, "trackBar_VacMin_Scroll", null, EventArgs.Empty);
            Assert.Equal(200, Form_MainDimm.mainDimm_VacMin);
            // Flat at the minimum light up to VacMin, 150 V + 120 V * 40 / 100 = 198 V.
            Assert.Equal(Form_MainDimm.mainDimm_PercentMin, PointY(chart, "Light curve", 40));
            // The first point is labelled with the 150 V start of the range.
            Assert.Equal("150VAC", chart.Series["Light curve"].Points[0].AxisLabel);

            // A device floor above the stored minimum of 30: the view shown again, then repainted
            // with a higher floor, stores and draws the floor.
            Ui.Click(main, "toolStripMenuItem_1_10");
            // With factor 4 the device floor is 40, above the stored 30; factor 5 below raises it
            // to 50.
            Main.fattoreMaxCurrent = 4;
            Ui.Click(main, "toolStripMenuItem_mainDimm");
            Assert.Equal(new[] { "40", "40" }, new[] { Ui.Text(view, "textBox_LightMin"), Form_MainDimm.mainDimm_PercentMin.ToString() });
            Main.fattoreMaxCurrent = 5;
            view.Refresh();
            // The factor is restored before the asserts, so 50 can only come from what the repaint
            // stored, and later tests see the factor at 1.
            Main.fattoreMaxCurrent = 1;
            Assert.Equal(50, Form_MainDimm.mainDimm_PercentMin);
            Assert.Equal(50, PointY(chart, "Light curve", 0));
        }

        [Fact]
        public void ViewsDaliAndDaliMasterAndPanosOpen()
        {
            Main main = MainWithModel();
            // DALI becomes the active form, and the set-mode button is enabled.
            Ui.Click(main, "toolStripMenuItem_DALI");
            Assert.Equal(Main.enumForms.FORM_DALI, Main.FormAttivo);
            Assert.True(Ui.Get<Form>(main, "fDALI").Visible);
            Assert.True(Ui.Get<Button>(main, "button_setMode").Enabled);

            // DALI master hides the DALI view and the device panel and disables the read-mode
            // button.
            Ui.Click(main, "toolStripMenuItem_DaliM");
            Assert.Equal(Main.enumForms.FORM_DALI_M, Main.FormAttivo);
            Assert.False(Ui.Get<Form>(main, "fDALI").Visible);
            Assert.False(Ui.Get<Panel>(main, "panel_device").Visible);
            Assert.False(Ui.Get<Button>(main, "button_readMode").Enabled);

            // PANOS hides DALI master and disables the set-mode button.
            Ui.Click(main, "toolStripMenuItem_PANOS");
            Form_PANOS panos = Ui.Get<Form_PANOS>(main, "fPanos");
            Assert.True(panos.Visible);
            Assert.False(Ui.Get<Form>(main, "fDALI_M").Visible);
            Assert.Equal(Main.enumForms.FORM_PANOS, Main.FormAttivo);
            Assert.False(Ui.Get<Button>(main, "button_setMode").Enabled);

            // The chosen model is kept when the view is activated again.
            Ui.Get<RadioButton>(panos, "radioButton_panos_35").Checked = true;
            Assert.Equal(Form_PANOS.PANOS_MODEL_35, Form_PANOS.panosModel);
            // Current by resistor after the model change; back by software.
            Ui.Get<RadioButton>(panos, "radioButton_bySW").Checked = true;
            Ui.Get<RadioButton>(panos, "radioButton_byRes").Checked = true;
            Assert.Equal(0, Form_PANOS.IOUT_set);
            // Activated is called by name to stand for the view gaining focus again, which must
            // not overwrite the chosen model.
            Ui.Call(panos, "Form_PANOS_Activated", null, EventArgs.Empty);
            Assert.True(Ui.Get<RadioButton>(panos, "radioButton_panos_35").Checked);

            // A typed current below the model's 250 mA is refused.
            Ui.Get<RadioButton>(panos, "radioButton_bySW").Checked = true;
            Ui.Get<TextBox>(panos, "textBox_iout").Text = "50";
            // With no answers queued, the scope closes the range message box with OK and only
            // records its text.
            using (Dialogs dialogs = new Dialogs())
            {
                // The Return handler checks the typed value; 50 is refused and the setting ends at
                // the model's 250 mA minimum.
                Ui.Call(panos, "textBox_iout_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Current out of range!" }, dialogs.Messages);
            }
            Assert.Equal(250, Form_PANOS.IOUT_set);

            // Going to 1-10V hides PANOS.
            Ui.Click(main, "toolStripMenuItem_1_10");
            Assert.False(panos.Visible);
        }

        [Fact]
        public void PwmFrequencyOkKeepsCancelDrops()
        {
            Main main = MainWithModel();
            // The answer picks frequency 3 and presses OK, which commits it to the chosen model's
            // pwmOutFreq.
            using (new Dialogs(f => { Ui.Get<RadioButton>(f, "radioButton_fr_3").Checked = true; Ui.Click(f, "button_OK"); }))
                Ui.Click(main, "pWMFrequencyToolStripMenuItem1");
            Assert.Equal(3, Main.prod_connected.pwmOutFreq);
            // Cancel drops the choice of 5, so 3 remains.
            using (new Dialogs(f => { Ui.Get<RadioButton>(f, "radioButton_fr_5").Checked = true; Ui.Click(f, "button_CANCEL"); }))
                Ui.Click(main, "pWMFrequencyToolStripMenuItem1");
            Assert.Equal(3, Main.prod_connected.pwmOutFreq);
        }

        [Fact]
        public void NtcSettingsOkKeepsCancelDrops()
        {
            Main main = MainWithModel();
            Form_ThermalSet.termalType = 0;   // statics outlive the tests before this one
            int type = Form_ThermalSet.termalType;
            using (new Dialogs(f => { Ui.Get<RadioButton>(f, "radioButton_NTC_custom").Checked = true; Ui.Click(f, "button_CANCEL"); }))
                Ui.Click(main, "nTCSettingsToolStripMenuItem");
            Assert.Equal(type, Form_ThermalSet.termalType);
            using (new Dialogs(f => { Ui.Get<RadioButton>(f, "radioButton_NTC_custom").Checked = true; Ui.Click(f, "button_OK"); }))
                Ui.Click(main, "nTCSettingsToolStripMenuItem");
            // OK commits the custom choice, so the type no longer equals 0.
            Assert.NotEqual(type, Form_ThermalSet.termalType);

            // Custom after disabled shows the temperatures it keeps.
            Form_ThermalSet.termalType = 6;
            Form_ThermalSet.termalStart = 60;
            Form_ThermalSet.termalOff = 80;
            string[] shown = null;
            using (new Dialogs(f =>
            {
                // Going through disabled before custom checks that custom still shows the kept
                // start and off temperatures; they are read before OK closes the dialog.
                Ui.Get<RadioButton>(f, "radioButton_NTC_disabled").Checked = true;
                Ui.Get<RadioButton>(f, "radioButton_NTC_custom").Checked = true;
                shown = new[] { Ui.Text(f, "textBox_tLEDstart"), Ui.Text(f, "textBox_tLEDoff") };
                Ui.Click(f, "button_OK");
            }))
                Ui.Click(main, "nTCSettingsToolStripMenuItem");
            Assert.Equal(new[] { Form_ThermalSet.termalStart.ToString(), Form_ThermalSet.termalOff.ToString() }, shown);

            // A committed standard type shows its preset in the list.
            Form_ThermalSet.termalType = 4;
            int preset = -1;
            using (new Dialogs(f => { preset = Ui.Get<ComboBox>(f, "comboBox_NTC_standard").SelectedIndex; Ui.Click(f, "button_CANCEL"); }))
                Ui.Click(main, "nTCSettingsToolStripMenuItem");
            Assert.Equal(3, preset);
        }

        [Fact]
        public void PresenceInputFromBiLevelAndMidnight()
        {
            Main main = MainWithModel();
            Ui.Click(main, "toolStripMenuItem_BiLevel");
            Form_BiLevel bilevel = Ui.Get<Form_BiLevel>(main, "fBilevel");
            // Starts at 0, so the 1 asserted below can only come from the dialog's OK.
            Form_BiLevel.BiL_Ex_presenceInputRetrigEnable = 0;
            // Ramp-up, fading and prolongation fading keep their tenths of a second.
            Form_BiLevel.BiL_Ex_presenceInputTu = 653;
            Form_BiLevel.BiL_Ex_presenceInputTf = 1234;
            Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = 15;
            // Captured inside the answer, because the dialog's controls are gone once it closes.
            decimal rampUpMs = 0;
            using (new Dialogs(f =>
            {
                rampUpMs = Ui.Get<NumericUpDown>(f, "numericUpDown_RampUp_cent").Value;
                Ui.Get<CheckBox>(f, "checkBox_retrigger_en").Checked = true;
                Ui.Click(f, "button_ok");
            }))
                Ui.Get<CheckBox>(bilevel, "checkBox_PresenceInput").Checked = true;
            Assert.Equal(1, Form_BiLevel.BiL_Ex_presenceInputEnable);
            Assert.Equal(1, Form_BiLevel.BiL_Ex_presenceInputRetrigEnable);
            Assert.Equal(300, rampUpMs);
            // OK keeps the three times exactly as set, without rounding them.
            Assert.Equal(new[] { 653, 1234, 15 }, new[] { Form_BiLevel.BiL_Ex_presenceInputTu, Form_BiLevel.BiL_Ex_presenceInputTf,
                                                         Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime });

            // A fading time changed before opens again: its limit stays 20 s. Midnight keeps the
            // prolongation off.
            Form_BiLevel.BiL_Ex_presenceInputTf = 2345;
            // Prolongation is enabled in the BiLevel statics, yet the Midnight dialog must show it
            // unchecked.
            Form_BiLevel.BiL_Ex_presenceInputProlongEn = 1;
            Ui.Click(main, "toolStripMenuItem_MidNight");
            Form_Midnight midnight = Ui.Get<Form_Midnight>(main, "fMidnight");
            bool prolongation = true;
            using (new Dialogs(f =>
            {
                prolongation = Ui.Get<CheckBox>(f, "checkBox_prolongation").Checked;
                Ui.Get<CheckBox>(f, "checkBox_retrigger_en").Checked = false;
                // Cancel discards the unticked retrigger, so it stays 1, while the Midnight enable
                // still becomes 1.
                Ui.Click(f, "button_cancel");
            }))
                Ui.Get<CheckBox>(midnight, "checkBox_presenceEnable").Checked = true;
            Assert.Equal(1, Form_Midnight.MdN_Ex_presenceInputEnable);
            Assert.Equal(1, Form_BiLevel.BiL_Ex_presenceInputRetrigEnable);
            Assert.False(prolongation);
        }

        [Fact]
        public void OutputCurrentWithConstantLightCurve()
        {
            Main main = MainWithModel();
            // Temp paths; the good table file is deleted so the final content check sees only what
            // this run wrote.
            string clt = Path.Combine(Path.GetTempPath(), "telvono-test.clt");
            string short_clt = Path.Combine(Path.GetTempPath(), "telvono-test-short.clt");
            File.Delete(clt);

            // Unticking CL and cancelling leaves the table whole.
            using (new Dialogs(f => { Ui.Get<CheckBox>(f, "checkBox_CL").Checked = false; Ui.Click(f, "button_Cancel"); }))
                Ui.Click(main, "energySavingToolStripMenuItem");
            // Cancel left the table with both of its columns.
            Assert.Equal(2, Main.dt_CL.Columns.Count);

            double axisX = 0;
            // The answers are used in order: the energy saving dialog, then the CL dialog that
            // button_changeCL opens, then three file dialogs for write, the first read and the
            // second read. Message boxes never take an answer.
            Dialogs dialogs = new Dialogs(
                f =>
                {
                    // button_changeCL opens the CL dialog modally inside this answer; Click pumps
                    // messages, so the timer answers that nested dialog before this answer goes on
                    // to OK.
                    Ui.Get<CheckBox>(f, "checkBox_CL").Checked = true;
                    Ui.Click(f, "button_changeCL");
                    Ui.Click(f, "button_OK");
                },
                cl =>
                {
                    // The X axis reaches the end of life, 30 after choosing a model.
                    axisX = Ui.Get<Chart>(cl, "chart_CL").ChartAreas[0].AxisX.Maximum;
                    Ui.Click(cl, "button_CL_write");
                    Ui.Click(cl, "button_CL_reset");
                    Ui.Click(cl, "button_CL_readTab");
                    Ui.Click(cl, "button_CL_readTab");
                    Ui.Click(cl, "button_OK");
                },
                Dialogs.File(clt),
                Dialogs.File(short_clt),
                Dialogs.File(clt));
            // A file with only the header row, written before the click, makes the first read fail
            // with a bounds message.
            File.WriteAllText(short_clt, "Time (Hrs*1000);%");
            using (dialogs)
            {
                Ui.Click(main, "energySavingToolStripMenuItem");
                // A short file is reported, and the table then read from the good one.
                Assert.Single(dialogs.Messages, m => m.Contains("outside the bounds"));
            }
            Assert.Equal(30, axisX);
            Assert.Equal(1, Main.constatLightEnabled);
            // Gives the main window time to update its label after the dialogs close.
            Ui.Pump(300);
            Assert.Equal("YES", Ui.Text(main, "label_CL_en_set"));
            // Row 19 holds 130 and row 0 holds 101.5 after the table was read back from the good
            // file.
            Assert.Equal(130.0, Convert.ToDouble(Main.dt_CL.Rows[19][1]));
            Assert.Equal(101.5, Convert.ToDouble(Main.dt_CL.Rows[0][1]));
            Assert.True(Main.currentStartSet < Main.currentMaxSet);
            // The written file begins with the header row.
            Assert.StartsWith("Time (Hrs*1000);%", File.ReadAllText(clt));
        }

        [Fact]
        public void ProgrammerOptionsKeepsMultiDevice()
        {
            // Programmer options need no model.
            Main main = Ui.NewMain();
            using (new Dialogs(f => { Ui.Get<CheckBox>(f, "checkBox_multiDevProg").Checked = true; Ui.Click(f, "button_OK"); }))
                Ui.Click(main, "programmerOptionsToolStripMenuItem");
            Assert.True(Main.multidevProg);
            // The version label shows "?", the value NewMain resets programmerFwVer to.
            using (new Dialogs(f => { Assert.Equal("?", Ui.Text(f, "label_ver")); Ui.Click(f, "button_OK"); }))
                Ui.Click(main, "programmerOptionsToolStripMenuItem");
            Assert.True(Main.multidevProg);
            // Cancel leaves the multi-device setting as it was.
            using (new Dialogs(f => { Ui.Get<CheckBox>(f, "checkBox_multiDevProg").Checked = false; Ui.Click(f, "button_CANCEL"); }))
                Ui.Click(main, "programmerOptionsToolStripMenuItem");
            Assert.True(Main.multidevProg);
        }

        [Fact]
        public void ProfileSaveThenLoadRestoresModelModeAndSettings()
        {
            Main main = Ui.NewMain();
            using (Dialogs dialogs = new Dialogs())
            {
                // Saving before any model is chosen is refused with a message.
                Ui.Click(main, "toolStripMenuItem_Prof_Save");
                Assert.Equal(new[] { "Select a device model before save a profile!" }, dialogs.Messages);
            }

            Ui.ChooseModel(main, 2);
            Ui.Click(main, "toolStripMenuItem_BiLevel");
            Form_BiLevel view = Ui.Get<Form_BiLevel>(main, "fBilevel");
            Ui.Get<NumericUpDown>(view, "numericUpDown_Level").Value = 70;
            Ui.Get<RadioButton>(view, "radioButton_Trigger_1_10V").Checked = true;
            // Set directly on the chosen model, so only the profile can bring 3 back after the
            // reset.
            Main.prod_connected.pwmOutFreq = 3;
            // A fresh start with other values.
            main = SaveThenLoadAtStart(main, Path.Combine(Path.GetTempPath(), "telvono-test.pro"), () =>
            {
                Form_BiLevel.BiL_level = 50;
                Form_BiLevel.BiL_trigger = 0;
                // After the load the connected model is 0200, so its frequency starts from 0 and
                // reads 3 only if the profile restored it.
                Main.prod_0200.pwmOutFreq = 0;
            });
            Assert.Equal("LED driver 0200", Ui.Text(main, "label_devModel"));
            Assert.Equal(Main.enumForms.FORM_BLEV, Main.FormAttivo);
            Assert.Equal(70, Form_BiLevel.BiL_level);
            Assert.Equal(3, Main.prod_connected.pwmOutFreq);
            view = Ui.Get<Form_BiLevel>(main, "fBilevel");
            // Activated syncs the radio buttons with the loaded trigger; it is called by name to
            // stand for the view gaining focus.
            Ui.Call(view, "Form_BiLevel_Activated", null, EventArgs.Empty);
            Assert.True(Ui.Get<RadioButton>(view, "radioButton_Trigger_1_10V").Checked);
            Assert.Equal(1, Form_BiLevel.BiL_trigger);
        }

        /// <summary>
        /// A 1-10V profile loaded before the view was ever shown; then saved again over itself
        /// and as a new file.
        /// </summary>
        [Fact]
        public void ProfileLoadedAtStartShows1_10AndSavesAgain()
        {
            // The copy is deleted so the second pass writes a new file, while the first overwrites
            // the profile just loaded.
            string pro = Path.Combine(Path.GetTempPath(), "telvono-test-1_10.pro");
            string copy = Path.Combine(Path.GetTempPath(), "telvono-test-1_10-copy.pro");
            File.Delete(copy);
            Main main = MainWithModel();
            Form_1_10 view = Ui.Get<Form_1_10>(main, "f1_10");
            Ui.Get<TextBox>(view, "textBox_min").Text = "25";
            Ui.Call(view, "textBox_min_Leave", null, EventArgs.Empty);
            Ui.Get<RadioButton>(view, "radioButton_log").Checked = true;
            // The presence input's prolongation fading time is saved apart from the minimum.
            Form_BiLevel.BiL_Ex_presenceInputEnable = 1;
            Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = 20;
            // One chained assignment sets both the minimum and the prolongation fading time to 50.
            main = SaveThenLoadAtStart(main, pro, () => Form_1_10.min_1_10_value = Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = 50);
            view = Ui.Get<Form_1_10>(main, "f1_10");
            // The prolongation time comes back as 20, apart from the minimum of 25.
            Assert.Equal(20, Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime);
            Assert.Equal("25", Ui.Text(view, "textBox_min"));
            Assert.True(Ui.Get<RadioButton>(view, "radioButton_log").Checked);

            foreach (string path in new[] { pro, copy })
            {
                using (Dialogs dialogs = new Dialogs(Dialogs.File(path)))
                {
                    Ui.Click(main, "toolStripMenuItem_Prof_Save");
                    // Contains, not Equal, so other message boxes shown during the save do not
                    // fail the test.
                    Assert.Contains("Profile saved correctly!", dialogs.Messages);
                }
                // Changed before each load, so the assert below proves the file carried 25 and the
                // log curve.
                Form_1_10.min_1_10_value = 50;
                Form_1_10.min_1_10_curve = 0;
                using (Dialogs dialogs = new Dialogs(Dialogs.File(path)))
                {
                    Ui.Click(main, "toolStripMenuItem_Prof_Load");
                    Assert.Equal(new[] { "Profile read correctly!" }, dialogs.Messages);
                }
                Assert.Equal(new[] { 25, 1 }, new[] { Form_1_10.min_1_10_value, Form_1_10.min_1_10_curve });
            }
        }

        [Fact]
        public void MidnightProfileKeepsPresenceInput()
        {
            Main main = MainWithModel();
            Ui.Click(main, "toolStripMenuItem_MidNight");
            // Checking the box opens the presence dialog, answered with OK.
            using (new Dialogs(f => Ui.Click(f, "button_ok")))
                Ui.Get<CheckBox>(Ui.Get<Form_Midnight>(main, "fMidnight"), "checkBox_presenceEnable").Checked = true;
            // Set after the dialog closes, so it reaches the profile only through the static.
            Form_BiLevel.BiL_Ex_presenceInputTon = 1000;
            main = SaveThenLoadAtStart(main, Path.Combine(Path.GetTempPath(), "telvono-test-midnight.pro"),
                () => Form_BiLevel.BiL_Ex_presenceInputTon = 0);
            Assert.Equal(1, Form_Midnight.MdN_Ex_presenceInputEnable);
            Assert.Equal(1000, Form_BiLevel.BiL_Ex_presenceInputTon);
            // The loaded profile also ticks the box in the new window's Midnight view.
            Assert.True(Ui.Get<CheckBox>(Ui.Get<Form_Midnight>(main, "fMidnight"), "checkBox_presenceEnable").Checked);
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            Main main = Ui.NewMain();
            // Quit leaves the window no longer visible.
            Ui.Click(main, "toolStripMenuItem_Quit");
            Assert.False(main.Visible);
        }
    }
}
