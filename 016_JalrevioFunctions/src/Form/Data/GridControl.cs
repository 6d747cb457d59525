/*
 * Static helpers that bind a DataTable or DataSet to an UltraGrid or UltraCombo, refill an already
 * bound DataTable through an IGridDataMapper, hit-test what lies under the mouse cursor, and
 * collect rows with pending changes. Binding work sits between BeginUpdate and EndUpdate, with
 * EndUpdate in finally so painting resumes even when binding fails. The mapper overloads reuse the
 * table the control is already bound to, so a plain bind has to come first.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
namespace Jalrevio.Functions.Form.Data
{
    public sealed class GridControl
    {
        #region ----- SetControlData -----
        #region @1 SetControlData (DataTable) 直接綁值
        public static void SetControlData(UltraGrid grid, DataTable source)
        {
            try
            {
                grid.BeginUpdate();
                // Binds a copy, so edits made in the grid never reach the caller's table; results
                // have to be read back from grid.DataSource.
                grid.DataSource = source.Copy();
            }
            catch
            {
            }
            finally
            {
                grid.EndUpdate();
            }
        }
        #endregion

        #region @2 SetControlData (DataTable/MapperTable) 目的表格 Mapping 來源表格再綁值
        /// <summary>
        /// Replaces only the rows of the grid's current DataTable and keeps its binding and layout.
        /// If the grid is unbound, or bound to something that is not a DataTable such as the
        /// DataSet copy from the DataSet overload, nothing changes. Exceptions here reach the
        /// caller.
        /// </summary>
        public static void SetControlData(UltraGrid grid, DataTable source, IGridDataMapper mapper)
        {
            try
            {
                grid.BeginUpdate();

                DataTable _SgetGrid = (grid.DataSource as DataTable);
                if (_SgetGrid != null)
                {
                    // Clearing first leaves only the rows the mapper adds, not old rows plus new
                    // ones.
                    _SgetGrid.Clear();
                    mapper.Mapping(_SgetGrid, source);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                grid.EndUpdate();
            }
        }
        #endregion

        #region @3 SetControlData (DataSet) 直接綁值
        public static void SetControlData(UltraGrid grid, DataSet source)
        {
            try
            {
                grid.BeginUpdate();
                grid.DataSource = source.Copy();
            }
            catch
            {
            }
            finally
            {
                grid.EndUpdate();
            }
        }
        #endregion

        #region @4 SetControlData (DataSet/MapperTable) 目的表格 Mapping 來源表格再綁值

        public static void SetControlData(UltraGrid grid, DataSet source, IGridDataMapper mapper)
        {
        }
        #endregion
        #endregion

        #region ----- GetAtPoint -----
        public static UltraGridRow GetRowAtPoint(UltraGrid grid)
        {
            try
            {
                // Cursor.Position is in screen coordinates, so it is converted to the grid's
                // client space before the hit-test.
                Infragistics.Win.UIElement _Element = grid.DisplayLayout.UIElement.ElementFromPoint(grid.PointToClient(Cursor.Position));
                //錯誤檢查
                if (_Element == null || _Element.GetAncestor(typeof(HeaderUIElement)) != null)
                    return null;
                // GetContext resolves the hit element to the row it belongs to; over empty grid
                // space this is null.
                return _Element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
            }
            catch
            {
                return null;
            }
        }
        
        public static UltraGridCell GetCellAtPoint(UltraGrid grid)
        {
            try
            {
                Infragistics.Win.UIElement _Element = grid.DisplayLayout.UIElement.ElementFromPoint(grid.PointToClient(Cursor.Position));
                //錯誤檢查
                if (_Element == null || _Element.GetAncestor(typeof(HeaderUIElement)) != null)
                    return null;
                return _Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            }
            catch
            {
                return null;
            }
        }

        public static GridElementType GetElementTypeAtPoint(UltraGrid grid)
        {
            try
            {
                Point i_pt = grid.PointToClient(Cursor.Position);
                Infragistics.Win.UIElement _Element = grid.DisplayLayout.UIElement.ElementFromPoint(i_pt);
                if (_Element != null)
                {
                    // Checked before rows, so a point inside a header reports Column.
                    if (_Element.GetAncestor(typeof(HeaderUIElement)) != null)
                        return GridElementType.Column;

                    if (_Element.GetAncestor(typeof(RowUIElement)) != null)
                        return GridElementType.Row;
                }
                return GridElementType.None;
            }
            catch
            {
                return GridElementType.None;
            }
        }

        /// <summary>
        /// ColumnHeader shares Column's value, so both names compare equal.
        /// </summary>
        public enum GridElementType
        {
            None,
            Column,
            Row,
            ColumnHeader = Column
        }
        #endregion

        #region 取出異動過的行數
        /// <summary>
        /// Only the top-level grid.Rows collection is walked, so child band rows are skipped. A row
        /// counts when it has uncommitted edits, is the add-row, or is deleted. Returns null rather
        /// than an empty array when no row qualifies.
        /// </summary>
        public static UltraGridRow[] GetChangedRows(UltraGrid grid)
        {
            try
            {
                List<UltraGridRow> lgrd = new List<UltraGridRow>();
                foreach (UltraGridRow ultragridrow in grid.Rows)
                {
                    if (ultragridrow.DataChanged || ultragridrow.IsAddRow || ultragridrow.IsDeleted)
                        lgrd.Add(ultragridrow);
                }
                return lgrd.Count > 0 ? lgrd.ToArray() : null;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region SetControlData ( 綁UltraCombo )
        public static void SetControlData(UltraCombo gridCombo, DataTable source,string valueMember, string displayMember)
        {
            try
            {
                gridCombo.BeginUpdate();
                // Unlike the grid overloads, the caller's table itself is bound, not a copy.
                gridCombo.DataSource = source;
                gridCombo.ValueMember = valueMember;
                gridCombo.DisplayMember = displayMember;
            }
            catch
            {
            }
            finally
            {
                gridCombo.EndUpdate();
            }
        }

        /// <summary>
        /// Refills the combo's bound DataTable in place, like the grid mapper overload; the member
        /// names are set only when such a table exists.
        /// </summary>
        public static void SetControlData(UltraCombo gridCombo, DataTable source, IGridDataMapper mapper,string valueMember, string displayMember)
        {
            try
            {
                gridCombo.BeginUpdate();

                DataTable _SgetGrid = (gridCombo.DataSource as DataTable);
                if (_SgetGrid != null)
                {
                    _SgetGrid.Clear();
                    mapper.Mapping(_SgetGrid, source);
                    gridCombo.ValueMember = valueMember;
                    gridCombo.DisplayMember = displayMember;
                }

            }
            catch
            {
            }
            finally
            {
                gridCombo.EndUpdate();
            }
        }
        #endregion

        //============================================================
        //  資料 Mapping 介面
        //============================================================
        public interface IGridDataMapper
        {
            /// <summary>
            /// Receives the bound target table first and the new data second.
            /// </summary>
            void Mapping(object target, object source);
        }
    }
}
