/*
 * Helpers for the card editor's shape editing: copying a barcode shape's position into the
 * coordinate text boxes, recording undo and redo entries, turning a line, rectangle or circle's
 * dash style into a number, and emptying the redo history. They share the form's Undo and Redo
 * collections, Redo_Move, Redo_Key, the btnUndo and btnRedo buttons, the modify_state and SaveYN
 * flags, and the zoom factor.
 */
using System;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;
using Jalrevio;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using System.Drawing.Drawing2D;
using Jalrevio.Enterprise.CARDS;

// Starwatch Enterprise Project
// 
// Description : Edit new card information.

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// Edit new card information.
    /// </summary>
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        #region Utility Method

        /// <summary>
        /// 도형을 클릭하였을 때 도형에서 시작위치, 너비에 대한 변수가 나온다.
        /// </summary>
        /// <param name="Obj">UserControl Barcode Object.</param>
        private void Position_Value_Change_Bar(Shape_Barcode Obj)
        {
            // Setting Text raises TextChanged, so the six handlers are detached first so that
            // writing the values below does not run them.
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);
            // Screen positions are divided by zoom to get card units. For example, Left 300 at
            // zoom 2 gives 100.
            txtCardStartX.Text = Convert.ToString(Convert.ToInt32(Obj.Left / zoom));
            txtCardStartY.Text = Convert.ToString(Convert.ToInt32(Obj.Top / zoom));
            txtCardEndX.Text = Convert.ToString(Convert.ToInt32(Obj.Right / zoom));
            txtCardEndY.Text = Convert.ToString(Convert.ToInt32(Obj.Bottom / zoom));
            txtCardWidth.Text = Convert.ToString(Convert.ToInt32(Obj.Width / zoom));
            txtCardHeight.Text = Convert.ToString(Convert.ToInt32(Obj.Height / zoom));
            // The handlers are reattached only after all six boxes hold consistent values.
            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }

        /// <summary>
        /// undo 이벤트 스택에 저장
        /// </summary>
        /// <param name="Undo_In_List">Undo In List.</param>
        public void undo_in(List<object> Undo_In_List)
        {
            // Any exception is swallowed here, so callers never see a failure.
            try
            {
                //자서 확인용
                this.modify_state = true;
                this.SaveYN = false;
                // An empty list is never pushed, so the Undo button is enabled only when there is
                // a real entry to undo.
                if (Undo_In_List.Count != 0)
                {
                    Undo.Push(Undo_In_List);
                    btnUndo.Enabled = true;
                }
            }
            catch
            //예외시
            {

            }
        }

        /// <summary>
        /// redo 이벤트 스택에 저장
        /// </summary>
        /// <param name="Redo_In_List">Redo In List.</param>
        public void redo_in(List<object> Redo_In_List)
        {
            try
            {
                // Unlike undo_in, this leaves modify_state and SaveYN unchanged. Empty lists are
                // skipped and exceptions are swallowed in the same way.
                if (Redo_In_List.Count != 0)
                {
                    Redo.Push(Redo_In_List);
                    btnRedo.Enabled = true;
                }
            }
            catch
            //예외시
            {

            }
        }

        /// <summary>
        /// 선, 사각형, 원 객체의 선 스타일을 번호로 변환한다.
        /// </summary>
        /// <param name="obj">변환할 객체.</param>
        public int Line_Style_Change(object obj)
        {
            // Any object that matches none of the three shape types returns 0.
            int output=0;
            // The type is matched by a substring of its full type name, and the three checks are
            // independent ifs, so if more than one matched, the last one would decide the result.
            if (obj.GetType().ToString().IndexOf("Shape_Line") >= 0)
            {
                Shape_Line line = (Shape_Line)obj;
                if (line.setLineStyle == DashStyle.Solid)
                {
                    // The mapping is Solid 0, Dash 1, Dot 2, DashDot 3. Any other style, such as
                    // DashDotDot or Custom, also gives 0, so it cannot be told apart from Solid.
                    output=0;
                }
                else if (line.setLineStyle == DashStyle.Dash)
                {
                    output=1;
                }
                else if (line.setLineStyle == DashStyle.Dot)
                {
                    output=2;
                }
                else if (line.setLineStyle == DashStyle.DashDot)
                {
                    output=3;
                }
                else
                {
                    output=0;
                }
            }
            if (obj.GetType().ToString().IndexOf("Shape_Rect") >= 0)
            {
                Shape_Rect rect = (Shape_Rect)obj;
                if (rect.setLineStyle == DashStyle.Solid)
                {
                    output=0;
                }
                else if (rect.setLineStyle == DashStyle.Dash)
                {
                    output=1;
                }
                else if (rect.setLineStyle == DashStyle.Dot)
                {
                    output=2;
                }
                else if (rect.setLineStyle == DashStyle.DashDot)
                {
                    output=3;
                }
                else
                {
                    output=0;
                }
            }
            if (obj.GetType().ToString().IndexOf("Shape_Circle") >= 0)
            {
                Shape_Circle circle = (Shape_Circle)obj;
                if (circle.setLineStyle == DashStyle.Solid)
                {
                    output=0;
                }
                else if (circle.setLineStyle == DashStyle.Dash)
                {
                    output=1;
                }
                else if (circle.setLineStyle == DashStyle.Dot)
                {
                    output=2;
                }
                else if (circle.setLineStyle == DashStyle.DashDot)
                {
                    output=3;
                }
                else
                {
                    output=0;
                }
            }
            return output;
        }

        /// <summary>
        /// open 이벤트 시 redo 사용 못하게, redo 이벤트 스택을 비운다.
        /// </summary>
        public void Redo_Clear()
        {
            // Nothing is cleared when btnRedo is already disabled, so the Redo, Redo_Move and
            // Redo_Key collections are emptied only while redo is available.
            if (btnRedo.Enabled == true)
            {
                Redo.Clear();
                Redo_Move.Clear();
                Redo_Key.Clear();
                btnRedo.Enabled = false;
                // Undo is switched on whenever redo history is discarded here.
                btnUndo.Enabled = true;
            }
        }
        #endregion
    }
}
