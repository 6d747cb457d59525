/*
 * Holds the chart's shared state and the layout routines that the property setters call after each
 * change. Hashtables key the captions, swatches, per-row bar counts and per-bar start and width,
 * and the constructor seeds them with the designer's single caption, row and bar so each table
 * starts from its minimum. Refresh_Vertical stacks the rows and sets the graph panel's height,
 * Refresh_Horizontal lays the bottom captions out below the panel and sets its width, and
 * Refresh_LineV places the grid lines at multiples of the horizontal gap.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
using LORNENIX;

namespace LORNENIX.Controls
{
    public partial class Chart : UserControl
    {
        #region 인스턴스

        #region HorizontalCaption

        /// <summary>
        /// Keys 0..N; key 0 is Caption_H0, which the count setter never removes.
        /// </summary>
        Hashtable HT_HCaptions = new Hashtable();
        int _HGap = 20;

        #endregion


        #region VerticalCaption

        /// <summary>
        /// Keys 1..N; HT_VCaptions and HT_VBarColors are added to and removed from together, one
        /// caption and one swatch per row.
        /// </summary>
        Hashtable HT_VCaptions = new Hashtable();
        Hashtable HT_VBarColors = new Hashtable();
        int _VGap = 10;

        #endregion

        #region Value Bar

        /// <summary>
        /// Row number to bar count; HT_Graph_Value keys are "ValueBar_{row}_{n}_StartPoint" and
        /// "_EndPoint", holding the bar's X and width.
        /// </summary>
        Hashtable HT_ValueBarCnt = new Hashtable();
        Hashtable HT_Graph_Value = new Hashtable();

        #endregion
        #endregion
       
        public Chart()
        {
            InitializeComponent();

            // Gives the designer bar child index 1, the slot that bars added later also receive.
            pnl_Graph.Controls.SetChildIndex(ValueBar_1_1, 1);
            HT_HCaptions.Add(0, Caption_H0);
            HT_VCaptions.Add(1, Caption_V1);
            HT_VBarColors.Add(1, BarColor1);
            HT_ValueBarCnt.Add(1, 1);
            // Start 0 and end 20 match the designer bar's X and width.
            HT_Graph_Value.Add("ValueBar_1_1_StartPoint", 0);
            HT_Graph_Value.Add("ValueBar_1_1_EndPoint", 20);
            // Tooltips start off, so bars are created without mouse handlers until
            // ValueBar_ToolTipEnable is set to true.
            uToolTip.Enabled = false;
        }

        #region 함수
        /// <summary>
        /// 가로 Caption만 Refresh 하는 함수
        /// </summary>
        void Refresh_Horizontal()
        {
            for (int i = 0; i < HT_HCaptions.Count; i++)
            {
                //개채 선언하고
                UltraLabel NewHCaption = HT_HCaptions[i] as UltraLabel;
                UltraLabel pNewHCaption;

                //비교하여 일처리
                if (i == 0)
                {
                    // Caption 0 sits 10 pixels left of the panel and 5 below it, so it follows
                    // each change of panel height.
                    NewHCaption.Location = new System.Drawing.Point(pnl_Graph.Location.X - 10, pnl_Graph.Location.Y + pnl_Graph.Size.Height + 5);
                }
                else
                {
                    pNewHCaption = HT_HCaptions[i - 1] as UltraLabel;
                    // Each later caption is _HGap right of the one before: with the panel at X 142
                    // and gap 20, captions sit at 132, 152 and 172.
                    NewHCaption.Location = new System.Drawing.Point(pNewHCaption.Location.X + _HGap, pNewHCaption.Location.Y);

                }
                // 년이란 그림이의 크기는 10 이므로 해당 컨트롤의 Location 의 X 값에서 10만큼 왼쪽에 위치하고 있다. 전체 그림의 길이를 늘일수 있는 작업이므로 해당 값으로 크기를 늘린다.
                if (i == HT_HCaptions.Count - 1)
                {
                    if (i == 0)
                    {
                        // With only Caption_H0 the panel is one gap wide: 132 + 10 + 20 − 142 =
                        // 20.
                        pnl_Graph.Size = new System.Drawing.Size(NewHCaption.Location.X + 10 + _HGap - pnl_Graph.Location.X, pnl_Graph.Size.Height);
                    }
                    else
                    {
                        // Otherwise the panel ends at the last caption's X + 10; with three
                        // captions 172 + 10 − 142 = 40, two gaps.
                        pnl_Graph.Size = new System.Drawing.Size(NewHCaption.Location.X + 10 - pnl_Graph.Location.X, pnl_Graph.Size.Height);
                    }

                }
            }
        }

        //세로 Caption만 Refresh 함수
        void Refresh_Vertical()
        {
            for (int i = 1; i <= HT_VCaptions.Count; i++)
            {
                // Row 1 is fixed at (5, 16); each later row starts _VGap below the bottom of the
                // one before.
                if (i == 1)
                {
                    (HT_VCaptions[i] as UltraLabel).Location = new System.Drawing.Point(5, 16);
                }
                else
                {
                    (HT_VCaptions[i] as UltraLabel).Location = new System.Drawing.Point(5, (HT_VCaptions[i - 1] as UltraLabel).Location.Y + (HT_VCaptions[i - 1] as UltraLabel).Size.Height + _VGap);
                }

                (HT_VBarColors[i] as UltraLabel).Location = new System.Drawing.Point(11 + (HT_VCaptions[i] as UltraLabel).Size.Width, (HT_VCaptions[i] as UltraLabel).Location.Y);

                if (i == HT_VCaptions.Count)
                {
                    if (HT_VCaptions.Count == 1)
                    {
                        pnl_Graph.Size = new System.Drawing.Size(pnl_Graph.Size.Width, 42);
                    }
                    else
                    {
                        // Height is rows × (20 + gap) − gap + 22; three rows with gap 10 give 3 ×
                        // 30 − 10 + 22 = 102, and one row keeps the designer height of 42.
                        pnl_Graph.Size = new System.Drawing.Size(pnl_Graph.Size.Width, (HT_VCaptions.Count * (20 + _VGap)) - _VGap + 22);
                    }
                }

                // Bars keep their X and move to their swatch's Y minus 5.
                for (int y = 1; y <= Convert.ToInt32(HT_ValueBarCnt[i]); y++)
                {
                    pnl_Graph.Controls["ValueBar_" + i.ToString() + "_" + y.ToString()].Location = new System.Drawing.Point(pnl_Graph.Controls["ValueBar_" + i.ToString() + "_" + y.ToString()].Location.X, (HT_VBarColors[i] as UltraLabel).Location.Y - 5);
                }
            }
        }

        //세로줄 위치 재정비
        void Refresh_LineV()
        {
            for (int i = 1; i < HT_HCaptions.Count; i++)
            {
                if (i == HT_HCaptions.Count - 1)
                {
                    // Line i sits at i × _HGap, matching the caption spacing; the last line is one
                    // pixel further left because the panel width ends exactly at that multiple,
                    // e.g. 39 in a panel 40 wide.
                    pnl_Graph.Controls["Line_V" + i.ToString()].Location = new Point(i * _HGap - 1, 0);
                }
                else
                {
                    pnl_Graph.Controls["Line_V" + i.ToString()].Location = new Point(i * _HGap, 0);
                }
            }
        }

        #endregion

       
    }
}
