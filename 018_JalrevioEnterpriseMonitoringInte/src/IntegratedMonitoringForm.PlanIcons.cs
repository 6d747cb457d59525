/*
 * Turns device status strings into the states of the input and output icons on a floor-plan
 * canvas, handles double-clicks in the camera tree and the plan grid, and sorts incoming
 * card-holder events into shared queues. The two plan methods share one approach: they cut the
 * status string into one-character codes by position, walk every canvas item, and change only the
 * items whose site, loop and controller match the event's. Each matching item makes the thread
 * sleep, and Application.DoEvents is called once at the end so the canvas can repaint before the
 * caller continues. Card events are filtered by status code and copied into the event, alarm and
 * data queues under Monitor locks. Any code that reads those queues must lock the same objects.
 */
using System;
using Jalrevio.Enterprise.Application;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Forms;
using Jalrevio.Forms.Plan;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        /// <summary>
        /// Sets the State of every output icon on the canvas that belongs to the given site, loop
        /// and controller, using one character of Output_data per icon. An icon with ItemIndex n
        /// reads the character at zero-based position n-1. For C34 and C51 devices icons 1 to 15
        /// are updated; for any other type only icons 1 to 5 are, and icons 6 to 15 keep whatever
        /// state they already had. The door parameters play no part in the result.
        /// </summary>
        private void SetImageUpdateOutputRtn(Jalrevio.Forms.Plan.PlanCanvas planCanvas, int intSite, int intLoop, int intDevice, string Input_data, string Output_data, string Device_Type, string DoorType, string DOORNO, string DOORID, string DOORID_2, string DOORID_3, string DOORID_4)
        {
            // These start as empty strings. For devices other than C34 and C51, output5 to
            // output14 keep that empty value, but they are read only inside the C34/C51 block
            // below, so it never reaches an icon.
            string output0 = "";
            string output1 = "";
            string output2 = "";
            string output3 = "";
            string output4 = "";
            string output5 = "";
            string output6 = "";
            string output7 = "";
            string output8 = "";
            string output9 = "";
            string output10 = "";
            string output11 = "";
            string output12 = "";
            string output13 = "";
            string output14 = "";

            // C34 and C51 controllers report 15 positions. Every other type reports 5, so output5 to
            // output14 stay empty for them. The input characters read here are never used for output
            // indicators; only Output_data sets the output state.
            if (Device_Type == "C34" || Device_Type == "C51")
            {
                string str_input0 = Jalrevio.Functions.Func.GetSubstring(Input_data, 0, 1);
                string str_input1 = Jalrevio.Functions.Func.GetSubstring(Input_data, 1, 1);
                string str_input2 = Jalrevio.Functions.Func.GetSubstring(Input_data, 2, 1);
                string str_input3 = Jalrevio.Functions.Func.GetSubstring(Input_data, 3, 1);
                string str_input4 = Jalrevio.Functions.Func.GetSubstring(Input_data, 4, 1);
                string str_input5 = Jalrevio.Functions.Func.GetSubstring(Input_data, 5, 1);
                string str_input6 = Jalrevio.Functions.Func.GetSubstring(Input_data, 6, 1);
                string str_input7 = Jalrevio.Functions.Func.GetSubstring(Input_data, 7, 1);
                string str_input8 = Jalrevio.Functions.Func.GetSubstring(Input_data, 8, 1);
                string str_input9 = Jalrevio.Functions.Func.GetSubstring(Input_data, 9, 1);
                string str_input10 = Jalrevio.Functions.Func.GetSubstring(Input_data, 10, 1);
                string str_input11 = Jalrevio.Functions.Func.GetSubstring(Input_data, 11, 1);
                string str_input12 = Jalrevio.Functions.Func.GetSubstring(Input_data, 12, 1);
                string str_input13 = Jalrevio.Functions.Func.GetSubstring(Input_data, 13, 1);
                string str_input14 = Jalrevio.Functions.Func.GetSubstring(Input_data, 14, 1);

                // Each call takes one character at a fixed offset. Offset 0 drives icon 1 and
                // offset 14 drives icon 15, so the order of characters in Output_data sets which
                // icon each one controls.
                output0 = Jalrevio.Functions.Func.GetSubstring(Output_data, 0, 1);
                output1 = Jalrevio.Functions.Func.GetSubstring(Output_data, 1, 1);
                output2 = Jalrevio.Functions.Func.GetSubstring(Output_data, 2, 1);
                output3 = Jalrevio.Functions.Func.GetSubstring(Output_data, 3, 1);
                output4 = Jalrevio.Functions.Func.GetSubstring(Output_data, 4, 1);
                output5 = Jalrevio.Functions.Func.GetSubstring(Output_data, 5, 1);
                output6 = Jalrevio.Functions.Func.GetSubstring(Output_data, 6, 1);
                output7 = Jalrevio.Functions.Func.GetSubstring(Output_data, 7, 1);
                output8 = Jalrevio.Functions.Func.GetSubstring(Output_data, 8, 1);
                output9 = Jalrevio.Functions.Func.GetSubstring(Output_data, 9, 1);
                output10 = Jalrevio.Functions.Func.GetSubstring(Output_data, 10, 1);
                output11 = Jalrevio.Functions.Func.GetSubstring(Output_data, 11, 1);
                output12 = Jalrevio.Functions.Func.GetSubstring(Output_data, 12, 1);
                output13 = Jalrevio.Functions.Func.GetSubstring(Output_data, 13, 1);
                output14 = Jalrevio.Functions.Func.GetSubstring(Output_data, 14, 1);
            }
            else
            {
                string str_input0 = Jalrevio.Functions.Func.GetSubstring(Input_data, 0, 1);
                string str_input1 = Jalrevio.Functions.Func.GetSubstring(Input_data, 1, 1);
                string str_input2 = Jalrevio.Functions.Func.GetSubstring(Input_data, 2, 1);
                string str_input3 = Jalrevio.Functions.Func.GetSubstring(Input_data, 3, 1);
                string str_input4 = Jalrevio.Functions.Func.GetSubstring(Input_data, 4, 1);

                // Any other device type gets only the first five positions. Characters after
                // position 4 in Output_data are ignored.
                output0 = Jalrevio.Functions.Func.GetSubstring(Output_data, 0, 1);
                output1 = Jalrevio.Functions.Func.GetSubstring(Output_data, 1, 1);
                output2 = Jalrevio.Functions.Func.GetSubstring(Output_data, 2, 1);
                output3 = Jalrevio.Functions.Func.GetSubstring(Output_data, 3, 1);
                output4 = Jalrevio.Functions.Func.GetSubstring(Output_data, 4, 1);
            }

            // One variable is reused for each output item as the loop reaches it. After the loop
            // it still points at the last OutputItem seen, but nothing reads it.
            Jalrevio.Forms.Plan.OutputItem buf = null;
            // Every item on the canvas is visited, whatever its kind. Items are filtered inside
            // the loop, so the time taken grows with the total number of items on the plan, not
            // just the matching ones.
            foreach (Jalrevio.Forms.Plan.ItemBase item in planCanvas.Items.ReverseValues)
            {
                // The runtime type name must equal this exact string. An instance of a class
                // derived from OutputItem has a different name and is skipped, so the "as" cast
                // below never yields null here.
                if (item.GetType().ToString() == "Jalrevio.Forms.Plan.OutputItem")
                {
                    buf = item as Jalrevio.Forms.Plan.OutputItem;
                    // The ids are compared as text, which lets SiteId, LoopId and ControllerId be
                    // of any type whose ToString matches the decimal form of the int arguments.
                    // Site 3, loop 1 and device 12 match only an item whose three ids print as
                    // "3", "1" and "12".
                    if (buf.SiteId.ToString() == intSite.ToString())
                    {
                        if (buf.LoopId.ToString() == intLoop.ToString())
                        {
                            if (buf.ControllerId.ToString() == intDevice.ToString())
                            {
                                // ItemIndex is also compared as text. The blocks are independent
                                // ifs rather than else-ifs, but at most one can match a given
                                // index, so each icon's State is written at most once per call.
                                if (buf.ItemIndex.ToString() == "1")
                                {
                                    // A "1" sets Inactive and any other character sets Active.
                                    // With Output_data "10110", icons 1, 3 and 4 become Inactive
                                    // and icons 2 and 5 become Active.
                                    if (output0 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                }
                                if (buf.ItemIndex.ToString() == "2")
                                {
                                    if (output1 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                }
                                if (buf.ItemIndex.ToString() == "3")
                                {
                                    if (output2 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                }
                                if (buf.ItemIndex.ToString() == "4")
                                {
                                    if (output3 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                }
                                if (buf.ItemIndex.ToString() == "5")
                                {
                                    if (output4 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                }
                                // This runs for every matching output item, whatever its index, so
                                // a controller with five output icons on the plan adds about 125
                                // ms before the method returns.
                                System.Threading.Thread.Sleep(25);
                                // Icons 6 to 15 are written only for C34 and C51. For other types
                                // they are not reset, so their state stays as it was left by
                                // earlier calls or by the canvas itself.
                                if (Device_Type == "C34" || Device_Type == "C51")
                                {
                                    if (buf.ItemIndex.ToString() == "6")
                                    {
                                        if (output5 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "7")
                                    {
                                        if (output6 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "8")
                                    {
                                        if (output7 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "9")
                                    {
                                        if (output8 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "10")
                                    {
                                        if (output9 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "11")
                                    {
                                        if (output10 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "12")
                                    {
                                        if (output11 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "13")
                                    {
                                        if (output12 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "14")
                                    {
                                        if (output13 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }
                                    if (buf.ItemIndex.ToString() == "15")
                                    {
                                        if (output14 == "1") { buf.State = Forms.Plan.IOState.Inactive; } else { buf.State = Forms.Plan.IOState.Active; }
                                    }

                                    // C34 and C51 items pause a second time. Fifteen matching
                                    // icons therefore add about 15 × 50 = 750 ms.
                                    System.Threading.Thread.Sleep(25);
                                }
                            }
                        }
                    }
                }
            }

            // Handles pending window messages so that the state changes made above can be painted.
            // It also lets other queued UI events run before this method returns.
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Sets the State of every input icon for the given site, loop and controller from
        /// Input_data, one character per icon, with ItemIndex n reading position n-1. Unlike the
        /// output method, it maps four codes to three states, and it checks all fifteen indices
        /// whatever the device type.
        /// </summary>
        private void SetImageUpdateInputRtn(Jalrevio.Forms.Plan.PlanCanvas planCanvas, int intSite, int intLoop, int intDevice, string Input_data, string Output_data, string Device_Type, string DoorType, string DOORNO, string DOORID, string DOORID_2, string DOORID_3, string DOORID_4)
        {
            // These start empty. For devices other than C34 and C51, input5 to input14 keep this
            // value all the way to the state table below.
            string input0 = "";
            string input1 = "";
            string input2 = "";
            string input3 = "";
            string input4 = "";
            string input5 = "";
            string input6 = "";
            string input7 = "";
            string input8 = "";
            string input9 = "";
            string input10 = "";
            string input11 = "";
            string input12 = "";
            string input13 = "";
            string input14 = "";

            if (Device_Type == "C34" || Device_Type == "C51")
            {
                // Position n of Input_data drives the input icon with ItemIndex n+1. C34 and C51
                // read fifteen positions.
                input0 = Jalrevio.Functions.Func.GetSubstring(Input_data, 0, 1);
                input1 = Jalrevio.Functions.Func.GetSubstring(Input_data, 1, 1);
                input2 = Jalrevio.Functions.Func.GetSubstring(Input_data, 2, 1);
                input3 = Jalrevio.Functions.Func.GetSubstring(Input_data, 3, 1);
                input4 = Jalrevio.Functions.Func.GetSubstring(Input_data, 4, 1);
                input5 = Jalrevio.Functions.Func.GetSubstring(Input_data, 5, 1);
                input6 = Jalrevio.Functions.Func.GetSubstring(Input_data, 6, 1);
                input7 = Jalrevio.Functions.Func.GetSubstring(Input_data, 7, 1);
                input8 = Jalrevio.Functions.Func.GetSubstring(Input_data, 8, 1);
                input9 = Jalrevio.Functions.Func.GetSubstring(Input_data, 9, 1);
                input10 = Jalrevio.Functions.Func.GetSubstring(Input_data, 10, 1);
                input11 = Jalrevio.Functions.Func.GetSubstring(Input_data, 11, 1);
                input12 = Jalrevio.Functions.Func.GetSubstring(Input_data, 12, 1);
                input13 = Jalrevio.Functions.Func.GetSubstring(Input_data, 13, 1);
                input14 = Jalrevio.Functions.Func.GetSubstring(Input_data, 14, 1);

                // These fifteen output characters are taken for C34 and C51 devices but are not
                // read again in this method; input icons depend on Input_data alone.
                string str_output0 = Jalrevio.Functions.Func.GetSubstring(Output_data, 0, 1);
                string str_output1 = Jalrevio.Functions.Func.GetSubstring(Output_data, 1, 1);
                string str_output2 = Jalrevio.Functions.Func.GetSubstring(Output_data, 2, 1);
                string str_output3 = Jalrevio.Functions.Func.GetSubstring(Output_data, 3, 1);
                string str_output4 = Jalrevio.Functions.Func.GetSubstring(Output_data, 4, 1);
                string str_output5 = Jalrevio.Functions.Func.GetSubstring(Output_data, 5, 1);
                string str_output6 = Jalrevio.Functions.Func.GetSubstring(Output_data, 6, 1);
                string str_output7 = Jalrevio.Functions.Func.GetSubstring(Output_data, 7, 1);
                string str_output8 = Jalrevio.Functions.Func.GetSubstring(Output_data, 8, 1);
                string str_output9 = Jalrevio.Functions.Func.GetSubstring(Output_data, 9, 1);
                string str_output10 = Jalrevio.Functions.Func.GetSubstring(Output_data, 10, 1);
                string str_output11 = Jalrevio.Functions.Func.GetSubstring(Output_data, 11, 1);
                string str_output12 = Jalrevio.Functions.Func.GetSubstring(Output_data, 12, 1);
                string str_output13 = Jalrevio.Functions.Func.GetSubstring(Output_data, 13, 1);
                string str_output14 = Jalrevio.Functions.Func.GetSubstring(Output_data, 14, 1);
            }
            else
            {
                // Other device types read only the first five input positions.
                input0 = Jalrevio.Functions.Func.GetSubstring(Input_data, 0, 1);
                input1 = Jalrevio.Functions.Func.GetSubstring(Input_data, 1, 1);
                input2 = Jalrevio.Functions.Func.GetSubstring(Input_data, 2, 1);
                input3 = Jalrevio.Functions.Func.GetSubstring(Input_data, 3, 1);
                input4 = Jalrevio.Functions.Func.GetSubstring(Input_data, 4, 1);

                string str_output0 = Jalrevio.Functions.Func.GetSubstring(Output_data, 0, 1);
                string str_output1 = Jalrevio.Functions.Func.GetSubstring(Output_data, 1, 1);
                string str_output2 = Jalrevio.Functions.Func.GetSubstring(Output_data, 2, 1);
                string str_output3 = Jalrevio.Functions.Func.GetSubstring(Output_data, 3, 1);
                string str_output4 = Jalrevio.Functions.Func.GetSubstring(Output_data, 4, 1);
            }

            // One variable is reused for each InputItem, as in the output method.
            Jalrevio.Forms.Plan.InputItem buf = null;
            // Every canvas item is visited. Only items whose runtime type is exactly InputItem and
            // whose ids match are changed.
            foreach (Jalrevio.Forms.Plan.ItemBase item in planCanvas.Items.ReverseValues)
            {
                // An exact type-name match, so subclasses of InputItem are skipped, and the cast
                // below cannot give null for items that pass.
                if (item.GetType().ToString() == "Jalrevio.Forms.Plan.InputItem")
                {
                    buf = item as Jalrevio.Forms.Plan.InputItem;
                    // Site, loop and controller are compared as text against the int arguments, in
                    // the same way as in the output method.
                    if (buf.SiteId.ToString() == intSite.ToString())
                    {
                        if (buf.LoopId.ToString() == intLoop.ToString())
                        {
                            if (buf.ControllerId.ToString() == intDevice.ToString())
                            {
                                // Index "1" reads input0. Each block below follows the same
                                // four-way table for its own position.
                                if (buf.ItemIndex.ToString() == "1")
                                {
                                    // Code table: "0" means Inactive, "1" means Active, "2" or "3"
                                    // means Disconnection, and anything else means Inactive. With
                                    // Input_data "0123x", icons 1 to 5 become Inactive, Active,
                                    // Disconnection, Disconnection and Inactive.
                                    if (input0 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input0 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input0 == "2" || input0 == "3") 
                                    { 
                                        // Both "2" and "3" give the same Disconnection state, so
                                        // the plan cannot show which of the two codes the device
                                        // sent.
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else
                                    {
                                        // Any unexpected character, or an empty value, is shown as
                                        // Inactive rather than leaving the icon's earlier state in
                                        // place.
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                // Icon 2 reads position 1 of Input_data.
                                if (buf.ItemIndex.ToString() == "2")
                                {
                                    if (input1 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input1 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input1 == "2" || input1 == "3") 
                                    {
                                        buf.State = Forms.Plan.IOState.Disconnection; 
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive; 
                                    }
                                }
                                // Icon 3 reads position 2.
                                if (buf.ItemIndex.ToString() == "3")
                                {
                                    if (input2 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input2 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input2 == "2" || input2 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                // Icon 4 reads position 3.
                                if (buf.ItemIndex.ToString() == "4")
                                {
                                    if (input3 == "0")
                                    {
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input3 == "1") 
                                    {
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input3 == "2" || input3 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                // Icon 5 reads position 4, the last position that every device
                                // type supplies.
                                if (buf.ItemIndex.ToString() == "5")
                                {
                                    if (input4 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input4 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input4 == "2" || input4 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                // For types other than C34 and C51, input5 to input14 are still empty.
                                // Items 6 to 15 therefore fall to the last branch and show NORMAL,
                                // unlike the output method, which leaves those items unchanged.
                                if (buf.ItemIndex.ToString() == "6")
                                {
                                    if (input5 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input5 == "1") 
                                    {
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input5 == "2" || input5 == "3") 
                                    {
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    {
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                // Icon 7 reads position 6. It gets a real code only for C34 and
                                // C51 devices.
                                if (buf.ItemIndex.ToString() == "7")
                                {
                                    if (input6 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input6 == "1") 
                                    {
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input6 == "2" || input6 == "3")
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    {
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                if (buf.ItemIndex.ToString() == "8")
                                {
                                    if (input7 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input7 == "1")
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input7 == "2" || input7 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                if (buf.ItemIndex.ToString() == "9")
                                {
                                    if (input8 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input8 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input8 == "2" || input8 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }
                                // Icon 10 reads position 9.
                                if (buf.ItemIndex.ToString() == "10")
                                {
                                    if (input9 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input9 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input9 == "2" || input9 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }

                                if (buf.ItemIndex.ToString() == "11")
                                {
                                    if (input10 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input10 == "1") 
                                    {
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input10 == "2" || input10 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }

                                if (buf.ItemIndex.ToString() == "12")
                                {
                                    if (input11 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input11 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input11 == "2" || input11 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }

                                if (buf.ItemIndex.ToString() == "13")
                                {
                                    if (input12 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input12 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input12 == "2" || input12 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }

                                if (buf.ItemIndex.ToString() == "14")
                                {
                                    if (input13 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input13 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input13 == "2" || input13 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }

                                // Icon 15 reads position 14, the highest position any device type
                                // supplies.
                                if (buf.ItemIndex.ToString() == "15")
                                {
                                    if (input14 == "0") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                    else if (input14 == "1") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Active;
                                    }
                                    else if (input14 == "2" || input14 == "3") 
                                    { 
                                        buf.State = Forms.Plan.IOState.Disconnection;
                                    }
                                    else 
                                    { 
                                        buf.State = Forms.Plan.IOState.Inactive;
                                    }
                                }

                                // A single 25 ms pause for each matching input item. Twelve input
                                // icons for one controller add about 300 ms.
                                System.Threading.Thread.Sleep(25);
                            }
                        }
                    }
                }
            }
            // Lets the canvas repaint the new states before control returns to the caller. Other
            // pending UI events may also run here.
            System.Windows.Forms.Application.DoEvents();     
        }

        #region / Tree View Event /

        /// <summary>
        /// Right-clicking a node makes it the only selected node. Code that acts on SelectedNodes
        /// afterwards then sees the node under the pointer rather than an older selection.
        /// </summary>
        private void tvCamera_MouseUp(object sender, MouseEventArgs e)
        {
            // Left and middle clicks are ignored here, so they keep the tree's normal selection
            // behaviour.
            if (e.Button == MouseButtons.Right)
            {
                Infragistics.Win.UIElement Element = tvCamera.UIElement.ElementFromPoint(e.Location);
                // Only a click on a node's text or image counts. A right-click on empty space or
                // on an expansion indicator leaves the selection unchanged.
                if (Element is Infragistics.Win.UltraWinTree.NodeTextUIElement || Element is Infragistics.Win.ImageUIElement)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode Node = tvCamera.GetNodeFromPoint(e.Location);
                    if (Node != null)
                    {
                        // Clearing first ensures exactly one node is selected, even if the tree
                        // allows multiple selection.
                        tvCamera.SelectedNodes.Clear();
                        Node.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a live view of the double-clicked camera, or restores that camera's live view
        /// window if it is already open. It does nothing when no node is selected, when the node is
        /// a top-level group, or when the camera's DVR has no entry in the connection table.
        /// </summary>
        private void tvCamera_DoubleClick(object sender, EventArgs e)
        {
            // Guards the SelectedNodes[0] reads below.
            if (tvCamera.SelectedNodes.Count == 0)
                return;

            // Level 0 nodes are group nodes without camera data, so only child nodes go on to the
            // CameraData cast.
            if (tvCamera.SelectedNodes[0].Level == 0)
                return;

            #region Device Camera

            // The node's Tag must be a CameraData. A different type makes this cast throw an
            // InvalidCastException.
            CameraData tag = (CameraData)tvCamera.SelectedNodes[0].Tag;

            // A DVR missing from the connection table is skipped with no message. A DVR that is
            // known but disconnected gets the warning below.
            if (!SysVariable.DVRConnectionManager._Connections.ContainsKey(tag.DVRID))
                return;

            var conn = SysVariable.DVRConnectionManager._Connections[tag.DVRID];

            // No window is created for a disconnected DVR; the user sees the localized warning
            // instead.
            if (!conn.IsConnect)
            {
                Forms.StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_NotConnection_CameraDVR"));
                return;
            }

            // Searches only the forms owned by this form, using the key "DVRID|CameraID".
            // Double-clicking the same camera twice brings the same window forward instead of
            // opening a second one.
            var form = Jalrevio.Functions.Func.FindModalessForm(this.OwnedForms, "TestLiveView", tag.DVRID + "|" + tag.CameraID);
            if (form != null)
            {
                // Restores a minimized window before bringing it to the front.
                form.WindowState = FormWindowState.Normal;
                form.BringToFront();
                return;
            }

            // A new viewer is created only after all the checks above have passed.
            var popForm = new Jalrevio.Enterprise.Common.Popup.TestLiveView(tag.DVRID, tag.CameraID);
            System.Windows.Forms.ImageList list = new System.Windows.Forms.ImageList();
            // The image list scales whatever image is added to 16×16, which is the size used for
            // the window icon.
            list.ImageSize = new Size(16, 16);
            // The camera's own image is used when it has one; otherwise the shared camera bitmap
            // from the resources is used.
            if (tag.Image != null)
                list.Images.Add(tag.Image);
            else
                list.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));

            // Reads the scaled image back out of the list so it can be converted into the form's
            // icon.
            System.Drawing.Bitmap iconBitmap = list.Images[0] as System.Drawing.Bitmap;
            popForm.Icon = SysResource.GetIconFromBitmap(iconBitmap);
            // The bitmap and the list are disposed once the icon has been built. The icon itself
            // stays assigned to the form.
            iconBitmap.Dispose();
            list.Dispose();
            popForm.Text = tag.CameraName;
            // This must stay the same "DVRID|CameraID" string used in the FindModalessForm search
            // above, or the next double-click will not find this window.
            popForm.Tag = tag.DVRID + "|" + tag.CameraID;
            // Passing this form as owner puts the viewer in OwnedForms, which is the collection
            // searched above. The viewer also closes or minimizes along with this form.
            popForm.Show(this);

            #endregion
        }

        /// <summary>
        /// Opens the plan for the selected grid row. It reads the row's KEY cell as a string and
        /// its ID cell through ConvInt, then calls ShowPlan with both.
        /// </summary>
        private void gridPlanList_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            (this._tbrManager.Toolbars[1].Tools[1] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked = false;
            // The state button is cleared before ShowPlan and set again after it, so it always
            // ends up checked, whatever its state was before. The values come from the grid's
            // first selected row, not from the row passed in the event arguments.
            ShowPlan(Convert.ToString(gridPlanList.Selected.Rows[0].Cells["KEY"].Value), Jalrevio.Functions.Func.ConvInt(gridPlanList.Selected.Rows[0].Cells["ID"].Value));
            (this._tbrManager.Toolbars[1].Tools[1] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked = true;

        }

        #endregion / Tree View Event /

        /// <summary>
        /// Receives one card-holder event, refreshes the event configuration if it was changed, and
        /// then handles only status codes that are marked in use. Each such event is queued for
        /// display as an event or an alarm and always for data processing, and it may also open a
        /// live video view.
        /// </summary>
        private void ServerConnectionManager_CardHolderEvent(Jalrevio.Device.Server.CardEventArgs e)
        {
            // Writes a trace line with the current and event times in 12-hour format.
            System.Console.WriteLine("{0} {1} CardHolderEvent START",
                DateTime.Now.ToString("hh:mm ss fff"),
                e.Time.ToString("hh:mm ss")
                );

            // When the event display settings have changed, the event manager's configuration is
            // reloaded before this event's status code is checked, and the flag is cleared so the
            // reload happens once.
            if (SysVariable.SystemEventDisplayChange)
            {
                _devEventManager.Refresh();
                SysVariable.SystemEventDisplayChange = false;
            }

            // A change to the alarm settings causes its own reload. If both flags are set, Refresh
            // runs twice for the same event.
            if (SysVariable.SystemEventAlarmChange)
            {
                _devEventManager.Refresh();
                SysVariable.SystemEventAlarmChange = false;
            }

            // Events whose status code is not in use are dropped after the trace line: nothing is
            // queued and no live view opens.
            if (_devEventManager.GetEventIsInUse(e.StatusCode))
            {
                Jalrevio.Device.Server.CardEventArgs eventData = e;

                #region DeviceMessage 큐에 등록

                // Only the EVENT and ALARM levels go to the event and alarm queues. An event with
                // any other level reaches only the data queue below.
                if (eventData.ErrorLevel == Device.Server.EventErrorLevel.EVENT)
                {
                    // Monitor.Enter with Exit in finally works the same as a lock block. The queue
                    // stays consistent with any other thread that locks the same object, and the
                    // lock is released even if Enqueue throws.
                    Monitor.Enter(m_objEventQueue);
                    try
                    {
                        // Type "C" marks the queued entry as a card event; it is set again before
                        // each enqueue.
                        eventData.Type = "C";
                        m_objEventQueue.Enqueue(eventData);
                    }
                    finally
                    {
                        Monitor.Exit(m_objEventQueue);
                    }
                }
                else if (eventData.ErrorLevel == Device.Server.EventErrorLevel.ALARM)
                {
                    Monitor.Enter(m_objAlarmQueue);
                    try
                    {
                        eventData.Type = "C";
                        m_objAlarmQueue.Enqueue(eventData);
                    }
                    finally
                    {
                        Monitor.Exit(m_objAlarmQueue);
                    }
                }

                // Every event that passes the in-use check is put on the data queue, whatever its
                // error level.
                Monitor.Enter(m_objDataQueue);
                try
                {
                    eventData.Type = "C";
                    m_objDataQueue.Enqueue(eventData);
                }
                finally
                {
                    Monitor.Exit(m_objDataQueue);
                }

                #endregion DeviceMessage 큐에 등록

                #region LiveView

                // The live view step runs only in the 'P' application variant and only when the
                // video license is active. Both must hold.
                if (SysVariable.APP_VERSION == 'P'
                    && SysEnv.Application.IsLicenseVideo)
                {
                    // A separate in-use table decides whether this status code should open a live
                    // view.
                    if (_devEventViewManager.GetEventLiveViewIsInUse(e.StatusCode))
                    {
                        // Starts empty so that a failed name lookup still yields a usable
                        // description.
                        string statusDescription = string.Empty;
                        try
                        {
                            // Builds a label such as the event name followed by the event time in
                            // parentheses. Any exception from the lookup is swallowed, and the
                            // description then stays empty.
                            statusDescription = SysVariable.ApplicationDatas.EventNameAppData.GetValue(e.Status)
                                + "(" + e.Time.ToString() + ")";
                        }
                        catch { }

                        // Passes the description, the device type stored for this status code (or
                        // 'X' when none is stored), and the event's site, loop, device and
                        // equipment ids to EventLiveDisplay.
                        EventLiveDisplay(
                            statusDescription,
                            _eventDeviceType.ContainsKey(e.StatusCode) ? _eventDeviceType[e.StatusCode] : 'X',
                            e.Site,
                            e.Loop,
                            e.Device,
                            e.Equipment);
                    }
                }

                #endregion LiveView
            }
        }
    }
}
