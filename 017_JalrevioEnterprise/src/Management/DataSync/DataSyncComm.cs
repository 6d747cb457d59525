/*
 * Compares two versions of the same rows and prepares the result for display. DataTableMerge takes
 * two tables and a set of key columns. It adds a key-only placeholder row to each side for every
 * key the other side has but it lacks, then tags every row with its side and joins both tables.
 * After the rows are ordered so that each key's two rows sit next to each other, SetDataSync
 * compares each pair through CheckRow and records which column positions differ. ChangRowColor and
 * ChangCellColor then color the grid from the GUBUN and DIFF columns, and the SetDeviceTree
 * methods build an UltraTree from rows.
 */
using System;
using System.Data;
using Jalrevio.Functions;


namespace Jalrevio.Enterprise.Management.DataSync
{
	/// <summary>
	/// DataSync에 사용되는 Comm Class입니다.
	/// </summary>
	public class DataSyncComm
	{
		/// <summary>
		/// Builds one output row per row of the second table and fills in the first table's columns
		/// from whichever first-table row matches on every strCol key. Keys are compared by their
		/// ConvStr text.
		/// </summary>
		public DataTable MergeMasterDetail(DataSet ds, params string[] strCol)
		{
			
			// Needs both tables; with fewer than two, the caller gets null rather than an empty
			// table.
			if(ds.Tables.Count<2) return null;
			DataTable dt1 = ds.Tables[0];
			
			DataTable dt2 = ds.Tables[1];
			DataTable dt3 = new DataTable();

			for(int i=0;i<dt1.Columns.Count;i++)
			{
				// Output columns are named by each source column's Caption, and row values are
				// copied by those captions below.
				dt3.Columns.Add(dt1.Columns[i].Caption, dt1.Columns[i].DataType);
			}
			for(int i=0;i<dt2.Columns.Count;i++)
			{
				int iColIdx = dt3.Columns.IndexOf(dt2.Columns[i].Caption);
				// A caption that both tables share keeps the first table's data type, and the
				// second table does not add it again.
				if(iColIdx<0)
				{
					dt3.Columns.Add(dt2.Columns[i].Caption, dt2.Columns[i].DataType);
				}
			}
			// Columns that exist only in the first table stay DBNull until a matching row fills
			// them.
			for(int i=0;i<dt2.Rows.Count;i++)
			{
				DataRow dr = dt3.NewRow();
				for(int j=0;j<dt2.Columns.Count;j++)
				{
					dr[dt2.Columns[j].Caption] = dt2.Rows[i][j];
				}
				dt3.Rows.Add(dr);
			}
			for(int i=0; i<dt3.Rows.Count; i++)
			{
				for(int j=0; j<dt1.Rows.Count; j++)
				{
					int OneCount = 0;
					for(int k=0; k<strCol.Length; k++)
					{
						if(Jalrevio.Functions.Func.ConvStr(dt3.Rows[i][strCol[k]]) == Jalrevio.Functions.Func.ConvStr(dt1.Rows[j][strCol[k]]))
						{
							OneCount++;
						}
					}
					// The counter reaches strCol.Length only when every key matches, and then the
					// first table's values overwrite any shared captions. If several first-table
					// rows match, the last one wins. An empty strCol matches every row, so every
					// output row gets the last first-table row's values.
					if(strCol.Length == OneCount)
					{
						for(int m=0; m<dt1.Columns.Count; m++)
						{
							dt3.Rows[i][dt1.Columns[m].Caption] = dt1.Rows[j][m];
						}
					}
				}
			}
			return dt3;
		
			
		}
		/// <summary>
		/// Both inputs are copied, so dt1 and dt2 stay unchanged. Both tables need a GUBUN column
		/// and every strCol column. The returned table holds every key on both sides, with rows
		/// from orgRel tagged by the DataSyncConst.Device prefix and rows from comRel tagged by the
		/// DataSyncConst.DataBase prefix.
		/// </summary>
		public DataTable DataTableMerge(DataTable dt1, DataTable dt2, params string[] strCol)
		{
			DataTable orgRel = dt1.Copy();
			DataTable comRel = dt2.Copy();
			int i, j, k, a, c;

			for(i = 0; i < dt1.Rows.Count; i++)
			{			
				j = 0;
				
				// The bound is dt2's row count from before this loop, so placeholder rows added to
				// comRel in this pass are never searched.
				for(k = 0; k < dt2.Rows.Count; k++)
				{
					
					for(a = 0; a < strCol.Length; a++)
					{
						// A blank key name never adds to j, so while strCol holds one, j cannot
						// reach strCol.Length and every row counts as unmatched.
						if((strCol[a].Trim() != "") &&  (Jalrevio.Functions.Func.ConvStr(orgRel.Rows[i][strCol[a]]) == Jalrevio.Functions.Func.ConvStr(comRel.Rows[k][strCol[a]])))
						{
							j++;
						}

						
					}
					
					if(j == strCol.Length)
					{
						break;
					}

					j =0;
				}
				if(j != strCol.Length)
				{

					// Imports the unmatched row to get a row of the same shape, then blanks every
					// column. GUBUN is reset to "*" after each blanking, so it ends as "*" even
					// when the loop passes GUBUN itself.
					comRel = AddRow(comRel, orgRel.Rows[i]);
							for(c = 0; c < comRel.Rows[comRel.Rows.Count-1].ItemArray.Length; c++)
							{
								comRel.Rows[comRel.Rows.Count-1][c] = System.DBNull.Value;
								comRel.Rows[comRel.Rows.Count-1]["GUBUN"] = "*";
							}
							// The row keeps only its key values, which lets the other side's row
							// pair with it later.
							for(int ism =0; ism < strCol.Length; ism++)
							{
						comRel.Rows[comRel.Rows.Count-1][strCol[ism]]= orgRel.Rows[i][strCol[ism]];
							}
				}
				
			}

			// The second pass has the same shape as the first. Because comRel now holds every
			// orgRel key, only original comRel rows with no orgRel match get a placeholder in
			// orgRel.
			dt1 = orgRel.Copy();
			dt2 = comRel.Copy();

			for(i = 0; i < dt2.Rows.Count; i++)
			{
				j = 0;

				for(k = 0; k < dt1.Rows.Count; k++)
				{
					
					for(a = 0; a < strCol.Length; a++)
					{
						if((strCol[a].Trim() != "") &&  (Jalrevio.Functions.Func.ConvStr(comRel.Rows[i][strCol[a]]) == Jalrevio.Functions.Func.ConvStr(orgRel.Rows[k][strCol[a]])))
						{
							j++;
						}

					}						
					if(j == strCol.Length)
					{
						break;
					}

					j =0;
				}
				if(j != strCol.Length)
				{
							
				
					orgRel = AddRow(orgRel, comRel.Rows[i]);
					for(c = 0; c < orgRel.Rows[orgRel.Rows.Count-1].ItemArray.Length; c++)
					{
						orgRel.Rows[orgRel.Rows.Count-1][c] = System.DBNull.Value;
						orgRel.Rows[orgRel.Rows.Count-1]["GUBUN"] = "*";
					}
					for(int ism =0; ism < strCol.Length; ism++)
					{
					orgRel.Rows[orgRel.Rows.Count-1][strCol[ism]]= comRel.Rows[i][strCol[ism]];
					}
				}
				
			}
			
			for(int l = 0; l < orgRel.Rows.Count; l++)
			{
				// Prefixes the existing text, so a placeholder row becomes "2*" and an original
				// row with an empty GUBUN becomes "2". The comRel loop below does the same with
				// "1".
				orgRel.Rows[l]["GUBUN"] = DataSyncConst.Device + Jalrevio.Functions.Func.ConvStr(orgRel.Rows[l]["GUBUN"]);
			}
			for(int l = 0; l < comRel.Rows.Count; l++)
			{
				comRel.Rows[l]["GUBUN"] = DataSyncConst.DataBase + Jalrevio.Functions.Func.ConvStr(comRel.Rows[l]["GUBUN"]);
			}
			DataTable Tmp_MergeOrg = orgRel.Copy();

			// The result is built from a copy of the tagged orgRel, with comRel's rows combined in
			// through DataTable.Merge.
			Tmp_MergeOrg.Merge(comRel, true);

			return Tmp_MergeOrg;

		}
		
		/// <summary>
		/// Writes the same value into strCol on every row of dt itself and returns that same table.
		/// </summary>
		public DataTable SetColValue(DataTable dt, string strCol, string strValue)
		{
			for(int i=0; i<dt.Rows.Count; i++)
			{
				dt.Rows[i][strCol] = strValue;
			}
			return dt;
		}
		/// <summary>
		/// 두개의 데이터 테이블이 DataBase와 Device에 Compare한곳에서 불러와서 Merge시킨 한개의 DataTable에서
		/// 같지않은 ROW를 찾아 필드명을 담아 DataTable로 반환합니다.
		/// </summary>
		/// <param name="dt">Merge시킨 데이터 테이블</param>
		/// <returns>DataTable형태의 다른 필드 명이 담겨 있는 DataTable</returns>
		public DataTable SetDataSync(DataTable dt)
		{
			// Clone gives the schema with no rows, so only the rows chosen below appear in the
			// result.
			DataTable mergeTable = dt.Clone();

			// Steps two rows at a time and pairs row i with row i+1. dt must hold an even number
			// of rows, with each key's two rows next to each other.
			for(int i =0; i < dt.Rows.Count; i++, i++)
			{
				string columnIdx = CheckRow(dt.Rows[i],dt.Rows[i+1]);
				if(columnIdx == "")
				{
					// An identical pair is kept as a single row with GUBUN set to Sync ("0").
					mergeTable = AddRow(mergeTable, dt.Rows[i]);
					mergeTable.Rows[mergeTable.Rows.Count-1]["GUBUN"] = DataSyncConst.Sync; //gubun Sync
				}
				else
				{
					// A differing pair keeps both rows, each carrying the same DIFF text, such as
					// "2|4|".
					mergeTable = AddRow(mergeTable, dt.Rows[i]);
					mergeTable.Rows[mergeTable.Rows.Count-1]["DIFF"] = columnIdx;
					mergeTable = AddRow(mergeTable,dt.Rows[i+1]);
					mergeTable.Rows[mergeTable.Rows.Count-1]["DIFF"] = columnIdx;
				}
			}
			return mergeTable;
		}
		/// <summary>
		/// Works like the one-argument overload, except that the columns named in strWithOut are
		/// left out of the comparison.
		/// </summary>
		public DataTable SetDataSync(DataTable dt, params string[] strWithOut)
		{
			DataTable mergeTable = dt.Clone();
			int[] iIdxArr = new int[strWithOut.Length];
			for(int k = 0; k < strWithOut.Length; k++)
			{
				// Each entry is either a column position written as digits or a column name. A
				// name that is not found gives -1, which never matches because CheckRow starts at
				// position 1.
				if(Func.IsInt(strWithOut[k]))
				{
					iIdxArr[k] = Func.ConvInt(strWithOut[k]);
				}
				else
				{
					iIdxArr[k] = dt.Columns.IndexOf(strWithOut[k]); 
				}
			}
					for(int i =0; i < dt.Rows.Count; i++, i++)
			{
				string columnIdx = CheckRow(dt.Rows[i],dt.Rows[i+1], iIdxArr);
				// A pair where either row's GUBUN contains "*" is a placeholder pair. It is always
				// kept as two rows, even when no columns differ, and then DIFF is "".
				if(columnIdx == "" && Func.ConvStr(dt.Rows[i]["GUBUN"]).IndexOf("*") < 0 && Func.ConvStr(dt.Rows[i+1]["GUBUN"]).IndexOf("*") < 0)
				{
					mergeTable = AddRow(mergeTable, dt.Rows[i]);
					mergeTable.Rows[mergeTable.Rows.Count-1]["GUBUN"] = DataSyncConst.Sync; //gubun Sync
				}
				else
				{
					mergeTable = AddRow(mergeTable, dt.Rows[i]);
					mergeTable.Rows[mergeTable.Rows.Count-1]["DIFF"] = columnIdx;
					mergeTable = AddRow(mergeTable,dt.Rows[i+1]);
					mergeTable.Rows[mergeTable.Rows.Count-1]["DIFF"] = columnIdx;
				}
			}
			return mergeTable;
		}

		/// <summary>
		/// ImportRow copies the row's values into dt and returns the same table, so callers can
		/// reassign it in a chain.
		/// </summary>
		private DataTable AddRow(DataTable dt, DataRow dr)
		{
			dt.ImportRow(dr);
			return dt;
		}

		/// <summary>
		/// Appends one row holding only the column defaults.
		/// </summary>
		private DataTable AddBlankRow(DataTable dt)
		{
			dt.Rows.Add(dt.NewRow());
			return dt;
		}

		/// <summary>
		/// Compares the ConvStr text of each column except the first and the last. It returns the
		/// differing positions, each followed by "|", and "" when all match.
		/// </summary>
		public string CheckRow(DataRow dr1, DataRow dr2)
		{
			string columnIdx = "";
			// With 6 columns, positions 1 to 4 are compared. If 2 and 4 differ, the result is
			// "2|4|".
			for (int i = 1 ; i< dr1.ItemArray.Length-1; i++)
			{
			if(Func.ConvStr(dr1.ItemArray[i]) != Func.ConvStr(dr2.ItemArray[i]))
			{
				columnIdx += i.ToString()+"|";
			}
			}
			return columnIdx;
		}
		/// <summary>
		/// Same as CheckRow above, except that a differing position listed in iIdx is not reported.
		/// </summary>
		public string CheckRow(DataRow dr1, DataRow dr2, int[] iIdx)
		{
			string columnIdx = "";
			for (int i = 1 ; i< dr1.ItemArray.Length-1; i++)
			{
				if(Func.ConvStr(dr1.ItemArray[i]) != Func.ConvStr(dr2.ItemArray[i]))
				{
					bool boolIdx = false;
					for(int j = 0; j < iIdx.Length; j++)
					{
						if(i == iIdx[j])
						{
							boolIdx = true; 
							break;
						}
					}
					if(!boolIdx)
					{
						columnIdx += i.ToString()+"|";
					}
				}
			}
			return columnIdx;
		}
		/// <summary>
		/// Copies the rows of dt into a new table with the same schema, in the order given by
		/// strSort, which uses DataView sort syntax such as "SITEID ASC, DEVICEID".
		/// </summary>
		public DataTable DataTableSort(DataTable dt,string strSort)
		{
			DataTable retDT = dt.Clone();
			// An empty filter selects every row.
			DataRow[] drSortArr = dt.Select("",strSort);
			for(int i = 0 ; i < drSortArr.Length; i++)
			{
				retDT.ImportRow(drSortArr[i]);
			}
			return retDT;
		}
		/// <summary>
		/// DataTable의 컬럼 중 strCol에 담긴 컬럼 순으로 재배치합니다.
		/// </summary>
		/// <param name="dTable"></param>
		/// <param name="strCol"></param>
		/// <returns></returns>
		public DataTable SortColumns(DataTable dTable, params string[] strCol)
		{
			// The listed columns come first, in the order given. Each name must exist in dTable,
			// or the DataType lookup fails.
			DataTable tmpDT = new DataTable();
			for(int k =0 ; k < strCol.Length; k++)
			{
				tmpDT.Columns.Add(strCol[k], dTable.Columns[strCol[k]].DataType);
			}

			// The remaining columns follow in their original order. For columns A,B,C,D with
			// strCol "C","A", the order becomes C,A,B,D.
			for(int i = 0; i < dTable.Columns.Count; i++)
			{
				bool boolIdx = true;
				for(int j = 0; j < strCol.Length; j++)
				{
					if(dTable.Columns[i].Caption == strCol[j])
					{
						boolIdx = false;
						break;
					}
				}
				if(boolIdx)
				{
					tmpDT.Columns.Add(dTable.Columns[i].Caption,dTable.Columns[i].DataType);
				}
			}
			for(int i = 0; i < dTable.Rows.Count; i++)
			{
				DataRow dr = tmpDT.NewRow();
				for(int j=0; j < dTable.Columns.Count; j++)
				{
					// Values are copied by caption, so the new column order does not change which
					// value goes where.
					dr[dTable.Columns[j].Caption] = dTable.Rows[i][j];
				}
				tmpDT.Rows.Add(dr);
			}
			return tmpDT;
		}
		/// <summary>
		/// Moves column strCol to sit right after position iPos. For A,B,C,D with iPos 1 and strCol
		/// "D", the result is A,B,D,C.
		/// </summary>
		public DataTable SortColumns(DataTable dTable, int iPos, string strCol)
		{
			DataTable tmpDT = new DataTable();


			for(int i = 0; i < dTable.Columns.Count; i++)
			{
				if(i == iPos)
				{
					// iPos must not be strCol's own position, because then the same name would be
					// added twice.
					tmpDT.Columns.Add(dTable.Columns[i].Caption, dTable.Columns[i].DataType);
					tmpDT.Columns.Add(strCol, dTable.Columns[strCol].DataType);
				}
				else if(dTable.Columns[i].Caption != strCol)
				{
					tmpDT.Columns.Add(dTable.Columns[i].Caption, dTable.Columns[i].DataType);
				}
			}
			for(int i = 0; i < dTable.Rows.Count; i++)
			{
				DataRow dr = tmpDT.NewRow();
				for(int j=0; j < dTable.Columns.Count; j++)
				{
					dr[dTable.Columns[j].Caption] = dTable.Rows[i][j];
				}
				tmpDT.Rows.Add(dr);
			}
			return tmpDT;
		}
		/// <summary>
		/// Works on a copy and returns it, so dTable keeps all its rows.
		/// </summary>
		public DataTable RemoveRow(DataTable dTable, string strField, params string[] strValue)
		{
			
			DataTable tmpDT = dTable.Copy();

			for(int i=0; i< strValue.Length; i++)
			{
				// Walks backwards so that RemoveAt does not shift rows that are still to be
				// checked.
				for(int j = tmpDT.Rows.Count-1; j>= 0; j--)
				{
					// Matches a case-insensitive substring, so the value "ab" removes a row
					// holding "xABy". An empty value matches every row and removes them all.
					if(Func.ConvStr(tmpDT.Rows[j][strField]).ToLower().IndexOf(strValue[i].ToLower()) > -1)
					{
						tmpDT.Rows.RemoveAt(j);
					}
				}
			}
			return tmpDT;
		}

		/// <summary>
		/// Unlike RemoveRow, this removes the columns from dTable itself and returns that same
		/// instance.
		/// </summary>
		public DataTable RemoveCol(DataTable dTable, params string[] strField)
		{
			foreach(string fieldValue in strField)
			{
				dTable.Columns.Remove(fieldValue);
			}
			return dTable;
		}


		/// <summary>
		/// Colors each grid row by the side prefix in GUBUN and marks its differing cells. Sync
		/// rows stay white and carry no DIFF marks.
		/// </summary>
		public void ChangRowColor(Infragistics.Win.UltraWinGrid.UltraGrid grd)
		{
			for(int i =0 ; i < grd.Rows.Count; i++)
			{
				string gubun = Func.ConvStr(grd.Rows[i].Cells["GUBUN"].Value);
				// The Device check comes first, so a GUBUN containing both "2" and "1" is shown as
				// a Device row.
				if(gubun.IndexOf(DataSyncConst.Device) > -1)
				{
					grd.Rows[i].Appearance.BackColor = System.Drawing.Color.LightBlue;
					ChangCellColor(grd,i);
				}
				else if(gubun.IndexOf(DataSyncConst.DataBase) > -1)
				{
					grd.Rows[i].Appearance.BackColor = System.Drawing.Color.LightPink;
					ChangCellColor(grd, i);
				}
				else if(gubun == DataSyncConst.Sync)
				{
					grd.Rows[i].Appearance.BackColor = System.Drawing.Color.White;
				}
			}
		}

		/// <summary>
		/// DIFF holds the column positions that CheckRow produced in the DataTable. They address
		/// the right grid cells only while the grid's cell order matches the table's column order.
		/// </summary>
		public void ChangCellColor(Infragistics.Win.UltraWinGrid.UltraGrid grd, int iRow)
		{
			// A trailing "|" leaves an empty last element, which the check below skips. For
			// example, "2|5|" colors cells 2 and 5.
			string[] iColIdx = Func.ConvStr(grd.Rows[iRow].Cells["DIFF"].Value).Split('|');
			for(int j = 0; j <iColIdx.Length; j++)
			{
				if(iColIdx[j] != "")
				{
				grd.Rows[iRow].Cells[Func.ConvInt(iColIdx[j])].Appearance.ForeColor = System.Drawing.Color.Red;
				grd.Rows[iRow].Cells[Func.ConvInt(iColIdx[j])].Appearance.FontData.Bold =Infragistics.Win.DefaultableBoolean.True;
				}
			}

		}

		/// <summary>
		/// Device Tree를 구성합니다.
		/// </summary>
		/// <param name="tree">구성되어 질 Tree</param>
		/// <param name="strType">Tree의 타입</param>
		/// <param name="dt">구성하기 위한 DataTable</param>
		/// <returns>구성된 Tree</returns>
		public Infragistics.Win.UltraWinTree.UltraTree SetDeviceTree(Infragistics.Win.UltraWinTree.UltraTree tree, string strType, DataTable dt, bool bIsCheck)
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode node;
			Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM myTag;
			// Rows are used in table order, and a TYPE 2 or leaf row is attached only if its
			// PARENTKEY node is already in the tree. So parents must come before their children,
			// or the child is dropped silently.
			foreach(DataRow dr in dt.Rows)
			{
				node = new Infragistics.Win.UltraWinTree.UltraTreeNode();
				myTag = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM();
				myTag.SiteID = Func.ConvInt(dr["SITEID"]);
				myTag.LoopID = Func.ConvInt(dr["LOOPID"]);
				myTag.DeviceID = Func.ConvInt(dr["DEVICEID"]);
				myTag.DeviceIDX = Func.ConvInt(dr["DEVICEIDX"]);

				myTag.DeviceNm = Func.ConvStr(dr["NAME"]);

				myTag.DeviceType= Func.ConvStr(dr["DEVICETYPE"]);
				myTag.DeviceTypeCd= Func.ConvStr(dr["DEVICESECTION"]);

				Jalrevio.Enterprise.Functions.Data.DeviceProtocol DPT = new 
					Jalrevio.Enterprise.Functions.Data.DeviceProtocol();
				// A new DeviceProtocol is created for each row to look up the communication type
				// for the row's LOOPID.
				myTag.CommType = Func.ConvStr(DPT.GetCommType(Func.ConvInt(dr["LOOPID"])));

				myTag.Icon = Func.ConvStr(dr["ICON"]);
				myTag.ParentKey = Func.ConvStr(dr["PARENTKEY"]);

				node.Tag = myTag;
				node.Key = dr["MYKEY"].ToString().Trim();
				node.Text = dr["NAME"].ToString().Trim();
				
				//Type이 1이면 Division
				//Type이 2이면 Site
				if(dr["TYPE"].ToString().Trim() == "1")
				{
					node.Override.NodeAppearance.FontData.Bold =  Infragistics.Win.DefaultableBoolean.True;
					node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.ExpandedText;

					node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(myTag.Icon));
					node.Override.NodeSpacingBefore = 4;

					node.Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.ActiveNodeAppearance.ForeColor = System.Drawing.Color.Black;

					node.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;

					// TYPE 1 rows become top-level nodes. Every other row is placed under its
					// parent.
					tree.Nodes.Add(node);

				}
				else if(dr["TYPE"].ToString().Trim() == "2")
				{
					node.Override.NodeAppearance.FontData.Bold =  Infragistics.Win.DefaultableBoolean.True; 
					node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.ExpandedText;
					
					node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(myTag.Icon));
					node.Override.NodeSpacingBefore = 4;
					
					node.Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.ActiveNodeAppearance.ForeColor = System.Drawing.Color.Black;
					
					node.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;

					if(tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
					{
						tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(node);
					}
				}

				else
				{
					// Leaf rows get a checkbox only when bIsCheck is true.
					if(bIsCheck)
					{
						node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
					}
					else
					{
						node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.ExpandedText;
					}
					node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
					node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(myTag.Icon));
					node.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectCell;

					node.Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.FromArgb(49,106,197);
					node.Override.ActiveNodeAppearance.ForeColor = System.Drawing.Color.White;
					
					node.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;
					node.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;

					if(tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
					{
						tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(node);
					}
				}
			}
			return tree;
		}
		/// <summary>
		/// Builds the same tree, with the same node tags, keys and parent rules, as SetDeviceTree.
		/// </summary>
		public Infragistics.Win.UltraWinTree.UltraTree SetDeviceTreeFunctionKey(Infragistics.Win.UltraWinTree.UltraTree tree, string strType, DataTable dt, bool bIsCheck)
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode node;
			Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM myTag;
			foreach(DataRow dr in dt.Rows)
			{
				node = new Infragistics.Win.UltraWinTree.UltraTreeNode();
				myTag = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM();
				myTag.SiteID = Func.ConvInt(dr["SITEID"]);
				myTag.LoopID = Func.ConvInt(dr["LOOPID"]);
				myTag.DeviceID = Func.ConvInt(dr["DEVICEID"]);
				myTag.DeviceIDX = Func.ConvInt(dr["DEVICEIDX"]);

				myTag.DeviceNm = Func.ConvStr(dr["NAME"]);

				myTag.DeviceType= Func.ConvStr(dr["DEVICETYPE"]);
				myTag.DeviceTypeCd= Func.ConvStr(dr["DEVICESECTION"]);

				Jalrevio.Enterprise.Functions.Data.DeviceProtocol DPT = new 
					Jalrevio.Enterprise.Functions.Data.DeviceProtocol();
				myTag.CommType = Func.ConvStr(DPT.GetCommType(Func.ConvInt(dr["LOOPID"])));

				myTag.Icon = Func.ConvStr(dr["ICON"]);
				myTag.ParentKey = Func.ConvStr(dr["PARENTKEY"]);

				node.Tag = myTag;
				node.Key = dr["MYKEY"].ToString().Trim();
				node.Text = dr["NAME"].ToString().Trim();
				
				//Type이 1이면 Division
				//Type이 2이면 Site
				if(dr["TYPE"].ToString().Trim() == "1")
				{
					node.Override.NodeAppearance.FontData.Bold =  Infragistics.Win.DefaultableBoolean.True;
					node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.ExpandedText;

					node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(myTag.Icon));
					node.Override.NodeSpacingBefore = 4;

					node.Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.ActiveNodeAppearance.ForeColor = System.Drawing.Color.Black;

					node.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;

					tree.Nodes.Add(node);

				}
				else if(dr["TYPE"].ToString().Trim() == "2")
				{
					node.Override.NodeAppearance.FontData.Bold =  Infragistics.Win.DefaultableBoolean.True;
					node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.ExpandedText;
					
					node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(myTag.Icon));
					node.Override.NodeSpacingBefore = 4;
					
					node.Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.ActiveNodeAppearance.ForeColor = System.Drawing.Color.Black;
					
					node.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;

					if(tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
					{
						tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(node);
					}
				}
				else
				{
					// Leaf rows set no NodeStyle here, so they keep the tree's default style
					// whatever bIsCheck is.
					node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
					
					node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(myTag.Icon));
					node.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectCell;

					node.Override.ActiveNodeAppearance.BackColor = System.Drawing.Color.FromArgb(49,106,197);
					node.Override.ActiveNodeAppearance.ForeColor = System.Drawing.Color.White;
					
					node.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.Transparent;
					node.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.Black;
					node.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;

					if(tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
					{
						tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(node);
					}
				}
			}
			return tree;
		}
	}
}
