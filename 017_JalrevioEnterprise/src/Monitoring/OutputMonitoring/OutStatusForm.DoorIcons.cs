/*
 * Turns a device's raw input and output status strings into door states and shows them in the
 * monitoring grid. SetImageUpdateChkRtn first picks single status characters out of Input_data and
 * Output_data, at positions set by the device type and door layout. It then walks the grid rows
 * that share the device's site, loop and device numbers and match one of up to four door ids. For
 * each such row it turns that door's output and input character into a state from 1 to 4, writes
 * the digit to cell 12 and shows the matching icon from _imlIcon in cell 0.
 */
using System;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

using Jalrevio.Functions;
using Jalrevio.Enterprise.BaseForms;


namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
	public sealed partial class OutStatusForm : BaseChildForm
	{
		/// <summary>
		/// Grid rows are changed in place and nothing is returned. DOORID must be non-null, since
		/// its length is read before the grid loop. An empty DOORID skips the whole grid update,
		/// even when the other door ids are set.
		/// </summary>
		private void SetImageUpdateChkRtn(UltraGrid grid, UltraListView listview, int intSite, int intLoop, int intDevice,string Input_data,string Output_data,string Device_Type,string DoorType ,string DOORNO ,string DOORID ,string DOORID_2 ,string DOORID_3 ,string DOORID_4)
		{
			

			// Each bit starts empty, so a door that the layout below does not fill passes none of
			// the state tests, and its row keeps its current icon and cell 12 value.
			string Inbit1="" , Inbit2="", Inbit3="", Inbit4="";
			string Outbit1="",Outbit2="",Outbit3="",Outbit4="";
			// Only C34 and C51 devices report more than one door, and any other device type falls
			// to the else branch with door 1 alone. A DoorType outside "1" to "4" leaves every bit
			// empty.
			if(Device_Type== "C34" || Device_Type== "C51")
			{
				// DoorType "1" has door 1 alone, at the same bits as door 1 of the other types.
				if(DoorType=="1")
				{
					Inbit1= Func.GetSubstring(Input_data,1,1);
					Outbit1 = Func.GetSubstring(Output_data,0,1);
				}
				// Door 1 reads input 1 and output 0, and door 2 reads input 3 and output 2.
				if(DoorType=="2")
				{
					Inbit1= Func.GetSubstring(Input_data,1,1);//In1  Buttion
					Inbit2= Func.GetSubstring(Input_data,3,1); //In2  Bell
          
					Outbit1 = Func.GetSubstring(Output_data,0,1);//Out1 autolock
					Outbit2 = Func.GetSubstring(Output_data,2,1);//Out 2 Strike
				}
				// DoorType "3" fills doors 1, 2 and 3; doors 2 and 3 sit at the bits of doors 3
				// and 4 of type "4".
				if(DoorType =="3")
				{
					Inbit1= Func.GetSubstring(Input_data,1,1);
					Inbit2= Func.GetSubstring(Input_data,8,1);
					Inbit3= Func.GetSubstring(Input_data,10,1);

					Outbit1 = Func.GetSubstring(Output_data,0,1);
					Outbit2 = Func.GetSubstring(Output_data,7,1);
					Outbit3 = Func.GetSubstring(Output_data,9,1);
				}
				// Doors 1 and 2 use the type "2" positions, and doors 3 and 4 use input 8/10 and
				// output 7/9.
				if(DoorType =="4")
				{
					Inbit1= Func.GetSubstring(Input_data,1,1);
					Inbit2= Func.GetSubstring(Input_data,3,1);
					Inbit3= Func.GetSubstring(Input_data,8,1);
					Inbit4= Func.GetSubstring(Input_data,10,1);

					Outbit1 = Func.GetSubstring(Output_data,0,1);
					Outbit2 = Func.GetSubstring(Output_data,2,1);
					Outbit3 = Func.GetSubstring(Output_data,7,1);
					Outbit4 = Func.GetSubstring(Output_data,9,1);
				}
			} // ( Device_Type == "C34" || Device_Type == "C51" )
			else
			{
				//2007/06/22 리더기값 송출체크버그
				//In 필드를 하나만 사용함
				Inbit1= Func.GetSubstring(Input_data,1,1);

				// Mapping "2" to "1" lets that value count as an active input below. Without it no
				// state test would match a "2", and the row would keep its old icon.
				if(Inbit1 =="2") //Button input이 27  DoorForcedOpen 값일때
				{
					Inbit1 = "1";
				}

				// out1만 사용
				Outbit1 = Func.GetSubstring(Output_data,0,1);
				// end 2007/06/22 리더기값 송출체크버그

			} // ( Device_Type == "C34" || Device_Type == "C51" ) 의 else


			// 2007/05/14 장치 트리의 도어 노드 갱신
			if( DOORID.ToString().Length > 0 )
			{
				// Each row is tested against all four doors in turn. Cells 1 to 3 are compared as
				// integers and cell 5 as a string. If two door ids are equal, the later block runs
				// last and its state wins.
				foreach( UltraGridRow row in grid.Rows )
				{
					//1번 door  set
					if( Convert.ToInt32( row.Cells[1].Value ) ==  intSite  &&
						Convert.ToInt32( row.Cells[2].Value ) ==  intLoop  &&
						Convert.ToInt32( row.Cells[3].Value ) ==  intDevice &&
						Convert.ToString( row.Cells[5].Value ) == DOORID)
					{
						
						// The four tests cover each pair of "0" and "1", so at most one fires. For
						// example, Outbit1 "1" with Inbit1 "0" gives state 4. Any other character,
						// or an empty bit, changes nothing.
						if(Outbit1 == "0" & Inbit1 == "1")
						{

							// The image key is the row's ICNGROUPID text followed by the state
							// digit, so group "A" in state 1 looks up "A1". If the list has no
							// such image, a blank 10 by 10 bitmap is shown, so the previous icon
							// is never left standing.
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
							row.Cells[12].Value="1";
						}
						if(Outbit1 == "0" & Inbit1 == "0")
						{

							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
							row.Cells[12].Value="2";
						}
						if(Outbit1 == "1" & Inbit1 == "1")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"];
							row.Cells[12].Value="3";
						}
						if(Outbit1 == "1" & Inbit1 == "0")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"];
							row.Cells[12].Value="4";
						}
							//To prevent "Generic GDI+ error" when the Node's state is updated rapidly, Thread.Sleep attached 2004.07.25
						System.Threading.Thread.Sleep(30);
					} // if clause

					//2번 door  set
					if( Convert.ToInt32( row.Cells[1].Value ) ==  intSite  &&
						Convert.ToInt32( row.Cells[2].Value ) ==  intLoop  &&
						Convert.ToInt32( row.Cells[3].Value ) ==  intDevice &&
						Convert.ToString( row.Cells[5].Value ) == DOORID_2 )
					{
						// Outbit2 and Inbit2 stay empty for DoorType "1" and for devices other
						// than C34/C51, so door 2 rows keep their icon in those cases.
						if(Outbit2 == "0" & Inbit2 =="1")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
							row.Cells[12].Value="1";
						}
						if(Outbit2 == "0" & Inbit2 =="0")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
							row.Cells[12].Value="2";
						}
						if(Outbit2 == "1" & Inbit2 =="1")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"];
							row.Cells[12].Value="3";
						}
						if(Outbit2 == "1" & Inbit2 =="0")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"];
							row.Cells[12].Value="4";
						}
						System.Threading.Thread.Sleep(30);
					}//3번 door set
					if( Convert.ToInt32( row.Cells[1].Value ) ==  intSite  &&
						Convert.ToInt32( row.Cells[2].Value ) ==  intLoop  &&
						Convert.ToInt32( row.Cells[3].Value ) ==  intDevice &&
						Convert.ToString( row.Cells[5].Value ) == DOORID_3)
					{
						// Door 3 is filled only for DoorType "3" and "4". For type "3" its bits
						// come from input 10 and output 9.
						if(Outbit3 == "0" & Inbit3 =="1")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
							row.Cells[12].Value="1";
						}
						if(Outbit3 == "0" & Inbit3 =="0")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
							row.Cells[12].Value="2";
						}
						if(Outbit3 == "1" & Inbit3 =="1")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"];
							row.Cells[12].Value="3";
						}
						if(Outbit3 == "1" & Inbit3 =="0")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"];
							row.Cells[12].Value="4";
						}
						System.Threading.Thread.Sleep(30);
					}//4번door set
					if( Convert.ToInt32( row.Cells[1].Value ) ==  intSite  &&
						Convert.ToInt32( row.Cells[2].Value ) ==  intLoop  &&
						Convert.ToInt32( row.Cells[3].Value ) ==  intDevice &&
						Convert.ToString( row.Cells[5].Value ) == DOORID_4)
					{
						// Door 4 is filled only for DoorType "4", from input 10 and output 9.
						if(Outbit4 == "0" & Inbit4 =="1")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "1"];
							row.Cells[12].Value="1";
						}
						if(Outbit4 == "0" & Inbit4 =="0")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "2"];
							row.Cells[12].Value="2";
						}
						if(Outbit4 == "1" & Inbit4 =="1")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "3"];
							row.Cells[12].Value="3";
						}
						if(Outbit4 == "1" & Inbit4 =="0")
						{
							row.Cells[0].Value = (this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"] == null) ? new System.Drawing.Bitmap(10, 10) : this._imlIcon.Images[row.Cells["ICNGROUPID"].Value.ToString() + "4"];
							row.Cells[12].Value="4";
						}
						// The pause follows every matched door, even when no state test fired. A
						// pass that matches all four doors therefore blocks the calling thread for
						// about 120 ms.
						System.Threading.Thread.Sleep(30);
					}//end if
				} // end foreach
			} // end grid update
		} // end SetImageUpdateChkRtn


	} // end class OutStatusForm
}
