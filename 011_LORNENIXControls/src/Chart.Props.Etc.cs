/*
 * Exposes the graph panel's background colour and the switch for value bar tooltips, plus the
 * mouse handlers that show them. Turning tooltips on walks every bar by its name
 * "ValueBar_{row}_{n}", taking the row count from HT_VBarColors and the bars per row from
 * HT_ValueBarCnt, and hooks MouseEnter and MouseLeave; turning them off unhooks those handlers.
 * The enter handler reads the title and text that ValueBarToolTipText stored in the bar's Tag as
 * "title;text".
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolTip;

namespace LORNENIX.Controls
{
    public partial class Chart
    {    /// <summary>
        /// 그래프 배경색 조절
        /// 기본값 WhiteSmoke
        /// </summary>
        [Category("그래프"),Description("그래프 배경색")]
        public Color GraphBGColor
        {
            set
            {
                pnl_Graph.BackColor = value;
            }
            get
            {
                return pnl_Graph.BackColor;
            }
        }

        /// <summary>
        /// ValueBar에 마우스 갓다 댔을때 ToolTipText 나타나게 하는지 여부
        /// 기본값 거짓
        /// </summary>
        [Category("그래프"), Description("ValueBar에 마우스 갓다대면 툴팁 보일지 여부")]
        public bool ValueBar_ToolTipEnable
        {
            set
            {
                uToolTip.Enabled = value;

                // Rows are numbered from 1 and HT_VBarColors holds one swatch per row, so its
                // count is the row count; for row 2 with 3 bars the inner loop visits ValueBar_2_1
                // to ValueBar_2_3.
                for (int i = 1; i <= HT_VBarColors.Count; i++)
                {
                    for (int y = 1; y <= Convert.ToInt32(HT_ValueBarCnt[i]); y++)
                    {
                        if (value)
                        {
                            // Unhook first so that setting true again keeps a single subscription.
                            pnl_Graph.Controls["ValueBar_" + i.ToString() + "_" + y.ToString()].MouseEnter -= new EventHandler(ValueBar_MouseEnter);
                            pnl_Graph.Controls["ValueBar_" + i.ToString() + "_" + y.ToString()].MouseLeave -= new EventHandler(ValueBar_MouseLeave);
                            pnl_Graph.Controls["ValueBar_"+i.ToString()+"_"+y.ToString()].MouseEnter += new EventHandler(ValueBar_MouseEnter);
                            pnl_Graph.Controls["ValueBar_" + i.ToString() + "_" + y.ToString()].MouseLeave += new EventHandler(ValueBar_MouseLeave);

                        }
                        // Removing a handler that was never added does nothing, so setting false
                        // more than once leaves the bars unchanged.
                        if (!value)
                        {
                            pnl_Graph.Controls["ValueBar_" + i.ToString() + "_" + y.ToString()].MouseEnter -= new EventHandler(ValueBar_MouseEnter);
                            pnl_Graph.Controls["ValueBar_" + i.ToString() + "_" + y.ToString()].MouseLeave -= new EventHandler(ValueBar_MouseLeave);
                        }
                    }
                }
            }
            get
            {
                return uToolTip.Enabled;
            }
        }
        void ValueBar_MouseEnter(object sender, EventArgs e)
        {
            //ValueBar의 Tag에 저장된 제목과 설명으로 툴팁을 보여준다
            UltraLabel bar = sender as UltraLabel;
            if (bar == null || bar.Tag == null)
                return;

            UltraToolTipInfo tipInfo = uToolTip.GetUltraToolTip(bar);

            // Tag holds "title;text", so a Tag of "Sales;120 units" gives the title "Sales" and
            // the text "120 units".
            tipInfo.ToolTipTitle = bar.Tag.ToString().Split(';')[0];
            tipInfo.ToolTipText = bar.Tag.ToString().Split(';')[1];

            uToolTip.ShowToolTip(bar);
        }
        void ValueBar_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip currently shown by the manager.
            uToolTip.HideToolTip();
        }
    }
}
