/*
 * Builds the device-parameter XML profile from values held by the main form and its mode
 * sub-forms, and handles two menu actions: quitting and switching to the 1-10V mode view.
 * creaDocProfSettingsXML creates a DEVparameters root with PT, PW and EE sections. It then fills
 * EE's B2 element with a flat run of ADDR/DATA sibling pairs, one per setting byte, each written
 * as a zero-padded decimal. Which pairs appear depends on FormAttivo, PresenceInputEnable and
 * constatLightEnabled, so those and the dt_CL table must be set before the call. The 1-10V menu
 * handler sets FormAttivo and settingsBank's working-mode entry, and the builder writes that mode
 * as its first B2 pair.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Globalization;

namespace TELVONO
{
    public partial class TelvoNo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a new in-memory document on each call and neither saves nor sends it.
        /// Single-byte settings become one ADDR/DATA pair. Each 16-bit value becomes two pairs: the
        /// high byte at the named address, then the low byte at the next address, written either as
        /// a literal or as the constant plus one.
        /// </summary>
        private XmlDocument creaDocProfSettingsXML()
        {
            // Scratch integer reused for every converted value and every parsed byte.
            int dataValue;
            // Holds the uppercase four-digit hex form of the current 16-bit value. Characters 0-1
            // are its high byte and 2-3 its low byte, e.g. 300 -> "012C" -> 1 and 44. The split is
            // exact for values 0 to 65535.
            string dataHex;
            XmlDocument doc = new XmlDocument();

            // DEVparameters holds PT (device id), PW (digits) and EE. B0, B1 and B2 are created
            // under EE, but only B2 gets content below, so B0 and B1 stay empty elements.
            XmlElement root = doc.CreateElement("DEVparameters");
            doc.AppendChild(root);

            XmlElement node1 = doc.CreateElement("PT");
            root.AppendChild(node1);

            XmlElement node2 = doc.CreateElement("PW");
            root.AppendChild(node2);

            XmlElement node10 = doc.CreateElement("EE");
            root.AppendChild(node10);

            XmlElement node11 = doc.CreateElement("B0");
            node10.AppendChild(node11);

            XmlElement node12 = doc.CreateElement("B1");
            node10.AppendChild(node12);

            XmlElement node13 = doc.CreateElement("B2");
            node10.AppendChild(node13);

            //-------------------------------------------------------------------

            XmlElement node = doc.CreateElement("PT");
            // The inner PT element carries the connected device's id string taken from
            // prod_connected.
            node.InnerText = prod_connected.deviceID_str;
            node1.AppendChild(node);

            // All four DIGIT elements are fixed at "0"; no value from the form reaches them.
            node = doc.CreateElement("DIGIT_1");
            node.InnerText = "0";
            node2.AppendChild(node);

            node = doc.CreateElement("DIGIT_2");
            node.InnerText = "0";
            node2.AppendChild(node);

            node = doc.CreateElement("DIGIT_3");
            node.InnerText = "0";
            node2.AppendChild(node);

            node = doc.CreateElement("DIGIT_4");
            node.InnerText = "0";
            node2.AppendChild(node);

            // From here on every setting is an ADDR element followed by a DATA element in B2, both
            // formatted with "000". So 5 becomes "005", while values over 999 print in full, e.g.
            // "1050". A reader has to pair each ADDR with the DATA right after it, so the two
            // appends of a pair must stay in this order.
            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_WORKING_MODE.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            // FormAttivo's enum value is written as the working-mode byte. The switch below uses
            // the same value to choose which mode block follows.
            node.InnerText = ((int)FormAttivo).ToString("000");
            node13.AppendChild(node);

            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_PWM_FREQ.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            // The PWM output frequency is written as one byte with no split, so only values up to
            // 255 fit the one-byte pattern.
            node.InnerText = prod_connected.pwmOutFreq.ToString("000");
            node13.AppendChild(node);

            // The whole text block is skipped when driverTXT_str is null. Otherwise indexes 0 to
            // 43 are read, so the string must hold at least 44 characters.
            if (driverTXT_str != null)
                for (int i = 0; i < 44; i++)
                {
                    node = doc.CreateElement("ADDR");
                    // Addresses run from 3 to 46, one per character. The DATA is the character's
                    // UTF-16 code, e.g. 'A' -> "065".
                    node.InnerText = (0x03 + i).ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                     node.InnerText = ((int)driverTXT_str[i]).ToString("000");
                    node13.AppendChild(node);
                }

            // Exactly one mode block is written, chosen by FormAttivo. Its values are read through
            // the Form_1_10, Form_BiLevel, Form_Midnight and Form_MainDimm names rather than
            // through the f-prefixed instances used by the menu handlers.
            switch (FormAttivo)
            {
                case enumForms.FORM_1_10:
                    node = doc.CreateElement("ADDR");
                    // 1-10V mode writes two single-byte settings: the minimum value and the curve.
                    node.InnerText = ADDR_1_10_MIN.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_1_10.min_1_10_value.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_1_10_CURVE.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_1_10.min_1_10_curve.ToString("000");
                    node13.AppendChild(node);
                    break;
                case enumForms.FORM_BLEV:
                    // Bi-level mode writes six single-byte settings. The presence-enable byte here
                    // is the one the later presence block is conditioned on.
                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_BIL_VAL.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_BiLevel.BiL_level.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_BIL_MODE.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_BiLevel.BiL_mode.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_SOFT_DIM.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_BiLevel.BiL_softDim.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_BIL_SOURCE.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_BiLevel.BiL_source.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_BIL_TRIGGER.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_BiLevel.BiL_trigger.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_PRESENCE_ENABLE.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_BiLevel.BiL_Ex_presenceInputEnable.ToString("000");
                    node13.AppendChild(node);
                    break;
                case enumForms.FORM_MIDN:
                    // Six level bytes go to consecutive addresses ADDR_MIDN_LEVELS to
                    // ADDR_MIDN_LEVELS + 5, taken from nightLevel[0] to nightLevel[5].
                    for (int i = 0; i < 6; i++)
                    {
                        node = doc.CreateElement("ADDR");
                        node.InnerText = (ADDR_MIDN_LEVELS + i).ToString("000");
                        node13.AppendChild(node);
                        node = doc.CreateElement("DATA");
                        node.InnerText = Form_Midnight.nightLevel[i].ToString("000");
                        node13.AppendChild(node);
                    }
                    // bars_time[0] is not written. Entries 1 to 4 each take two addresses, e.g. i
                    // = 3 puts the high byte at ADDR_MIDN_TIMES + 4 and the low byte at
                    // ADDR_MIDN_TIMES + 5.
                    for (int i = 1; i < 5; i++)
                    {
                        dataHex = string.Format("{0:X4}", Form_Midnight.bars_time[i]);

                        node = doc.CreateElement("ADDR");
                        node.InnerText = (ADDR_MIDN_TIMES + (i - 1) * 2).ToString("000");
                        node13.AppendChild(node);
                        node = doc.CreateElement("DATA");
                        // Two hex digits parse back to 0-255 before decimal formatting, e.g. "01"
                        // -> "001".
                        dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                        node.InnerText = dataValue.ToString("000");
                        node13.AppendChild(node);

                        node = doc.CreateElement("ADDR");
                        node.InnerText = (ADDR_MIDN_TIMES + (i - 1) * 2 + 1).ToString("000");
                        node13.AppendChild(node);
                        node = doc.CreateElement("DATA");
                        dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                        node.InnerText = dataValue.ToString("000");
                        node13.AppendChild(node);
                    }

                    // Midnight mode writes the same ADDR_SOFT_DIM and ADDR_PRESENCE_ENABLE
                    // addresses as bi-level mode, but with Form_Midnight's own values.
                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_SOFT_DIM.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_Midnight.MDN_soft_dimm.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_PRESENCE_ENABLE.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_Midnight.MdN_Ex_presenceInputEnable.ToString("000");
                    node13.AppendChild(node);
                    break;
                case enumForms.FORM_MAINDIMM:
                    // Each mains voltage limit is split into two bytes. The low-byte addresses 157
                    // and 159 are literals and are not derived from the named high-byte constants.
                    dataHex = string.Format("{0:X4}", Form_MainDimm.mainDimm_VacMin);
                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_MAINDIMM_VAC_MIN.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                    node.InnerText = dataValue.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("ADDR");
                    node.InnerText = (157).ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                    node.InnerText = dataValue.ToString("000");
                    node13.AppendChild(node);

                    dataHex = string.Format("{0:X4}", Form_MainDimm.mainDimm_VacMax);
                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_MAINDIMM_VAC_MAX.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                    node.InnerText = dataValue.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("ADDR");
                    node.InnerText = (159).ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                    node.InnerText = dataValue.ToString("000");
                    node13.AppendChild(node);

                    // The two percentage limits are single bytes with no split.
                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_MAINDIMM_PER_MIN.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_MainDimm.mainDimm_PercentMin.ToString("000");
                    node13.AppendChild(node);

                    node = doc.CreateElement("ADDR");
                    node.InnerText = ADDR_MAINDIMM_PER_MAX.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    node.InnerText = Form_MainDimm.mainDimm_PercentMax.ToString("000");
                    node13.AppendChild(node);
                    break;
                // Any other mode writes a single "_000" element with the text ERROR instead of an
                // ADDR/DATA pair. B2 then holds one element outside the pair pattern, and no
                // mode-specific settings.
                default:
                    node = doc.CreateElement("_000");
                    node.InnerText = "ERROR";
                    node13.AppendChild(node);
                    break;
            }

            // This block depends on the active mode's presence flag: the midnight one in
            // midnight mode, the bi-level one under any other mode, whenever it is 1. The flag's
            // own address is written only in the bi-level and midnight blocks.
            if (PresenceInputEnable == 1)
            {
                // The presence settings are always read from Form_BiLevel's fields, even when the
                // midnight block was written above.
                node = doc.CreateElement("ADDR");
                // Input type, retrigger enable and pulse width are each one byte.
                node.InnerText = ADDR_PRESENCE_INPUT.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                node.InnerText = Form_BiLevel.BiL_Ex_presenceInputType.ToString("000");
                node13.AppendChild(node);

                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_RETRIGGER.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                node.InnerText = Form_BiLevel.BiL_Ex_presenceInputRetrigEnable.ToString("000");
                node13.AppendChild(node);

                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_PULSE_WIDTH.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                node.InnerText = Form_BiLevel.BiL_Ex_presenceInputTs.ToString("000");
                node13.AppendChild(node);

                // Each timing value is split into two bytes. The low-byte addresses here (140,
                // 142, 144, 147, 149) are literals, not computed from the named high-byte
                // constants; the prolongation fading time's follows its own.
                dataHex = string.Format("{0:X4}", Form_BiLevel.BiL_Ex_presenceInputTu);
                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_RAMPUP_TIME.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                // Ramp-up time Tu: the high byte goes at ADDR_PRESENCE_RAMPUP_TIME and the low
                // byte at 140.
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (140).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);

                // Presence on-time Ton: the high byte goes at ADDR_PRESENCE_TIME_VALUE and the low
                // byte at 142.
                dataHex = string.Format("{0:X4}", Form_BiLevel.BiL_Ex_presenceInputTon);
                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_TIME_VALUE.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (142).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);

                // Fading time Tf: the high byte goes at ADDR_PRESENCE_FADING_TIME and the low byte
                // at 144.
                dataHex = string.Format("{0:X4}", Form_BiLevel.BiL_Ex_presenceInputTf);
                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_FADING_TIME.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (144).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);

                dataHex = string.Format("{0:X4}", Form_BiLevel.BiL_Ex_presenceInputProlongEn);
                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_PROLONG_ENABLE.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (ADDR_PRESENCE_PROLONG_TIME).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);

                dataHex = string.Format("{0:X4}", Form_BiLevel.BiL_Ex_presenceInputProlongTp);
                node = doc.CreateElement("ADDR");
                node.InnerText = (ADDR_PRESENCE_PROLONG_TIME).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (147).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);

                // Prolongation level: the high byte goes at ADDR_PRESENCE_PROLONG_LEVEL and the
                // low byte at the literal 149.
                dataHex = string.Format("{0:X4}", Form_BiLevel.BiL_Ex_presenceInputProlongLevel);
                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_PROLONG_LEVEL.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (149).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);

                dataHex = string.Format("{0:X4}", Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime);
                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_PRESENCE_PROLOG_FADING_TIME.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (ADDR_PRESENCE_PROLOG_FADING_TIME + 1).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
            }

            node = doc.CreateElement("ADDR");
            // The minimum physical current percentage is a single byte, unlike the two-byte
            // maximum that follows.
            node.InnerText = ADDR_OUTPUTCURRENT_MIN_PHYSICAL_PER.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            node.InnerText = prod_connected.deviceMinCurrentPhy_per.ToString("000");
            node13.AppendChild(node);

            // The physical maximum is split into two bytes: high at
            // ADDR_OUTPUTCURRENT_MAX_PHYSICAL, low at the literal 51. E.g. 1050 -> "041A" ->
            // "004", "026".
            dataHex = string.Format("{0:X4}", prod_connected.deviceMaxCurrent);
            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_OUTPUTCURRENT_MAX_PHYSICAL.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("ADDR");
            node.InnerText = (51).ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);

            // The set maximum current is split the same way, with its low byte at the literal 61,
            // e.g. 700 -> "02BC" -> "002", "188".
            dataHex = string.Format("{0:X4}", currentMaxSet);
            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_OUTPUTCURRENT_MAX.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("ADDR");
            node.InnerText = (61).ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);

            node = doc.CreateElement("ADDR");
            // The enable flag is written whatever its value. The start current, percentage and
            // reduction table follow only when it equals 1.
            node.InnerText = ADDR_CONSTANTLIGHT_ENABLE.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            node.InnerText = constatLightEnabled.ToString("000");
            node13.AppendChild(node);

            if (constatLightEnabled == 1)
            {
                // Start current: the high byte goes at ADDR_OUTPUTCURRENT_START and the low byte
                // at the literal 63.
                dataHex = string.Format("{0:X4}", currentStartSet);
                node = doc.CreateElement("ADDR");
                node.InnerText = ADDR_OUTPUTCURRENT_START.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("ADDR");
                node.InnerText = (63).ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                node.InnerText = dataValue.ToString("000");
                node13.AppendChild(node);

                node = doc.CreateElement("ADDR");
                // The constant-light percentage comes from currentMaxPer as one byte.
                node.InnerText = ADDR_CONSTANTLIGHT_PERCENT.ToString("000");
                node13.AppendChild(node);
                node = doc.CreateElement("DATA");
                node.InnerText = currentMaxPer.ToString("000");
                node13.AppendChild(node);

                // Writes one hours byte per address, from ADDR_START_REDUCTION_HRS up to but not
                // including ADDR_START_REDUCTION_PER. Each byte is read from column 0 of dt_CL row
                // i - ADDR_START_REDUCTION_HRS, so dt_CL needs at least that many rows. A DBNull
                // or non-numeric cell makes Convert.ToInt32 throw.
                for (int i = ADDR_START_REDUCTION_HRS; i < (ADDR_START_REDUCTION_PER); i++)
                {
                    node = doc.CreateElement("ADDR");
                    node.InnerText = (i).ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    dataValue = Convert.ToInt32(dt_CL.Rows[i - ADDR_START_REDUCTION_HRS][0]);
                    node.InnerText = dataValue.ToString("000");
                    node13.AppendChild(node);
                }

                // Each percentage cell in column 1 is parsed with the current culture's number
                // format, multiplied by 10 and truncated. It is then stored as two bytes at
                // ADDR_START_REDUCTION_PER + 2i and + 2i + 1. E.g. "87.5" -> 875 -> "036B" ->
                // "003", "107".
                for (int i = 0; i < CL_TABLE_LENGTH; i++)
                {
                    dataValue = (int)(Double.Parse(dt_CL.Rows[i][1].ToString(), NumberStyles.Float) * 10);
                    dataHex = string.Format("{0:X4}", dataValue);
                    node = doc.CreateElement("ADDR");
                    node.InnerText = (ADDR_START_REDUCTION_PER + (i * 2)).ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                    node.InnerText = dataValue.ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("ADDR");
                    node.InnerText = ((ADDR_START_REDUCTION_PER + (i * 2)) + 1).ToString("000");
                    node13.AppendChild(node);
                    node = doc.CreateElement("DATA");
                    dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                    node.InnerText = dataValue.ToString("000");
                    node13.AppendChild(node);
                }
            }

            node = doc.CreateElement("ADDR");
            // Thermal settings are written for every mode and regardless of the presence and
            // constant-light flags above. Mode, minimum light, start temperature and off
            // temperature are single bytes.
            node.InnerText = ADDR_THERMO_MODE.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            node.InnerText = Form_ThermalSet.termalType.ToString("000");
            node13.AppendChild(node);

            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_THERMO_MIN_PERCENT.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            node.InnerText = Form_ThermalSet.termalLightMin.ToString("000");
            node13.AppendChild(node);

            // LED resistance at start: the high byte goes at ADDR_THERMO_RES_START and the low
            // byte at the literal 128.
            dataHex = string.Format("{0:X4}", Form_ThermalSet.resLEDstart);
            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_THERMO_RES_START.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("ADDR");
            node.InnerText = (128).ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);

            // LED resistance at off uses ADDR_THERMO_RES_OFF and the address right after it.
            dataHex = string.Format("{0:X4}", Form_ThermalSet.resLEDoff);
            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_THERMO_RES_OFF.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("ADDR");
            node.InnerText = (ADDR_THERMO_RES_OFF + 1).ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);

            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_THERMO_TEMP_START.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            node.InnerText = Form_ThermalSet.termalStart.ToString("000");
            node13.AppendChild(node);

            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_THERMO_TEMP_OFF.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            node.InnerText = Form_ThermalSet.termalOff.ToString("000");
            node13.AppendChild(node);

            // The NTC pull-up value comes from the connected device. The high byte goes at
            // ADDR_THERMO_RES_PULLUP and the low byte at the literal 134.
            dataHex = string.Format("{0:X4}", prod_connected.ntc_pullup);
            node = doc.CreateElement("ADDR");
            node.InnerText = ADDR_THERMO_RES_PULLUP.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(0, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("ADDR");
            node.InnerText = (134).ToString("000");
            node13.AppendChild(node);
            node = doc.CreateElement("DATA");
            dataValue = Int32.Parse(dataHex.Substring(2, 2), NumberStyles.AllowHexSpecifier);
            node.InnerText = dataValue.ToString("000");
            node13.AppendChild(node);

            // Any parse, index or table exception above propagates out of the method, so a caller
            // never receives a partly built document.
            return doc;
        }

        /// <summary>
        /// Closes the main form through the normal Close path, so its FormClosing handlers still
        /// run and can cancel the close.
        /// </summary>
        private void toolStripMenuItem_Quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switches the view to 1-10V mode. It shows that child form, records the mode in
        /// FormAttivo and settingsBank, hides the other mode forms and enables the mode buttons.
        /// </summary>
        private void toolStripMenuItem_1_10_Click(object sender, EventArgs e)
        {
            // Setting MdiParent places the 1-10V child inside this form. The Hide then Show pair
            // displays it again even when it was already visible.
            f1_10.MdiParent = this;
            f1_10.Hide();
            f1_10.Show();
            toolStripMenuItem_1_10.ForeColor = PenLight.Color;

            // The previous mode is saved in LastFormAttivo before FormAttivo is overwritten.
            // settingsBank's working-mode entry gets the same enum value that
            // creaDocProfSettingsXML writes at ADDR_WORKING_MODE.
            LastFormAttivo = FormAttivo;
            FormAttivo = enumForms.FORM_1_10;
            settingsBank[ADDR_WORKING_MODE] = ((int)FormAttivo);

            // The device panels are made visible, since mode settings are shown alongside them.
            panel_deviceTitle.Visible = true;
            panel_device.Visible = true;
            panel3.Visible = true;
            panel2.Visible = true;

            // Each other mode form is hidden and its menu item reset to white, except the DaliM
            // item, which is set to khaki.
            fBilevel.Hide();
            toolStripMenuItem_BiLevel.ForeColor = Color.White;
            fMidnight.Hide();
            toolStripMenuItem_MidNight.ForeColor = Color.White;
            fDALI.Hide();
            toolStripMenuItem_DALI.ForeColor = Color.White;
            fMainDimm.Hide();
            toolStripMenuItem_mainDimm.ForeColor = Color.White;
            fDALI_M.Hide();
            toolStripMenuItem_DaliM.ForeColor = Color.Khaki;
            fPanos.Hide();
            toolStripMenuItem_PANOS.ForeColor = Color.White;

            // Both the set and read mode buttons are enabled, and the label shows the newly active
            // mode's name.
            button_setMode.Enabled = true;
            button_readMode.Enabled = true;
            button_setMode.Enabled = true;
            label_WmodeSet.Text = "1-10V";
        }
    }
}
