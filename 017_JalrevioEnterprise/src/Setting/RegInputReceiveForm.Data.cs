/*
 * Loads, shows and saves the settings of one input point of a device. The two partial form classes
 * share fields such as m_inputNo and m_IcnGroupID. A grid click sends the chosen row to
 * GetDeviceInData. It fills the controls from the stored input detail, shows or hides the
 * signal-type and extra output controls by device type, and loads both icon images through
 * SetImage. It then asks the site's server connection for the live output values and writes them
 * over the stored ones in the output combos. The save path reads the same controls back into a
 * DeviceInDM through getSaveData, stores it, refills the grid and reselects the saved input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

using UsClient;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegInputForm : RegPointForm
	{
		#region  2. Function GetDeviceInData / SetImage
		/// <summary>
		/// Loads both pictures from the first row that SelectIcon returns for the icon group. Each
		/// image is decoded from its byte column only when its length column converts to a number
		/// above zero; otherwise that picture box is cleared. A group with no rows clears both
		/// boxes. Any further rows for the group are ignored.
		/// </summary>
		protected void SetImage( int iIcnGroupID )
		{
			DataTable dtMapIcon = new RegInDAL().SelectIcon( iIcnGroupID );
			// The old images are kept until the new ones are assigned, so they can be disposed
			// afterwards. Disposing them first would leave the boxes showing disposed images for a
			// moment.
			Image oldActiveImage = picActiveImage.Image as Image;
			Image oldInActiveImage = picInActiveImage.Image as Image;
			
			if( dtMapIcon.Rows.Count > 0 )
			{
				if( Func.ConvInt( dtMapIcon.Rows[ 0 ][ "ACTIVEIMAGELENGTH" ].ToString() ) > 0 )
				{
					byte[] data = ( byte[] )dtMapIcon.Rows[ 0 ][ "ACTIVEIMAGE" ];
					// The stream stays open because a GDI+ Bitmap made from a stream needs that
					// stream for as long as the bitmap lives.
					MemoryStream ms = new MemoryStream( data );
					System.Drawing.Bitmap b = new Bitmap( ms );
					picActiveImage.Image = b;					
				}
				else
				{
					picActiveImage.Image = null;	
				}
				
				if( Func.ConvInt( dtMapIcon.Rows[ 0 ][ "INACTIVEIMAGELENGTH" ].ToString() ) > 0 )
				{
					byte[] data = ( byte[] )dtMapIcon.Rows[ 0 ][ "INACTIVEIMAGE" ];
					MemoryStream ms = new MemoryStream( data );
					System.Drawing.Bitmap b = new Bitmap( ms );
					picInActiveImage.Image = b;
				}
				else
				{
					picInActiveImage.Image = null;	
				}
			}
			else
			{
				picActiveImage.Image = null;
				picInActiveImage.Image = null;
			}
			
			// Every branch above assigns either a new bitmap or null, so an old image is disposed
			// whenever one existed. The reference check only stops the image that is still on
			// screen from being disposed.
			if( oldActiveImage != null && oldActiveImage != picActiveImage.Image )
				oldActiveImage.Dispose();
			if( oldInActiveImage != null && oldInActiveImage != picInActiveImage.Image )
				oldInActiveImage.Dispose();
		}
	}

	public partial class RegInputReceiveForm : RegInputForm
	{
		/// <summary>
		/// Takes either a boxed int or a grid row whose INPUTNO cell holds the input number, and
		/// stores that number in m_inputNo. The save path refuses to run while m_inputNo is 0. Each
		/// row from getInputDetail overwrites the controls, so with several rows the last one wins.
		/// With no rows the controls keep the values of the previous selection, but the live output
		/// request below still runs.
		/// </summary>
		private void GetDeviceInData( object selectedData )
		{
			// 1. Detail Data 조회
			if( selectedData.GetType().FullName == "System.Int32" )
			{
				m_inputNo = Func.ConvInt( selectedData );
			}
			else
			{
				// Any type other than Int32 is taken to be an UltraGridRow.
				m_inputNo = Func.ConvInt( ( selectedData as UltraGridRow ).Cells[ "INPUTNO" ].Value );
			}
			
			DataTable dt = new RegInDAL().getInputDetail( m_deviceIDX, m_inputNo );
			
			foreach( DataRow dr in dt.Rows )
			{
				// 실제 Data
				cmbItem.Text                             = dr[ "INPUTITEM" ].ToString();
				txbInpName.Text                          = dr[ "INPUTNAME" ].ToString();
				cmbIsUse.Value                           = dr[ "ISUSE" ].ToString();
                // The connection fields follow the input item. Local clears all three boxes,
                // serial fills only the serial port, and network fills IP and port. An item that
                // matches none of the three leaves these boxes as they were.
                if (dr["INPUTITEM"].ToString() == InputItem_Local)
                {
                    tbxSerialPort.Text = string.Empty;
                    tbxIP.Text = string.Empty;
                    tbxPort.Text = string.Empty;
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Serial)
                {
                    tbxSerialPort.Text = dr["SERIALPORT"].ToString();
                    tbxIP.Text = string.Empty;
                    tbxPort.Text = string.Empty;
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Network)
                {
                    tbxSerialPort.Text = string.Empty;
                    tbxIP.Text = dr["IP"].ToString();
                    tbxPort.Text = dr["PORT"].ToString();
                }
				cmbTimeScheduleUse.Value                 = dr[ "USETSC" ];
				cmbTimeSchedule.Value                    = dr[ "TSCID" ];
				cmbType.Value                            = dr[ "INPUTTYPE" ];
				cmbSignalType.Value                      = dr[ "INPUTSIGNALTYPE" ];
				
                //코드추가 장치의 타입 표시
                txtDeviceType.Text = dr["DEVICE_TYPE"].ToString();
                // Only the first group of type codes shows the signal type label and combo. The
                // second group and any unlisted code hide them, so those two branches act the
                // same.
                switch (dr["DEVICE_TYPE"].ToString())
                {
                    case "C34":
                    case "C51":
                    case "CN3":
                    case "CN6":
                    case "CN4":
                    case "C10":
                    case "CN5":
                    case "BN2":
                    case "BN7":
                        lblSignalType.Visible = true;
                        cmbSignalType.Visible = true;
                        break;
                    case "C04":
                    case "C05":
                    case "C29":
                    case "C30":
                    case "C15":
                    case "C37":
                    case "C16":
                    case "C38":
                    case "C06":
                    case "C54":
                    case "C07":
                    case "C55":
                    case "CN1":
                    case "CN2":
                        lblSignalType.Visible = false;
                        cmbSignalType.Visible = false;
                        break;
                    default:
                        lblSignalType.Visible = false;
                        cmbSignalType.Visible = false;
                        break;
                }

                
				cmbBldFld.Value                          = dr[ "BLFID" ];
				cmbPlanUse.Value                         = dr[ "USEPLAN" ];
				
				// Image
				if( dr[ "ICNGROUPID" ].ToString() != "" )
					m_IcnGroupID = Func.ConvInt( dr[ "ICNGROUPID" ].ToString() );
				else
					m_IcnGroupID = 0;
				
				SetImage( m_IcnGroupID );
				cmbIcon.Value                     = m_IcnGroupID.ToString();
				
				tbxInpDescription.Text                   = dr[ "DESCRIPTION" ].ToString();

                //출력값
                uCmbOutput01.Value = ConvertLength(dr["OUPPUT_01"].ToString(), 2);
                uCmbOutput02.Value = ConvertLength(dr["OUPPUT_02"].ToString(), 2);
                uCmbOutput03.Value = ConvertLength(dr["OUPPUT_03"].ToString(), 2);
                uCmbOutput04.Value = ConvertLength(dr["OUPPUT_04"].ToString(), 2);
                uCmbOutput05.Value = ConvertLength(dr["OUPPUT_05"].ToString(), 2);
                uCmbOutput06.Value = ConvertLength(dr["OUPPUT_06"].ToString(), 2);
                uCmbOutput07.Value = ConvertLength(dr["OUPPUT_07"].ToString(), 2);
                uCmbOutput08.Value = ConvertLength(dr["OUPPUT_08"].ToString(), 2);
                uCmbOutput09.Value = ConvertLength(dr["OUPPUT_09"].ToString(), 2);
                uCmbOutput10.Value = ConvertLength(dr["OUPPUT_10"].ToString(), 2);

                uCmbOutput11.Value = ConvertLength(dr["OUPPUT_11"].ToString(), 2);
                uCmbOutput12.Value = ConvertLength(dr["OUPPUT_12"].ToString(), 2);
                uCmbOutput13.Value = ConvertLength(dr["OUPPUT_13"].ToString(), 2);
                uCmbOutput14.Value = ConvertLength(dr["OUPPUT_14"].ToString(), 2);
                uCmbOutput15.Value = ConvertLength(dr["OUPPUT_15"].ToString(), 2);

                // Outputs 6 to 15, their labels and the two extra group titles are shown only for
                // C34 and C51. For other types they are hidden but still hold their loaded values,
                // and getSaveData saves all fifteen either way.
                if (dr["DEVICE_TYPE"].ToString() == "C34" || dr["DEVICE_TYPE"].ToString() == "C51")
                {
                    ttlOutput_08_11.Visible = true;
                    ttlOutput_12_15.Visible = true;
                    
                    lblOutputTime_06.Visible = true;
                    lblOutputTime_07.Visible = true;
                    lblOutputTime_08.Visible = true;
                    lblOutputTime_09.Visible = true;
                    lblOutputTime_10.Visible = true;
                    lblOutputTime_11.Visible = true;
                    lblOutputTime_12.Visible = true;
                    lblOutputTime_13.Visible = true;
                    lblOutputTime_14.Visible = true;
                    lblOutputTime_15.Visible = true;

                    uCmbOutput06.Visible = true;
                    uCmbOutput07.Visible = true;
                    uCmbOutput08.Visible = true;
                    uCmbOutput09.Visible = true;
                    uCmbOutput10.Visible = true;

                    uCmbOutput11.Visible = true;
                    uCmbOutput12.Visible = true;
                    uCmbOutput13.Visible = true;
                    uCmbOutput14.Visible = true;
                    uCmbOutput15.Visible = true;
                }
                else
                { 
                    ttlOutput_08_11.Visible = false;
                    ttlOutput_12_15.Visible = false;
                    
                    lblOutputTime_06.Visible = false;
                    lblOutputTime_07.Visible = false;
                    lblOutputTime_08.Visible = false;
                    lblOutputTime_09.Visible = false;
                    lblOutputTime_10.Visible = false;
                    lblOutputTime_11.Visible = false;
                    lblOutputTime_12.Visible = false;
                    lblOutputTime_13.Visible = false;
                    lblOutputTime_14.Visible = false;
                    lblOutputTime_15.Visible = false;

                    uCmbOutput06.Visible = false;
                    uCmbOutput07.Visible = false;
                    uCmbOutput08.Visible = false;
                    uCmbOutput09.Visible = false;
                    uCmbOutput10.Visible = false;

                    uCmbOutput11.Visible = false;
                    uCmbOutput12.Visible = false;
                    uCmbOutput13.Visible = false;
                    uCmbOutput14.Visible = false;
                    uCmbOutput15.Visible = false;
                }                
			}
			
			// The item combo is locked after a load, so the input item of an existing input can't
			// be changed here. The save path locks it again after success.
			cmbItem.Enabled                              = false;
			
			// Connect Device
			GetDeviceInData_Receive( m_deviceType, Func.ConvInt( m_siteID ), m_loopID, m_deviceID, m_deviceIDX, Func.ConvStr( m_inputNo ) );
		}
		/// <summary>
		/// Asks the site's server connection for the input's current output settings and writes any
		/// returned values over the stored ones in the output combos. IndexNo arrives as the plain
		/// input number and is shifted into the device's index range before sending. Any exception
		/// during the request shows the receive-failed message. The finally block restores the
		/// cursor on every path.
		/// </summary>
		private void GetDeviceInData_Receive( string deviceType, int siteID, int loopID, int DeviceID, int deviceIDX, string IndexNo )
		{
			IPacketResults i                             = null;
			List< LocalizableStarMessage >msgList        = new List< LocalizableStarMessage >();
	
			try
			{
				Cursor = Cursors.WaitCursor;
				// Only this connection's state is checked. The request below calls GetConnection
				// again for the same site.
				Connection connection = SysVariable.ServerConnectionManager.GetConnection( siteID );
				
				ResponseData data = null;
				
				if( connection != null && connection.IsConnect )
				{
					// For the listed types input 3 is sent as index "53"; for every other type it
					// is sent as "33". BN2 and BN7 show the signal type controls on load, but they
					// are not in this list, so they take the +30 branch.
					if( deviceType == "C34" || deviceType == "C51" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "CN5" || deviceType == "CN6" )
						IndexNo = Func.ConvStr( Func.ConvInt( IndexNo ) + 50 ); //// C34,C51 Input Index는 Mapping시 50부터시작한다. B1~4 + IN1~16

					else
						IndexNo = Func.ConvStr( Func.ConvInt( IndexNo ) + 30 ); //// *30 Input Index 시작위치 입니다. B1~4 + IN1~16

                    data = SysVariable.ServerConnectionManager.GetConnection( siteID ).RecvInputPointData( deviceType, loopID, DeviceID, IndexNo );

                    // Results are matched by name. Out1 to Out7 fill outputs 1 to 7, and EOut1 to
                    // EOut8 fill outputs 8 to 15. Unknown names are ignored, and any output
                    // without a matching result keeps its stored value. An empty result list shows
                    // receive-failed and leaves every stored value in place.
                    if (data.ReponsePacket.PacketResults.Count > 0)
                    {
                        i = data.ReponsePacket.PacketResults;

                        foreach(IPacketResult p in i)
                        {
                            // The value goes through ConvInt and then ConvStr, which turns it into
                            // integer text before ConvertLength sizes it to two characters.
                            if(p.Name.Equals("Out1")) { uCmbOutput01.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("Out2")) { uCmbOutput02.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("Out3")) { uCmbOutput03.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("Out4")) { uCmbOutput04.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("Out5")) { uCmbOutput05.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("Out6")) { uCmbOutput06.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("Out7")) { uCmbOutput07.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }

                            if(p.Name.Equals("EOut1")) { uCmbOutput08.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("EOut2")) { uCmbOutput09.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("EOut3")) { uCmbOutput10.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("EOut4")) { uCmbOutput11.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("EOut5")) { uCmbOutput12.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("EOut6")) { uCmbOutput13.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("EOut7")) { uCmbOutput14.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                            if(p.Name.Equals("EOut8")) { uCmbOutput15.Value = ConvertLength(Func.ConvStr(Func.ConvInt(p.Value)), 2); }
                        }
                    }
                    else
                    {
                        StarMessageBox.Show( SysVariable.Localizer.GetLocalizedMessage( "Err_Receive_Failed" ) );
                    }

					ActionResult resultSDK = new ActionResult( "Info_Rsv_Succeed" );
					
				}
				else
				{
					// A missing or disconnected site connection skips the request entirely, so the
					// output combos keep the values loaded from the database.
					msgList = LogMessageSetting_DISCONN( false, msgList, "Device", " ", "Reason_SiteNotConnection", "Tool_Receive" );
					 
					ActionResult resultSDK = new ActionResult( "Err_Receive_Failed" );
				}
			}
			catch
			{
				StarMessageBox.Show( SysVariable.Localizer.GetLocalizedMessage( "Err_Receive_Failed" ) );
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
        #endregion
        #region  3. Event grdIn_Click / cmbAcitiveIcon_ValueChanged

        /// <summary>
        /// Picks the row under the mouse pointer rather than the active row. A click that hits no
        /// row yields null and loads nothing, but still toggles the cursor.
        /// </summary>
        private void grdIn_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			UltraGrid grd = ( sender as UltraGrid );
			UltraGridRow sel = Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint( grd );
			if( null != sel )
                GetDeviceInData(sel);
            Cursor = Cursors.Default;
		}
		/// <summary>
		/// The icon combo's value becomes the icon group id. It is kept in m_IcnGroupID, which
		/// getSaveData writes as InpIcon, and the pictures are reloaded at once for that id.
		/// </summary>
		private void cmbAcitiveIcon_ValueChanged(object sender, EventArgs e)
		{
			UltraCombo cmb = ( UltraCombo )sender;
			m_IcnGroupID = Func.ConvInt( cmb.Value );
			
			SetImage( m_IcnGroupID );
		}
		#endregion
	}

	public partial class RegInputForm : RegPointForm
	{
        #region  4. Function Form_DataInitialize / RegInputReceiveForm_DataSave / getSaveData
        /// <summary>
        /// Only resets the controls through InitializeControl; the ActionArgs are not read.
        /// </summary>
        protected void Form_DataInitialize( ActionArgs e )
		{
			InitializeControl();
		}
		protected ActionResult RegInputReceiveForm_DataSave( ActionArgs e )
		{
			ActionResult result                           = null;

			if( m_inputNo == 0 )
			{
				StarMessage msg                     = SysVariable.Localizer.GetLocalizedMessage( "Wrn_NotChoice" );
				string val                          = SysVariable.Localizer.GetLocalizedForm( "Cmn_InputNo" ).ToString();
				msg.AddMessagePiece("@@Value", val);
				StarMessageBox.Show( msg );
				return result;
			}
			DeviceInDM save               = getSaveData();

			if(ValidateDataAction( save ) )
            {
                ArrayList saveList = new ArrayList();
				result              = new RegInDAL().Save( save );
					
				if( result.IsSucceed )
				{
                    FillGridDeviceIn( m_deviceIDX );

					cmbItem.Enabled        = false;
					
					// With no icon group chosen, the icon combo and both pictures are cleared once
					// the save succeeds.
					if( m_IcnGroupID == 0 )
					{
						cmbIcon.Value     = string.Empty;
						picActiveImage.Image     = null;
						picInActiveImage.Image   = null;
					}
					
					// Grid 선택
					for( int i = 0 ; i < grdIn.Rows.Count ; i++ )
					{
						// The grid was just refilled, so the saved input is found again by
						// comparing the INPUTNO cell text with m_inputNo. The first match becomes
						// the active row and the search stops. No match leaves the active row to
						// the grid.
						UltraGridRow row    = grdIn.Rows[ i ];

						string tNo          = row.Cells[ "INPUTNO" ].Value.ToString();

                        if (tNo == m_inputNo.ToString())
                        {
							grdIn.ActiveRow = row;
                            break;
                        }
					}
				}
			}
			
			return result;
		}
        /// <summary>
        /// Control to Entity
        /// </summary>
        /// <returns></returns>
        private DeviceInDM getSaveData()
        {
            // InpNo and InpNum both take m_inputNo. Empty combos get fixed defaults: "" for item,
            // signal type and use flag, "0" for type and plan use, and 0 for time schedule and
            // floor.
            DeviceInDM dm					= new DeviceInDM();
            dm.DevId			= Func.ConvInt(m_deviceIDX);
            dm.InpItem			= cmbItem.Value == null ? "" : cmbItem.Value.ToString();
            dm.InpNo			= m_inputNo;
            dm.InpNum			= m_inputNo;
            dm.InpName			= txbInpName.Text;
            dm.InpType			= cmbType.Value == null ? 0.ToString() : cmbType.Value.ToString();
            dm.InpSignalType	= cmbSignalType.Value == null ? "" : cmbSignalType.Value.ToString();
            dm.IsUse			= cmbIsUse.Value == null ? string.Empty : cmbIsUse.Value.ToString();
            // -1 and "NONE" mark connection fields that don't apply. A null or local item sets all
            // three markers. Serial keeps only the port number, with empty text giving -1. Network
            // keeps the IP text and the port, with empty port text giving -1. An item that matches
            // none of these leaves the entity's own defaults.
            if (cmbItem.Value == null)
            {
                dm.InpSerialPort = -1;
                dm.InpIp = "NONE";
                dm.InpPort = -1;
            }
            else if (cmbItem.Value.ToString() == InputItem_Local)
            {
                dm.InpSerialPort = -1;
                dm.InpIp = "NONE";
                dm.InpPort = -1;
            }
            else if (cmbItem.Value.ToString() == InputItem_Serial)
            {
                dm.InpSerialPort = tbxSerialPort.Text.Equals(string.Empty) ? -1 : Func.ConvInt(tbxSerialPort.Text);
                dm.InpIp = "NONE";
                dm.InpPort = -1;
            }
            else if (cmbItem.Value.ToString() == InputItem_Network)
            {
                dm.InpSerialPort = -1;
                dm.InpIp = tbxIP.Text;
                dm.InpPort = tbxPort.Text.Equals(string.Empty) ? -1 : Func.ConvInt(tbxPort.Text);
            }
            // Unlike the neighbouring combos this one has no null fallback. It must hold a value
            // before saving, because ToString on null throws NullReferenceException.
            dm.InpTimeScheduleUse = cmbTimeScheduleUse.Value.ToString();
			
            if(cmbTimeSchedule.Value == null)
                dm.InpTimeSchedule    = 0;
            else
				dm.InpTimeSchedule    = Func.ConvInt(cmbTimeSchedule.Value.ToString());
			
            if(cmbBldFld.Value == null)
                dm.InpBlfId         = 0;
            else
                dm.InpBlfId         = Func.ConvInt(cmbBldFld.Value);
			
            if(cmbPlanUse.Value == null)
                dm.PlanUse          = "0";
            else
                dm.PlanUse          = cmbPlanUse.Value.ToString();

            // m_IcnGroupID is set either by the last load or by a change in the icon combo. 0
            // means no icon.
            dm.InpIcon          = m_IcnGroupID;
            dm.InpDescription   = tbxInpDescription.Text;

            //출력값 
            dm.OutputNo_01		= Func.ConvInt(uCmbOutput01.Value); 
            // All fifteen outputs are saved even when outputs 6 to 15 are hidden for the device
            // type. ConvInt turns the combo values set on load or receive back into ints.
            dm.OutputNo_02		= Func.ConvInt(uCmbOutput02.Value); 
            dm.OutputNo_03		= Func.ConvInt(uCmbOutput03.Value); 
            dm.OutputNo_04		= Func.ConvInt(uCmbOutput04.Value); 
            dm.OutputNo_05		= Func.ConvInt(uCmbOutput05.Value); 
            dm.OutputNo_06      = Func.ConvInt(uCmbOutput06.Value);
            dm.OutputNo_07      = Func.ConvInt(uCmbOutput07.Value);
            dm.OutputNo_08      = Func.ConvInt(uCmbOutput08.Value);
            dm.OutputNo_09      = Func.ConvInt(uCmbOutput09.Value);
            dm.OutputNo_10      = Func.ConvInt(uCmbOutput10.Value);
            dm.OutputNo_11      = Func.ConvInt(uCmbOutput11.Value);
            dm.OutputNo_12      = Func.ConvInt(uCmbOutput12.Value);
            dm.OutputNo_13      = Func.ConvInt(uCmbOutput13.Value);
            dm.OutputNo_14      = Func.ConvInt(uCmbOutput14.Value);
            dm.OutputNo_15      = Func.ConvInt(uCmbOutput15.Value);

            return dm;
        }
        #endregion
    }
}
