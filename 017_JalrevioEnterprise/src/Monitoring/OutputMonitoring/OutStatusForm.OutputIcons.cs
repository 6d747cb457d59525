/*
 * Refreshes the output-state icons of one reporting device in the form's output grid. The caller
 * passes the device's site, loop and device numbers with its raw output string, where character
 * position n-1 is matched to output channel n. C34 and C51 device types are read for fifteen
 * channels, and every other type for five. The method then walks the grid rows and picks out the
 * rows of that device, using the channel number in cell 5 to choose the matching character. A "1"
 * selects the group icon with suffix "1" from the form's _imlIcon image list and writes "1" to
 * cell 12; anything else selects suffix "2" and writes "2".
 */
namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;

    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Monitoring;
    using Jalrevio.Functions;

    using Infragistics.Win.UltraWinListView;

    public sealed partial class OutStatusForm : BaseChildForm
    {

        /// <summary>
        /// 표시건을 다른 이미지로 Update시킴
        /// </summary>
        private void SetImageUpdateOutputRtn(
               UltraGrid grid,
               UltraListView listview,
               int intSite,
               int intLoop,
               int intDevice,
               string Input_data,
               string Output_data,
               string Device_Type,
               string DoorType,
               string DOORNO,
               string DOORID,
               string DOORID_2,
               string DOORID_3,
               string DOORID_4)
        {
            // The fifteen channel states start as empty strings, so channels that the device type
            // does not fill still hold a defined value. An empty value is not "1", so it takes the
            // "2" branch below. For example, on a five-channel device, a row whose cell 5 is "9"
            // keeps OUTPUT9 empty and gets the suffix "2" icon and "2" in cell 12.
            string OUTPUT1 = "";
            string OUTPUT2 = "";
            string OUTPUT3 = "";
            string OUTPUT4 = "";
            string OUTPUT5 = "";
            string OUTPUT6 = "";
            string OUTPUT7 = "";
            string OUTPUT8 = "";
            string OUTPUT9 = "";
            string OUTPUT10 = "";
            string OUTPUT11 = "";
            string OUTPUT12 = "";
            string OUTPUT13 = "";
            string OUTPUT14 = "";
            string OUTPUT15 = "";
            // C34 and C51 are the only types read for fifteen channels. Any other Device_Type
            // string, including null or an unknown code, goes to the five-channel branch. The
            // comparison is exact and case-sensitive, so "c34" is handled as a five-channel
            // device.
            if (Device_Type == "C34" || Device_Type == "C51")
            {
                string DI1 = Jalrevio.Functions.Func.GetSubstring(Input_data, 0, 1);
                string DI2 = Jalrevio.Functions.Func.GetSubstring(Input_data, 1, 1);
                string DI3 = Jalrevio.Functions.Func.GetSubstring(Input_data, 2, 1);
                string DI4 = Jalrevio.Functions.Func.GetSubstring(Input_data, 3, 1);
                string DI5 = Jalrevio.Functions.Func.GetSubstring(Input_data, 4, 1);
                string DI6 = Jalrevio.Functions.Func.GetSubstring(Input_data, 5, 1);
                string DI7 = Jalrevio.Functions.Func.GetSubstring(Input_data, 6, 1);
                string DI8 = Jalrevio.Functions.Func.GetSubstring(Input_data, 7, 1);
                string DI9 = Jalrevio.Functions.Func.GetSubstring(Input_data, 8, 1);
                string DI10 = Jalrevio.Functions.Func.GetSubstring(Input_data, 9, 1);
                string DI11 = Jalrevio.Functions.Func.GetSubstring(Input_data, 10, 1);
                string DI12 = Jalrevio.Functions.Func.GetSubstring(Input_data, 11, 1);
                string DI13 = Jalrevio.Functions.Func.GetSubstring(Input_data, 12, 1);
                string DI14 = Jalrevio.Functions.Func.GetSubstring(Input_data, 13, 1);
                string DI15 = Jalrevio.Functions.Func.GetSubstring(Input_data, 14, 1);

                // Channel n is read with start position n-1 and length 1, so OUTPUT1 comes from
                // the first character and OUTPUT15 from the fifteenth. With Output_data
                // "101000000000001", channels 1, 3 and 15 get "1" and the other twelve get "0".
                OUTPUT1 = Jalrevio.Functions.Func.GetSubstring(Output_data, 0, 1);
                OUTPUT2 = Jalrevio.Functions.Func.GetSubstring(Output_data, 1, 1);
                OUTPUT3 = Jalrevio.Functions.Func.GetSubstring(Output_data, 2, 1);
                OUTPUT4 = Jalrevio.Functions.Func.GetSubstring(Output_data, 3, 1);
                OUTPUT5 = Jalrevio.Functions.Func.GetSubstring(Output_data, 4, 1);
                OUTPUT6 = Jalrevio.Functions.Func.GetSubstring(Output_data, 5, 1);
                OUTPUT7 = Jalrevio.Functions.Func.GetSubstring(Output_data, 6, 1);
                OUTPUT8 = Jalrevio.Functions.Func.GetSubstring(Output_data, 7, 1);
                OUTPUT9 = Jalrevio.Functions.Func.GetSubstring(Output_data, 8, 1);
                OUTPUT10 = Jalrevio.Functions.Func.GetSubstring(Output_data, 9, 1);
                OUTPUT11 = Jalrevio.Functions.Func.GetSubstring(Output_data, 10, 1);
                OUTPUT12 = Jalrevio.Functions.Func.GetSubstring(Output_data, 11, 1);
                OUTPUT13 = Jalrevio.Functions.Func.GetSubstring(Output_data, 12, 1);
                OUTPUT14 = Jalrevio.Functions.Func.GetSubstring(Output_data, 13, 1);
                OUTPUT15 = Jalrevio.Functions.Func.GetSubstring(Output_data, 14, 1);

            }
            else
            {
                string DI1 = Jalrevio.Functions.Func.GetSubstring(Input_data, 0, 1);
                string DI2 = Jalrevio.Functions.Func.GetSubstring(Input_data, 1, 1);
                string DI3 = Jalrevio.Functions.Func.GetSubstring(Input_data, 2, 1);
                string DI4 = Jalrevio.Functions.Func.GetSubstring(Input_data, 3, 1);
                string DI5 = Jalrevio.Functions.Func.GetSubstring(Input_data, 4, 1);

                // Only the first five characters are taken here, so OUTPUT6 to OUTPUT15 stay empty
                // for these device types, and any further characters in Output_data are not looked
                // at.
                OUTPUT1 = Jalrevio.Functions.Func.GetSubstring(Output_data, 0, 1);
                OUTPUT2 = Jalrevio.Functions.Func.GetSubstring(Output_data, 1, 1);
                OUTPUT3 = Jalrevio.Functions.Func.GetSubstring(Output_data, 2, 1);
                OUTPUT4 = Jalrevio.Functions.Func.GetSubstring(Output_data, 3, 1);
                OUTPUT5 = Jalrevio.Functions.Func.GetSubstring(Output_data, 4, 1);

            }

            string fName = string.Format("{0}{1}", SysConstant.Path.ImageFolder, "dev_io_discon.png");
            Image dis_gif = new Bitmap(fName);
            dis_gif.Dispose();

            // Cells 1 to 3 go through Convert.ToInt32, so a null cell counts as 0 and a
            // non-numeric value throws before any later row is processed. The loop does not stop
            // at the first match. Every row of the device, one per output channel named in cell 5,
            // is refreshed in the same pass.
            foreach (UltraGridRow row in grid.Rows)
            {
                // Only rows whose site (cell 1), loop (cell 2) and device (cell 3) match the
                // reporting controller are updated, so another device on that site and loop keeps
                // its own output state.
                if (Convert.ToInt32(row.Cells[1].Value) == intSite && Convert.ToInt32(row.Cells[2].Value) == intLoop && Convert.ToInt32(row.Cells[3].Value) == intDevice)
                {
                    // Cell 5 holds the row's channel number as text. Convert.ToString turns a null
                    // or DBNull cell into an empty string. Any value other than "1" to "15"
                    // matches no case, and that row keeps its previous icon and state. The match
                    // is exact, so "01" or " 1" would also be left unchanged.
                    switch (Convert.ToString(row.Cells[5].Value))
                    {
                        // Each case pairs channel n with OUTPUTn and applies the same two-way
                        // rule. A new channel therefore needs both a case here and an OUTPUT value
                        // filled in the extraction above; otherwise it always shows state "2".
                        case "1":
                            if (OUTPUT1 == "1")
                            {
                                // The icon key is the row's ICNGROUPID text followed by the state
                                // suffix, so group "12" in state "1" looks up "121". If the image
                                // list has no such key, an undrawn new 10 by 10 bitmap goes into
                                // cell 0, replacing whatever icon was there. ICNGROUPID must hold
                                // a value, because ToString is called on it directly.
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                // Cell 12 receives the same "1" or "2" as the icon suffix. This
                                // keeps the row's stored state and its picture in step for each
                                // update.
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                // Any character other than "1" lands here. That includes "0", any
                                // other symbol, or an empty value from a short string or from a
                                // channel the device type does not fill. Each of these selects the
                                // suffix "2" icon.
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        // Channel 2 follows the same rule using OUTPUT2. The cases for channels 2
                        // to 15 differ only in which OUTPUT value they test.
                        case "2":
                            if (OUTPUT2 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "3":
                            if (OUTPUT3 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "Unlock";
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "4":
                            if (OUTPUT4 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;

                        // Channel 5 is the highest channel that both device branches fill. From
                        // case 6 on, the "1" test can only succeed for C34 and C51 devices.
                        case "5":
                            if (OUTPUT5 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "6":
                            if (OUTPUT6 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "7":
                            if (OUTPUT7 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "8":
                            if (OUTPUT8 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "9":
                            if (OUTPUT9 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        // Case labels are strings, so "10" to "15" are compared as whole text and
                        // not as numbers. A cell value of 10 stored as an integer still matches,
                        // because Convert.ToString turns it into "10" first.
                        case "10":
                            if (OUTPUT10 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "11":
                            if (OUTPUT11 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "12":
                            if (OUTPUT12 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "13":
                            if (OUTPUT13 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        case "14":
                            if (OUTPUT14 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;
                        // Channel 15 is the last channel read. A row whose cell 5 names a higher
                        // channel matches no case and is left as it was.
                        case "15":
                            if (OUTPUT15 == "1")
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "1") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                row.Cells[12].Value = "1";
                            }
                            else
                            {
                                row.Cells[0].Value = !_imlIcon.Images.ContainsKey(row.Cells["ICNGROUPID"].Value.ToString() + "2") ? new Bitmap(10, 10) : _imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                row.Cells[12].Value = "2";
                            }
                            break;

                    }

                }

            }

            // Application.DoEvents processes pending window messages before returning, so the
            // changed cells are painted at once rather than when the caller next yields. Other
            // queued events, such as clicks or timer ticks, also run at this point. Their handlers
            // can re-enter the form before the caller continues.
            Application.DoEvents();
        }//-----------------------------------------------------------------------------------------
    }
}
