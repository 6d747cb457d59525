/*
 * Paints status icons and state codes onto the grid rows of one device, using a string of
 * one-character point states. The method first splits Input_data into single-character states:
 * fifteen for device types C34 and C51, five for every other type. It then loads one shared bitmap
 * that is used for states "2" and "3". Next it walks the grid, and for each row whose site, loop
 * and device match the arguments it uses the point number in cell 5 to choose which character sets
 * the row's cell 0 image and cell 12 code. Finally it disposes the shared bitmap unless a row
 * still shows it, and pumps pending window messages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
	public sealed partial class OutStatusForm : BaseChildForm
	{
        /// <summary>
        /// Works only through side effects on grid cells and returns nothing. Grid rows are
        /// expected to carry site, loop and device in cells 1 to 3, and a point number as text in
        /// cell 5. Each row also needs an ICNGROUPID column for building image-list keys. The
        /// method writes an image into cell 0 and a one-character code into cell 12.
        /// </summary>
        private void SetImageUpdateInputRtn(UltraGrid grid, Infragistics.Win.UltraWinListView.UltraListView listview, int intSite, int intLoop, int intDevice, string Input_data, string Output_data, string Device_Type, string DoorType, string DOORNO, string DOORID, string DOORID_2, string DOORID_3, string DOORID_4)
        {
            // Each of these fifteen holds one character of Input_data. DOORn_OUTm comes from
            // position 5*(n-1)+(m-1) and DOORn_OUT_RLY from position 5*(n-1)+4. For example, door
            // 2 output 3 reads position 7 and door 3 relay reads position 14.
            string in_DOOR1_OUT1 = "";
            string in_DOOR1_OUT2 = "";
            string in_DOOR1_OUT3 = "";
            string in_DOOR1_OUT4 = "";
            // The _RLY entries sit at positions 4, 9 and 14, the last slot of each group of five.
            // They feed point numbers 5, 10 and 15 in the switch below.
            string in_DOOR1_OUT_RLY = "";
            // For device types other than C34 and C51, the door 2 and door 3 variables keep this
            // initial value. It equals none of "0" to "3", so rows with point numbers 6 to 15
            // always land in that case's final else branch.
            string in_DOOR2_OUT1 = "";
            string in_DOOR2_OUT2 = "";
            string in_DOOR2_OUT3 = "";
            string in_DOOR2_OUT4 = "";
            string in_DOOR2_OUT_RLY = "";
            // The door 3 group is filled only on the C34/C51 path, like door 2 above.
            string in_DOOR3_OUT1 = "";
            string in_DOOR3_OUT2 = "";
            string in_DOOR3_OUT3 = "";
            string in_DOOR3_OUT4 = "";
            string in_DOOR3_OUT_RLY = "";

            // The device type decides how much of Input_data is read. C34 and C51 are read as
            // three groups of five points, every other type as one group of five. The comparison
            // is exact and case-sensitive, so "c34" would take the short path.
            if (Device_Type == "C34" || Device_Type == "C51")
            {
                // Positions are zero-based. With Input_data "012300000000000", this block yields
                // "0" for point 1, "1" for point 2, "2" for point 3 and "3" for point 4.
                in_DOOR1_OUT1 = Func.GetSubstring(Input_data, 0, 1);
                in_DOOR1_OUT2 = Func.GetSubstring(Input_data, 1, 1);
                in_DOOR1_OUT3 = Func.GetSubstring(Input_data, 2, 1);
                in_DOOR1_OUT4 = Func.GetSubstring(Input_data, 3, 1);
                // Position 4 closes the first group and is the DOOR1 relay character used by point
                // 5.
                in_DOOR1_OUT_RLY = Func.GetSubstring(Input_data, 4, 1);
                // The second group starts at position 5 and backs point numbers 6 to 10.
                in_DOOR2_OUT1 = Func.GetSubstring(Input_data, 5, 1);
                in_DOOR2_OUT2 = Func.GetSubstring(Input_data, 6, 1);
                in_DOOR2_OUT3 = Func.GetSubstring(Input_data, 7, 1);
                in_DOOR2_OUT4 = Func.GetSubstring(Input_data, 8, 1);
                // Position 9 is the DOOR2 relay character, read by case "10".
                in_DOOR2_OUT_RLY = Func.GetSubstring(Input_data, 9, 1);
                // Positions 10 to 14 form the third group and back point numbers 11 to 15. For an
                // Input_data of exactly fifteen characters, position 14 is the last one.
                in_DOOR3_OUT1 = Func.GetSubstring(Input_data, 10, 1);
                in_DOOR3_OUT2 = Func.GetSubstring(Input_data, 11, 1);
                in_DOOR3_OUT3 = Func.GetSubstring(Input_data, 12, 1);
                in_DOOR3_OUT4 = Func.GetSubstring(Input_data, 13, 1);
                // Position 14 is the DOOR3 relay character, read by case "15".
                in_DOOR3_OUT_RLY = Func.GetSubstring(Input_data, 14, 1);
            }
            else
            {
                // These are the same first five positions as the C34/C51 path. Points 1 to 5
                // therefore read the same characters for every device type; only the cell 12
                // numbering inside the switch differs by type.
                in_DOOR1_OUT1 = Func.GetSubstring(Input_data, 0, 1);
                in_DOOR1_OUT2 = Func.GetSubstring(Input_data, 1, 1);
                in_DOOR1_OUT3 = Func.GetSubstring(Input_data, 2, 1);
                in_DOOR1_OUT4 = Func.GetSubstring(Input_data, 3, 1);
                // Nothing past position 4 is read on this path, whatever the length of Input_data.
                in_DOOR1_OUT_RLY = Func.GetSubstring(Input_data, 4, 1);
            }

            // The folder constant is joined directly to the file name with no separator added. It
            // must end with a path separator for the file to be found.
            string strImageFile = string.Format("{0}{1}", SysConstant.Path.ImageFolder, "dev_io_discon.png");

            // img1 is the single image instance shared by every row set to state "2" or "3" during
            // this call. Whether it is disposed is decided after the update loop.
            Image img1;
            // In GDI+, a Bitmap built from a file keeps that file locked for as long as the image
            // lives. Loading it here inside a using block and copying it lets the file be released
            // at the end of the block.
            using (Image imgFile = new Bitmap(strImageFile))
            {
                // The copy is independent of imgFile, so img1 stays usable after imgFile is
                // disposed by the using block.
                img1 = new Bitmap(imgFile);
            }

            // The loop does not stop at the first match. Every row of the same site, loop and device
            // is updated, each by its own point number.
            foreach (UltraGridRow rowDoor in grid.Rows)
            {

                // Site, loop and device (cells 1 to 3) are matched. Cells 1 and 2 have to convert
                // to int for every row, matching or not.
                if (Convert.ToInt32(rowDoor.Cells[1].Value) == intSite &&
                    Convert.ToInt32(rowDoor.Cells[2].Value) == intLoop &&
                    Convert.ToInt32(rowDoor.Cells[3].Value) == intDevice)
                {
                    // Cell 5 is read as text and compared with "1" to "15". Any other value, such
                    // as "0", "16" or "01", matches no case, and that row's cells 0 and 12 are
                    // left as they were.
                    switch (Convert.ToString(rowDoor.Cells[5].Value))
                    {
                        // Point 1 reads position 0. Every case below applies the same four-way
                        // mapping to its own character: "0" and "1" pick image-list icons, "2" and
                        // "3" both show img1, and anything else falls back to the "1" icon.
                        case "1":

                            if (in_DOOR1_OUT1 == "0")
                            {
                                // The icon key is the row's ICNGROUPID text followed by "1", so
                                // ICNGROUPID "12" looks up key "121". If the image list has no
                                // such key, the string indexer yields null and a blank 10x10
                                // bitmap is shown instead. ICNGROUPID must hold a value, because
                                // ToString is called on it directly.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                // Only C11 and C10 take this branch; every other type, including
                                // C34 and C51, takes the else. For character "0", Device_Type
                                // "C10" writes "1" and "C34" writes "2".
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR1_OUT1 == "1")
                            {
                                // Key suffix "2" selects the group's second icon, so ICNGROUPID
                                // "12" gives "122". The same blank 10x10 fallback applies when the
                                // key is missing.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                // The codes for "1" mirror the "0" case: C11 and C10 get "2",
                                // other types get "1". Cell 12 alone therefore does not tell "0"
                                // from "1" unless the device type is known.
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR1_OUT1 == "2" || in_DOOR1_OUT1 == "3")//단선 또는 단락
                            {
                                // Every row in state "2" or "3" receives the same img1 reference.
                                // That shared reference is what the check after the loop looks
                                // for.
                                rowDoor.Cells[0].Value = img1;
                                // Unlike states "0" and "1", these codes do not depend on device
                                // type: state "2" always writes "3" and state "3" always writes
                                // "4".
                                if (in_DOOR1_OUT1 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Any character outside "0" to "3" shows the group's "1" icon, the
                                // same as state "0".
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                // The fallback code is "2" for every device type. For C11 and C10
                                // that matches state "1"; for other types it matches state "0".
                                rowDoor.Cells[12].Value = "2";
                            }
                            // break leaves only the switch; the foreach goes on to the next row.
                            break;

                        // Point 2 reads position 1. With Input_data "012300000000000" and
                        // Device_Type "C51", the character is "1": the row gets icon key
                        // ICNGROUPID+"2" and cell 12 becomes "1".
                        case "2":

                            // Same decision chain as point 1, driven only by in_DOOR1_OUT2.
                            if (in_DOOR1_OUT2 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR1_OUT2 == "1")
                            {
                                // For state "1", the icon does not depend on device type; only the
                                // code written next does.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR1_OUT2 == "2" || in_DOOR1_OUT2 == "3")//단선 또는 단락
                            {
                                // State "2" or "3" for point 2 shows the shared img1.
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR1_OUT2 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // A point 2 character outside "0" to "3" ends here, with icon "1"
                                // and code "2".
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 3 reads position 2. With Input_data "012300000000000", the
                        // character is "2": the row shows img1 and cell 12 becomes "3" for any
                        // device type.
                        case "3":

                            // in_DOOR1_OUT3 is the only value that drives this case.
                            if (in_DOOR1_OUT3 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR1_OUT3 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR1_OUT3 == "2" || in_DOOR1_OUT3 == "3")//단선 또는 단락
                            {
                                // The image is the same object given to matched rows in the other
                                // cases, not a new copy per row.
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR1_OUT3 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Same fallback as the other points: group icon "1" and code "2".
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 4 reads position 3. With Input_data "012300000000000", the
                        // character is "3": the row shows img1 and cell 12 becomes "4".
                        case "4":

                            if (in_DOOR1_OUT4 == "0")
                            {
                                // Device type does not change the icon for state "0", only the
                                // code written below.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR1_OUT4 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR1_OUT4 == "2" || in_DOOR1_OUT4 == "3")//단선 또는 단락
                            {
                                // States "2" and "3" share img1; only cell 12 tells them apart.
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR1_OUT4 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for an unrecognized point 4 character.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 5 reads position 4, the DOOR1 relay character. It is the highest
                        // point filled for device types other than C34 and C51.
                        case "5":

                            // in_DOOR1_OUT_RLY is set on both parsing paths, so this case works
                            // for every device type.
                            if (in_DOOR1_OUT_RLY == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR1_OUT_RLY == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR1_OUT_RLY == "2" || in_DOOR1_OUT_RLY == "3")//단선 또는 단락
                            {
                                // The relay point uses the same shared img1 for states "2" and
                                // "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR1_OUT_RLY == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for an unrecognized relay character.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 6 reads position 5, the first character of the second group. For
                        // device types other than C34 and C51 this case always ends in the final
                        // else, giving icon "1" and code "2".
                        case "6":

                            // With Device_Type "C34" and Input_data "000001000000000", position 5
                            // is "1", so this test fails and the next branch applies.
                            if (in_DOOR2_OUT1 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR2_OUT1 == "1")
                            {
                                // Continuing that example, the row gets icon ICNGROUPID+"2", and
                                // because C34 is not C11 or C10, cell 12 becomes "1".
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR2_OUT1 == "2" || in_DOOR2_OUT1 == "3")//단선 또는 단락
                            {
                                // Second-group points also share img1 for states "2" and "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR2_OUT1 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // This is the branch every point 6 row takes for device types
                                // outside C34 and C51.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 7 reads position 6. Like every door 2 and door 3 point, it carries
                        // real data only when Device_Type is C34 or C51.
                        case "7":

                            // Driven only by in_DOOR2_OUT2.
                            if (in_DOOR2_OUT2 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR2_OUT2 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR2_OUT2 == "2" || in_DOOR2_OUT2 == "3")//단선 또는 단락
                            {
                                // States "2" and "3" for point 7 also show img1.
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR2_OUT2 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback, also reached by all non-C34/C51 device types.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }

                            // Ends point 7; the loop moves to the next row.
                            break;

                        // Point 8 reads position 7. With Input_data "000000020000000" and
                        // Device_Type "C51", the character is "2", so the row shows img1 with code
                        // "3".
                        case "8":

                            // Driven only by in_DOOR2_OUT3.
                            if (in_DOOR2_OUT3 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR2_OUT3 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR2_OUT3 == "2" || in_DOOR2_OUT3 == "3")//단선 또는 단락
                            {
                                // Shared img1 again; whether it is disposed depends on rows like
                                // this one holding it after the loop.
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR2_OUT3 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 8.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 9 reads position 8, the last output of the second group before its
                        // relay slot.
                        case "9":

                            // Driven only by in_DOOR2_OUT4.
                            if (in_DOOR2_OUT4 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR2_OUT4 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR2_OUT4 == "2" || in_DOOR2_OUT4 == "3")//단선 또는 단락
                            {
                                // img1 for states "2" and "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR2_OUT4 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 9.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 10 reads position 9, the DOOR2 relay character.
                        case "10":

                            // Driven only by in_DOOR2_OUT_RLY.
                            if (in_DOOR2_OUT_RLY == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR2_OUT_RLY == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR2_OUT_RLY == "2" || in_DOOR2_OUT_RLY == "3")//단선 또는 단락
                            {
                                // The relay state also uses img1 for states "2" and "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR2_OUT_RLY == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 10.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 11 reads position 10, the first character of the third group,
                        // filled only for C34 and C51.
                        case "11":

                            // With Device_Type "C51" and Input_data "000000000030000", position 10
                            // is "3", so this test fails and the row goes on to the "2"/"3"
                            // branch.
                            if (in_DOOR3_OUT1 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR3_OUT1 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR3_OUT1 == "2" || in_DOOR3_OUT1 == "3")//단선 또는 단락
                            {
                                // That example row shows img1 and gets code "4".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR3_OUT1 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 11; every row of a device type outside C34
                                // and C51 ends here.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 12 reads position 11.
                        case "12":

                            // Driven only by in_DOOR3_OUT2.
                            if (in_DOOR3_OUT2 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR3_OUT2 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR3_OUT2 == "2" || in_DOOR3_OUT2 == "3")//단선 또는 단락
                            {
                                // img1 for states "2" and "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR3_OUT2 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 12.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 13 reads position 12.
                        case "13":

                            // Driven only by in_DOOR3_OUT3.
                            if (in_DOOR3_OUT3 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR3_OUT3 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR3_OUT3 == "2" || in_DOOR3_OUT3 == "3")//단선 또는 단락
                            {
                                // img1 for states "2" and "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR3_OUT3 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 13.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 14 reads position 13.
                        case "14":

                            // Driven only by in_DOOR3_OUT4.
                            if (in_DOOR3_OUT4 == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR3_OUT4 == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR3_OUT4 == "2" || in_DOOR3_OUT4 == "3")//단선 또는 단락
                            {
                                // img1 for states "2" and "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR3_OUT4 == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 14.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;

                        // Point 15 reads position 14, the DOOR3 relay character and the last
                        // position parsed at all. It is the highest point number the switch
                        // handles.
                        case "15":

                            // Driven only by in_DOOR3_OUT_RLY.
                            if (in_DOOR3_OUT_RLY == "0")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "1";     //전기 (정상상태)
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "2";     //자기 (정상상태)
                                }
                            }
                            else if (in_DOOR3_OUT_RLY == "1")
                            {
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "2"];
                                if (Device_Type == "C11" || Device_Type == "C10")
                                {
                                    rowDoor.Cells[12].Value = "2";///전기 ( 알람 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "1";///자기 ( 알람 )
                                }
                            }
                            else if (in_DOOR3_OUT_RLY == "2" || in_DOOR3_OUT_RLY == "3")//단선 또는 단락
                            {
                                // img1 for states "2" and "3".
                                rowDoor.Cells[0].Value = img1;
                                if (in_DOOR3_OUT_RLY == "2")
                                {
                                    rowDoor.Cells[12].Value = "3";///전기 ( 단선 )
                                }
                                else
                                {
                                    rowDoor.Cells[12].Value = "4";///전기 ( 단락 )
                                }
                            }
                            else
                            {
                                // Fallback for point 15.
                                rowDoor.Cells[0].Value = _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"] == null ? new System.Drawing.Bitmap(10, 10) : _imlIcon.Images[rowDoor.Cells["ICNGROUPID"].Value.ToString() + "1"];
                                rowDoor.Cells[12].Value = "2";
                            }
                            break;
                    }
                }
            }
            // Records whether any row still references img1 after the update loop.
            bool blnImgInUse = false;
            // This scan covers all rows, not only the matched ones, and stops at the first hit.
            foreach (UltraGridRow rowImg in grid.Rows)
            {
                // ReferenceEquals tests identity, so a row holding a different bitmap with
                // identical pixels does not count. Only rows given img1 during this call can
                // match.
                if (ReferenceEquals(rowImg.Cells[0].Value, img1))
                {
                    blnImgInUse = true;
                    break;
                }
            }
            // If no row received state "2" or "3", for instance because no row matched the site,
            // loop and device, img1 was never handed to the grid. If a row does hold it, the grid
            // keeps it alive and it must not be disposed.
            if (!blnImgInUse)
            {
                // Disposing here frees the bitmap's native memory; img1 must not be used after
                // this point.
                img1.Dispose();
            }
            // Pumps pending window messages so the grid can repaint with the new values before the
            // method returns. Any queued UI event, including one that calls back into this form,
            // can run at this point.
            System.Windows.Forms.Application.DoEvents();
        }
	}
}
