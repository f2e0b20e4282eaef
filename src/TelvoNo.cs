/*
 * Loads and saves device profiles, which are XML files with a .pro extension. Loading reads the
 * product code under /DEVparameters/PT to pick prod_connected. It then walks the address/data
 * pairs under /DEVparameters/EE/B2 and sends each value, by its address, to fields on this form
 * and on the mode forms (Form_ThermalSet, Form_1_10, Form_BiLevel, Form_Midnight, Form_MainDimm).
 * Finally it clicks the menu item of the stored working mode. Saving requires a selected device
 * model, builds the document with creaDocProfSettingsXML and writes it as indented XML over any
 * existing file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace TELVONO
{
    public partial class TelvoNo : System.Windows.Forms.Form
    {
        #region "Menu PROFILO"

        /// <summary>
        /// Asks the user for a profile file and loads it into the shared state. Every failure shows
        /// a message box and returns early, so the state can be left partly updated by entries read
        /// before the failure.
        /// </summary>
        private void toolStripMenuItem_Prof_Load_Click(object sender, EventArgs e)
        {
            string filePath = string.Empty;
            XmlDocument profDoc_XMLDocument;
            XmlNode profDoc_XMLnode;
            string[,] profile_str = new string[0, 0];
            int mesgCounter;
            int i, j;
            // Starts as NESSUNO, so if the file has no working-mode entry it keeps that value and
            // the final switch reports the file as corrupted.
            enumForms loc_formAttivo = enumForms.NESSUNO;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Set filter options.
            openFileDialog.Filter = "Profile files (*.pro)|*.pro";
            openFileDialog.Title = "Open profile file";
            // Call the ShowDialog method to show the dialog box.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                filePath = openFileDialog.FileName;
           
            // The path stays empty when the dialog is cancelled, and then nothing is loaded.
            if (filePath == string.Empty) 
                return ;
            Cursor.Current = Cursors.WaitCursor;
            profDoc_XMLDocument = new XmlDocument();
            // With no resolver, the document loads without fetching external resources such as
            // DTDs or external entities.
            profDoc_XMLDocument.XmlResolver = null;
            try
            {
                profDoc_XMLDocument.Load(filePath);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
            // An unreadable file or malformed XML ends the load here, before any state has been
            // touched.
            MessageBox.Show(ex.Message, "Read file Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            

            try
            {
                #region "Nome prodotto"
                // nome del prodotto
                try
                {
                    // tipo prodotto
                    #region "Prodotto"
                    string pt = profDoc_XMLDocument.SelectSingleNode("/DEVparameters/PT").InnerText;
                    // Each known four-character PT code selects its product object. For example,
                    // "0402" selects prod_0402. Any other code ends the load after the message
                    // box.
                    switch (pt)
                    { 
                         case "0100":  prod_connected = prod_0100;
                            break;
                       case "0101":prod_connected = prod_0101;
                            break;
                       case "0200":prod_connected = prod_0200;
                            break;
                       case "0201":prod_connected = prod_0201;
                            break;
                       case "0300":prod_connected = prod_0300;
                            break;
                       case "0301":prod_connected = prod_0301;
                            break;
                       case "0400":prod_connected = prod_0400;
                            break;
                       case "0401":prod_connected = prod_0401;
                            break;
                       case "0402":prod_connected = prod_0402;
                            break;
                       case "0403":prod_connected = prod_0403;
                            break;
                       case "0404":prod_connected = prod_0404; 
                            break;
                       case "0405":prod_connected = prod_0405; 
                            break;
                       default: MessageBox.Show("Device model unknow!", "File format Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                    }
                    // The product labels are refreshed from the product just selected, before any
                    // EE data is read.
                    label_maxCurrent.Text = prod_connected.deviceMaxCurrent_str;
                    label_devModel.Text = prod_connected.deviceModel_str;
                    #endregion
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                // A missing PT node makes SelectSingleNode return null, and reading InnerText on
                // it throws. That exception lands here and is reported as a format error.
                MessageBox.Show(ex.Message, "File format Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
                }

                #endregion

                XmlNodeList nodeListADDR, nodeListDATA;
                // The XPath is /DEVparameters/EE/B2/ADDR. Entries are matched by position, so the
                // i-th ADDR goes with the i-th DATA.
                nodeListADDR = profDoc_XMLDocument.SelectNodes("/DEVparameters/EE/B" + 2.ToString() + "/ADDR");
                nodeListDATA = profDoc_XMLDocument.SelectNodes("/DEVparameters/EE/B" + 2.ToString() + "/DATA");
                // The count comes from the DATA list, and the ADDR list is indexed with the same
                // i.
                mesgCounter = nodeListDATA.Count;
                profile_str = new string[mesgCounter, 2];

                // Copies the address and data text, pair by pair, into profile_str.
                for (i = 0; i < mesgCounter; i++)
                {
                    profDoc_XMLnode = nodeListADDR.Item(i);
                    profile_str[i, 0] = profDoc_XMLnode.InnerText;
                }
                for (i = 0; i < mesgCounter; i++)
                {
                    profDoc_XMLnode = nodeListDATA.Item(i);
                    profile_str[i, 1] = profDoc_XMLnode.InnerText;
                }
                // Cleared so that text from an earlier load is not carried over; it is rebuilt
                // from addresses 003 to 046, and stays null (no text to save) when the profile
                // holds none.
                driverTXT_str = null;
                // cerco la strings della versione dei driver
                for (i = 0; i < nodeListDATA.Count; i++)
                {
                    // Addresses are compared as text against the constant padded to three digits.
                    // For example, 7 becomes "007", so a file entry written as "7" would not
                    // match.
                    if (nodeListADDR.Item(i).InnerText == ADDR_WORKING_MODE.ToString("000"))
                    {
                        // The data is parsed as a 16-bit integer and cast to the mode enum. A
                        // value equal to NESSUNO aborts the load.
                        loc_formAttivo = (enumForms)Convert.ToInt16(nodeListDATA.Item(i).InnerText);
                        if (loc_formAttivo == enumForms.NESSUNO)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("File corrupted, no \"Working mode\"", "Read file Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // FormAttivo changes at once, so the mode switch below uses the new mode
                        // from this entry onward. Mode-specific entries that come before the
                        // working-mode entry are read under whatever mode was active before
                        // loading.
                        FormAttivo = loc_formAttivo;
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PWM_FREQ.ToString("000"))
                    {
                        prod_connected.pwmOutFreq = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                    }


                    // Addresses 003 through 046 (3 + 0 to 3 + 43) each add one character, the data
                    // value taken as a character code. For example, data 65 at address "003"
                    // appends 'A'. Characters are appended in file order.
                    for (j = 0; j < 44; j++)
                    {
                        if (nodeListADDR.Item(i).InnerText == (3 + j).ToString("000"))
                        {
                            driverTXT_str = driverTXT_str + Convert.ToChar(Convert.ToInt32(nodeListDATA.Item(i).InnerText));
                        }
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_THERMO_MODE.ToString("000"))
                    {
                        Form_ThermalSet.termalType = Convert.ToInt32(nodeListDATA.Item(i).InnerText); 
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_THERMO_MIN_PERCENT.ToString("000"))
                    {
                        Form_ThermalSet.termalLightMin = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_THERMO_RES_START.ToString("000"))
                    {
                        // Two-byte values keep the high byte at this entry and the low byte at the
                        // next one. For example, data 2 then 188 gives (2 << 8) | 188 = 700. The
                        // next entry has to exist, or Item(i + 1) returns null and the access
                        // throws.
                        Form_ThermalSet.resLEDstart = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_THERMO_RES_OFF.ToString("000"))
                    {
                        Form_ThermalSet.resLEDoff = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_THERMO_TEMP_START.ToString("000"))
                    {
                        Form_ThermalSet.termalStart = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_THERMO_TEMP_OFF.ToString("000"))
                    {
                        Form_ThermalSet.termalOff = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                    }


                    if (nodeListADDR.Item(i).InnerText == ADDR_OUTPUTCURRENT_MAX_PHYSICAL.ToString("000"))
                    {
                        // Same high/low byte layout: currentMax is read from this address and the
                        // one after it.
                        currentMax = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_OUTPUTCURRENT_MAX.ToString("000"))
                    {
                        currentMaxSet = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_OUTPUTCURRENT_START.ToString("000"))
                    {
                        currentStartSet = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }                    
                    if (nodeListADDR.Item(i).InnerText == ADDR_CONSTANTLIGHT_PERCENT.ToString("000"))
                    {
                        currentMaxPer = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_CONSTANTLIGHT_ENABLE.ToString("000"))
                    {
                        constatLightEnabled = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                        // When constant light is off, the labels show currentMaxSet as it stands
                        // at this point in the list. They only show the file's value if the
                        // ADDR_OUTPUTCURRENT_MAX entry came earlier.
                        if (constatLightEnabled == 0)
                        {
                            label_CL_en_now.Text = "NO";
                            label_out_curr_now.Text = currentMaxSet.ToString() + "mA";
                            label_CL_en_set.Text = "NO";
                            label_out_curr_set.Text = currentMaxSet.ToString() + " mA";
                        }

                    }


                    // mesgCounter is reused here to hold the numeric address. Text that is not a
                    // number throws and is caught by the outer handler.
                    mesgCounter = Convert.ToInt32(nodeListADDR.Item(i).InnerText);
                    // Each address in [ADDR_START_REDUCTION_HRS, ADDR_START_REDUCTION_PER) fills
                    // column 0 of the dt_CL row at its offset. For example, the start address plus
                    // 3 writes row 3.
                    if (mesgCounter >= ADDR_START_REDUCTION_HRS && mesgCounter < ADDR_START_REDUCTION_PER)
                    {
                        dt_CL.Rows[mesgCounter - ADDR_START_REDUCTION_HRS][0] = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                        // The last hours address, just below ADDR_START_REDUCTION_PER, also sets
                        // time_EndOfLife.
                        if (mesgCounter == ADDR_START_REDUCTION_PER - 1)
                        {
                            time_EndOfLife = (Convert.ToInt32(nodeListDATA.Item(i).InnerText));
                        }
                    }
                    if (mesgCounter >= ADDR_START_REDUCTION_PER && mesgCounter < ADDR_THERMO_MODE)
                    {
                        // The percentages are two-byte values, so only even offsets start a value,
                        // and row = offset / 2. For example, offset 4 reads bytes 3 and 232,
                        // giving 1000 / 10.0 = 100.0, which goes into row 2, column 1.
                        if ((mesgCounter - ADDR_START_REDUCTION_PER) % 2 == 0)
                        {
                            dt_CL.Rows[(mesgCounter - ADDR_START_REDUCTION_PER) / 2][1] = ((Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText))) / 10.0;
                        }
                    }

                    // Addresses shared between modes, such as ADDR_SOFT_DIM and
                    // ADDR_PRESENCE_ENABLE, go to the form of the mode that is current.
                    switch (FormAttivo)
                    {
                               // 1-10 mode
                        case enumForms.FORM_1_10:
                            if (nodeListADDR.Item(i).InnerText == ADDR_1_10_MIN.ToString("000"))
                            {
                                Form_1_10.min_1_10_value = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_1_10_CURVE.ToString("000"))
                            {
                                Form_1_10.min_1_10_curve = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            break;


                        case enumForms.FORM_BLEV:
                            if (nodeListADDR.Item(i).InnerText == ADDR_BIL_VAL.ToString("000"))
                            {
                                Form_BiLevel.BiL_level = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_BIL_MODE.ToString("000"))
                            {
                                Form_BiLevel.BiL_mode = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_BIL_SOURCE.ToString("000"))
                            {
                                Form_BiLevel.BiL_source = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_SOFT_DIM.ToString("000"))
                            {
                                Form_BiLevel.BiL_softDim = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_BIL_TRIGGER.ToString("000"))
                            {
                                Form_BiLevel.BiL_trigger = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_ENABLE.ToString("000"))
                            {
                                Form_BiLevel.BiL_Ex_presenceInputEnable = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            break;
                        case enumForms.FORM_MIDN:
                            if (nodeListADDR.Item(i).InnerText == ADDR_MIDN_LEVELS.ToString("000"))
                            {
                                // The six midnight levels sit in six consecutive entries, starting
                                // at ADDR_MIDN_LEVELS.
                                for (j=0;j<6;j++)
                                {
                                    Form_Midnight.nightLevel[j] = Convert.ToInt32(nodeListDATA.Item(i+j).InnerText);
                                }
                            }
                            
                            if (nodeListADDR.Item(i).InnerText == ADDR_MIDN_TIMES.ToString("000"))
                            {
                                // Eight consecutive entries hold four two-byte times, for
                                // bars_time slots 1 to 4.
                                Form_Midnight.bars_time[1] = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                                Form_Midnight.bars_time[2] = (Convert.ToInt32(nodeListDATA.Item(i + 2).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 2 + 1).InnerText));
                                Form_Midnight.bars_time[3] = (Convert.ToInt32(nodeListDATA.Item(i + 4).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 4 + 1).InnerText));
                                Form_Midnight.bars_time[4] = (Convert.ToInt32(nodeListDATA.Item(i + 6).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 6 + 1).InnerText));
                                // Slots 0 and 5 are not stored in the file. Each is 540 minus the
                                // two adjacent times. For example, times of 120 and 60 give 540 -
                                // 120 - 60 = 360.
                                Form_Midnight.bars_time[0] = 540 - Form_Midnight.bars_time[1] - Form_Midnight.bars_time[2];
                                Form_Midnight.bars_time[5] = 540 - Form_Midnight.bars_time[3] - Form_Midnight.bars_time[4];
                            }
                            
                            if (nodeListADDR.Item(i).InnerText == ADDR_SOFT_DIM.ToString("000"))
                            {
                                Form_Midnight.MDN_soft_dimm = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            
                            if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_ENABLE.ToString("000"))
                            {
                                Form_Midnight.MdN_Ex_presenceInputEnable = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            
                            break;

                        case  enumForms.FORM_MAINDIMM:
                            if (nodeListADDR.Item(i).InnerText == ADDR_MAINDIMM_VAC_MIN.ToString("000"))
                            {
                                // The voltage limits are two-byte values, while the percentages
                                // below take a single entry each.
                                Form_MainDimm.mainDimm_VacMin = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_MAINDIMM_VAC_MAX.ToString("000"))
                            {
                                Form_MainDimm.mainDimm_VacMax = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_MAINDIMM_PER_MIN.ToString("000"))
                            {
                                Form_MainDimm.mainDimm_PercentMin = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            if (nodeListADDR.Item(i).InnerText == ADDR_MAINDIMM_PER_MAX.ToString("000"))
                            {
                                Form_MainDimm.mainDimm_PercentMax = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                            }
                            break;
                        // DALI mode has no mode-specific entries to read.
                        case enumForms.FORM_DALI:
                            break;
                        default:
                            break;
                    }


                    // The presence-input settings from here on are read in every mode and are
                    // always stored on Form_BiLevel.
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_INPUT.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputType =  Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_RETRIGGER.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputRetrigEnable = Convert.ToInt32(nodeListDATA.Item(i).InnerText);
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_PULSE_WIDTH.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputTs = Convert.ToInt32(nodeListDATA.Item(i).InnerText);                      
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_RAMPUP_TIME.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputTu = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_TIME_VALUE.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputTon = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_FADING_TIME.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputTf = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_PROLONG_ENABLE.ToString("000"))
                    {
                        // The prolong enable is also read as a two-byte value, from this entry and
                        // the next.
                        Form_BiLevel.BiL_Ex_presenceInputProlongEn= (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_PROLONG_TIME.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputProlongTp = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_PROLONG_LEVEL.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputProlongLevel = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }
                    if (nodeListADDR.Item(i).InnerText == ADDR_PRESENCE_PROLOG_FADING_TIME.ToString("000"))
                    {
                        Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = (Convert.ToInt32(nodeListDATA.Item(i).InnerText) << 8) | (Convert.ToInt32(nodeListDATA.Item(i + 1).InnerText));
                    }


                }
                // After the loop, the set-value labels show the final current and the
                // constant-light flag.
                label_out_curr_set.Text = currentMaxSet.ToString() + " mA";
                if (constatLightEnabled == 0)
                    label_CL_en_set.Text = "NO";
                else
                    label_CL_en_set.Text = "YES";
                // The mode is taken again from the value found by the loop. It stays NESSUNO when
                // no working-mode entry was present, which leads to the default case below.
                FormAttivo = loc_formAttivo;
                switch (FormAttivo)
                {
                    // 1-10 mode
                    case enumForms.FORM_1_10:
                        // PerformClick runs the menu item's own click handler, as if the user had
                        // picked that mode.
                        toolStripMenuItem_1_10.PerformClick();
                        label_Wmode.Text = "1 - 10V";
                        break;


                    case enumForms.FORM_BLEV:
                        toolStripMenuItem_BiLevel.PerformClick();
                        label_Wmode.Text = "BILEVEL";
                        break;
                    case enumForms.FORM_MIDN:
                        toolStripMenuItem_MidNight.PerformClick();
                        label_Wmode.Text = "MIDNIGHT";
                        break;
                    case enumForms.FORM_MAINDIMM:
                        toolStripMenuItem_mainDimm.PerformClick();
                        label_Wmode.Text = "MAIN DIMM";
                        break;
                    case enumForms.FORM_DALI:
                        toolStripMenuItem_DALI.PerformClick();
                        label_Wmode.Text = "DALI";
                        break;
                    default:
                        // Reached only when no valid working mode was loaded. The mode label is
                        // reset to "-" and the success message is skipped.
                        this.Cursor = Cursors.Default;
                        label_Wmode.Text = "-";
                        MessageBox.Show("File corrupted, no \"Working mode\"", "Profile read Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
                Cursor.Current = Cursors.Default;
                // Reached only after the product, every EE entry and the working mode have all
                // been applied.
                MessageBox.Show("Profile read correctly!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Catches parse errors, out-of-range casts and null-node accesses raised while the
                // entries are being applied. Fields set before the error keep their new values.
                MessageBox.Show(ex.Message, "File format Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return;
        }

        /// <summary>
        /// Writes the current settings to a profile file chosen by the user, replacing any file
        /// already at that path.
        /// </summary>
        private void toolStripMenuItem_Prof_Save_Click(object sender, EventArgs e)
        {
            // A deviceID_str of "0000" blocks saving and asks the user to select a device model
            // first.
            if (prod_connected.deviceID_str == "0000")
            {
                MessageBox.Show("Select a device model before save a profile!", "Profile write Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string filePath = string.Empty;

            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.Filter = "Profile files (*.pro)|*.pro";
            SaveFileDialog.Title = "Save profile file";
            
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                filePath = SaveFileDialog.FileName;

            // A cancelled dialog leaves the path empty, and nothing is written.
            if (filePath == string.Empty)
            {
                return; 
            }

            Cursor.Current = Cursors.WaitCursor;
            // The document is built before the old file is deleted, so a failure keeps the file.
            XmlDocument profDoc_XMLDocument = creaDocProfSettingsXML();
            // The old file is removed so that XmlWriter.Create starts from an empty file.
            if (File.Exists(filePath))
                File.Delete(filePath);

            // codice per salvare
            // create an XmlWriterSettings object with the correct options
            XmlWriter filename_xmlwriter = null;
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                // Indented output puts each attribute on its own line, which keeps the profile
                // readable as text.
                settings.NewLineOnAttributes = true;
                settings.Indent = true;

                filename_xmlwriter = XmlWriter.Create(filePath, settings);

                // Serializes the whole document through the writer, using the settings above.
                profDoc_XMLDocument.Save(filename_xmlwriter);
            }
            finally
            {
                // The writer is closed whether Save succeeds or throws, which flushes the output
                // and releases the file. With no catch block, an exception still leaves this
                // method.
                if ( filename_xmlwriter != null)
                    filename_xmlwriter.Close();
            }


            Cursor.Current = Cursors.Default;
            // Confirms the save only after the writer has been closed without error.
            MessageBox.Show("Profile saved correctly!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        #endregion
    }
}
