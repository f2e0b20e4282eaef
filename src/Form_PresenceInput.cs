/*
 * Edits the presence-input timing parameters in a dialog and previews them on a hand-drawn timing
 * chart. The constructor copies the values from static fields of Form_BiLevel into private fields,
 * may force the input choice and prolongation option according to TelvoNo.FormAttivo, and then
 * loads every field into its control. Setting a control raises its change handler, which rebuilds
 * the matching field from the controls, so the loading order matters. While the dialog is open,
 * each handler updates its field, paints one segment pen red and invalidates panel_Chart, whose
 * Paint handler redraws the input and output traces with fixed pixel widths. Ok copies the fields
 * back to Form_BiLevel; Cancel closes without copying.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TELVONO
{
    public partial class Form_PresenceInput : Form
    {
        #region Costanti
        /// <summary>
        /// Graphics of the paint event in progress, set at the start of panel1_Paint; it is only
        /// meaningful during that call.
        /// </summary>
        Graphics G;
        /// <summary>
        /// Default values named after the presence-input parameters held below; the constructor
        /// does not start from them, it loads its start values from Form_BiLevel.
        /// </summary>
        public const int DEF_INPUT_PRESENCE_INPUT_ENABLE  =0;
        public const int DEF_INPUT_TYPE                   =0;
        public const int DEF_INPUT_RETRIG_ENABLE          =0;
        public const int DEF_INPUT_TS                     =3;
        public const int DEF_INPUT_TU                     =10;
        public const int DEF_INPUT_TF                     =120;
        public const int DEF_INPUT_TON                    =300;
        public const int DEF_INPUT_PROLOG_EN              =0;
        public const int DEF_INPUT_PROLOG_TP              =100;
        public const int DEF_INPUT_PROLOG_LEVEL           =50;
        public const int DEF_INPUT_PROLOG_FADING_TIME     =10;

        /// <summary>
        /// Chart frame in panel pixels. CHART_X is the left edge where each trace starts, and
        /// CHART_X_LENGHT is the width the traces fill: each trace's closing segment is sized so
        /// that its segments plus 20 add up to it, which ends every trace at x = 50 + 830 = 880.
        /// </summary>
        public const int CHART_X            =50;
        public const int CHART_Y            =10;
        public const int CHART_X_LENGHT     =850;
        public const int CHART_Y_LENGHT     =230;

        /// <summary>
        /// Input trace: Y and HIGHT are an offset from the panel's bottom edge and the pulse
        /// height. With the designer height of 270, the 1-10V trace rests at y = 270 - 170 - 50 =
        /// 50 and dips to 100 during a pulse, while the AC trace rests at 100 and rises to 50.
        /// </summary>
        public const int CHART_SERIE_PRESENCE_X     =CHART_X;
        public const int CHART_SERIE_PRESENCE_Y     =170;
        public const int CHART_SERIE_PRESENCE_HIGHT =50;

        /// <summary>
        /// Output trace: it rests 40 px above the panel's bottom (y = 230 for a 270 px panel) and
        /// ramps up by HIGHT to y = 180 for the full level.
        /// </summary>
        public const int CHART_SERIE_OUTPUT_X       =CHART_X;
        public const int CHART_SERIE_OUTPUT_Y       =40;
        public const int CHART_SERIE_OUTPUT_HIGHT   =50;

        /// <summary>
        /// Input trace segment widths in pixels: the lead-in before the first pulse, the pulse Ts,
        /// the gap before a re-trigger pulse and the re-trigger pulse Ts1.
        /// </summary>
        public const int CHART_SERIE_PRESENCE_TINIT_DEF = 50;
        public const int CHART_SERIE_PRESENCE_TS_DEF    = 30;
        public const int CHART_SERIE_PRESENCE_TOFF_DEF  = 100;
        public const int CHART_SERIE_PRESENCE_TS1_DEF   = 30;

        /// <summary>
        /// Output trace segment widths in pixels: lead-in, ramp-up Tu, hold Ton and fade Tf for the
        /// plain profile, and the PRO set for the prolongation profile, whose fade is split into a
        /// fade to the prolongation level (TF1PRO), the Tp hold and a final fade (TFPRO).
        /// </summary>
        public const int CHART_SERIE_OUTPUT_TINIT_DEF   =50;
        public const int CHART_SERIE_OUTPUT_TU_DEF      =50;
        public const int CHART_SERIE_OUTPUT_TON_DEF     =500;
        public const int CHART_SERIE_OUTPUT_TF_DEF      =150;
        public const int CHART_SERIE_OUTPUT_TINITPRO_DEF=50;
        public const int CHART_SERIE_OUTPUT_TUPRO_DEF   =50;
        public const int CHART_SERIE_OUTPUT_TONPRO_DEF  =300;
        public const int CHART_SERIE_OUTPUT_TF1PRO_DEF  =75;
        public const int CHART_SERIE_OUTPUT_TPPRO_DEF   =150;
        public const int CHART_SERIE_OUTPUT_TFPRO_DEF   =75;

        /// <summary>
        /// CHART_DIMENSION_OFFSET is the gap between a trace's top level and its white tick marks,
        /// and CHART_DIMENSION_LENGHT1 the tick length. The prolongation profile also uses LENGHT1
        /// as the height of each of its two fade steps, so Lp is drawn halfway down the 50 px
        /// output ramp.
        /// </summary>
        public const int CHART_DIMENSION_OFFSET    =10;
        public const int CHART_DIMENSION_LENGHT1   =25;


        #endregion

        #region Costanti grafiche
        /// <summary>
        /// Pens built once in the constructor. whitePen draws the tick marks, redPen, 4 px wide,
        /// highlights the segment being edited, and orangePen is the normal trace colour.
        /// </summary>
        Pen whitePen;
        Pen bluePen;
        Pen yellowPen; 
        Pen orangePen; 
        Pen redPen;
        Pen lineArrowPen;
        /// <summary>
        /// Normal colours of the two traces; the constructor sets both to orangePen.
        /// </summary>
        Pen serie_PresencePen;
        Pen serie_OutputPen;

        /// <summary>
        /// One pen per highlightable segment. Each normally refers to a serie pen; a control's
        /// handler points the matching one at redPen so that segment is painted red, and
        /// SeriePresenceResetColor points them all back.
        /// </summary>
        Pen Ts_Pen;
        Pen Ts1_Pen;
        Pen Tu_Pen;
        Pen Ton_Pen;
        Pen Tf_Pen;
        Pen Tfp_Pen;
        Pen Tp_Pen;
        /// <summary>
        /// Text settings for segment labels: white text centred both ways on the given point, so
        /// each label sits centred over its segment.
        /// </summary>
        Font chartFont;
        Brush chartBrush;
        StringFormat chartStringFormat;
        #endregion
        #region Variabili globali
        /// <summary>
        /// Working copy of the parameters edited by the dialog, loaded from Form_BiLevel in the
        /// constructor and written back only by button_ok_Click. The type is 0 for the 1-10V input
        /// and 1 for the AC input; the two enables are 0 or 1.
        /// </summary>
        int presenceInputType;
        int presenceInputRetrigEnable;
        /// <summary>
        /// Ts counts steps of 100 ms: its control shows Ts * 100 ms within 100..3000, so Ts runs
        /// from 1 to 30.
        /// </summary>
        int presenceInputTs;
        /// <summary>
        /// Tu, Tf, Ton, Tp and the fading time are tenths of a second, built by the handlers as
        /// minutes * 600 + seconds * 10 + milliseconds / 100.
        /// </summary>
        int presenceInputTu;
        int presenceInputTf;
        int presenceInputTon;
        int presenceInputProlongEn;
        int presenceInputProlongTp;
        /// <summary>
        /// Prolongation level in percent, held within its control's 10..90 range and kept at or
        /// above Form_BiLevel.BiL_level.
        /// </summary>
        int presenceInputProlongLevel;
        int presenceInputProlongFadingTime;

        /// <summary>
        /// Pixel widths of the input trace segments, started from the defaults. Nothing here
        /// rescales them from the entered times, so the chart shows the shape of the profile rather
        /// than its proportions.
        /// </summary>
        int chartSeriePresence_Ts = Form_PresenceInput.CHART_SERIE_PRESENCE_TS_DEF;
        int chartSeriePresence_Toff = Form_PresenceInput.CHART_SERIE_PRESENCE_TOFF_DEF;
        int chartSeriePresence_Ts1 = Form_PresenceInput.CHART_SERIE_PRESENCE_TS1_DEF;
        /// <summary>
        /// Closing width that fills the input trace out to CHART_X_LENGHT: 850 - 50 - 30 - 100 - 30
        /// - 20 = 620 px.
        /// </summary>
        int chartSeriePresence_Tend = Form_PresenceInput.CHART_X_LENGHT - Form_PresenceInput.CHART_SERIE_PRESENCE_TINIT_DEF - CHART_SERIE_PRESENCE_TS_DEF - CHART_SERIE_PRESENCE_TOFF_DEF - CHART_SERIE_PRESENCE_TS1_DEF - 20;

        /// <summary>
        /// Output segment widths for the profile without prolongation.
        /// </summary>
        int chartSerieOutput_Tu = Form_PresenceInput.CHART_SERIE_OUTPUT_TU_DEF;
        int chartSerieOutput_Ton = Form_PresenceInput.CHART_SERIE_OUTPUT_TON_DEF;
        int chartSerieOutput_Tf = Form_PresenceInput.CHART_SERIE_OUTPUT_TF_DEF;
        /// <summary>
        /// 850 - 50 - 50 - 500 - 150 - 20 = 80 px, so this trace also ends at x = 880.
        /// </summary>
        int chartSerieOutput_Tend = Form_PresenceInput.CHART_X_LENGHT - Form_PresenceInput.CHART_SERIE_OUTPUT_TINIT_DEF - CHART_SERIE_OUTPUT_TU_DEF - CHART_SERIE_OUTPUT_TON_DEF - CHART_SERIE_OUTPUT_TF_DEF - 20;

        /// <summary>
        /// Output segment widths for the profile with prolongation.
        /// </summary>
        int chartSerieOutput_TuPro  = Form_PresenceInput.CHART_SERIE_OUTPUT_TUPRO_DEF;
        int chartSerieOutput_TonPro = Form_PresenceInput.CHART_SERIE_OUTPUT_TONPRO_DEF;
        int chartSerieOutput_Tf1Pro = Form_PresenceInput.CHART_SERIE_OUTPUT_TF1PRO_DEF;
        int chartSerieOutput_TpPro  = Form_PresenceInput.CHART_SERIE_OUTPUT_TPPRO_DEF;
        int chartSerieOutput_TfPro  = Form_PresenceInput.CHART_SERIE_OUTPUT_TFPRO_DEF;
        /// <summary>
        /// 850 - 50 - 50 - 300 - 75 - 150 - 75 - 20 = 130 px, ending at x = 880 like the other
        /// traces.
        /// </summary>
        int chartSerieOutput_TendPro= Form_PresenceInput.CHART_X_LENGHT - Form_PresenceInput.CHART_SERIE_OUTPUT_TINITPRO_DEF - CHART_SERIE_OUTPUT_TUPRO_DEF - CHART_SERIE_OUTPUT_TONPRO_DEF - CHART_SERIE_OUTPUT_TF1PRO_DEF - CHART_SERIE_OUTPUT_TPPRO_DEF - CHART_SERIE_OUTPUT_TFPRO_DEF - 20;

        #endregion
        /// <summary>
        /// Builds the drawing objects, then loads the parameters into the controls. Setting a
        /// control's value raises its change handler, which rewrites the matching field from the
        /// controls, so the values go in only after InitializeComponent has wired the handlers, and
        /// for a split time the minute/second picker is set before its millisecond control.
        /// </summary>
        public Form_PresenceInput()
        {
            InitializeComponent();
            //--- Grafici ---
            whitePen = new Pen(Brushes.White);
            whitePen.Width = 2;
            whitePen.LineJoin = LineJoin.MiterClipped;

            bluePen = new Pen(Brushes.DarkBlue);
            bluePen.Width = 2;
            bluePen.LineJoin = LineJoin.Round;

            yellowPen = new Pen(Brushes.Yellow);
            yellowPen.Width = 2;
            yellowPen.LineJoin = LineJoin.Round;

            orangePen = new Pen(Brushes.Orange);
            orangePen.Width = 2;
            orangePen.LineJoin = LineJoin.Round;

            redPen = new Pen(Brushes.Red);
            redPen.Width = 4;
            redPen.LineJoin = LineJoin.Round;

            // Black 1.5 px pen that ends in an arrow head 5 wide and 5 high.
            lineArrowPen = new Pen(Brushes.Black); 
            lineArrowPen.Width = 1.5F;
            AdjustableArrowCap Arrow = new AdjustableArrowCap(5, 5); 
            lineArrowPen.CustomEndCap = Arrow;

            chartFont= new Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular);
            chartBrush = new SolidBrush(Color.White);
            chartStringFormat = new StringFormat();
            chartStringFormat.Alignment      = StringAlignment.Center;
            chartStringFormat.LineAlignment  = StringAlignment.Center;



            // All segment pens start as the normal trace colour, the same state
            // SeriePresenceResetColor restores.
            serie_PresencePen = orangePen;
            serie_OutputPen   = orangePen;
            Ts_Pen = serie_PresencePen;
            Ts1_Pen= serie_PresencePen;
            Tu_Pen = serie_OutputPen;
            Ton_Pen= serie_OutputPen;
            Tf_Pen = serie_OutputPen;
            Tfp_Pen= serie_OutputPen;
            Tp_Pen = serie_OutputPen;

            // Matches the label to the default 1-10V choice;
            // radioButton_input_1_10V_CheckedChanged changes it whenever the choice changes.
            label_input.Text  = "1-10V input";

           label_output.Text = "Output";

            //--- Inizializzazione  ---
        presenceInputType = Form_BiLevel.BiL_Ex_presenceInputType;
        presenceInputRetrigEnable = Form_BiLevel.BiL_Ex_presenceInputRetrigEnable;
        presenceInputTs=Form_BiLevel.BiL_Ex_presenceInputTs;
        presenceInputTu=Form_BiLevel.BiL_Ex_presenceInputTu;
        presenceInputTf=Form_BiLevel.BiL_Ex_presenceInputTf;
        presenceInputTon = Form_BiLevel.BiL_Ex_presenceInputTon;
        presenceInputProlongEn = Form_BiLevel.BiL_Ex_presenceInputProlongEn;
        presenceInputProlongTp=Form_BiLevel.BiL_Ex_presenceInputProlongTp;
        presenceInputProlongLevel = Form_BiLevel.BiL_Ex_presenceInputProlongLevel;
        presenceInputProlongFadingTime = Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime;
        
        // The prolongation level may not sit below the level set in Form_BiLevel. Example: a
        // stored 30 with BiL_level 50 becomes 50.
        if (presenceInputProlongLevel < Form_BiLevel.BiL_level)
        {
            presenceInputProlongLevel = Form_BiLevel.BiL_level;
        }


        // Selects the stored input type. The two radio buttons share a group box, so checking one
        // unchecks the other; that raises radioButton_input_1_10V_CheckedChanged, which sets
        // presenceInputType and the chart label again.
        if (presenceInputType == 1)
        {
            radioButton_input_1_10V.Checked = false;
            radioButton_input_AC_control.Checked = true;
        }
        else
        {
            radioButton_input_1_10V.Checked = true;
            radioButton_input_AC_control.Checked = false;
        }

        // The active form may override the stored choices. With FORM_MIDN only the 1-10V input is
        // offered and prolongation is switched off; with FORM_BLEV only the 1-10V input is offered
        // when BiL_trigger is BIL_TRIGGER_50HZ and only the AC input otherwise. Disabling the
        // other radio button keeps the user from switching back.
        if (TelvoNo.FormAttivo == TelvoNo.enumForms.FORM_MIDN)
        {
            radioButton_input_1_10V.Checked = true;
            radioButton_input_AC_control.Checked = false;
            radioButton_input_AC_control.Enabled = false;
            checkBox_prolongation.Checked = false;
            // Kept off below too, where the stored flag would tick the box again.
            presenceInputProlongEn = 0;

            // Here the reduced level is shown by name, not as a percentage.
            label_reductionPer1.Text = "MdN level";
            label_reductionPer2.Text = "MdN level";
        }
        else if (TelvoNo.FormAttivo == TelvoNo.enumForms.FORM_BLEV)
        {
            if (Form_BiLevel.BiL_trigger == Form_BiLevel.BIL_TRIGGER_50HZ)
            {
                radioButton_input_1_10V.Checked = true;
                radioButton_input_AC_control.Checked = false;
                radioButton_input_AC_control.Enabled = false;
            }
            else
            {
                radioButton_input_AC_control.Checked = true;
                radioButton_input_1_10V.Checked = false;
                radioButton_input_1_10V.Enabled = false;
            }
            // Both ends of the output trace carry the bi-level percentage, for example "50%" when
            // BiL_level is 50.
            label_reductionPer1.Text = Form_BiLevel.BiL_level.ToString() + "%";
            label_reductionPer2.Text = Form_BiLevel.BiL_level.ToString() + "%";
            label_prologLevelPer.Text =  presenceInputProlongLevel.ToString() + "%";
        }

       // A check box raises CheckedChanged only when its state changes; either way the flag field
       // ends with the stored value.
       if (presenceInputRetrigEnable == 1)
        {
          checkBox_retrigger_en.Checked = true;
        }
        else
        {
          checkBox_retrigger_en.Checked = false;
        }

        if (presenceInputProlongEn == 1)
        {
          checkBox_prolongation.Checked = true;
        }
        else
        {
          checkBox_prolongation.Checked = false;
        }

        // Ts 0 would mean 0 ms, below the control's 100 ms minimum, so it is raised to 1 (100 ms).
        // A value above 30 would exceed the 3000 ms maximum, which NumericUpDown rejects with an
        // exception.
        if (presenceInputTs == 0)  presenceInputTs = 1;  //minimo Ts
       // The ValueChanged handler divides back by 100, so presenceInputTs is kept: 3 shows as 300
       // ms and reads back as 3.
       numericUpDown_in_pulse_time.Value = (Decimal)(presenceInputTs * 100);

        UInt16 h, m, s; int Sec;
        // Times are held in tenths of a second. Sec is the whole seconds, m and s are its minutes
        // and seconds, and the tenths remainder becomes milliseconds for the cent control.
        // Example: Tu = 653 gives Sec 65, m 1, s 5 and c 300. c is taken before the picker is
        // set, because its ValueChanged rebuilds Tu from the cent control, still 0.
        Sec = presenceInputTu / 10;
        h = 0;
        // The DateTime constructor accepts minutes only up to 59, so a time loaded this way must
        // be under 36000 tenths, one hour.
        m = (UInt16)(Sec / 60);
        Sec -= m * 60;
        s = (UInt16)Sec;
        UInt16 c = (UInt16)(presenceInputTu % 10 * 100);
        // Only the time of day matters; the date part is today's and the handlers read just Minute
        // and Second.
        dateTimePicker_RampUp_dec.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, h, m, s);
        numericUpDown_RampUp_cent.Value =(Decimal) c;


        // Ton has no millisecond control, so its tenths digit is dropped: 305 loads as 30 s, and
        // the picker's ValueChanged rewrites presenceInputTon as 300.
        Sec = presenceInputTon / 10;
        h = 0;
        m = (UInt16)(Sec / 60);
        Sec -= m * 60;
        s = (UInt16)Sec;
        dateTimePicker_Time_on.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, h, m, s);

        // Fading time Tf is split the same way as Tu: 1205 gives 2 min 0 s and 500 ms.
        Sec = presenceInputTf / 10;
        h = 0;
        m = (UInt16)(Sec / 60);
        Sec -= m * 60;
        s = (UInt16)Sec;
        c = (UInt16)(presenceInputTf % 10 * 100);
        dateTimePicker_RampDw_dec.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, h, m, s);
        numericUpDown_RampDw_cent.Value =(Decimal) c;


        // Tp is split directly into Tp / 600 minutes and (Tp % 600) / 10 seconds, dropping tenths.
        // Example: 100 gives 0 min 10 s; 1234 gives 2 min 3 s and reads back as 1230.
        dateTimePicker_prolong_time.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, presenceInputProlongTp / 600, presenceInputProlongTp % 600 / 10);

        // The level must lie in the control's 10..90 range or NumericUpDown throws; its
        // ValueChanged raises it to BiL_level again and sets the Lp percentage label.
        numericUpDown_prolong_level.Value = (UInt16)presenceInputProlongLevel;


        // dateTimePicker1 shows seconds only and is capped at 20 s, which bounds the prolongation
        // fading time to 20 s plus up to 900 ms, at most 209 tenths; a larger stored value would
        // put the picker above MaxDate, which DateTimePicker rejects.
        dateTimePicker1.MaxDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 20);
         Sec = presenceInputProlongFadingTime / 10;
         h = 0;
         m = (UInt16)(Sec / 60);
         Sec -= m * 60;
         s = (UInt16)Sec;
        // Example: fading time 125 gives 12 s in dateTimePicker1 and 500 ms in the millisecond
        // control; dateTimePicker1_ValueChanged first stores 120, then
        // numericUpDown_prolong_fade_time_ValueChanged rebuilds 125 from both.
        c = (UInt16)(presenceInputProlongFadingTime % 10 * 100);
         dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, h, m, s);
        numericUpDown_prolong_fade_time.Value =(Decimal) c;
        
        
        
        // The group starts disabled and grey in the designer and becomes usable only once every
        // control holds the loaded values.
        groupBox_presence_input.Enabled = true;
        groupBox_presence_input.BackColor = Color.White;

        // Chart colours: blue background, with the level percentage labels in the trace colour.
        panel_Chart.BackColor = Color.RoyalBlue;
            label_reductionPer1.ForeColor = orangePen.Color;
            label_100p.ForeColor = orangePen.Color;
            label_prologLevelPer.ForeColor = orangePen.Color;
            label_reductionPer2.ForeColor = orangePen.Color;
    }
    /// <summary>
    /// Clears any red highlight by pointing every segment pen back to its trace pen. Each
    /// highlighting handler calls it first, so at most one segment, or the Ts pair, is red at a
    /// time.
    /// </summary>
    private void SeriePresenceResetColor()
    {
        Ts_Pen = serie_PresencePen;
        Ts1_Pen = serie_PresencePen;
        Tu_Pen = serie_OutputPen;
        Ton_Pen = serie_OutputPen;
        Tf_Pen = serie_OutputPen;
        Tfp_Pen = serie_OutputPen;
        Tp_Pen = serie_OutputPen;
    }

    /// <summary>
    /// Commits the working copy to the Form_BiLevel fields it was loaded from, then closes; until
    /// this runs those fields are untouched, so Cancel or closing the window leaves them as they
    /// were.
    /// </summary>
    private void button_ok_Click(object sender, EventArgs e)
    {
      //--- Setting parametri per la variabile "pubblica" del menu' bilevel advanced ---
      Form_BiLevel.BiL_Ex_presenceInputType  =presenceInputType  ;
      Form_BiLevel.BiL_Ex_presenceInputRetrigEnable=presenceInputRetrigEnable;
      Form_BiLevel.BiL_Ex_presenceInputTs=presenceInputTs     ;
      Form_BiLevel.BiL_Ex_presenceInputTu=presenceInputTu     ;
      Form_BiLevel.BiL_Ex_presenceInputTf=presenceInputTf     ;
      Form_BiLevel.BiL_Ex_presenceInputTon=presenceInputTon    ;
      Form_BiLevel.BiL_Ex_presenceInputProlongEn = presenceInputProlongEn;
      Form_BiLevel.BiL_Ex_presenceInputProlongTp=presenceInputProlongTp;
      Form_BiLevel.BiL_Ex_presenceInputProlongLevel = presenceInputProlongLevel;
      Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime=presenceInputProlongFadingTime;

     //--- chiusura finestra ---
      this.Close();
    }

    /// <summary>
    /// Closes without touching Form_BiLevel, so every edit made in the dialog is dropped.
    /// </summary>
    private void button_cancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Paints the input trace on top and the output trace below it, each as a chain of line
    /// segments in which every segment starts at the previous end point. The branches pick the
    /// 1-10V or AC shape, with or without a re-trigger pulse, and the plain or prolongation output
    /// profile. Widths are the chartSerie pixel fields, heights are measured up from the panel's
    /// bottom edge, and each segment is stroked with its own pen so a highlighted one shows red.
    /// </summary>
    private void panel1_Paint(object sender, PaintEventArgs e)
    {
      // (x1,y1) is the start of the current segment, carried over from the previous (x2,y2), and
      // (x2,y2) its end.
      G=e.Graphics;
      int x1,x2,y1,y2;

      //--- layout presenza ---
      if (presenceInputType==0)
        { //1-10V
          // 1-10V: the input rests at the high level (y 50 for a 270 px panel) and a detection
          // pulse is drawn as a drop to the low level.
          x1=CHART_X;                   
          y1=panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y-CHART_SERIE_PRESENCE_HIGHT;
          x2=x1+CHART_SERIE_PRESENCE_TINIT_DEF;                   
          y2=y1;
          // Lead-in from x = 50 to 100 at the high level.
          G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));
          // White tick at the segment end, from 10 to 35 px above the trace's top level (y 40 to
          // 15 for a 270 px panel).
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

          //---    Ts    ---
          x1=x2;                   
          y1=y2;
          x2=x1;
          y2=y1+CHART_SERIE_PRESENCE_HIGHT;
          G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

          x1=x2;                   
          y1=y2;
          x2=x1+chartSeriePresence_Ts;                   
          y2=y1;
          G.DrawLine(Ts_Pen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          // Label centred over the segment: its end minus half its width, at the top of the ticks.
          G.DrawString("Ts", chartFont, chartBrush, new Point(x2 - chartSeriePresence_Ts / 2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);

          x1=x2;                   
          y1=y2;
          x2=x1;
          y2=y1-CHART_SERIE_PRESENCE_HIGHT;
          // Back up to the high level, which ends the pulse at x = 50 + 50 + 30 = 130.
          G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          //---       ---
          //---    Toff    ---
          if (presenceInputRetrigEnable == 1)
          { //rampa di re-retrigger abilitata
              // Re-trigger enabled: after a Toff gap a second pulse Ts1 follows, then the rest of
              // the trace.
              x1=x2;                   
              y1=y2;
              x2=x1+chartSeriePresence_Toff;                   
              y2=y1;
              G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));
              G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

              x1=x2;                   
              y1=y2;
              x2=x1;
              y2=y1+CHART_SERIE_PRESENCE_HIGHT;
              // Second drop at x = 130 + 100 = 230 starts the re-trigger pulse.
              G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
              G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

              //---    Ts1    ---
              x1=x2;                   
              y1=y2;
              x2=x1+chartSeriePresence_Ts1;                   
              y2=y1;
              G.DrawLine(Ts1_Pen, new Point(x1,y1), new Point(x2,y2));
              G.DrawString("Ts", chartFont, chartBrush, new Point(x2 - chartSeriePresence_Ts1 / 2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);

              x1=x2;                   
              y1=y2;
              x2=x1;
              y2=y1-CHART_SERIE_PRESENCE_HIGHT;
              G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
              G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
              //---       ---

              x1=x2;                   
              y1=y2;
              // Closing run to x = 880: 50 + 50 + 30 + 100 + 30 + 620.
              x2=x1+chartSeriePresence_Tend;                   
              y2=y1;
              G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));

          }
          else
          { //solo salita in uscita
              // No re-trigger: one flat run as wide as the gap, the second pulse and the closing
              // run together, so the trace still ends at x = 880.
              x1=x2;                   
              y1=y2;
              x2=x1+chartSeriePresence_Toff+chartSeriePresence_Ts1+chartSeriePresence_Tend;                   
              y2=y1;
              G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));
          }
          //---       ---
        }
        else
        { //AC input
          // AC: the input rests low (y 100) and the pulse rises to the high level, where five 6 px
          // half-arcs draw the AC signal over 30 px, the same width as chartSeriePresence_Ts.
          x1=CHART_X;                   
          y1=panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y;
          x2=x1+CHART_SERIE_PRESENCE_TINIT_DEF;                   
          y2=y1;
          G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

          //---    Ts    ---
          x1=x2;                   
          y1=y2;
          x2=x1;
          y2=y1-CHART_SERIE_PRESENCE_HIGHT;
          G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          // Each arc sits in a 6 x 12 box centred on the high level; sweeps of +180 and -180
          // degrees from 180 alternate the upper and lower half, so the arcs join into a wave.
          e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, 180);
          x2 = x2 + 6;
          e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, -180);
          x2 = x2 + 6;
          e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, 180);
          x2 = x2 + 6;
          e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, -180);
          x2 = x2 + 6;
          e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, 180);
          x2 = x2 + 6;
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          G.DrawString("Ts", chartFont, chartBrush, new Point(x2 - chartSeriePresence_Ts / 2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);

          x1=x2;                   
          y1=y2;
          x2=x1;
          y2=y1+CHART_SERIE_PRESENCE_HIGHT;
          G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          //---       ---
          //---    Toff    ---
          if (presenceInputRetrigEnable == 1)
          { //rampa di re-retrigger abilitata
            x1=x2;                   
            y1=y2;
            // Re-trigger in AC mode: the same Toff gap and a second 30 px wave, drawn with Ts_Pen,
            // which is highlighted together with Ts1_Pen, and labelled using half of
            // chartSeriePresence_Ts1.
            x2=x1+chartSeriePresence_Toff;                   
            y2=y1;
            G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

            x1=x2;                   
            y1=y2;
            x2=x1;
            y2=y1-CHART_SERIE_PRESENCE_HIGHT;
            G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
            e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, 180);
            x2 = x2 + 6;
            e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, -180);
            x2 = x2 + 6;
            e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, 180);
            x2 = x2 + 6;
            e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, -180);
            x2 = x2 + 6;
            e.Graphics.DrawArc(Ts_Pen, x2, y2 - 6, 6, 12, 180, 180);
            x2 = x2 + 6;
            G.DrawString("Ts", chartFont, chartBrush, new Point(x2 - chartSeriePresence_Ts1 / 2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);

            x1=x2;                   
            y1=y2;
            x2=x1;
            y2=y1+CHART_SERIE_PRESENCE_HIGHT;
            G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2)); 
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y - CHART_SERIE_PRESENCE_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
            //---       ---

            x1=x2;                   
            y1=y2;
            x2=x1+chartSeriePresence_Tend;                   
            y2=y1;
            G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));
          }
          else
          { //solo salita in uscita
            x1=x2;                   
            y1=y2;
            x2=x1+chartSeriePresence_Toff+chartSeriePresence_Ts1+chartSeriePresence_Tend;                   
            y2=y1;
            G.DrawLine(serie_PresencePen, new Point(x1,y1), new Point(x2,y2));
          }
          //---       ---
        }
    //---------------------
    //---------------------
    //--- layout uscita ---
        if (presenceInputProlongEn == 0)
        {
          // Output without prolongation: lead-in at the resting level (y 230), ramp up Tu, hold
          // Ton, fade Tf back down, then the closing run.
          x1=CHART_X;                   
          y1=panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y;
          x2=x1+CHART_SERIE_OUTPUT_TINIT_DEF;                   
          y2=y1;
          G.DrawLine(serie_OutputPen, new Point(x1,y1), new Point(x2,y2));
          // Ticks at the ramp ends reach 20 px lower than the others, down past the full output
          // level.
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET + 20), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

          //---    Tu    ---
          x1=x2;                   
          y1=y2;
          x2=x1+chartSerieOutput_Tu;                   
          y2=y1-CHART_SERIE_OUTPUT_HIGHT;
          // The ramp rises 50 px over chartSerieOutput_Tu, from y 230 to 180 for a 270 px panel.
          G.DrawLine(Tu_Pen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          G.DrawString("Tu", chartFont, chartBrush, new Point(x2 - chartSerieOutput_Tu / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
          //---------------
          //---  Ton  ---
          if (presenceInputRetrigEnable == 0)
          { //Ton no re-retrigger
            // Without re-trigger, Ton is a single held segment.
            x1=x2;                   
            y1=y2;
            x2=x1+chartSerieOutput_Ton;                   
            y2=y1;
            G.DrawLine(Ton_Pen, new Point(x1,y1), new Point(x2,y2));
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
            G.DrawString("Ton", chartFont, chartBrush, new Point(x2 - chartSerieOutput_Ton / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          }
          else
          { //Ton con re-retrigger
            // With re-trigger the hold is split at the Toff point. The first part is drawn with
            // orangePen, not Ton_Pen, so only the rest turns red when Ton is edited; the rest is
            // shortened by Toff so the hold stays chartSerieOutput_Ton wide (100 + 400 = 500 px).
            x1=x2;                   
            y1=y2;
            x2=x1+chartSeriePresence_Toff;                   
            y2=y1;
            G.DrawLine(orangePen, new Point(x1,y1), new Point(x2,y2));
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

            x1=x2;                   
            y1=y2;
            x2=x1+chartSerieOutput_Ton - chartSeriePresence_Toff;                   
            y2=y1;
            G.DrawLine(Ton_Pen, new Point(x1,y1), new Point(x2,y2));
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
            G.DrawString("Ton", chartFont, chartBrush, new Point(x2 - (chartSerieOutput_Ton - chartSeriePresence_Toff) / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          }
          //---    ---
          //---  Tf  ---
          x1=x2;                   
          y1=y2;
          // Fade back down by the full 50 px to the resting level.
          x2=x1+chartSerieOutput_Tf;                   
          y2=y1+CHART_SERIE_OUTPUT_HIGHT;
          G.DrawLine(Tf_Pen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET + 20), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          G.DrawString("Tf", chartFont, chartBrush, new Point(x2 - chartSerieOutput_Tf / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
          //---------------

          x1=x2;                   
          y1=y2;
          // Closing run to x = 880: 50 + 50 + 50 + 500 + 150 + 80.
          x2=x1+chartSerieOutput_Tend;                   
          y2=y1;
          G.DrawLine(serie_OutputPen, new Point(x1,y1), new Point(x2,y2));
        }
      else if (presenceInputProlongEn == 1)
        {
          // Output with prolongation: the same ramp and hold with the Pro widths, then a 25 px
          // fade to the Lp level (Tfp), a Tp hold there and a final 25 px fade to rest.
          x1=CHART_X;                   
          y1=panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y;
          x2=x1+CHART_SERIE_OUTPUT_TINITPRO_DEF;                   
          y2=y1;
          G.DrawLine(serie_OutputPen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET + 20), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

          //---    Tu    ---
          x1=x2;                   
          y1=y2;
          x2=x1+chartSerieOutput_TuPro;                   
          y2=y1-CHART_SERIE_OUTPUT_HIGHT;
          G.DrawLine(Tu_Pen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          G.DrawString("Tu", chartFont, chartBrush, new Point(x2 - chartSerieOutput_TuPro / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
          //---------------
          //---  Ton  ---
          if (presenceInputRetrigEnable == 0)
          { //Ton no re-retrigger
            x1=x2;                   
            y1=y2;
            x2=x1+chartSerieOutput_TonPro;                   
            y2=y1;
            G.DrawLine(Ton_Pen, new Point(x1,y1), new Point(x2,y2));
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
            G.DrawString("Ton", chartFont, chartBrush, new Point(x2 - chartSerieOutput_TonPro / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          }
          else
          { //Ton con re-retrigger
            // Same split of the hold as the plain profile: Toff in orangePen, then 300 - 100 = 200
            // px in Ton_Pen.
            x1=x2;                   
            y1=y2;
            x2=x1+chartSeriePresence_Toff;                   
            y2=y1;
            G.DrawLine(orangePen, new Point(x1,y1), new Point(x2,y2));
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));

            x1=x2;                   
            y1=y2;
            x2=x1+chartSerieOutput_TonPro - chartSeriePresence_Toff;                   
            y2=y1;
            G.DrawLine(Ton_Pen, new Point(x1,y1), new Point(x2,y2));
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
            G.DrawString("Ton", chartFont, chartBrush, new Point(x2 - (chartSerieOutput_TonPro - chartSeriePresence_Toff) / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
            G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          }
          //---    ---
          //---  Tf  ---
          x1=x2;                   
          y1=y2;
          // First fade step, as tall as CHART_DIMENSION_LENGHT1 (25 px), half of the 50 px ramp,
          // drawn with Tfp_Pen.
          x2=x1+chartSerieOutput_Tf1Pro;                   
          y2=y1+CHART_DIMENSION_LENGHT1;
          G.DrawLine(Tfp_Pen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET + 20), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          G.DrawString("Tfp", chartFont, chartBrush, new Point(x2 - chartSerieOutput_Tf1Pro / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
          //---------------

          //---  Tp  ---
          x1=x2;                   
          y1=y2;
          // Tp hold at the Lp height, 25 px above the resting level.
          x2=x1+chartSerieOutput_TpPro;                   
          y2=y1;
          G.DrawLine(Tp_Pen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET + 20), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          G.DrawString("Tp", chartFont, chartBrush, new Point(x2 - chartSerieOutput_TpPro / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
          // Lp is centred 10 px below the Tp hold: y 215 against 205 for a 270 px panel.
          G.DrawString("Lp", chartFont, chartBrush, new Point(x2 - chartSerieOutput_TpPro / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET + 45), chartStringFormat);
          //---------------
          //---  Tf  ---
          x1=x2;                   
          y1=y2;
          x2=x1+chartSerieOutput_TfPro;                   
          y2=y1+CHART_DIMENSION_LENGHT1;
          // The final fade uses Tf_Pen, the same pen as the plain profile's fade, so editing Tf
          // highlights this step.
          G.DrawLine(Tf_Pen, new Point(x1,y1), new Point(x2,y2));
          G.DrawLine(whitePen, new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET + 20), new Point(x2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1));
          G.DrawString("Tf", chartFont, chartBrush, new Point(x2 - chartSerieOutput_TfPro / 2, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - CHART_SERIE_OUTPUT_HIGHT - CHART_DIMENSION_OFFSET - CHART_DIMENSION_LENGHT1), chartStringFormat);
          //---------------

          x1=x2;                   
          y1=y2;
          // Closing run: 50 + 50 + 50 + 300 + 75 + 150 + 75 + 130 = 880.
          x2=x1+chartSerieOutput_TendPro;                   
          y2=y1;
          G.DrawLine(serie_OutputPen, new Point(x1,y1), new Point(x2,y2));
        }
    // Trace names are placed again on every paint, 35 px above the input's low level and the
    // output's resting level: y 65 and 195 on a 270 px panel.
    label_input.ForeColor = System.Drawing.Color.White;
    label_input.Location=new Point(10,panel_Chart.Size.Height - CHART_SERIE_PRESENCE_Y-35);
        label_output.ForeColor = System.Drawing.Color.White;
        label_output.Location=new Point(10, panel_Chart.Size.Height - CHART_SERIE_OUTPUT_Y - 35);
    }

    private void checkBox_Presence_CheckedChanged(object sender, EventArgs e)
    {}

    /// <summary>
    /// Serves both radio buttons: they are exclusive, so a change on the AC button also changes
    /// this button and raises this event. Updates the type and label, then repaints the input trace
    /// in the new shape.
    /// </summary>
    private void radioButton_input_1_10V_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButton_input_1_10V.Checked == true)
      {
        label_input.Text = "1-10V input";
        presenceInputType = 0;
      }
      else
      {
        label_input.Text = "AC input (50Hz)";
        presenceInputType = 1;
      }
      SeriePresenceResetColor();
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Enables the prolongation controls and labels together with the flag, and shows the Lp
    /// percentage on the chart only while prolongation is on.
    /// </summary>
    private void checkBox_prolongation_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_prolongation.Checked == true)
      {
        label7.Enabled = true;
        dateTimePicker_prolong_time.Enabled = true;
        label9.Enabled = true;
        numericUpDown_prolong_level.Enabled = true;
        label12.Enabled = true;
        label10.Enabled = true;
        numericUpDown_prolong_fade_time.Enabled = true;
        label11.Enabled = true;
        label_prologLevelPer.Visible = true;
        // The flag selects which output profile panel1_Paint draws.
        presenceInputProlongEn = 1;
      }
      else
      {
        label7.Enabled = false;
        dateTimePicker_prolong_time.Enabled = false;
        label9.Enabled = false;
        numericUpDown_prolong_level.Enabled = false;
        label12.Enabled = false;
        label10.Enabled = false;
        numericUpDown_prolong_fade_time.Enabled = false;
        label11.Enabled = false;
        label_prologLevelPer.Visible = false;
        presenceInputProlongEn = 0;
      }
      SeriePresenceResetColor();
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// MouseDown and ValueChanged handlers come in pairs that highlight the segment tied to a
    /// control: a click shows which part of the chart the control sets, and a change repaints with
    /// the same highlight. Ts and the re-trigger pulse Ts1 share one time, so both turn red.
    /// </summary>
    private void numericUpDown_in_pulse_time_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Ts_Pen=redPen;
      Ts1_Pen = redPen;
      panel_Chart.Invalidate();
    }

    private void numericUpDown_in_pulse_time_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Ts_Pen = redPen;
      Ts1_Pen = redPen;
      panel_Chart.Invalidate();

      // 100..3000 ms in 100 ms steps becomes 1..30; ReadOnly stops typing, so only the arrows
      // change the value.
      presenceInputTs=Convert.ToUInt16(numericUpDown_in_pulse_time.Value)/100;
    }

    private void numericUpDown_RampUp_cent_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Tu_Pen=redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Rebuilds Tu in tenths from both controls, the same sum as
    /// dateTimePicker_RampUp_dec_ValueChanged, so a change in either control keeps Tu in step.
    /// Example: 1 min 5 s and 300 ms give 600 + 50 + 3 = 653.
    /// </summary>
    private void numericUpDown_RampUp_cent_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Tu_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;
        cumTime = dateTimePicker_RampUp_dec.Value.Minute*600;
      cumTime += dateTimePicker_RampUp_dec.Value.Second * 10;
      // The millisecond control steps by 100 from 0 to 900, so this adds the tenths digit 0..9.
      cumTime += Convert.ToUInt16(numericUpDown_RampUp_cent.Value) / 100;
      presenceInputTu = cumTime;
    }

    private void dateTimePicker_RampUp_dec_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Tu_Pen = redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Same sum as the millisecond handler; the picker's hour and date are ignored.
    /// </summary>
    private void dateTimePicker_RampUp_dec_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Tu_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;
        cumTime = dateTimePicker_RampUp_dec.Value.Minute*600;
      cumTime += dateTimePicker_RampUp_dec.Value.Second * 10;
      cumTime += Convert.ToUInt16(numericUpDown_RampUp_cent.Value) / 100;
      presenceInputTu = cumTime;
    }

    private void dateTimePicker_RampDw_dec_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Tf_Pen = redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Fading time Tf, built like Tu from its picker and millisecond control: 2 min 0 s and 500 ms
    /// give 1205.
    /// </summary>
    private void dateTimePicker_RampDw_dec_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Tf_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;
        cumTime = dateTimePicker_RampDw_dec.Value.Minute*600;
      cumTime += dateTimePicker_RampDw_dec.Value.Second * 10;
      cumTime += Convert.ToUInt16(numericUpDown_RampDw_cent.Value) / 100;
      presenceInputTf = cumTime;
    }

    private void numericUpDown_RampDw_cent_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Tf_Pen = redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Shares the Tf sum with dateTimePicker_RampDw_dec_ValueChanged, so either one firing leaves
    /// presenceInputTf matching both controls.
    /// </summary>
    private void numericUpDown_RampDw_cent_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Tf_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;
        cumTime = dateTimePicker_RampDw_dec.Value.Minute*600;
      cumTime += dateTimePicker_RampDw_dec.Value.Second * 10;
      cumTime += Convert.ToUInt16(numericUpDown_RampDw_cent.Value) / 100;
      presenceInputTf = cumTime;
    }

    private void dateTimePicker_Time_on_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Ton_Pen = redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Ton has no millisecond part: 5 min 0 s gives 3000 tenths.
    /// </summary>
    private void dateTimePicker_Time_on_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Ton_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;
      cumTime = dateTimePicker_Time_on.Value.Minute*600;
      cumTime += dateTimePicker_Time_on.Value.Second * 10;
      presenceInputTon = cumTime;
    }

    private void dateTimePicker_prolong_time_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Tp_Pen = redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Tp from minutes and seconds only, so it is always a multiple of 10: 2 min 3 s gives 1230.
    /// </summary>
    private void dateTimePicker_prolong_time_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Tp_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;
      cumTime = dateTimePicker_prolong_time.Value.Minute*600;
      cumTime += dateTimePicker_prolong_time.Value.Second * 10;
      presenceInputProlongTp = cumTime;
    }

    /// <summary>
    /// Also wired to dateTimePicker1's MouseDown, so a click on either fading-time control
    /// highlights the Tfp fade.
    /// </summary>
    private void numericUpDown_prolong_fade_time_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Tfp_Pen = redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Fading time from dateTimePicker1, whose format shows only seconds, plus the tenths from this
    /// control: 12 s and 500 ms give 125. dateTimePicker1_ValueChanged computes the same sum.
    /// </summary>
    private void numericUpDown_prolong_fade_time_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Tfp_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;

      cumTime = dateTimePicker1.Value.Minute*600;
      cumTime += dateTimePicker1.Value.Second * 10;
      cumTime += Convert.ToUInt16(numericUpDown_prolong_fade_time.Value) / 100;

      presenceInputProlongFadingTime = cumTime;
    }

    /// <summary>
    /// The level shares the Tp highlight because Lp is drawn on the Tp hold.
    /// </summary>
    private void numericUpDown_prolong_level_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      Tp_Pen = redPen;
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// A click on the form background, like one on the chart below, clears the highlight.
    /// </summary>
    private void Form_BiLevel_Advanced_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      panel_Chart.Invalidate();
    }


    private void panel_Chart_MouseDown(object sender, MouseEventArgs e)
    {
      SeriePresenceResetColor();
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Stores the re-trigger flag; the repaint adds or removes the second input pulse and splits or
    /// joins the output hold.
    /// </summary>
    private void checkBox_retrigger_en_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_retrigger_en.Checked == true)
      {
        presenceInputRetrigEnable = 1;
      }
      else
      {
        presenceInputRetrigEnable = 0;
      }
      SeriePresenceResetColor();
      panel_Chart.Invalidate();
    }

    /// <summary>
    /// Keeps the level at or above BiL_level: a lower value is replaced and written back to the
    /// control, which re-enters this handler once with a value that passes. Example: with BiL_level
    /// 50, stepping down gives 49, which is set back to 50. This relies on BiL_level lying within
    /// the control's 10..90 range.
    /// </summary>
    private void numericUpDown_prolong_level_ValueChanged(object sender, EventArgs e)
    {
      presenceInputProlongLevel = Convert.ToUInt16(numericUpDown_prolong_level.Value);
      if (presenceInputProlongLevel < Form_BiLevel.BiL_level)
      {
          presenceInputProlongLevel = Form_BiLevel.BiL_level;
        numericUpDown_prolong_level.Value = (decimal)presenceInputProlongLevel;
      }
      label_prologLevelPer.Text = presenceInputProlongLevel.ToString() + "%";
    }

    private void label6_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Same sum as numericUpDown_prolong_fade_time_ValueChanged; the cast applies to the control
    /// value before the division, giving the same tenths digit.
    /// </summary>
    private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
    {
      SeriePresenceResetColor();
      Tfp_Pen = redPen;
      panel_Chart.Invalidate();

      Int32 cumTime;
               cumTime = dateTimePicker1.Value.Minute*600;
      cumTime += dateTimePicker1.Value.Second*10 ;
      cumTime += (UInt16)numericUpDown_prolong_fade_time.Value/100;

      presenceInputProlongFadingTime=cumTime;
    }

    }
}
