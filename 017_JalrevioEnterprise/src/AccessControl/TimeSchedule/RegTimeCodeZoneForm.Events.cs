/*
 * Mouse releases on a 24-hour ring gauge and its hour/minute numeric editors draw, move and trim
 * colored time zones. Per-zone checkboxes enable zones in order, or delete a zone and every zone
 * after it. State is shared across calls through form fields. MarkClickFlag gates all work.
 * MarkStartDragFlag and MarkEndDragFlag decide whether a release places a new start, moves a start
 * or fixes an end, and SelectedGaugeZoneIndex picks the zone, with 0 meaning a new one. MarkValue
 * is the pointer time in seconds, where gauge angle a maps to (a - 270) * 240, so 360 degrees
 * spans 86400 seconds.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Forms;

using Infragistics.Win.UltraWinGauge;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.Linq;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public partial class RegTimeCodeZoneForm : BaseChildAuthActionExplorableForm
	{
		#region EVENT---------------------------------------------------------------------------------
		/// <summary>
		/// The handler dispatches on SelectedGaugeZoneIndex and the two drag flags. A path that
		/// clears the flags ends the gesture; a path that returns with a flag still set makes the
		/// next release continue it. Rejected input restores MarkValue from TmpTime or zeroes it,
		/// and rewrites the editors instead of throwing.
		/// </summary>
		private void uGauge_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Nothing happens unless MarkClickFlag was set before this release.
			if (!MarkClickFlag) { return; }

			// When the gauge itself raised the event, unEdit stays null and SelectedGaugeZoneIndex
			// keeps whatever earlier calls left in it.
			UltraNumericEditor unEdit = null;
			if ((sender.GetType()).ToString() != ("Infragistics.Win.UltraWinGauge.UltraGauge"))
				unEdit = sender as UltraNumericEditor;

			string EditCheck = string.Empty;
			if (unEdit != null)
			{
				// The zone index and a one-character tag come from fixed zero-based positions in
				// the editor name. An 11-character name holds a one-digit index at 8 and the tag
				// at 9; any other length holds a two-digit index at 8–9 and the tag at 10. For
				// example, characters "12" at 8–9 select zone 12. Non-digits there make
				// Convert.ToInt32 throw.
				string UC = unEdit.Name.ToString();
				if (UC.Trim().Length == 11)
				{
					SelectedGaugeZoneIndex = Convert.ToInt32(UC.Substring(8, 1));
					EditCheck = UC.Substring(9, 1);
				}
				else
				{
					SelectedGaugeZoneIndex = Convert.ToInt32(UC.Substring(8, 2));
					EditCheck = UC.Substring(10, 1);
				}
			}

			// Index 0 means the release draws a new zone; any other index edits that zone.
			if (SelectedGaugeZoneIndex == 0)
			{
				#region => 게이지 그리기
				// With no drag in progress, this release places the start of a new zone.
				if (!MarkEndDragFlag && !MarkStartDragFlag)		// ----------> 시작점 그리기
				{
					// Drawing stops, with all flags cleared, when the collection count is 6 or the
					// start editor of the next slot is disabled.
					if (GaugeCollection.Count == 6 || !GetuNumEditor(GaugeCollection.Count, 1).Enabled)
					{
						MarkClickFlag = false;
						MarkEndDragFlag = false;
						MarkStartDragFlag = false;
						return;
					}

					// Once a zone exists, the new start may not precede the previous zone's end.
					// An end angle of 300 gives (300 - 270) * 240 = 7200 seconds, i.e. 02:00, so
					// any MarkValue below 7200 is rejected with a warning.
					if (uGauge.Gauges.Count >= 2)
					{
						if (MarkValue < (GetEndAngel((uGauge.Gauges.Count - 1).ToString()) - 270) * 240)
						{
							StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Time_Fast"));

							// On rejection MarkValue falls back to TmpTime and the start editors
							// of the next slot are zeroed.
							MarkValue = Convert_Time2Tick(TmpTime);
							GetuNumEditor(uGauge.Gauges.Count, 1).Value = 0;
							GetuNumEditor(uGauge.Gauges.Count, 2).Value = 0;

							MarkClickFlag = false;
							MarkEndDragFlag = false;
							MarkStartDragFlag = false;
							return;
						}
					}

					// The color is picked by the current collection count, so zones drawn one
					// after another get distinct colors; a count outside 1–24 adds no zone.
					switch (Convert.ToInt32(GaugeCollection.Count))
					{
						case 1: AddTimeZone(MarkValue, Color.FromArgb(255, 192, 192)); break;
						case 2: AddTimeZone(MarkValue, Color.FromArgb(255, 128, 128)); break;
						case 3: AddTimeZone(MarkValue, Color.FromArgb(255, 224, 192)); break;
						case 4: AddTimeZone(MarkValue, Color.FromArgb(255, 255, 192)); break;
						case 5: AddTimeZone(MarkValue, Color.FromArgb(192, 255, 192)); break;
						case 6: AddTimeZone(MarkValue, Color.FromArgb(128, 255, 128)); break;
						case 7: AddTimeZone(MarkValue, Color.Lime); break;
						case 8: AddTimeZone(MarkValue, Color.FromArgb(0, 192, 0)); break;
						case 9: AddTimeZone(MarkValue, Color.FromArgb(192, 255, 255)); break;
						case 10: AddTimeZone(MarkValue, Color.FromArgb(128, 255, 255)); break;
						case 11: AddTimeZone(MarkValue, Color.Aqua); break;
						case 12: AddTimeZone(MarkValue, Color.FromArgb(128, 128, 255)); break;
						case 13: AddTimeZone(MarkValue, Color.FromArgb(255, 192, 128)); break;
						case 14: AddTimeZone(MarkValue, Color.FromArgb(255, 128, 0)); break;
						case 15: AddTimeZone(MarkValue, Color.FromArgb(192, 64, 0)); break;
						case 16: AddTimeZone(MarkValue, Color.FromArgb(192, 0, 0)); break;
						case 17: AddTimeZone(MarkValue, Color.Maroon); break;
						case 18: AddTimeZone(MarkValue, Color.Red); break;
						case 19: AddTimeZone(MarkValue, Color.FromArgb(255, 255, 128)); break;
						case 20: AddTimeZone(MarkValue, Color.Yellow); break;
						case 21: AddTimeZone(MarkValue, Color.FromArgb(192, 192, 0)); break;
						case 22: AddTimeZone(MarkValue, Color.FromArgb(255, 192, 255)); break;
						case 23: AddTimeZone(MarkValue, Color.FromArgb(192, 192, 255)); break;
						case 24: AddTimeZone(MarkValue, Color.Blue); break;					
					}
					// The added zone is selected as Count - 1, and MarkEndDragFlag makes the next
					// release fix its end.
					SelectedGaugeZoneIndex = GaugeCollection.Count - 1;

					MarkEndDragFlag = true;
					MarkStartDragFlag = false;
					return;
				}
				else if (MarkEndDragFlag && !MarkStartDragFlag)
				{
					// The second release fixes the last gauge's end. If its start angle is not
					// before its end, the end is reset to TmpTime and MarkEndDragFlag stays set so
					// a later release can retry.
					if (GetStartAngel((uGauge.Gauges.Count - 1).ToString()) >= GetEndAngel((uGauge.Gauges.Count - 1).ToString()))
					{
						StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_EndTime_Fast"));
						MarkClickFlag = false;

						MarkValue = Convert_Time2Tick(TmpTime);
						SetEndZone_FromMarkValue(uGauge.Gauges.Count - 1, MarkValue);
						// Convert_Tick2Time yields two ';'-separated parts: the first goes to
						// editor slot 3 and the second to slot 4, the same split that slots 1 and
						// 2 get for starts.
						GetuNumEditor(uGauge.Gauges.Count - 1, 3).Value = Convert_Tick2Time(MarkValue).Split(';')[0];
						GetuNumEditor(uGauge.Gauges.Count - 1, 4).Value = Convert_Tick2Time(MarkValue).Split(';')[1];
						SelectedGaugeZoneIndex = GaugeCollection.Count - 1;

						return;
					}
					else
					{
						// A valid end completes the new zone and clears the click and end-drag
						// flags.
						SetEndZone_FromMarkValue(uGauge.Gauges.Count - 1, MarkValue);

						MarkEndDragFlag = false;
						MarkClickFlag = false;

						return;
					}
				}																																					
				#endregion
			}
			else
			{
				#region // 게이지 정리
				// With a zone selected and no drag under way, the zone is added again at MarkValue
				// as a zero-length span, and its end is then dragged.
				if (!MarkEndDragFlag && !MarkStartDragFlag)
				{
					// An index beyond the collection count is refused; MarkValue reverts to
					// TmpTime and the start editors show it.
					if (SelectedGaugeZoneIndex > GaugeCollection.Count)
					{
						MarkClickFlag = false;
						MarkEndDragFlag = false;
						MarkStartDragFlag = false;

						MarkValue = Convert_Time2Tick(TmpTime);
						GetuNumEditor(SelectedGaugeZoneIndex, 1).Value = Convert_Tick2Time(MarkValue).Split(';')[0];
						GetuNumEditor(SelectedGaugeZoneIndex, 2).Value = Convert_Tick2Time(MarkValue).Split(';')[1];
						return;
					}

					// For any zone after the first, a previous zone ending at or past 86400
					// seconds (24:00) leaves no room. This zone's four editors and MarkValue are
					// then zeroed.
					if (SelectedGaugeZoneIndex != 1)
					{
						if ((GetEndAngel((SelectedGaugeZoneIndex - 1).ToString()) - 270) * 240 >= (60 * 60 * 24))
						{
							MarkClickFlag = false;
							MarkEndDragFlag = false;
							MarkStartDragFlag = false;
							MarkValue = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 1).Value = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 2).Value = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 3).Value = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 4).Value = 0;
							return;
						}
					}

					// Here the color follows the zone index, using the same palette that drawing
					// applies by count.
					switch (SelectedGaugeZoneIndex)
					{
						case 1: AddTimeZone(MarkValue, Color.FromArgb(255, 192, 192)); break;
						case 2: AddTimeZone(MarkValue, Color.FromArgb(255, 128, 128)); break;
						case 3: AddTimeZone(MarkValue, Color.FromArgb(255, 224, 192)); break;
						case 4: AddTimeZone(MarkValue, Color.FromArgb(255, 255, 192)); break;
						case 5: AddTimeZone(MarkValue, Color.FromArgb(192, 255, 192)); break;
						case 6: AddTimeZone(MarkValue, Color.FromArgb(128, 255, 128)); break;
						case 7: AddTimeZone(MarkValue, Color.Lime); break;
						case 8: AddTimeZone(MarkValue, Color.FromArgb(0, 192, 0)); break;
						case 9: AddTimeZone(MarkValue, Color.FromArgb(192, 255, 255)); break;
						case 10: AddTimeZone(MarkValue, Color.FromArgb(128, 255, 255)); break;
						case 11: AddTimeZone(MarkValue, Color.Aqua); break;
						case 12: AddTimeZone(MarkValue, Color.FromArgb(128, 128, 255)); break;
						case 13: AddTimeZone(MarkValue, Color.FromArgb(255, 192, 128)); break;
						case 14: AddTimeZone(MarkValue, Color.FromArgb(255, 128, 0)); break;
						case 15: AddTimeZone(MarkValue, Color.FromArgb(192, 64, 0)); break;
						case 16: AddTimeZone(MarkValue, Color.FromArgb(192, 0, 0)); break;
						case 17: AddTimeZone(MarkValue, Color.Maroon); break;
						case 18: AddTimeZone(MarkValue, Color.Red); break;
						case 19: AddTimeZone(MarkValue, Color.FromArgb(255, 255, 128)); break;
						case 20: AddTimeZone(MarkValue, Color.Yellow); break;
						case 21: AddTimeZone(MarkValue, Color.FromArgb(192, 192, 0)); break;
						case 22: AddTimeZone(MarkValue, Color.FromArgb(255, 192, 255)); break;
						case 23: AddTimeZone(MarkValue, Color.FromArgb(192, 192, 255)); break;
						case 24: AddTimeZone(MarkValue, Color.Blue); break;
					}

					MarkEndDragFlag = true;
					MarkClickFlag = false;
					MarkStartDragFlag = false;

					// Start and end both take MarkValue, so the zone has zero length until the
					// next release moves its end.
					SetStartZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);
					SetEndZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);
					return;
				}
				else if (!MarkEndDragFlag && MarkStartDragFlag)
				{
					// TempIndex holds the selected zone, so the start below is applied to it even
					// if the end-time leave call changes the shared index.
					int TempIndex = SelectedGaugeZoneIndex;

					// A start earlier than the previous zone's end still moves this zone's start,
					// and the flags stay set so the drag continues. An editor tagged "H" keeps the
					// editors as typed; any other source rewrites both start editors from
					// MarkValue.
					if (GaugeCollection.Contains("TimeZone" + (SelectedGaugeZoneIndex - 1).ToString()))
					{
						if (MarkValue < (GetEndAngel((SelectedGaugeZoneIndex - 1).ToString()) - 270) * 240)
						{
							if (EditCheck == "H" && unEdit != null)
							{
								SetStartZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);
								return;
							}

							SetStartZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);
							GetuNumEditor(SelectedGaugeZoneIndex, 1).Value = Convert_Tick2Time(MarkValue).Split(';')[0];
							GetuNumEditor(SelectedGaugeZoneIndex, 2).Value = Convert_Tick2Time(MarkValue).Split(';')[1];
							return;
						}
					}

					// If the start moved past the end and this is the last zone, its end editors
					// are copied from its start editors and the end-time leave handler is called
					// directly to apply them. Any other zone keeps the start drag open with its
					// start editors synced.
					if (GetStartAngel(SelectedGaugeZoneIndex.ToString()) > GetEndAngel(SelectedGaugeZoneIndex.ToString()))
					{
						if (GaugeCollection.Count - 1 == SelectedGaugeZoneIndex)
						{
							GetuNumEditor(SelectedGaugeZoneIndex, 3).Value = GetuNumEditor(SelectedGaugeZoneIndex, 1).Value;
							GetuNumEditor(SelectedGaugeZoneIndex, 4).Value = GetuNumEditor(SelectedGaugeZoneIndex, 2).Value;
							TimeZoneEndTime_Leave(GetuNumEditor(SelectedGaugeZoneIndex, 4), new EventArgs());
						}
						else
						{
							SetStartZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);
							GetuNumEditor(SelectedGaugeZoneIndex, 1).Value = Convert_Tick2Time(MarkValue).Split(';')[0];
							GetuNumEditor(SelectedGaugeZoneIndex, 2).Value = Convert_Tick2Time(MarkValue).Split(';')[1];
							return;
						}
					}

					// The start is applied and the gesture ends: flags clear, and selection
					// returns to 0 so the next release draws a new zone.
					SelectedGaugeZoneIndex = TempIndex;
					SetStartZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);

					MarkClickFlag = false;
					MarkEndDragFlag = false;
					MarkStartDragFlag = false;

					SelectedGaugeZoneIndex = 0;
				}
				else if (MarkEndDragFlag && !MarkStartDragFlag)
				{
					// End editing repeats the 24:00 guard that re-creating a zone uses.
					if (SelectedGaugeZoneIndex != 1)
					{
						if ((GetEndAngel((SelectedGaugeZoneIndex - 1).ToString()) - 270) * 240 >= (60 * 60 * 24))
						{
							MarkClickFlag = false;
							MarkEndDragFlag = false;
							MarkStartDragFlag = false;
							MarkValue = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 1).Value = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 2).Value = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 3).Value = 0;
							GetuNumEditor(SelectedGaugeZoneIndex, 4).Value = 0;
							return;
						}
					}

					// While the start is still after the end, the end follows MarkValue and the
					// drag stays open.
					if (GetStartAngel(SelectedGaugeZoneIndex.ToString()) > GetEndAngel(SelectedGaugeZoneIndex.ToString()))
					{
						SetEndZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);
						GetuNumEditor(SelectedGaugeZoneIndex, 3).Value = Convert_Tick2Time(MarkValue).Split(';')[0];
						GetuNumEditor(SelectedGaugeZoneIndex, 4).Value = Convert_Tick2Time(MarkValue).Split(';')[1];

						return;
					}
					else
					{
						// An end past the next zone's start stays open. For example, MarkValue
						// 36000 (10:00) against a next start angle of 400, which gives (400 - 270)
						// * 240 = 31200, is applied and shown, but the drag continues.
						if (GaugeCollection.Contains("TimeZone" + (SelectedGaugeZoneIndex + 1).ToString()))
						{
							if (MarkValue > (GetStartAngel((SelectedGaugeZoneIndex + 1).ToString()) - 270) * 240)
							{
								SetEndZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);
								GetuNumEditor(SelectedGaugeZoneIndex, 3).Value = Convert_Tick2Time(MarkValue).Split(';')[0];
								GetuNumEditor(SelectedGaugeZoneIndex, 4).Value = Convert_Tick2Time(MarkValue).Split(';')[1];

								return;
							}
						}

						// Otherwise the end is applied and the gesture finishes with the selection
						// reset to 0.
						SetEndZone_FromMarkValue(SelectedGaugeZoneIndex, MarkValue);

						MarkClickFlag = false;
						MarkEndDragFlag = false;
						MarkStartDragFlag = false;

						SelectedGaugeZoneIndex = 0;
						return;
					}
				} 
				#endregion
			}
		}

		#endregion



		#region Check Box Event

		#region Time 체크박스
		/// <summary>
		/// Checking enables zone 1 only if ChkCheckBoxOrder allows it; otherwise the box is
		/// unchecked again. Unchecking deletes zone 1 and disables the controls of zones 1 through
		/// MaxZones.
		/// </summary>
		private void cbxTime1_CheckedChanged(object sender, EventArgs e)
		{
			// While chkChange is true the handler does nothing, so code can set the checkboxes
			// without these side effects.
			if (chkChange == true) { return; }

			if (cbxTime1.Checked)
			{
				if (this.ChkCheckBoxOrder(1))
					this.SetTimeZoneControl(true, 1);
				else
					cbxTime1.Checked = false;
			}
			else
			{
				// Confirmation is asked only when chk_Flag and chk_New are both true; any answer
				// but Yes re-checks the box.
				if (chk_Flag == true && chk_New == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime1.Checked = true;
				}
				else
				{
					// chk_Flag is false during the loop, so a checkbox handler reached while later
					// zones are disabled skips its confirmation.
					chk_Flag = false;

					for (int i = 1; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(1);
					// With zone 1 removed no zone remains, so the next drawn start is checked
					// against 0.
					MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// The flow matches zone 1, except that only zones 2 and later are disabled and MarkValue
		/// is rebuilt from the last remaining zone.
		/// </summary>
		private void cbxTime2_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime2.Checked)
			{
				if (this.ChkCheckBoxOrder(2))
					this.SetTimeZoneControl(true, 2);
				else
					cbxTime2.Checked = false;
			}
			else
			{
				if (chk_Flag == true && chk_New == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime2.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 2; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(2);

					// A lastCount of 0 means no zone is left. Otherwise MarkValue becomes that
					// zone's end from editors 3 and 4; for example, 13 and 30 give 13 * 3600 + 30
					// * 60 = 48600, so a new zone must start at or after it.
					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 60 * 60;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// The flow matches zone 2 from index 3 on; 3600 here equals the 60 * 60 used there.
		/// </summary>
		private void cbxTime3_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime3.Checked)
			{
				if (this.ChkCheckBoxOrder(3))
					this.SetTimeZoneControl(true, 3);
				else
					cbxTime3.Checked = false;
			}
			else
			{
				if (chk_Flag == true && chk_New == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime3.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 3; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(3);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 4 disables zones 4 through MaxZones before deleting zone 4.
		/// </summary>
		private void cbxTime4_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime4.Checked)
			{
				if (this.ChkCheckBoxOrder(4))
					this.SetTimeZoneControl(true, 4);
				else
					cbxTime4.Checked = false;
			}
			else
			{
				if (chk_Flag == true && chk_New == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime4.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 4; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(4);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 5 is the last handler whose confirmation also needs chk_New.
		/// </summary>
		private void cbxTime5_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime5.Checked)
			{
				if (this.ChkCheckBoxOrder(5))
					this.SetTimeZoneControl(true, 5);
				else
					cbxTime5.Checked = false;
			}
			else
			{
				if (chk_Flag == true && chk_New == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime5.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 5; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(5);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		private void cbxTime6_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime6.Checked)
			{
				if (this.ChkCheckBoxOrder(6))
					this.SetTimeZoneControl(true, 6);
				else
					cbxTime6.Checked = false;
			}
			else
			{
				// From zone 6 on, the confirmation depends on chk_Flag alone, so it is asked even
				// when chk_New is false.
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime6.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 6; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(6);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 7 follows the zone 6 flow, disabling zones 7 through MaxZones.
		/// </summary>
		private void cbxTime7_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime7.Checked)
			{
				if (this.ChkCheckBoxOrder(7))
					this.SetTimeZoneControl(true, 7);
				else
					cbxTime7.Checked = false;
			}
			else
			{
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime7.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 7; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(7);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 8 follows the same flow; earlier zones keep their controls and gauges.
		/// </summary>
		private void cbxTime8_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime8.Checked)
			{
				if (this.ChkCheckBoxOrder(8))
					this.SetTimeZoneControl(true, 8);
				else
					cbxTime8.Checked = false;
			}
			else
			{
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime8.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 8; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(8);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 9 follows the same flow; MarkValue then comes from whichever zone is last after the
		/// deletion.
		/// </summary>
		private void cbxTime9_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime9.Checked)
			{
				if (this.ChkCheckBoxOrder(9))
					this.SetTimeZoneControl(true, 9);
				else
					cbxTime9.Checked = false;
			}
			else
			{
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime9.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 9; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(9);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 10 follows the same flow, with the two-digit index also used in editor names.
		/// </summary>
		private void cbxTime10_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime10.Checked)
			{
				if (this.ChkCheckBoxOrder(10))
					this.SetTimeZoneControl(true, 10);
				else
					cbxTime10.Checked = false;
			}
			else
			{
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime10.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 10; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(10);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 11 follows the same flow as zones 6 through 10.
		/// </summary>
		private void cbxTime11_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime11.Checked)
			{
				if (this.ChkCheckBoxOrder(11))
					this.SetTimeZoneControl(true, 11);
				else
					cbxTime11.Checked = false;
			}
			else
			{
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime11.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 11; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(11);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 12 follows the same flow; a refused confirmation leaves zone 12 and every later
		/// zone untouched.
		/// </summary>
		private void cbxTime12_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime12.Checked)
			{
				if (this.ChkCheckBoxOrder(12))
					this.SetTimeZoneControl(true, 12);
				else
					cbxTime12.Checked = false;
			}
			else
			{
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime12.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 12; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(12);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}

		/// <summary>
		/// Zone 13 follows the same flow; if lastCount is 0 afterwards, MarkValue resets to 0.
		/// </summary>
		private void cbxTime13_CheckedChanged(object sender, EventArgs e)
		{
			if (chkChange == true) { return; }

			if (cbxTime13.Checked)
			{
				if (this.ChkCheckBoxOrder(13))
					this.SetTimeZoneControl(true, 13);
				else
					cbxTime13.Checked = false;
			}
			else
			{
				if (chk_Flag == true && StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Sector_Delete")) != DialogResult.Yes)
				{
					cbxTime13.Checked = true;
				}
				else
				{
					chk_Flag = false;

					for (int i = 13; i <= MaxZones; i++)
						this.SetTimeZoneControl(false, i);

					chk_Flag = true;

					this.DelTimeZone(13);

					int lastCount = GaugeCollection.Count - 1;
					if (lastCount != 0)
					{
						MarkValue = Convert.ToInt32(GetuNumEditor(lastCount, 3).Value) * 3600;
						MarkValue += Convert.ToInt32(GetuNumEditor(lastCount, 4).Value) * 60;
					}
					else
						MarkValue = 0;
				}
			}
		}
		#endregion

		#endregion
	}
}
