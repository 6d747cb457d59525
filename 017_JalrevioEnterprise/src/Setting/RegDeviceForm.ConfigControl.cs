/*
 * Configures the device registration form's board and protocol combo boxes from the selected
 * device section and a device type code, and fills the door type list. FillConfigControl reads
 * cmbDeviceSection, then either toggles the three board combos as a group or reloads the output
 * format, LCD, keypad and output mode lists from DeviceProtocol lists keyed by the device type and
 * a list name. After that reload it resets those four values to "0". SetDoorTypeCombo rebuilds
 * cmbDoorType from whatever values it is given.
 */
using System;using System.Data;using System.Windows.Forms;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDeviceForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// DeviceType is matched exactly and case-sensitively against literal codes; a code not
        /// listed leaves the lists as they were, though the second section branch still resets the
        /// four combo values.
        /// </summary>
        private void FillConfigControl(String DeviceType)
        {
            // Nothing happens when the section combo is absent.
            if (this.cmbDeviceSection != null)
            { 
                //리더의 경우와 컨트롤러일 경우........
                if (this.cmbDeviceSection.Value.ToString() == Convert.ToChar(0x43).ToString())
                {//컨트롤러일 경우..........
                    // Only C34 turns the reader, output and input board combos on; any other code
                    // turns all three off, so in this branch the three always share one enabled
                    // state.
                    if (DeviceType == "C34")
                    {
                        this.cmbReaderBoard.Enabled =true;
                        this.cmbOutputBoard.Enabled = true;
                        this.cmbInputBoard.Enabled = true;
                    }
                    else
                    {
                        this.cmbReaderBoard.Enabled = false;
                        this.cmbOutputBoard.Enabled = false;
                        this.cmbInputBoard.Enabled = false;
                    }
                }
                else
                {
                    // A section matching neither character leaves every control untouched.
                    if (this.cmbDeviceSection.Value.ToString() == Convert.ToChar(0x42).ToString())
                    {
                        switch (DeviceType)
                        {
                            // B30 and B97 differ only in which output format list name is
                            // requested; both empty and disable the LCD and keypad combos while
                            // leaving the output mode combo enabled but empty.
                            case "B30":
                                ListControl.SetControlData(this.cmbOutputFormatType, new DeviceProtocol().GetProtocolList(DeviceType, "OutputFormat"), false);
                                this.cmbLCDDisplayType.Items.Clear();
                                this.cmbLCDDisplayType.Enabled = false;
                                this.cmbKeyPadUse.Items.Clear();
                                this.cmbKeyPadUse.Enabled = false;
                                this.cmbOutputExtentionMode.Items.Clear();
                                this.cmbOutputExtentionMode.Enabled = true;
                                break;
                            case "B97":
                                ListControl.SetControlData(this.cmbOutputFormatType, new DeviceProtocol().GetProtocolList(DeviceType, "OutputFormatSR"), false);
                                this.cmbLCDDisplayType.Items.Clear();
                                this.cmbLCDDisplayType.Enabled = false;
                                this.cmbKeyPadUse.Items.Clear();
                                this.cmbKeyPadUse.Enabled = false;
                                this.cmbOutputExtentionMode.Items.Clear();
                                this.cmbOutputExtentionMode.Enabled = true;
                                break;
                            // B45 and B62 load all four lists from the protocol source and enable
                            // them, again differing only in the output format list name.
                            case "B45":
                                ListControl.SetControlData(this.cmbOutputFormatType, new DeviceProtocol().GetProtocolList(DeviceType, "OutputFormat"), false);
                                ListControl.SetControlData(this.cmbLCDDisplayType, new DeviceProtocol().GetProtocolList(DeviceType, "LCDDisplayType"), false);
                                ListControl.SetControlData(this.cmbKeyPadUse, new DeviceProtocol().GetProtocolList(DeviceType, "KeyPadUse"), false);
                                ListControl.SetControlData(this.cmbOutputExtentionMode, new DeviceProtocol().GetProtocolList(DeviceType, "OutputRunMode"), false);
                                this.cmbLCDDisplayType.Enabled = true;
                                this.cmbKeyPadUse.Enabled = true;
                                this.cmbOutputExtentionMode.Enabled = true;
                                break;
                            case "B62":
                                ListControl.SetControlData(this.cmbOutputFormatType, new DeviceProtocol().GetProtocolList(DeviceType, "OutputFormatSR"), false);
                                ListControl.SetControlData(this.cmbLCDDisplayType, new DeviceProtocol().GetProtocolList(DeviceType, "LCDDisplayType"), false);
                                ListControl.SetControlData(this.cmbKeyPadUse, new DeviceProtocol().GetProtocolList(DeviceType, "KeyPadUse"), false);
                                ListControl.SetControlData(this.cmbOutputExtentionMode, new DeviceProtocol().GetProtocolList(DeviceType, "OutputRunMode"), false);
                                this.cmbLCDDisplayType.Enabled = true;
                                this.cmbKeyPadUse.Enabled = true;
                                this.cmbOutputExtentionMode.Enabled = true;
                                break;
                            default:
                                break;
                        }
                        // These resets run for every device type in this section, including
                        // unlisted ones, so each value returns to "0" whenever this branch is
                        // taken; on a cleared list no item holds that value.
                        if (this.cmbOutputFormatType != null)
                        {
                            this.cmbOutputFormatType.Value = "0";
                        }
                        if (this.cmbLCDDisplayType != null)
                        {
                            this.cmbLCDDisplayType.Value = "0";
                        }
                        if (this.cmbKeyPadUse != null)
                        {
                            this.cmbKeyPadUse.Value = "0";
                        }
                        if (this.cmbOutputExtentionMode != null)
                        {
                            this.cmbOutputExtentionMode.Value = "0";
                        }
                    }
                }
            }
        }
        //Door Type세팅
        private void SetDoorTypeCombo(params string[] strVal)
        {
            // Clearing first keeps repeated calls from stacking items; calling with no arguments
            // leaves the list empty.
            cmbDoorType.Items.Clear();
            for (int i = 0; i < strVal.Length; i++)
            {
                // The raw string is stored as the item's data value and shown with a suffix, so
                // "2" is saved as "2" and displayed as "2 Door".
                cmbDoorType.Items.Add(strVal[i], strVal[i] + " Door");
            }
        }
    }
}
