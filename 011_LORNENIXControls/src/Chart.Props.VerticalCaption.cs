/*
 * Manages the chart's rows: each row is a caption on the left, a colour swatch beside it and one
 * or more value bars in pnl_Graph. HT_VCaptions and HT_VBarColors are keyed 1..N in step,
 * HT_ValueBarCnt holds the bar count per row, and HT_Graph_Value holds each bar's start and end
 * under "ValueBar_{row}_{n}_StartPoint" and "_EndPoint". A count or gap change ends with
 * Refresh_Vertical, which restacks the rows and sets the panel height, then Refresh_Horizontal,
 * which moves the bottom captions below that height. Visibility switches captions and swatches
 * together, for all rows or in a repeating pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;

namespace LORNENIX.Controls
{
    public partial class Chart
    {
        /// <summary>
        /// 세로 Caption 갯수
        /// 기본값 1
        /// 예를 들어 X~YYY 제품 비교 -> 2, 뿅뿅 제품 판매추이 -> 1
        /// </summary>
        [Category("세로 Caption"), Description("세로 Caption 갯수")]
        public int VCaptionCount
        {
            set
            {


                //늘리는 경우
                if (HT_VCaptions.Count < value)
                {
                    //처음실행할시 1개가 되여있음(있어야함)
                    int startCount = HT_VCaptions.Count;
                    // startCount is fixed before the loop because each pass adds a row and grows
                    // Count; going from 1 to 3 rows runs twice and builds rows 2 and 3.
                    for (int i = 1; i <= value - startCount; i++)
                    {
                        /*--------------------------------*/
                        /*--------세로 Caption 생성--------*/
                        /*--------------------------------*/

                        //Caption 생성
                        UltraLabel NewCaptionLabel = new UltraLabel();

                        //Caption 속성변경
                        NewCaptionLabel.Appearance.BackColor = Color.Transparent;
                        // Keys start at 1, so the new row's key and number is Count + 1, and the
                        // caption text defaults to that number.
                        NewCaptionLabel.Name = "Caption_V" + (HT_VCaptions.Count + 1).ToString();
                        NewCaptionLabel.Size = new System.Drawing.Size(104, 20);
                        NewCaptionLabel.TabIndex = 0;
                        NewCaptionLabel.Text = (HT_VCaptions.Count + 1).ToString();
                        NewCaptionLabel.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        NewCaptionLabel.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        // Stacked under the last row at its Y plus its height plus _VGap, e.g. 16
                        // + 20 + 10 = 46 for row 2 with the defaults.
                        NewCaptionLabel.Location = new System.Drawing.Point(5, ((HT_VCaptions[HT_VCaptions.Count] as UltraLabel).Location.Y) + (HT_VCaptions[HT_VCaptions.Count] as UltraLabel).Size.Height + _VGap);

                        //HashTable 에 추가
                        HT_VCaptions.Add(HT_VCaptions.Count + 1, NewCaptionLabel);

                        //Control 에 추가
                        this.Controls.Add(HT_VCaptions[HT_VCaptions.Count] as UltraLabel);

                        /*--------------------------------*/
                        /*--Caption과 함께 쌍을 이루는 바-*/
                        /*--------------------------------*/

                        //바Color 생성
                        UltraLabel NewBarColorLabel = new UltraLabel();

                        //바Color 속성변경
                        NewBarColorLabel.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        NewBarColorLabel.Appearance.BackColor2 = System.Drawing.Color.Green;
                        NewBarColorLabel.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                        NewBarColorLabel.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
                        // HT_VBarColors still has the old count here, so Count + 1 matches the
                        // caption's key and both tables keep the same keys.
                        NewBarColorLabel.Name = "BarColor" + (HT_VBarColors.Count + 1).ToString();
                        NewBarColorLabel.Size = new System.Drawing.Size(20, 20);
                        NewBarColorLabel.TabIndex = 0;
                        NewBarColorLabel.Text = "";
                        // The swatch sits 6 pixels right of the caption: 5 + 104 + 6 = 115, the
                        // same X that Refresh_Vertical gives with 11 + caption width.
                        NewBarColorLabel.Location = new System.Drawing.Point((HT_VCaptions[HT_VCaptions.Count] as UltraLabel).Location.X + (HT_VCaptions[HT_VCaptions.Count] as UltraLabel).Size.Width + 6, (HT_VCaptions[HT_VCaptions.Count] as UltraLabel).Location.Y);

                        //HashTable 에 추가
                        HT_VBarColors.Add(HT_VBarColors.Count + 1, NewBarColorLabel);

                        //Control 에 추가
                        this.Controls.Add(HT_VBarColors[HT_VBarColors.Count] as UltraLabel);

                        /*--------------------------------*/
                        /*----------------Bar 생성--------*/
                        /*--------------------------------*/

                        //Value Bar(막대) 생성
                        UltraLabel NewValueBar = new UltraLabel();

                        //바 속성변경
                        NewValueBar.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        NewValueBar.Appearance.BackColor2 = System.Drawing.Color.Green;
                        NewValueBar.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                        NewValueBar.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
                        NewValueBar.Size = new System.Drawing.Size(20, 20);
                        NewValueBar.TabIndex = 0;
                        NewValueBar.Text = "";
                        // The swatch was just added, so HT_VBarColors.Count is the new row number
                        // and this bar is the row's first, ValueBar_{row}_1.
                        NewValueBar.Name = "ValueBar_" + HT_VBarColors.Count.ToString() + "_1";
                        //ToolTipEnable일때는 MouseEnter, MouseLeave 이벤트 추가
                        if (uToolTip.Enabled)
                        {
                            NewValueBar.MouseEnter += new EventHandler(ValueBar_MouseEnter);
                            NewValueBar.MouseLeave += new EventHandler(ValueBar_MouseLeave);
                        }
                        // Y is the swatch's Y minus 5, the same rule Refresh_Vertical applies; for
                        // row 1 that is 16 − 5 = 11, the designer position of ValueBar_1_1.
                        NewValueBar.Location = new System.Drawing.Point(0, (HT_VBarColors[HT_VBarColors.Count]  as UltraLabel).Location.Y - 5);

                        //HashTable 에 추가
                        HT_ValueBarCnt.Add(HT_VBarColors.Count, 1);
                        // Start 0 and end 20 match the new bar's X and width, the same defaults
                        // the constructor records for ValueBar_1_1; HT_Graph_Value.Add throws if
                        // either key is still present.
                        HT_Graph_Value.Add(NewValueBar.Name + "_StartPoint", 0);
                        HT_Graph_Value.Add(NewValueBar.Name + "_EndPoint", 20);

                        //Control 에 추가
                        pnl_Graph.Controls.Add(NewValueBar);
                        // Moves the bar to child index 1, the slot the constructor gives
                        // ValueBar_1_1, which sets its z-order among the panel's lines and bars.
                        pnl_Graph.Controls.SetChildIndex(NewValueBar, 1);
                    }
                } 
                //줄이는 경우에는 for 문에서 HT_VCaptions 의 count 가 변화하므로 갯수 측정하는 변수를 설정해 그에 대한 영향을 받지 않도록 한다.
                else if (HT_VCaptions.Count > value)
                {
                    // Fixed before the loop because each pass removes the last row and Count
                    // shrinks.
                    int StartValueBarCount = HT_VCaptions.Count;

                    for (int i = 1; i <= StartValueBarCount - value; i++)
                    {
                        // Row 1 is never removed, so a value below 1 leaves one row.
                        if (HT_VCaptions.Count <= 1)
                        {
                            break;
                        }
                        //제일 끝번호를 Dispose 한다.
                        (HT_VCaptions[HT_VCaptions.Count] as UltraLabel).Dispose();
                        // HT_VCaptions.Count is now one lower, but the bar and swatch lookups
                        // below use HT_VBarColors.Count, which still names the row being removed.
                        HT_VCaptions.Remove(HT_VCaptions.Count);

                        // Each bar of the row is disposed and its start and end entries removed,
                        // so a row added later under the same number can add them again without a
                        // duplicate key.
                        for (int y = 1; y <= Convert.ToInt32(HT_ValueBarCnt[HT_VBarColors.Count]); y++)
                        {
                            pnl_Graph.Controls["ValueBar_" + HT_VBarColors.Count.ToString() + "_" + y.ToString()].Dispose();
                            HT_Graph_Value.Remove("ValueBar_" + HT_VBarColors.Count.ToString() + "_" + y.ToString() + "_StartPoint");
                            HT_Graph_Value.Remove("ValueBar_" + HT_VBarColors.Count.ToString() + "_" + y.ToString() + "_EndPoint");
                        }

                        // The count entry and swatch go last because the bar loop above needs both
                        // the row's bar count and HT_VBarColors.Count.
                        HT_ValueBarCnt.Remove(HT_VBarColors.Count);

                        (HT_VBarColors[HT_VBarColors.Count] as UltraLabel).Dispose();
                        HT_VBarColors.Remove(HT_VBarColors.Count);
                    }
                }

                // Refresh_Vertical sets the new panel height first, and Refresh_Horizontal then
                // places the bottom captions from that height.
                Refresh_Vertical();
                Refresh_Horizontal();
            }
            get
            {
                return HT_VCaptions.Count;
            }
        }

        /// <summary>
        /// 세로 Caption, ValueBar 간의 상하 간격 조절
        /// 기본값 10
        /// </summary>
        [Category("세로 Caption"), Description("세로 Caption간의 간격")]
        public int VCaptionGap
        {
            get
            {
                return _VGap;
            }
            set
            {
                // Equal values skip the relayout.
                if (_VGap != value)
                {
                    _VGap = value;
                    Refresh_Vertical();
                    Refresh_Horizontal();
                }
            }
        }

        /// <summary>
        /// 세로 Caption, ValueBar를 보이기, 안보이기
        /// 기본값 참
        /// </summary>
        [Category("세로 Caption"), Description("전체 세로 Caption의 Visible ")]
        public bool VCaptionVisible
        {
            set
            {
                // Keys start at 1; each caption's swatch is switched with it, while the bars in
                // the panel keep their visibility.
                for (int i = 1; i <= HT_VCaptions.Count; i++)
                {
                    (HT_VCaptions[i] as UltraLabel).Visible = value;
                    (HT_VBarColors[i] as UltraLabel).Visible = value;
                }
            }
            get
            {
                // True as soon as one caption is visible.
                bool returnVisible = false;

                for (int i = 1; i <= HT_VCaptions.Count; i++)
                {
                    if ((HT_VCaptions[i] as UltraLabel).Visible)
                    {
                        returnVisible = true;
                        break;
                    }
                }

                return returnVisible;
            }
        }

        /// <summary>
        /// Backing value for VCaptionVisibleGap; 0 means no pattern, and VCaptionVisible does not
        /// reset it.
        /// </summary>
        int _VCaptionVisibleGap;
        /// <summary>
        /// 세로 Caption, ValueBar 구간 보이기, 구간 안보이기
        /// 기본값 0
        /// </summary>
        [Category("세로 Caption"), Description("지정된 구간의 세로 Caption마다 Visible 이 false로 설정된다.\r\n사용 안함:0")]
        public int VCaptionVisibleGap
        {
            get
            {
                return _VCaptionVisibleGap;
            }
            set
            {
                // The gap must be smaller than the row count; otherwise the value is ignored and
                // the old one kept.
                if (value > HT_VCaptions.Count - 1)
                {
                    //오류 : 구간이 막대 갯수보다 더 많습니다.
                    return;
                }

                _VCaptionVisibleGap = value;

                // Zero shows every row's caption and swatch again.
                if (_VCaptionVisibleGap == 0)
                {
                    VCaptionVisible = true;
                }
                else
                {
                    int C_ArrangeIndex;
                    C_ArrangeIndex = 0;

                    // Same counting as the horizontal pattern but from key 1; with gap 1 and four
                    // rows, rows 1 and 3 are shown and rows 2 and 4 hidden.
                    for (int i = 1; i <= HT_VCaptions.Count; i++)
                    {
                        if (_VCaptionVisibleGap == C_ArrangeIndex)
                        {
                            (HT_VCaptions[i] as UltraLabel).Visible = false;
                            (HT_VBarColors[i] as UltraLabel).Visible = false;

                            C_ArrangeIndex = 0;
                        }
                        else
                        {

                            (HT_VCaptions[i] as UltraLabel).Visible = true;
                            (HT_VBarColors[i] as UltraLabel).Visible = true;

                            C_ArrangeIndex++;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 세로 Caption 글자 색 변경
        /// 기본값 검은색(Black)
        /// </summary>
        [Category("세로 Caption"), Description("전체 세로 Caption의 글자 색깔")]
        public Color VCaptionFontColor
        {
            set
            {
                for (int i = 1; i <= HT_VCaptions.Count; i++)
                {
                    (HT_VCaptions[i] as UltraLabel).Appearance.ForeColor = value;
                }
            }
            get
            {
                // Caption_V1 stands for all captions because the setter gives each the same colour
                // and row 1 is never removed.
                return Caption_V1.Appearance.ForeColor;
            }
        }
    }
}
