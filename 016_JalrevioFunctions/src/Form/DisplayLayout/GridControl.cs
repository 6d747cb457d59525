using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Jalrevio.Functions.Form.DisplayLayout
{
    /// <summary>
    /// 인포지스틱스 그리드를 다루기 쉽게 처리하기 위해 만든 컨트롤
    /// </summary>
    public sealed class GridControl
    {
        /// <summary>
        /// 그리드 스타일
        /// </summary>
        [Flags]
        public enum GridStyle : byte
        {
            /// <summary>
            /// Bit values are distinct powers of two so styles combine with |; SetLayout tests each
            /// bit on its own, and Default (1) is not tested there, so Default alone gives
            /// multi-select, no row numbers and read-only columns.
            /// </summary>
            Default = 1,
            SingleSelection = 2,
            Editable = 4,
            RowNumbering = 8,
            // Named styles of the callers (003, 017, 027), made of the bits above.
            Control = Default | Editable,
            Form = Default | SingleSelection,
            Grid = Default,
            Sort = Default,
            TEXT_READONLY = Default,
            EssentialHistory = Default | RowNumbering,
            GridWindow2 = Default | SingleSelection,
            Bottom_SelectedRow = Default | SingleSelection,
            CHECK_EDIT_SINGLESELECT = SingleSelection | Editable,
        }

        /// <summary>
        /// 지정 컬럼을 보이지 않게 한다
        /// </summary>
        /// <param name="grid">컨트롤이 적용되는 그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndexes">보이지 않게 할 컬럼 인덱스들</param>
        public static void HideColumns(UltraGridBase grid, int bandIndex, params int[] columnIndexes)
        {
            // Each index must exist in the band's column collection; a bad index throws partway
            // through and leaves the earlier columns already hidden.
            foreach (int columnIndex in columnIndexes)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
        }

        /// <summary>
        /// 지정 컬럼을 보이지 않게 한다
        /// </summary>
        /// <param name="grid">컨트롤이 적용되는 그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnKeys">보이지 않게 할 컬럼 키들</param>
        public static void HideColumns(UltraGridBase grid, int bandIndex, params string[] columnKeys)
        {
            // A key not in the band's columns throws here; keys hidden before that stay hidden.
            foreach (string key in columnKeys)
                grid.DisplayLayout.Bands[bandIndex].Columns[key].Hidden = true;
        }

        /// <summary>
        /// 해당 ValueList의 ColumnStyle와 Activation 설정
        /// </summary>
        /// <param name="grid">UltraGrid</param>
        /// <param name="bandIndex">UltraGrid의 밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnWidth">컬럼 폭</param>
        /// <param name="columnStyle">컬럼 스타일</param>
        /// <param name="activation">활성화</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        /// <param name="maskFormat">마스크 형식(없으면 공백)</param>
        public static void InitCols(UltraGrid grid, int bandIndex, int columnIndex, int columnWidth, ColumnStyle columnStyle, Activation activation, HAlign columnHAlign, string maskFormat)
        {
            // Width 0 is the convention for "hide this column": the width is still written, and
            // the column is also marked Hidden.
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Width = columnWidth;
            if (columnWidth == 0)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Style = columnStyle;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellActivation = activation;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            // Only an empty string means "no mask"; a null maskFormat is not equal to "" and
            // reaches the MaskInput assignment.
            if (maskFormat != "")
            {
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskInput = maskFormat;
                // Raw data mode keeps mask literals out of the stored cell value while
                // IncludeLiterals still shows them, so a mask like a dash-separated number stores
                // only the typed characters.
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDataMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDisplayMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            }
            // Set last in every InitCols overload so cell buttons, for styles that draw one,
            // appear only on the active cell.
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
        }

        /// <summary>
        /// 그리드 컬럼 초기화(컬럼 내용 정렬, 헤더 정렬)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        /// <param name="captionHAlign">캡션(컬럼 이름) 정렬</param>
        public static void InitCols(UltraGrid grid, int bandIndex, int columnIndex, HAlign columnHAlign, HAlign captionHAlign)
        {
            // This overload leaves width, caption, style and activation as they are and only sets
            // alignment and button display.
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Appearance.TextHAlign = captionHAlign;
        }

        /// <summary>
        /// 그리드 컬럼 초기화(컬럼 폭, 컬럼 내용 정렬, 헤더 정렬)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnWidth">컬럼 폭</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        /// <param name="captionHAlign">캡션(컬럼 이름) 정렬</param>
        public static void InitCols(UltraGrid grid, int bandIndex, int columnIndex, int columnWidth, HAlign columnHAlign, HAlign captionHAlign)
        {
            // Same width-0-hides rule as the other overloads; a later call with a non-zero width
            // does not clear Hidden.
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Width = columnWidth;
            if (columnWidth == 0)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Appearance.TextHAlign = captionHAlign;
        }

        /// <summary>
        /// 그리드 컬럼 초기화(컬럼 폭, Caption, 컬럼 내용 정렬)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnWidth">컬럼 폭</param>
        /// <param name="caption">캡션(컬럼 이름)</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        public static void InitCols(UltraGrid grid, int bandIndex, int columnIndex, int columnWidth, string caption, HAlign columnHAlign)
        {
            // Caption overloads replace any header text, so call them before LocalizeGrid if
            // localized captions should win.
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Width = columnWidth;
            if (columnWidth == 0)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Caption = caption;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
        }

        /// <summary>
        /// 그리드 컬럼 초기화(컬럼 폭, Caption, 컬럼 내용 정렬, 마스크 형식)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnWidth">컬럼 폭</param>
        /// <param name="caption">캡션(컬럼 이름)</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        /// <param name="maskFormat">마스크 형식(없으면 공백)</param>
        public static void InitCols(UltraGrid grid, int bandIndex, int columnIndex, int columnWidth, string caption, HAlign columnHAlign, string maskFormat)
        {
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Width = columnWidth;
            if (columnWidth == 0)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Caption = caption;
            // Masked overload without style or activation; the mask applies with whatever column
            // style is already set.
            if (maskFormat != "")
            {
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskInput = maskFormat;
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDataMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDisplayMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            }
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
        }

        /// <summary>
        /// 그리드 컬럼 초기화(컬럼 폭, Caption, 컬럼 내용 정렬, 편집 제한 유무, 마스크 형식)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnWidth">컬럼 폭</param>
        /// <param name="caption">캡션(컬럼 이름)</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        /// <param name="columnStyle">컬럼 스타일</param>
        /// <param name="activation">활성화</param>
        /// <param name="maskFormat">마스크 형식(없으면 공백)</param>
        public static void InitCols(UltraGrid grid, int bandIndex, int columnIndex, int columnWidth, string caption, HAlign columnHAlign, ColumnStyle columnStyle, Activation activation, string maskFormat)
        {
            // Style is set before CellActivation and the mask, matching the first InitCols
            // overload; keep this order when editing any copy.
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Width = columnWidth;
            if (columnWidth == 0)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Style = columnStyle;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellActivation = activation;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Caption = caption;
            if (maskFormat != "")
            {
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskInput = maskFormat;
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDataMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDisplayMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            }
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
        }

        /// <summary>
        /// 그리드 컬럼 초기화(컬럼 폭, Caption, 컬럼 내용 정렬, 편집 제한 유무, 마스크 형식, 헤더 정렬)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnWidth">컬럼 폭</param>
        /// <param name="caption">캡션(컬럼 이름)</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        /// <param name="columnStyle">컬럼 스타일</param>
        /// <param name="activation">활성화</param>
        /// <param name="maskFormat">마스크 형식(없으면 공백)</param>
        /// <param name="captionHAlign">헤더 정렬</param>
        public static void InitCols(UltraGrid grid, int bandIndex, int columnIndex, int columnWidth, string caption, HAlign columnHAlign, ColumnStyle columnStyle, Activation activation, string maskFormat, HAlign captionHAlign)
        {
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Width = columnWidth;
            if (columnWidth == 0)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Style = columnStyle;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellActivation = activation;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            // Only this overload also aligns cell images, so image columns need this one to line
            // up with the text.
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.ImageHAlign = columnHAlign;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Caption = caption;
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Appearance.TextHAlign = captionHAlign;
            if (maskFormat != "")
            {
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskInput = maskFormat;
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDataMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDisplayMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            }
            grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
        }

        /// <summary>
        /// 그리드 콤포 컬럼 초기화(컬럼 폭, Caption, 컬럼 내용 정렬, 편집 제한 유무, 마스크 형식, 헤더 정렬)
        /// </summary>
        /// <param name="gridCombo">그리드 콤포</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndex">컬럼 인덱스</param>
        /// <param name="columnWidth">컬럼 폭</param>
        /// <param name="caption">캡션(컬럼 이름)</param>
        /// <param name="columnHAlign">컬럼 내용 정렬</param>
        /// <param name="columnStyle">컬럼 스타일</param>
        /// <param name="activation">활성화</param>
        /// <param name="maskFormat">마스크 형식(없으면 공백)</param>
        /// <param name="captionHAlign">헤더 정렬</param>
        public static void InitCols(UltraCombo gridCombo, int bandIndex, int columnIndex, int columnWidth, string caption, HAlign columnHAlign, ColumnStyle columnStyle, Activation activation, string maskFormat, HAlign captionHAlign)
        {
            // Mirror of the UltraGrid overload for an UltraCombo's drop-down layout, without the
            // image alignment step.
            gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Width = columnWidth;
            if (columnWidth == 0)
                gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Hidden = true;
            gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Style = columnStyle;
            gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellActivation = activation;
            gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellAppearance.TextHAlign = columnHAlign;
            gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Caption = caption;
            gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Appearance.TextHAlign = captionHAlign;
            if (maskFormat != "")
            {
                gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskInput = maskFormat;
                gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDataMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
                gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].MaskDisplayMode =
                    Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            }
            gridCombo.DisplayLayout.Bands[bandIndex].Columns[columnIndex].ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
        }

        /// <summary>
        /// 특정 컬럼을 편집 여부를 설정
        /// </summary>
        /// <param name="editable">편집 유무</param>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnKeys">컬럼 키 배열</param>
        public static void SetColumnEditable(bool editable, UltraGridBase grid, int bandIndex, params string[] columnKeys)
        {
            // Keys are turned into indexes so one loop serves both overloads; IndexOf gives -1 for
            // an unknown key, which then fails when the column is looked up by index.
            int[] indexes = new int[columnKeys.Length];
            for (int i = 0; i < columnKeys.Length; i++)
                indexes[i] = grid.DisplayLayout.Bands[bandIndex].Columns.IndexOf(columnKeys[i]);

            SetColumnEditable(editable, grid, bandIndex, indexes);

        }

        /// <summary>
        /// 특정 컬럼을 편집 여부를 설정
        /// </summary>
        /// <param name="editable">편집 유무</param>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndexes">컬럼 인덱스 배열</param>
        public static void SetColumnEditable(bool editable, UltraGridBase grid, int bandIndex, params int[] columnIndexes)
        {
            // Editable pairs AllowEdit with click-to-edit; read-only pairs ActivateOnly with row
            // select, so a click on a locked cell selects the whole row instead of entering edit
            // mode.
            if (editable)
            {
                foreach (int columnIndex in columnIndexes)
                {
                    grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellActivation = Activation.AllowEdit;
                    grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellClickAction = CellClickAction.Edit;
                }
            }
            else
            {
                foreach (int columnIndex in columnIndexes)
                {
                    grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellActivation = Activation.ActivateOnly;
                    grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].CellClickAction = CellClickAction.RowSelect;
                }
            }
        }

        /// <summary>
        /// 그리드 컬럼의 Header 폰트를 굵게 색을 강조시킨다.
        /// </summary>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="isBold">폰트굵게 사용여부</param>
        /// <param name="HeaderFontColor">헤더 폰트 색상</param>
        /// <param name="columnKeys">컬럼 키 배열</param>
        public static void SetHeaderFontBoldColor(UltraGridBase grid, int bandIndex, bool isBold, System.Drawing.Color HeaderFontColor, params string[] columnKeys)
        {
            // Same key-to-index conversion as SetColumnEditable; an unknown key gives -1 and fails
            // in the index overload.
            int[] indexes = new int[columnKeys.Length];
            for (int i = 0; i < columnKeys.Length; i++)
                indexes[i] = grid.DisplayLayout.Bands[bandIndex].Columns.IndexOf(columnKeys[i]);

            SetHeaderFontBoldColor(grid, bandIndex, isBold, HeaderFontColor, indexes);

        }

        /// <summary>
        /// 그리드 컬럼의 Header 폰트를 굵게 색을 강조시킨다.
        /// </summary>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="isBold">폰트굵게 사용여부</param>
        /// <param name="HeaderFontColor">헤더 폰트 색상</param>
        /// <param name="columnIndexes">컬럼 인덱스 배열</param>
        public static void SetHeaderFontBoldColor(UltraGridBase grid, int bandIndex, bool isBold, System.Drawing.Color HeaderFontColor, params int[] columnIndexes)
        {
            foreach (int columnIndex in columnIndexes)
            {
                // isBold false leaves the current bold setting as is rather than clearing it, so
                // passing false cannot undo an earlier bold.
                if (isBold)
                {
                    grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Appearance.FontData.Bold = DefaultableBoolean.True;
                }

                // The colour is applied whether or not isBold is set.
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].Header.Appearance.ForeColor = HeaderFontColor;
            }
        }

        /// <summary>
        /// 모든 컬럼 폭을 최적화 한다.
        /// </summary>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        public static void PerformResize(UltraGridBase grid, int bandIndex)
        {
            // Builds indexes 0 to Count-1 so every column in the band, hidden ones included, goes
            // through the index overload.
            int[] indexes = new int[grid.DisplayLayout.Bands[bandIndex].Columns.Count];
            for (int i = 0; i < grid.DisplayLayout.Bands[bandIndex].Columns.Count; i++)
                indexes[i] = i;

            PerformResize(grid, bandIndex, indexes);

        }

        /// <summary>
        /// 특정 컬럼을 폭을 최적화 한다.
        /// </summary>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnKeys">컬럼 키 배열</param>
        public static void PerformResize(UltraGridBase grid, int bandIndex, params string[] columnKeys)
        {
            // Unknown keys become -1 and throw in the index overload.
            int[] indexes = new int[columnKeys.Length];
            for (int i = 0; i < columnKeys.Length; i++)
                indexes[i] = grid.DisplayLayout.Bands[bandIndex].Columns.IndexOf(columnKeys[i]);

            PerformResize(grid, bandIndex, indexes);

        }

        /// <summary>
        /// 특정 컬럼을 폭을 최적화 한다.
        /// </summary>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="bandIndex">밴드 인덱스</param>
        /// <param name="columnIndexes">컬럼 인덱스 배열</param>
        public static void PerformResize(UltraGridBase grid, int bandIndex, params int[] columnIndexes)
        {
            // Resizes each column to fit its content; the arguments follow the library's
            // PerformAutoResize signature.
            foreach (int columnIndex in columnIndexes)
                grid.DisplayLayout.Bands[bandIndex].Columns[columnIndex].PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);
        }

        /// <summary>
        /// 기본 스타일로 변경
        /// </summary>
        /// <param name="grid">UltraGridBase</param>
        public static void SetLayout(UltraGridBase grid)
        {
            // Default carries neither SingleSelection, Editable nor RowNumbering, so every column
            // is made read-only.
            SetLayout(grid, GridStyle.Default);
        }

        /// <summary>
        /// 그리드 스타일 설정 (단일선택, 편집 컬럼, 행 번호 제거(라인번호가 필요한 경우))
        /// </summary>
        /// <param name="grid">UltraGridBase</param>
        /// <param name="style">style</param>
        public static void SetLayout(UltraGridBase grid, GridStyle style)
        {
            // Layout-wide settings come first; column settings below then run over every band and
            // column that exists now, so columns added later are not covered.
            UltraGridLayout gridLayout = grid.DisplayLayout;
            gridLayout.CaptionVisible = DefaultableBoolean.False;
            gridLayout.GroupByBox.Hidden = true;
            gridLayout.ScrollStyle = ScrollStyle.Immediate;
            // ScrollToLastItem limits scrolling so the last row is not scrolled past the bottom
            // edge.
            gridLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            gridLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            gridLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            gridLayout.MaxColScrollRegions = 1;
            gridLayout.MaxRowScrollRegions = 1;
            // Each flag is masked and compared to itself so combined values such as
            // SingleSelection | Editable test each bit separately.
            if ((byte)(style & GridStyle.SingleSelection) == (byte)GridStyle.SingleSelection)
            {
                // 단일 선택
                gridLayout.Override.SelectTypeRow = SelectType.Single;
            }
            else
            {
                // 복수 선택
                gridLayout.Override.SelectTypeRow = SelectType.Extended;
            }
            if ((byte)(style & GridStyle.RowNumbering) == (byte)GridStyle.RowNumbering)
            {
                // 라인 번호
                gridLayout.Override.RowSelectors = DefaultableBoolean.True;
                // RowSelectorNumberStyle is only set when row selectors are on; when off, a value
                // from an earlier call is left as it was.
                gridLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.RowIndex;
            }
            else
            {
                // 라인 번호 없음
                gridLayout.Override.RowSelectors = DefaultableBoolean.False;
            }

            // Computed once outside the loops, then applied to every column in every band through
            // SetColumnEditable.
            bool isEditable = (byte)(style & GridStyle.Editable) == (byte)GridStyle.Editable;

            foreach (UltraGridBand gridBand in gridLayout.Bands)
            {
                foreach (UltraGridColumn column in gridBand.Columns)
                {
                    column.Header.Appearance.TextHAlign = HAlign.Center;
                    column.Header.Appearance.TextVAlign = VAlign.Middle;
                    column.CellAppearance.TextVAlign = VAlign.Middle;
                    // Overrides any per-column editability set before SetLayout, so call
                    // SetColumnEditable or InitCols after this method.
                    SetColumnEditable(isEditable, grid, gridBand.Index, column.Index);
                }
            }
        }
    }
}
