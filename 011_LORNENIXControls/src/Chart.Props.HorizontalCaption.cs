/*
 * Manages the horizontal captions under the graph and the vertical grid lines paired with them.
 * HT_HCaptions is keyed 0..N and Caption_H0 is never removed, so HCaptionCount reports Count − 1,
 * and each added caption N brings a Silver line named Line_V{N} inside pnl_Graph. After a count or
 * gap change, Refresh_Horizontal repositions the captions and sets the panel width, then
 * Refresh_LineV places the lines at the new spacing. Visibility is set either for all captions at
 * once or as a repeating pattern that hides one caption after every gap shown ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace LORNENIX.Controls
{
    public partial class Chart
    {
        /// <summary>
        /// 가로 Caption 개수
        /// 기본값 0
        /// 예를 들어 1월 ~ 12월 -> 12
        /// </summary>
        [Category("가로 Caption"), Description("가로 Caption 갯수")]
        public int HCaptionCount
        {
            set
            {
                //처음 시작할때 Caption_H0 1개가 만들어져 있음
                if (HT_HCaptions.Count - 1 < value)
                {
                    // startCount is taken before the loop because each pass adds a key and grows
                    // Count; growing from 0 to 3 runs three times and creates Caption_H1 to
                    // Caption_H3.
                    int startCount = HT_HCaptions.Count - 1;

                    //부족한 개수만큼 더 만들어줌
                    for (int i = 1; i <= value - startCount; i++)
                    {
                        //Caption Label 만들기
                        UltraLabel NewCaptionLabel = new UltraLabel();

                        //Caption Label 속성 변경
                        NewCaptionLabel.Appearance.BackColor = Color.Transparent;
                        // The new key equals the current Count, so names, keys and default text
                        // stay continuous: with keys 0..2 present the new caption is Caption_H3
                        // with text "3".
                        NewCaptionLabel.Name = "Caption_H" + HT_HCaptions.Count.ToString();
                        NewCaptionLabel.Size = new System.Drawing.Size(20, 150);
                        NewCaptionLabel.TabIndex = 0;
                        NewCaptionLabel.Text = (HT_HCaptions.Count).ToString();
                        NewCaptionLabel.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        NewCaptionLabel.Appearance.TextVAlign = Infragistics.Win.VAlign.Top;
                        // Placed _HGap right of the previous caption; Refresh_Horizontal
                        // recomputes every caption position after the loop anyway.
                        NewCaptionLabel.Location = new Point((HT_HCaptions[HT_HCaptions.Count - 1] as UltraLabel).Location.X + _HGap, (HT_HCaptions[HT_HCaptions.Count - 1] as UltraLabel).Location.Y);

                        //HashTable에 추가
                        HT_HCaptions.Add(HT_HCaptions.Count, NewCaptionLabel);

                        //Control에 추가
                        this.Controls.Add(HT_HCaptions[HT_HCaptions.Count - 1] as UltraLabel);

                        //세로줄 한개 추가 시키기
                        UltraLabel NewLineLabel = new UltraLabel();

                        //세로줄 속성 변경
                        NewLineLabel.Appearance.BackColor = Color.Silver;
                        // Count has already grown by one, so Count − 1 is the new caption's key
                        // and the line carries the same number; Refresh_LineV and the shrink
                        // branch find lines by this name.
                        NewLineLabel.Name = "Line_V" + (HT_HCaptions.Count - 1).ToString();
                        // The line starts as tall as the panel, and the Top and Bottom anchors
                        // keep it stretched when Refresh_Vertical changes the panel height.
                        NewLineLabel.Size = new System.Drawing.Size(1, pnl_Graph.Size.Height);
                        NewLineLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Top);
                        NewLineLabel.TabIndex = 0;
                        NewLineLabel.Text = "";

                        //Control에 추가
                        pnl_Graph.Controls.Add(NewLineLabel);
                    }

                }
                //줄이는 경우에는 for 문에서 HT_HCaption 의 count 가 변화하므로 갯수 측정하는 변수를 설정해 그에 대한 영향을 받지 않도록 한다.
                else if (HT_HCaptions.Count - 1 > value)
                {
                    // Fixed before the loop for the same reason as when growing: each pass removes
                    // the highest key and shrinks Count.
                    int startCount = HT_HCaptions.Count - 1;
                    for (int i = 1; i <= startCount - value; i++)
                    {
                        // Caption_H0 is kept, so a value of zero or below stops once only key 0
                        // remains.
                        if (HT_HCaptions.Count <= 1)
                        {
                            break;
                        }
                        (HT_HCaptions[HT_HCaptions.Count - 1] as UltraLabel).Dispose();
                        // Removing key Count − 1 drops the highest entry, so the keys stay 0..N
                        // without gaps.
                        HT_HCaptions.Remove(HT_HCaptions.Count - 1);

                        // After the removal Count equals the removed key, so this disposes the
                        // paired line: removing Caption_H3 leaves Count 3 and disposes Line_V3.
                        pnl_Graph.Controls["Line_V" + HT_HCaptions.Count.ToString()].Dispose();
                    }
                }

                // Captions and panel width are laid out first, then every remaining Line_V is
                // repositioned from the gap.
                Refresh_Horizontal();
                Refresh_LineV();
            }
            get
            {
                return HT_HCaptions.Count - 1;
            }
        }

        /// <summary>
        /// 가로 Caption 간의 거리 조절
        /// 기본값 20
        /// </summary>
        [Category("가로 Caption"), Description("가로 Caption간의 간격")]
        public int HCaptionGap
        {
            get
            {
                return _HGap;
            }
            set
            {
                // Equal values skip the relayout.
                if (_HGap != value)
                {
                    _HGap = value;

                    Refresh_Horizontal();
                    Refresh_LineV();
                }
            }
        }

        /// <summary>
        /// 가로 Caption 보이기, 안보이기
        /// 참/거짓 여부에 따라서 HCaption 개별에 대한 VisibleGap은 0이 자동 반영된다(모두 보이기 또는 모두 안보이기)
        /// 기본값 참
        /// </summary>
        [Category("가로 Caption"), Description("전체 가로 Caption의 Visible ")]
        public bool HCaptionVisible
        {
            set
            {
                // Starts at 0 because horizontal caption keys start at 0, unlike the vertical
                // tables which start at 1.
                for (int i = 0; i < HT_HCaptions.Count; i++)
                {
                    (HT_HCaptions[i] as UltraLabel).Visible = value;
                }

                // All captions now share one visibility, so any pattern is dropped; the field is
                // written directly so the pattern setter does not run.
                _HCaptionVisibleGap = 0;
            }
            get
            {
                // True as soon as one caption is visible, so a partial pattern from
                // HCaptionVisibleGap still reads as visible.
                bool returnVisible = false;

                for (int i = 0; i < HT_HCaptions.Count; i++)
                {
                    if ((HT_HCaptions[i] as UltraLabel).Visible)
                    {
                        returnVisible = true;
                        break;
                    }
                }

                return returnVisible;
            }

        }

        /// <summary>
        /// Backing value for HCaptionVisibleGap; 0 means no pattern, and HCaptionVisible resets it
        /// to 0.
        /// </summary>
        int _HCaptionVisibleGap;
        /// <summary>
        /// 가로 Caption 구간 보이기, 구간 안보이기
        /// 기본값 0
        /// </summary>
        [Category("가로 Caption"), Description("지정된 구간의 가로 Caption마다 Visible 이 false로 설정된다.\r\n사용 안함:0")]
        public int HCaptionVisibleGap
        {
            get
            {
                return _HCaptionVisibleGap;
            }
            set
            {
                // The gap may not exceed the caption count, and no pattern is applied while every
                // caption is hidden; in both cases the stored value stays as it was.
                if (value > HT_HCaptions.Count - 1 || !HCaptionVisible)
                {
                    return;
                }
                _HCaptionVisibleGap = value;

                // Zero shows every caption again, and HCaptionVisible also sets the field back to
                // 0.
                if (_HCaptionVisibleGap == 0)
                {
                    HCaptionVisible = true;
                }
                else
                {
                    int C_ArrangeIndex;
                    C_ArrangeIndex = 0;

                    // C_ArrangeIndex counts the captions shown since the last hidden one; with gap
                    // 2 and keys 0..6 the result is shown, shown, hidden, shown, shown, hidden,
                    // shown.
                    for (int i = 0; i < HT_HCaptions.Count; i++)
                    {
                        if (_HCaptionVisibleGap == C_ArrangeIndex)
                        {
                            (HT_HCaptions[i] as UltraLabel).Visible = false;
                            C_ArrangeIndex = 0;
                        }
                        else
                        {
                            (HT_HCaptions[i] as UltraLabel).Visible = true;
                            C_ArrangeIndex++;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 가로 Caption 글자 색 변경
        /// 기본값 검은색(Black)
        /// </summary>
        [Category("가로 Caption"), Description("전체 가로 Caption의 글자 색깔")]
        public Color HCaptionFontColor
        {
            set
            {
                for (int i = 0; i < HT_HCaptions.Count; i++)
                {
                    (HT_HCaptions[i] as UltraLabel).Appearance.ForeColor = value;
                }
            }
            get
            {
                // Caption_H0 stands for all captions because the setter gives each of them the
                // same colour.
                return Caption_H0.Appearance.ForeColor;
            }
        }
    }
}
