/*
 * Public operations on single rows, bars and captions, addressed by a vertical (row) index from 1
 * and a horizontal (bar) index from 1. Bars are found by the name "ValueBar_{row}_{n}" in
 * pnl_Graph.Controls, row colours are set on the swatch in HT_VBarColors and passed on to the
 * row's bars, and HT_ValueBarCnt says how many bars each row has. ValueBarPoint and ValueBarCount
 * keep HT_Graph_Value, the start X and width per bar, in line with the controls, and
 * DeleteValueBar renumbers the remaining bars so a row's names stay 1..n.
 */
using System;
using System.Collections.Generic;

namespace LORNENIX.Controls
{
    public partial class Chart
    {
        /// <summary>
        /// ValueBar의 Key를 설정한다.
        /// </summary>
        public void ValueBarKey(int VerticalIndex, int HorizontalIndex, string Key)
        {
            (pnl_Graph.Controls["ValueBar_"+VerticalIndex.ToString()+"_"+HorizontalIndex.ToString()] as Infragistics.Win.Misc.UltraLabel).Appearance.Key = Key;
        }
        /// <summary>
        /// Reads back the Appearance key written by the overload above.
        /// </summary>
        public string ValueBarKey(int VerticalIndex, int HorizontalIndex)
        {
            return (pnl_Graph.Controls["ValueBar_" + VerticalIndex.ToString() + "_" + HorizontalIndex.ToString()] as Infragistics.Win.Misc.UltraLabel).Appearance.Key.ToString();
        }


        public void ValueBarColor(int VerticalIndex, System.Drawing.Color ValueBarColor)
        {
            Infragistics.Win.Misc.UltraLabel bar;

            // The swatch's appearance is changed first and then given to each bar of the row, and
            // ValueBarCount copies new bars' colours from this swatch.
            bar = (HT_VBarColors[VerticalIndex] as Infragistics.Win.Misc.UltraLabel);

            bar.Appearance.BackColor = ValueBarColor;
            bar.Appearance.BackColor2 = ValueBarColor;

            for (int i = 1; i <= Convert.ToInt32(HT_ValueBarCnt[VerticalIndex]); i++)
            {
                (pnl_Graph.Controls["ValueBar_" + (VerticalIndex).ToString() + "_" + (i).ToString()] as Infragistics.Win.Misc.UltraLabel).Appearance = bar.Appearance;
            }
        }

        /// <summary>
        /// Changes one bar only; the swatch and the row's other bars keep their colours.
        /// </summary>
        public void ValueBarColor(int VerticalIndex, int HorizontalIndex, System.Drawing.Color ValueBarColor)
        {
            Infragistics.Win.Misc.UltraLabel bar;

            bar = (pnl_Graph.Controls["ValueBar_" + (VerticalIndex).ToString() + "_" + (HorizontalIndex).ToString()] as Infragistics.Win.Misc.UltraLabel);

            bar.Appearance.BackColor = ValueBarColor;

            bar.Appearance.BackColor2 = ValueBarColor;
        }

        /// <summary>
        /// Sets the text drawn on the bar itself; tooltip text is kept separately in Tag.
        /// </summary>
        public void ValueBarText(int VerticalIndex, int HorizontalIndex, string Text)
        {
            Infragistics.Win.Misc.UltraLabel bar;

            bar = (pnl_Graph.Controls["ValueBar_" + (VerticalIndex).ToString() + "_" + (HorizontalIndex).ToString()] as Infragistics.Win.Misc.UltraLabel);

            bar.Text = Text;
        }

        /// <summary>
        /// Two-colour form of the row overload; the swatch keeps its gradient style and passes it
        /// with both colours to every bar of the row.
        /// </summary>
        public void ValueBarColor(int VerticalIndex, System.Drawing.Color ValueBarColor1, System.Drawing.Color ValueBarColor2)
        {
            Infragistics.Win.Misc.UltraLabel bar;

            bar = (HT_VBarColors[VerticalIndex] as Infragistics.Win.Misc.UltraLabel);

            bar.Appearance.BackColor = ValueBarColor1;
            bar.Appearance.BackColor2 = ValueBarColor2;

            for (int i = 1; i <= Convert.ToInt32(HT_ValueBarCnt[VerticalIndex]); i++)
            {
                (pnl_Graph.Controls["ValueBar_" + (VerticalIndex).ToString() + "_" + (i).ToString()] as Infragistics.Win.Misc.UltraLabel).Appearance = bar.Appearance;
            }
        }

        /// <summary>
        /// Sets one bar's gradient colours without touching the swatch.
        /// </summary>
        public void ValueBarColor(int VerticalIndex, int HorizontalIndex, System.Drawing.Color ValueBarColor, System.Drawing.Color ValueBarColor2)
        {
            Infragistics.Win.Misc.UltraLabel bar;

            bar = (pnl_Graph.Controls["ValueBar_" + (VerticalIndex).ToString() + "_" + (HorizontalIndex).ToString()] as Infragistics.Win.Misc.UltraLabel);

            bar.Appearance.BackColor = ValueBarColor;

            bar.Appearance.BackColor2 = ValueBarColor2;
        }

        /// <summary>
        /// Also sets the gradient style, which ValueBarCount then copies to new bars of this row.
        /// </summary>
        public void ValueBarColor(int VerticalIndex, System.Drawing.Color ValueBarColor1, System.Drawing.Color ValueBarColor2, Infragistics.Win.GradientStyle GradientStyle)
        {
            Infragistics.Win.Misc.UltraLabel bar;

            bar = (HT_VBarColors[VerticalIndex] as Infragistics.Win.Misc.UltraLabel);

            bar.Appearance.BackColor = ValueBarColor1;
            bar.Appearance.BackColor2 = ValueBarColor2;
            bar.Appearance.BackGradientStyle = GradientStyle;

            for (int i = 1; i <= Convert.ToInt32(HT_ValueBarCnt[VerticalIndex]); i++)
            {
                (pnl_Graph.Controls["ValueBar_" + (VerticalIndex).ToString() + "_" + (i).ToString()] as Infragistics.Win.Misc.UltraLabel).Appearance = bar.Appearance;
            }
        }


        /// <summary>
        /// index is a row number; only the bars change, and the row's caption and swatch keep their
        /// visibility.
        /// </summary>
        public void ValueBarVisible(int index, bool Visible)
        {

            for (int i = 1; i <= Convert.ToInt32(HT_ValueBarCnt[index]); i++)
            {
                pnl_Graph.Controls["ValueBar_" + (index).ToString() + "_" + (i).ToString()].Visible = Visible;
            }

        }
        public void ValueBarVisible(int VerticalIndex, int HorizontalIndex, bool Visible)
        {
            pnl_Graph.Controls["ValueBar_" + (VerticalIndex).ToString() + "_" + (HorizontalIndex).ToString()].Visible = Visible;
        }

        /// <summary>
        /// index is a key of HT_HCaptions, so 0 addresses Caption_H0, the leftmost caption.
        /// </summary>
        public void HCaptionText(int index, string text)
        {
            (HT_HCaptions[index] as Infragistics.Win.Misc.UltraLabel).Text = text;
        }

        /// <summary>
        /// Rows start at 1, so index 1 addresses Caption_V1.
        /// </summary>
        public void VCaptionText(int index, string text)
        {
            (HT_VCaptions[index] as Infragistics.Win.Misc.UltraLabel).Text = text;
        }

        public enum PointType
        {
            StartPoint = 0,
            EndPoint = 1
        };
        /// <summary>
        /// Values are pnl_Graph coordinates. Set the start before the end, because the end is
        /// turned into a width by subtracting the stored start.
        /// </summary>
        public void ValueBarPoint(int Verticalindex,int HorizontalIndex, PointType ValueBarPointType, int ValueBarPoint)
        {
            switch (ValueBarPointType)
            {
                case PointType.StartPoint:
                    // Moves the bar to X = ValueBarPoint on its row's Y, then records that X as
                    // the start.
                    pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Location = new System.Drawing.Point(ValueBarPoint, pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Location.Y);
                    HT_Graph_Value["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString() + "_StartPoint"] = pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Location.X;

                    break;
                case PointType.EndPoint:
                    // Width is end − start: with start 40 and end 100 the bar becomes 60 wide, and
                    // the stored _EndPoint is that width, not the end X.
                    pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Size = new System.Drawing.Size(ValueBarPoint - Convert.ToInt32(HT_Graph_Value["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString() + "_StartPoint"]), pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Size.Height);

                    HT_Graph_Value["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString() + "_EndPoint"] = pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Size.Width;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// ValueBarCount를 설정한다.
        /// Count = 0이하로 설정하는 경우 ValueBar 의 최소값인 1이 반영된다.( Count 가 0 이 되는 일이 없도록 consraint)
        /// </summary>
        public void ValueBarCount(int index, int Count)
        {
            // Counts below 1 are raised to 1, so each row keeps at least one bar.
            if (Count < 1)
                Count = 1;

            // Shrinking removes bars from the highest number down; growing appends after the
            // current last bar.
            if (Convert.ToInt32(HT_ValueBarCnt[index]) > Count)
            {
                // 1개는 반드시 있어야 한다.(gab 이 0 이된다는것은 value 값이 0 으로 설정될수 있다는의미. for 문에서 문제 발생.)
                if (Convert.ToInt32(HT_ValueBarCnt[index]) <= 1)
                    return;

                // Removing 2 bars from a row of 5 disposes ValueBar_{row}_5 and then
                // ValueBar_{row}_4, reading the current count on each pass.
                int gap;
                gap = Convert.ToInt32(HT_ValueBarCnt[index]) - Count;

                for (int i = 0; i < gap; i++)
                {
                    pnl_Graph.Controls["ValueBar_" + index.ToString() + "_" + HT_ValueBarCnt[index].ToString()].Dispose();
                    HT_Graph_Value.Remove("ValueBar_" + index.ToString() + "_" + HT_ValueBarCnt[index].ToString() + "_StartPoint");
                    HT_Graph_Value.Remove("ValueBar_" + index.ToString() + "_" + HT_ValueBarCnt[index].ToString() + "_EndPoint");
                    // Lowered inside the loop so the next pass names the new last bar.
                    HT_ValueBarCnt[index] = Convert.ToInt32(HT_ValueBarCnt[index]) - 1;
                }
            }
            else if (Convert.ToInt32(HT_ValueBarCnt[index]) < Count)
            {
                int gap;
                gap = Count - Convert.ToInt32(HT_ValueBarCnt[index]);

                for (int i = 0; i < gap; i++)
                {

                    Infragistics.Win.Misc.UltraLabel NewBar = new Infragistics.Win.Misc.UltraLabel();

                    // New bars copy the swatch's colours and gradient, so colours set on single
                    // bars are not carried over.
                    NewBar.Appearance.BackColor = (HT_VBarColors[index] as Infragistics.Win.Misc.UltraLabel).Appearance.BackColor;

                    NewBar.Appearance.BackColor2 = (HT_VBarColors[index] as Infragistics.Win.Misc.UltraLabel).Appearance.BackColor2;

                    NewBar.Appearance.BackGradientStyle = (HT_VBarColors[index] as Infragistics.Win.Misc.UltraLabel).Appearance.BackGradientStyle;

                    NewBar.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;

                    NewBar.Size = new System.Drawing.Size(20, 20);

                    NewBar.TabIndex = 0;

                    NewBar.Text = "";

                    // Named one past the current count, e.g. ValueBar_2_4 when row 2 has 3 bars.
                    NewBar.Name = "ValueBar_" + index.ToString() + "_" + (Convert.ToInt32(HT_ValueBarCnt[index]) + 1).ToString();

                    if (uToolTip.Enabled)
                    {
                        NewBar.MouseEnter += new EventHandler(ValueBar_MouseEnter);
                        NewBar.MouseLeave += new EventHandler(ValueBar_MouseLeave);
                    }

                    // Placed right after the current last bar, at its X plus its width on the same
                    // Y; with the last bar at X 40 and 60 wide the new bar starts at 100.
                    NewBar.Location = new System.Drawing.Point(pnl_Graph.Controls["ValueBar_" + index.ToString() + "_" + Convert.ToInt32(HT_ValueBarCnt[index]).ToString()].Location.X + pnl_Graph.Controls["ValueBar_" + index.ToString() + "_" + Convert.ToInt32(HT_ValueBarCnt[index]).ToString()].Size.Width, pnl_Graph.Controls["ValueBar_" + index.ToString() + "_" + Convert.ToInt32(HT_ValueBarCnt[index]).ToString()].Location.Y);

                    // Raised only after the position is read from the old last bar, so the next
                    // pass chains from this new bar.
                    HT_ValueBarCnt[index] = Convert.ToInt32(HT_ValueBarCnt[index]) + 1;

                    // Start is the bar's X and end is its width, the same meaning ValueBarPoint
                    // gives these entries.
                    HT_Graph_Value.Add(NewBar.Name + "_StartPoint", NewBar.Location.X);
                    HT_Graph_Value.Add(NewBar.Name + "_EndPoint", NewBar.Size.Width);

                    pnl_Graph.Controls.Add(NewBar);
                    pnl_Graph.Controls.SetChildIndex(NewBar, 1);
                }
            }
        }

        /// <summary>
        /// 세로 Caption이 개별적으로 Visible을 설정하는 함수
        /// </summary>
        /// <param name="Verticalindex">세로 Caption 인덱스</param>
        /// <param name="VisibleFlag">세로 Caption Visible</param>
        public void VCaptionEachVisible(int Verticalindex, bool VisibleFlag)
        {
            // Only indexes 1 to Count − 1 reach the per-row branch: with 4 rows, an index of 4 or
            // more returns and 0 shows every row.
            if (Verticalindex > HT_VCaptions.Count - 1)
            {
                return;
            }
            else if (Verticalindex == 0)
            {
                VCaptionVisible = true;
            }
            else
            {
                (HT_VCaptions[Verticalindex] as Infragistics.Win.Misc.UltraLabel).Visible = VisibleFlag;
                (HT_VBarColors[Verticalindex] as Infragistics.Win.Misc.UltraLabel).Visible = VisibleFlag;
            }
        }

        /// <summary>
        /// ValueBar에서 ToolTip에 설명을 쓰는 함수.
        /// </summary>
        public void ValueBarToolTipText(int Verticalindex, int HorizontalIndex, string Title, string Text)
        {
            // Stored as "title;text"; ValueBar_MouseEnter splits it on ';' when tooltips are
            // enabled.
            pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Tag = Title + ";" + Text;
        }

        /// <summary>
        /// Vertical Index를 넘겨주면 해당 Vertical Index에 존재하는 ValueBarCount를 리턴한다.
        /// </summary>
        public int GetValueBarCount(int VerticalIndex)
        {
            // A row number with no entry gives null, which Convert.ToInt32 turns into 0.
            return Convert.ToInt32(HT_ValueBarCnt[VerticalIndex]);
        }

        /// <summary>
        /// 지정한 ValueBar를 삭제한다.
        /// </summary>
        public void DeleteValueBar(int Verticalindex, int HorizontalIndex)
        {
            // After this the row's count is reduced by one and the bars numbered above the removed
            // one are renumbered down by one, so the numbers stay continuous from 1.
            pnl_Graph.Controls["ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString()].Dispose();

            // Lowered first, so the loop bound Count + 1 is the old last bar; deleting bar 2 of 4
            // renames 3 to 2 and then 4 to 3.
            HT_ValueBarCnt[Verticalindex] = Convert.ToInt32(HT_ValueBarCnt[Verticalindex]) - 1;
            HT_Graph_Value.Remove("ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString() + "_StartPoint");
            HT_Graph_Value.Remove("ValueBar_" + Verticalindex.ToString() + "_" + HorizontalIndex.ToString() + "_EndPoint");

            for (int i = HorizontalIndex + 1; i <= Convert.ToInt32(HT_ValueBarCnt[Verticalindex]) + 1; i++)
            {
                string oldName = "ValueBar_" + Verticalindex.ToString() + "_" + i.ToString();
                string newName = "ValueBar_" + Verticalindex.ToString() + "_" + (i - 1).ToString();
                // Renaming in ascending order means each target name was freed by the deletion or
                // by the previous step.
                pnl_Graph.Controls[oldName].Name = newName;
                // Start and width move with the bar to its new name; no bar is moved, so the
                // deleted bar's space stays empty.
                HT_Graph_Value[newName + "_StartPoint"] = HT_Graph_Value[oldName + "_StartPoint"];
                HT_Graph_Value[newName + "_EndPoint"] = HT_Graph_Value[oldName + "_EndPoint"];
                HT_Graph_Value.Remove(oldName + "_StartPoint");
                HT_Graph_Value.Remove(oldName + "_EndPoint");
            }
        }
    }
}
