/*
 * Builds a sub-report whose single detail section holds 297 text boxes, one shape and one label,
 * then hands those controls to the base report as ordered arrays. Control runs from the
 * constructor into InitializeComponent, which creates and places every control. It then runs
 * GetDataSource with the caller's SQL and ends by assigning LabelCollection, TextBoxCollection and
 * HeaderVisible on the base class. The constructor finds the boxes by their Name strings, so those
 * names are the only link between the designer setup and the array. The order of the array, not
 * where a box sits on the page, decides which slot each box fills.
 */
using System.Drawing;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.OracleClient;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.Report.AccessInfo
{
	public partial class CHDetailUserFieldReportDocument : BaseReportDocument
	{
		/// <summary>
		/// Sub-report of one cardholder's user fields, over the query the detail report builds for
		/// that holder; set up like CHDetailCardReportDocument (no page or report header). The
		/// query gives the 99 places in order: their captions (lblNo1..99), values (tbxCV1..99)
		/// and field numbers (Seq1..99).
		/// </summary>
		public CHDetailUserFieldReportDocument(string sql)
		{
			// This must run first, because every control field used below is assigned only inside
			// this call. Reading detail.Controls or looking up a box by name before it would meet
			// null.
			InitializeComponent();

			pageHeader.Visible = false;

			// The caller's SQL string goes to GetDataSource unchanged; nothing in this constructor
			// checks or rewrites it first.
			GetDataSource(sql);

			// A string key is stored on the label's Tag before the next line hands the label to
			// the base through LabelCollection; lblTitle gets no Tag here.
			lblUserFieldInfo.Tag = "Cmn_UserField";
			// Only these two labels are registered here; the 297 per-field boxes are TextBox
			// controls and reach the base through TextBoxCollection instead.
			LabelCollection = new DataDynamics.ActiveReports.Label[] { lblTitle, lblUserFieldInfo };

			// Maps each control's Name to its box, so the loop below can fetch a box by a built
			// name such as "tbxCV7" instead of naming all 297 fields.
			System.Collections.Generic.Dictionary<string, DataDynamics.ActiveReports.TextBox> boxes = new System.Collections.Generic.Dictionary<string, DataDynamics.ActiveReports.TextBox>();
			// Walks every control in the detail section; the type test skips shape11 and
			// lblUserFieldInfo, which leaves exactly the 297 text boxes.
			foreach (DataDynamics.ActiveReports.ARControl control in detail.Controls)
			{
				// The indexer assignment means a repeated Name keeps the last box seen under that
				// name instead of throwing.
				if (control is DataDynamics.ActiveReports.TextBox)
					boxes[control.Name] = (DataDynamics.ActiveReports.TextBox)control;
			}
			// Holds 3 × PLACES = 297 slots in three blocks of 99: captions at 0 to 98, values at
			// 99 to 197 and field numbers at 198 to 296.
			DataDynamics.ActiveReports.TextBox[] bound = new DataDynamics.ActiveReports.TextBox[PLACES * 3];
			// i runs from 0 to 98 while the control names count from 1, hence i + 1. Example: i =
			// 4 puts lblNo5 in bound[4], tbxCV5 in bound[103] and Seq5 in bound[202].
			for (int i = 0; i < PLACES; i++)
			{
				// The dictionary indexer throws KeyNotFoundException when a name is absent.
				// Raising PLACES without adding matching controls therefore fails here, during
				// construction.
				bound[i] = boxes["lblNo" + (i + 1)];
				// Value boxes start at offset PLACES, so each value box sits exactly 99 entries
				// after its caption box.
				bound[PLACES + i] = boxes["tbxCV" + (i + 1)];
				// Field-number boxes take the last block, at offset 2 × PLACES = 198.
				bound[2 * PLACES + i] = boxes["Seq" + (i + 1)];
			}
			// This order differs from detail.Controls, which interleaves runs of nine lblNo boxes
			// and nine tbxCV boxes. Anything that reads TextBoxCollection sees the three-block
			// order built above.
			TextBoxCollection = bound;

			// Turns off the base class's header flag as the last step, after the data source and
			// both collections are set.
			HeaderVisible = false;
		}

		/// <summary>The places of the layout, one per user field.</summary>
		public const int PLACES = 99;

		/// <summary>
		/// Creates every control first and then calls BeginInit on each ISupportInitialize control
		/// and on the report itself. It registers all 299 controls with detail in a single AddRange
		/// and sets detail.Height to 0. The first-row caption boxes share Top 0.1875 and Height
		/// 0.188, with Width 1.19. Their Left steps by 1.1875 from 0 up to 8.3125 for lblNo8, so
		/// neighbouring boxes overlap by 0.0025. Each box's Text starts equal to its Name. The
		/// method finishes by calling InitializeComponentPart2 through InitializeComponentPart9 in
		/// that order.
		/// </summary>
		private void InitializeComponent()
		{
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.lblNo1 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo2 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo3 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo4 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo5 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo6 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo7 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo8 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo9 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV1 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV2 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV3 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV4 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV5 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV6 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV7 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV8 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV9 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo10 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo11 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo12 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo13 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo14 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo15 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo16 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo17 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo18 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV10 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV11 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV12 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV13 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV14 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV15 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV16 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV17 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV18 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo19 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo20 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo21 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo22 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo23 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo24 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo25 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo26 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo27 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV19 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV20 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV21 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV22 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV23 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV24 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV25 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV26 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV27 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo28 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo29 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo30 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo31 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo32 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo33 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo34 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo35 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo36 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV28 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV29 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV30 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV31 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV32 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV33 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV34 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV35 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV36 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo37 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo38 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo39 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo40 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo41 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo42 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo43 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo44 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo45 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV37 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV38 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV39 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV40 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV41 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV42 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV43 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV44 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV45 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo46 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo47 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo48 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo49 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo50 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo51 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo52 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo53 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo54 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV46 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV47 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV48 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV49 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV50 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV51 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV52 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV53 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV54 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo55 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo56 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo57 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo58 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo59 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo60 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo61 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo62 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo63 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV55 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV56 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV57 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV58 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV59 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV60 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV61 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV62 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV63 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo64 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo65 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo66 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo67 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo68 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo69 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo70 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo71 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo72 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV64 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV65 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV66 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV67 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV68 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV69 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV70 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV71 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV72 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo73 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo74 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo75 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo76 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo77 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo78 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo79 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo80 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo81 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV73 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV74 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV75 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV76 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV77 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV78 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV79 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV80 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV81 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo82 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo83 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo84 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo85 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo86 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo87 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo88 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo89 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo90 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV82 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV83 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV84 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV85 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV86 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV87 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV88 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV89 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV90 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo91 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo92 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo93 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo94 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo95 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo96 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo97 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo98 = new DataDynamics.ActiveReports.TextBox();
			this.lblNo99 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV91 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV92 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV93 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV94 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV95 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV96 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV97 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV98 = new DataDynamics.ActiveReports.TextBox();
			this.tbxCV99 = new DataDynamics.ActiveReports.TextBox();
			this.Seq1 = new DataDynamics.ActiveReports.TextBox();
			this.Seq2 = new DataDynamics.ActiveReports.TextBox();
			this.Seq3 = new DataDynamics.ActiveReports.TextBox();
			this.Seq4 = new DataDynamics.ActiveReports.TextBox();
			this.Seq5 = new DataDynamics.ActiveReports.TextBox();
			this.Seq6 = new DataDynamics.ActiveReports.TextBox();
			this.Seq7 = new DataDynamics.ActiveReports.TextBox();
			this.Seq8 = new DataDynamics.ActiveReports.TextBox();
			this.Seq9 = new DataDynamics.ActiveReports.TextBox();
			this.Seq10 = new DataDynamics.ActiveReports.TextBox();
			this.Seq11 = new DataDynamics.ActiveReports.TextBox();
			this.Seq12 = new DataDynamics.ActiveReports.TextBox();
			this.Seq13 = new DataDynamics.ActiveReports.TextBox();
			this.Seq14 = new DataDynamics.ActiveReports.TextBox();
			this.Seq15 = new DataDynamics.ActiveReports.TextBox();
			this.Seq16 = new DataDynamics.ActiveReports.TextBox();
			this.Seq17 = new DataDynamics.ActiveReports.TextBox();
			this.Seq18 = new DataDynamics.ActiveReports.TextBox();
			this.Seq19 = new DataDynamics.ActiveReports.TextBox();
			this.Seq20 = new DataDynamics.ActiveReports.TextBox();
			this.Seq21 = new DataDynamics.ActiveReports.TextBox();
			this.Seq22 = new DataDynamics.ActiveReports.TextBox();
			this.Seq23 = new DataDynamics.ActiveReports.TextBox();
			this.Seq24 = new DataDynamics.ActiveReports.TextBox();
			this.Seq25 = new DataDynamics.ActiveReports.TextBox();
			this.Seq26 = new DataDynamics.ActiveReports.TextBox();
			this.Seq27 = new DataDynamics.ActiveReports.TextBox();
			this.Seq28 = new DataDynamics.ActiveReports.TextBox();
			this.Seq29 = new DataDynamics.ActiveReports.TextBox();
			this.Seq30 = new DataDynamics.ActiveReports.TextBox();
			this.Seq31 = new DataDynamics.ActiveReports.TextBox();
			this.Seq32 = new DataDynamics.ActiveReports.TextBox();
			this.Seq33 = new DataDynamics.ActiveReports.TextBox();
			this.Seq34 = new DataDynamics.ActiveReports.TextBox();
			this.Seq35 = new DataDynamics.ActiveReports.TextBox();
			this.Seq36 = new DataDynamics.ActiveReports.TextBox();
			this.Seq37 = new DataDynamics.ActiveReports.TextBox();
			this.Seq38 = new DataDynamics.ActiveReports.TextBox();
			this.Seq39 = new DataDynamics.ActiveReports.TextBox();
			this.Seq40 = new DataDynamics.ActiveReports.TextBox();
			this.Seq41 = new DataDynamics.ActiveReports.TextBox();
			this.Seq42 = new DataDynamics.ActiveReports.TextBox();
			this.Seq43 = new DataDynamics.ActiveReports.TextBox();
			this.Seq44 = new DataDynamics.ActiveReports.TextBox();
			this.Seq45 = new DataDynamics.ActiveReports.TextBox();
			this.Seq46 = new DataDynamics.ActiveReports.TextBox();
			this.Seq47 = new DataDynamics.ActiveReports.TextBox();
			this.Seq48 = new DataDynamics.ActiveReports.TextBox();
			this.Seq49 = new DataDynamics.ActiveReports.TextBox();
			this.Seq50 = new DataDynamics.ActiveReports.TextBox();
			this.Seq51 = new DataDynamics.ActiveReports.TextBox();
			this.Seq52 = new DataDynamics.ActiveReports.TextBox();
			this.Seq53 = new DataDynamics.ActiveReports.TextBox();
			this.Seq54 = new DataDynamics.ActiveReports.TextBox();
			this.Seq55 = new DataDynamics.ActiveReports.TextBox();
			this.Seq56 = new DataDynamics.ActiveReports.TextBox();
			this.Seq57 = new DataDynamics.ActiveReports.TextBox();
			this.Seq58 = new DataDynamics.ActiveReports.TextBox();
			this.Seq59 = new DataDynamics.ActiveReports.TextBox();
			this.Seq60 = new DataDynamics.ActiveReports.TextBox();
			this.Seq61 = new DataDynamics.ActiveReports.TextBox();
			this.Seq62 = new DataDynamics.ActiveReports.TextBox();
			this.Seq63 = new DataDynamics.ActiveReports.TextBox();
			this.Seq64 = new DataDynamics.ActiveReports.TextBox();
			this.Seq65 = new DataDynamics.ActiveReports.TextBox();
			this.Seq66 = new DataDynamics.ActiveReports.TextBox();
			this.Seq67 = new DataDynamics.ActiveReports.TextBox();
			this.Seq68 = new DataDynamics.ActiveReports.TextBox();
			this.Seq69 = new DataDynamics.ActiveReports.TextBox();
			this.Seq70 = new DataDynamics.ActiveReports.TextBox();
			this.Seq71 = new DataDynamics.ActiveReports.TextBox();
			this.Seq72 = new DataDynamics.ActiveReports.TextBox();
			this.Seq73 = new DataDynamics.ActiveReports.TextBox();
			this.Seq74 = new DataDynamics.ActiveReports.TextBox();
			this.Seq75 = new DataDynamics.ActiveReports.TextBox();
			this.Seq76 = new DataDynamics.ActiveReports.TextBox();
			this.Seq77 = new DataDynamics.ActiveReports.TextBox();
			this.Seq78 = new DataDynamics.ActiveReports.TextBox();
			this.Seq79 = new DataDynamics.ActiveReports.TextBox();
			this.Seq80 = new DataDynamics.ActiveReports.TextBox();
			this.Seq81 = new DataDynamics.ActiveReports.TextBox();
			this.Seq82 = new DataDynamics.ActiveReports.TextBox();
			this.Seq83 = new DataDynamics.ActiveReports.TextBox();
			this.Seq84 = new DataDynamics.ActiveReports.TextBox();
			this.Seq85 = new DataDynamics.ActiveReports.TextBox();
			this.Seq86 = new DataDynamics.ActiveReports.TextBox();
			this.Seq87 = new DataDynamics.ActiveReports.TextBox();
			this.Seq88 = new DataDynamics.ActiveReports.TextBox();
			this.Seq89 = new DataDynamics.ActiveReports.TextBox();
			this.Seq90 = new DataDynamics.ActiveReports.TextBox();
			this.Seq91 = new DataDynamics.ActiveReports.TextBox();
			this.Seq92 = new DataDynamics.ActiveReports.TextBox();
			this.Seq93 = new DataDynamics.ActiveReports.TextBox();
			this.Seq94 = new DataDynamics.ActiveReports.TextBox();
			this.Seq95 = new DataDynamics.ActiveReports.TextBox();
			this.Seq96 = new DataDynamics.ActiveReports.TextBox();
			this.Seq97 = new DataDynamics.ActiveReports.TextBox();
			this.Seq98 = new DataDynamics.ActiveReports.TextBox();
			this.Seq99 = new DataDynamics.ActiveReports.TextBox();
			this.shape11 = new DataDynamics.ActiveReports.Shape();
			this.lblUserFieldInfo = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNo99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCV99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Seq99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUserFieldInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.lblNo1, this.lblNo2, this.lblNo3, this.lblNo4, this.lblNo5, 
																						  this.lblNo6, this.lblNo7, this.lblNo8, this.lblNo9, this.tbxCV1, 
																						  this.tbxCV2, this.tbxCV3, this.tbxCV4, this.tbxCV5, this.tbxCV6, 
																						  this.tbxCV7, this.tbxCV8, this.tbxCV9, this.lblNo10, this.lblNo11, 
																						  this.lblNo12, this.lblNo13, this.lblNo14, this.lblNo15, this.lblNo16, 
																						  this.lblNo17, this.lblNo18, this.tbxCV10, this.tbxCV11, this.tbxCV12, 
																						  this.tbxCV13, this.tbxCV14, this.tbxCV15, this.tbxCV16, this.tbxCV17, 
																						  this.tbxCV18, this.lblNo19, this.lblNo20, this.lblNo21, this.lblNo22, 
																						  this.lblNo23, this.lblNo24, this.lblNo25, this.lblNo26, this.lblNo27, 
																						  this.tbxCV19, this.tbxCV20, this.tbxCV21, this.tbxCV22, this.tbxCV23, 
																						  this.tbxCV24, this.tbxCV25, this.tbxCV26, this.tbxCV27, this.lblNo28, 
																						  this.lblNo29, this.lblNo30, this.lblNo31, this.lblNo32, this.lblNo33, 
																						  this.lblNo34, this.lblNo35, this.lblNo36, this.tbxCV28, this.tbxCV29, 
																						  this.tbxCV30, this.tbxCV31, this.tbxCV32, this.tbxCV33, this.tbxCV34, 
																						  this.tbxCV35, this.tbxCV36, this.lblNo37, this.lblNo38, this.lblNo39, 
																						  this.lblNo40, this.lblNo41, this.lblNo42, this.lblNo43, this.lblNo44, 
																						  this.lblNo45, this.tbxCV37, this.tbxCV38, this.tbxCV39, this.tbxCV40, 
																						  this.tbxCV41, this.tbxCV42, this.tbxCV43, this.tbxCV44, this.tbxCV45, 
																						  this.lblNo46, this.lblNo47, this.lblNo48, this.lblNo49, this.lblNo50, 
																						  this.lblNo51, this.lblNo52, this.lblNo53, this.lblNo54, this.tbxCV46, 
																						  this.tbxCV47, this.tbxCV48, this.tbxCV49, this.tbxCV50, this.tbxCV51, 
																						  this.tbxCV52, this.tbxCV53, this.tbxCV54, this.lblNo55, this.lblNo56, 
																						  this.lblNo57, this.lblNo58, this.lblNo59, this.lblNo60, this.lblNo61, 
																						  this.lblNo62, this.lblNo63, this.tbxCV55, this.tbxCV56, this.tbxCV57, 
																						  this.tbxCV58, this.tbxCV59, this.tbxCV60, this.tbxCV61, this.tbxCV62, 
																						  this.tbxCV63, this.lblNo64, this.lblNo65, this.lblNo66, this.lblNo67, 
																						  this.lblNo68, this.lblNo69, this.lblNo70, this.lblNo71, this.lblNo72, 
																						  this.tbxCV64, this.tbxCV65, this.tbxCV66, this.tbxCV67, this.tbxCV68, 
																						  this.tbxCV69, this.tbxCV70, this.tbxCV71, this.tbxCV72, this.lblNo73, 
																						  this.lblNo74, this.lblNo75, this.lblNo76, this.lblNo77, this.lblNo78, 
																						  this.lblNo79, this.lblNo80, this.lblNo81, this.tbxCV73, this.tbxCV74, 
																						  this.tbxCV75, this.tbxCV76, this.tbxCV77, this.tbxCV78, this.tbxCV79, 
																						  this.tbxCV80, this.tbxCV81, this.lblNo82, this.lblNo83, this.lblNo84, 
																						  this.lblNo85, this.lblNo86, this.lblNo87, this.lblNo88, this.lblNo89, 
																						  this.lblNo90, this.tbxCV82, this.tbxCV83, this.tbxCV84, this.tbxCV85, 
																						  this.tbxCV86, this.tbxCV87, this.tbxCV88, this.tbxCV89, this.tbxCV90, 
																						  this.lblNo91, this.lblNo92, this.lblNo93, this.lblNo94, this.lblNo95, 
																						  this.lblNo96, this.lblNo97, this.lblNo98, this.lblNo99, this.tbxCV91, 
																						  this.tbxCV92, this.tbxCV93, this.tbxCV94, this.tbxCV95, this.tbxCV96, 
																						  this.tbxCV97, this.tbxCV98, this.tbxCV99, this.Seq1, this.Seq2, 
																						  this.Seq3, this.Seq4, this.Seq5, this.Seq6, this.Seq7, 
																						  this.Seq8, this.Seq9, this.Seq10, this.Seq11, this.Seq12, 
																						  this.Seq13, this.Seq14, this.Seq15, this.Seq16, this.Seq17, 
																						  this.Seq18, this.Seq19, this.Seq20, this.Seq21, this.Seq22, 
																						  this.Seq23, this.Seq24, this.Seq25, this.Seq26, this.Seq27, 
																						  this.Seq28, this.Seq29, this.Seq30, this.Seq31, this.Seq32, 
																						  this.Seq33, this.Seq34, this.Seq35, this.Seq36, this.Seq37, 
																						  this.Seq38, this.Seq39, this.Seq40, this.Seq41, this.Seq42, 
																						  this.Seq43, this.Seq44, this.Seq45, this.Seq46, this.Seq47, 
																						  this.Seq48, this.Seq49, this.Seq50, this.Seq51, this.Seq52, 
																						  this.Seq53, this.Seq54, this.Seq55, this.Seq56, this.Seq57, 
																						  this.Seq58, this.Seq59, this.Seq60, this.Seq61, this.Seq62, 
																						  this.Seq63, this.Seq64, this.Seq65, this.Seq66, this.Seq67, 
																						  this.Seq68, this.Seq69, this.Seq70, this.Seq71, this.Seq72, 
																						  this.Seq73, this.Seq74, this.Seq75, this.Seq76, this.Seq77, 
																						  this.Seq78, this.Seq79, this.Seq80, this.Seq81, this.Seq82, 
																						  this.Seq83, this.Seq84, this.Seq85, this.Seq86, this.Seq87, 
																						  this.Seq88, this.Seq89, this.Seq90, this.Seq91, this.Seq92, 
																						  this.Seq93, this.Seq94, this.Seq95, this.Seq96, this.Seq97, 
																						  this.Seq98, this.Seq99, this.shape11, this.lblUserFieldInfo});
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			// 
			// lblNo1
			// 
			this.lblNo1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo1.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo1.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo1.Height = 0.188F;
			this.lblNo1.Left = 0F;
			this.lblNo1.Name = "lblNo1";
			this.lblNo1.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo1.Text = "lblNo1";
			this.lblNo1.Top = 0.1875F;
			this.lblNo1.Width = 1.19F;
			// 
			// lblNo2
			// 
			this.lblNo2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo2.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo2.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo2.Height = 0.188F;
			this.lblNo2.Left = 1.1875F;
			this.lblNo2.Name = "lblNo2";
			this.lblNo2.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo2.Text = "lblNo2";
			this.lblNo2.Top = 0.1875F;
			this.lblNo2.Width = 1.19F;
			// 
			// lblNo3
			// 
			this.lblNo3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo3.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo3.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo3.Height = 0.188F;
			this.lblNo3.Left = 2.375F;
			this.lblNo3.Name = "lblNo3";
			this.lblNo3.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo3.Text = "lblNo3";
			this.lblNo3.Top = 0.1875F;
			this.lblNo3.Width = 1.19F;
			// 
			// lblNo4
			// 
			this.lblNo4.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo4.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo4.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo4.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo4.Height = 0.188F;
			this.lblNo4.Left = 3.5625F;
			this.lblNo4.Name = "lblNo4";
			this.lblNo4.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo4.Text = "lblNo4";
			this.lblNo4.Top = 0.1875F;
			this.lblNo4.Width = 1.19F;
			// 
			// lblNo5
			// 
			this.lblNo5.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo5.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo5.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo5.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo5.Height = 0.188F;
			this.lblNo5.Left = 4.75F;
			this.lblNo5.Name = "lblNo5";
			this.lblNo5.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo5.Text = "lblNo5";
			this.lblNo5.Top = 0.1875F;
			this.lblNo5.Width = 1.19F;
			// 
			// lblNo6
			// 
			this.lblNo6.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo6.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo6.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo6.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo6.Height = 0.188F;
			this.lblNo6.Left = 5.9375F;
			this.lblNo6.Name = "lblNo6";
			this.lblNo6.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo6.Text = "lblNo6";
			this.lblNo6.Top = 0.1875F;
			this.lblNo6.Width = 1.19F;
			// 
			// lblNo7
			// 
			this.lblNo7.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo7.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo7.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo7.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo7.Height = 0.188F;
			this.lblNo7.Left = 7.125F;
			this.lblNo7.Name = "lblNo7";
			this.lblNo7.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo7.Text = "lblNo7";
			this.lblNo7.Top = 0.1875F;
			this.lblNo7.Width = 1.19F;
			// 
			// lblNo8
			// 
			this.lblNo8.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo8.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo8.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo8.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo8.Height = 0.188F;
			this.lblNo8.Left = 8.3125F;
			this.lblNo8.Name = "lblNo8";
			this.lblNo8.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo8.Text = "lblNo8";
			this.lblNo8.Top = 0.1875F;
			this.lblNo8.Width = 1.19F;
			// 
			// lblNo9
			// 
			this.lblNo9.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNo9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo9.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNo9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo9.Border.RightColor = System.Drawing.Color.Black;
			this.lblNo9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo9.Border.TopColor = System.Drawing.Color.Black;
			this.lblNo9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNo9.Height = 0.188F;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
			this.InitializeComponentPart8();
			this.InitializeComponentPart9();
		}

		/// <summary>
		/// This is the only section the constructor scans, and it holds all 299 controls added in
		/// InitializeComponent.
		/// </summary>
		private DataDynamics.ActiveReports.Detail detail;
		/// <summary>
		/// The caption boxes lblNo1 to lblNo99 are TextBox controls, not Label controls, despite
		/// the prefix. That is why the constructor's type test picks them up and places them in
		/// bound[0..98].
		/// </summary>
		private DataDynamics.ActiveReports.TextBox lblNo1;
		private DataDynamics.ActiveReports.TextBox lblNo2;
		private DataDynamics.ActiveReports.TextBox lblNo3;
		private DataDynamics.ActiveReports.TextBox lblNo4;
		private DataDynamics.ActiveReports.TextBox lblNo5;
		private DataDynamics.ActiveReports.TextBox lblNo6;
		private DataDynamics.ActiveReports.TextBox lblNo7;
		private DataDynamics.ActiveReports.TextBox lblNo8;
		private DataDynamics.ActiveReports.TextBox lblNo9;
		/// <summary>
		/// The value boxes tbxCV1 to tbxCV99 fill bound[99..197]. Each Name string must match the
		/// "tbxCV" + n pattern the constructor builds, or construction throws.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox tbxCV1;
		private DataDynamics.ActiveReports.TextBox tbxCV2;
		private DataDynamics.ActiveReports.TextBox tbxCV3;
		private DataDynamics.ActiveReports.TextBox tbxCV4;
		private DataDynamics.ActiveReports.TextBox tbxCV5;
		private DataDynamics.ActiveReports.TextBox tbxCV6;
		private DataDynamics.ActiveReports.TextBox tbxCV7;
		private DataDynamics.ActiveReports.TextBox tbxCV8;
		private DataDynamics.ActiveReports.TextBox tbxCV9;
		private DataDynamics.ActiveReports.TextBox lblNo10;
		private DataDynamics.ActiveReports.TextBox lblNo11;
		private DataDynamics.ActiveReports.TextBox lblNo12;
		private DataDynamics.ActiveReports.TextBox lblNo13;
		private DataDynamics.ActiveReports.TextBox lblNo14;
		private DataDynamics.ActiveReports.TextBox lblNo15;
		private DataDynamics.ActiveReports.TextBox lblNo16;
		private DataDynamics.ActiveReports.TextBox lblNo17;
		private DataDynamics.ActiveReports.TextBox lblNo18;
		private DataDynamics.ActiveReports.TextBox tbxCV10;
		private DataDynamics.ActiveReports.TextBox tbxCV11;
		private DataDynamics.ActiveReports.TextBox tbxCV12;
		private DataDynamics.ActiveReports.TextBox tbxCV13;
		private DataDynamics.ActiveReports.TextBox tbxCV14;
		private DataDynamics.ActiveReports.TextBox tbxCV15;
		private DataDynamics.ActiveReports.TextBox tbxCV16;
		private DataDynamics.ActiveReports.TextBox tbxCV17;
		private DataDynamics.ActiveReports.TextBox tbxCV18;
		private DataDynamics.ActiveReports.TextBox lblNo19;
		private DataDynamics.ActiveReports.TextBox lblNo20;
		private DataDynamics.ActiveReports.TextBox lblNo21;
		private DataDynamics.ActiveReports.TextBox lblNo22;
		private DataDynamics.ActiveReports.TextBox lblNo23;
		private DataDynamics.ActiveReports.TextBox lblNo24;
		private DataDynamics.ActiveReports.TextBox lblNo25;
		private DataDynamics.ActiveReports.TextBox lblNo26;
		private DataDynamics.ActiveReports.TextBox lblNo27;
		private DataDynamics.ActiveReports.TextBox tbxCV19;
		private DataDynamics.ActiveReports.TextBox tbxCV20;
		private DataDynamics.ActiveReports.TextBox tbxCV21;
		private DataDynamics.ActiveReports.TextBox tbxCV22;
		private DataDynamics.ActiveReports.TextBox tbxCV23;
		private DataDynamics.ActiveReports.TextBox tbxCV24;
		private DataDynamics.ActiveReports.TextBox tbxCV25;
		private DataDynamics.ActiveReports.TextBox tbxCV26;
		private DataDynamics.ActiveReports.TextBox tbxCV27;
		private DataDynamics.ActiveReports.TextBox lblNo28;
		private DataDynamics.ActiveReports.TextBox lblNo29;
		private DataDynamics.ActiveReports.TextBox lblNo30;
		private DataDynamics.ActiveReports.TextBox lblNo31;
		private DataDynamics.ActiveReports.TextBox lblNo32;
		private DataDynamics.ActiveReports.TextBox lblNo33;
		private DataDynamics.ActiveReports.TextBox lblNo34;
		private DataDynamics.ActiveReports.TextBox lblNo35;
		private DataDynamics.ActiveReports.TextBox lblNo36;
		private DataDynamics.ActiveReports.TextBox tbxCV28;
		private DataDynamics.ActiveReports.TextBox tbxCV29;
		private DataDynamics.ActiveReports.TextBox tbxCV30;
		private DataDynamics.ActiveReports.TextBox tbxCV31;
		private DataDynamics.ActiveReports.TextBox tbxCV32;
		private DataDynamics.ActiveReports.TextBox tbxCV33;
		private DataDynamics.ActiveReports.TextBox tbxCV34;
		private DataDynamics.ActiveReports.TextBox tbxCV35;
		private DataDynamics.ActiveReports.TextBox tbxCV36;
		private DataDynamics.ActiveReports.TextBox lblNo37;
		private DataDynamics.ActiveReports.TextBox lblNo38;
		private DataDynamics.ActiveReports.TextBox lblNo39;
		private DataDynamics.ActiveReports.TextBox lblNo40;
		private DataDynamics.ActiveReports.TextBox lblNo41;
		private DataDynamics.ActiveReports.TextBox lblNo42;
		private DataDynamics.ActiveReports.TextBox lblNo43;
		private DataDynamics.ActiveReports.TextBox lblNo44;
		private DataDynamics.ActiveReports.TextBox lblNo45;
		private DataDynamics.ActiveReports.TextBox tbxCV37;
		private DataDynamics.ActiveReports.TextBox tbxCV38;
		private DataDynamics.ActiveReports.TextBox tbxCV39;
		private DataDynamics.ActiveReports.TextBox tbxCV40;
		private DataDynamics.ActiveReports.TextBox tbxCV41;
		private DataDynamics.ActiveReports.TextBox tbxCV42;
		private DataDynamics.ActiveReports.TextBox tbxCV43;
		private DataDynamics.ActiveReports.TextBox tbxCV44;
		private DataDynamics.ActiveReports.TextBox tbxCV45;
		private DataDynamics.ActiveReports.TextBox lblNo46;
		private DataDynamics.ActiveReports.TextBox lblNo47;
		private DataDynamics.ActiveReports.TextBox lblNo48;
		private DataDynamics.ActiveReports.TextBox lblNo49;
		private DataDynamics.ActiveReports.TextBox lblNo50;
		private DataDynamics.ActiveReports.TextBox lblNo51;
		private DataDynamics.ActiveReports.TextBox lblNo52;
		private DataDynamics.ActiveReports.TextBox lblNo53;
		private DataDynamics.ActiveReports.TextBox lblNo54;
		private DataDynamics.ActiveReports.TextBox tbxCV46;
		private DataDynamics.ActiveReports.TextBox tbxCV47;
		private DataDynamics.ActiveReports.TextBox tbxCV48;
		private DataDynamics.ActiveReports.TextBox tbxCV49;
		private DataDynamics.ActiveReports.TextBox tbxCV50;
		private DataDynamics.ActiveReports.TextBox tbxCV51;
		private DataDynamics.ActiveReports.TextBox tbxCV52;
		private DataDynamics.ActiveReports.TextBox tbxCV53;
		private DataDynamics.ActiveReports.TextBox tbxCV54;
		private DataDynamics.ActiveReports.TextBox lblNo55;
		private DataDynamics.ActiveReports.TextBox lblNo56;
		private DataDynamics.ActiveReports.TextBox lblNo57;
		private DataDynamics.ActiveReports.TextBox lblNo58;
		private DataDynamics.ActiveReports.TextBox lblNo59;
		private DataDynamics.ActiveReports.TextBox lblNo60;
		private DataDynamics.ActiveReports.TextBox lblNo61;
		private DataDynamics.ActiveReports.TextBox lblNo62;
		private DataDynamics.ActiveReports.TextBox lblNo63;
		private DataDynamics.ActiveReports.TextBox tbxCV55;
		private DataDynamics.ActiveReports.TextBox tbxCV56;
		private DataDynamics.ActiveReports.TextBox tbxCV57;
		private DataDynamics.ActiveReports.TextBox tbxCV58;
		private DataDynamics.ActiveReports.TextBox tbxCV59;
		private DataDynamics.ActiveReports.TextBox tbxCV60;
		private DataDynamics.ActiveReports.TextBox tbxCV61;
		private DataDynamics.ActiveReports.TextBox tbxCV62;
		private DataDynamics.ActiveReports.TextBox tbxCV63;
		private DataDynamics.ActiveReports.TextBox lblNo64;
		private DataDynamics.ActiveReports.TextBox lblNo65;
		private DataDynamics.ActiveReports.TextBox lblNo66;
		private DataDynamics.ActiveReports.TextBox lblNo67;
		private DataDynamics.ActiveReports.TextBox lblNo68;
		private DataDynamics.ActiveReports.TextBox lblNo69;
		private DataDynamics.ActiveReports.TextBox lblNo70;
		private DataDynamics.ActiveReports.TextBox lblNo71;
		private DataDynamics.ActiveReports.TextBox lblNo72;
		private DataDynamics.ActiveReports.TextBox tbxCV64;
		private DataDynamics.ActiveReports.TextBox tbxCV65;
		private DataDynamics.ActiveReports.TextBox tbxCV66;
		private DataDynamics.ActiveReports.TextBox tbxCV67;
		private DataDynamics.ActiveReports.TextBox tbxCV68;
		private DataDynamics.ActiveReports.TextBox tbxCV69;
		private DataDynamics.ActiveReports.TextBox tbxCV70;
		private DataDynamics.ActiveReports.TextBox tbxCV71;
		private DataDynamics.ActiveReports.TextBox tbxCV72;
		private DataDynamics.ActiveReports.TextBox lblNo73;
		private DataDynamics.ActiveReports.TextBox lblNo74;
		private DataDynamics.ActiveReports.TextBox lblNo75;
		private DataDynamics.ActiveReports.TextBox lblNo76;
		private DataDynamics.ActiveReports.TextBox lblNo77;
		private DataDynamics.ActiveReports.TextBox lblNo78;
		private DataDynamics.ActiveReports.TextBox lblNo79;
		private DataDynamics.ActiveReports.TextBox lblNo80;
		private DataDynamics.ActiveReports.TextBox lblNo81;
		private DataDynamics.ActiveReports.TextBox tbxCV73;
		private DataDynamics.ActiveReports.TextBox tbxCV74;
		private DataDynamics.ActiveReports.TextBox tbxCV75;
		private DataDynamics.ActiveReports.TextBox tbxCV76;
		private DataDynamics.ActiveReports.TextBox tbxCV77;
		private DataDynamics.ActiveReports.TextBox tbxCV78;
		private DataDynamics.ActiveReports.TextBox tbxCV79;
		private DataDynamics.ActiveReports.TextBox tbxCV80;
		private DataDynamics.ActiveReports.TextBox tbxCV81;
		private DataDynamics.ActiveReports.TextBox lblNo82;
		private DataDynamics.ActiveReports.TextBox lblNo83;
		private DataDynamics.ActiveReports.TextBox lblNo84;
		private DataDynamics.ActiveReports.TextBox lblNo85;
		private DataDynamics.ActiveReports.TextBox lblNo86;
		private DataDynamics.ActiveReports.TextBox lblNo87;
		private DataDynamics.ActiveReports.TextBox lblNo88;
		private DataDynamics.ActiveReports.TextBox lblNo89;
		private DataDynamics.ActiveReports.TextBox lblNo90;
		private DataDynamics.ActiveReports.TextBox tbxCV82;
		private DataDynamics.ActiveReports.TextBox tbxCV83;
		private DataDynamics.ActiveReports.TextBox tbxCV84;
		private DataDynamics.ActiveReports.TextBox tbxCV85;
		private DataDynamics.ActiveReports.TextBox tbxCV86;
		private DataDynamics.ActiveReports.TextBox tbxCV87;
		private DataDynamics.ActiveReports.TextBox tbxCV88;
		private DataDynamics.ActiveReports.TextBox tbxCV89;
		private DataDynamics.ActiveReports.TextBox tbxCV90;
		private DataDynamics.ActiveReports.TextBox lblNo91;
		private DataDynamics.ActiveReports.TextBox lblNo92;
		private DataDynamics.ActiveReports.TextBox lblNo93;
		private DataDynamics.ActiveReports.TextBox lblNo94;
		private DataDynamics.ActiveReports.TextBox lblNo95;
		private DataDynamics.ActiveReports.TextBox lblNo96;
		private DataDynamics.ActiveReports.TextBox lblNo97;
		private DataDynamics.ActiveReports.TextBox lblNo98;
		private DataDynamics.ActiveReports.TextBox lblNo99;
		private DataDynamics.ActiveReports.TextBox tbxCV91;
		private DataDynamics.ActiveReports.TextBox tbxCV92;
		private DataDynamics.ActiveReports.TextBox tbxCV93;
		private DataDynamics.ActiveReports.TextBox tbxCV94;
		private DataDynamics.ActiveReports.TextBox tbxCV95;
		private DataDynamics.ActiveReports.TextBox tbxCV96;
		private DataDynamics.ActiveReports.TextBox tbxCV97;
		private DataDynamics.ActiveReports.TextBox tbxCV98;
		private DataDynamics.ActiveReports.TextBox tbxCV99;
		/// <summary>
		/// Seq1 to Seq99 fill bound[198..296], the last block of TextBoxCollection. They are looked
		/// up by the "Seq" + n name pattern.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox Seq1;
		private DataDynamics.ActiveReports.TextBox Seq2;
		private DataDynamics.ActiveReports.TextBox Seq3;
		private DataDynamics.ActiveReports.TextBox Seq4;
		private DataDynamics.ActiveReports.TextBox Seq5;
		private DataDynamics.ActiveReports.TextBox Seq6;
		private DataDynamics.ActiveReports.TextBox Seq7;
		private DataDynamics.ActiveReports.TextBox Seq8;
		private DataDynamics.ActiveReports.TextBox Seq9;
		private DataDynamics.ActiveReports.TextBox Seq10;
		private DataDynamics.ActiveReports.TextBox Seq11;
		private DataDynamics.ActiveReports.TextBox Seq12;
		private DataDynamics.ActiveReports.TextBox Seq13;
		private DataDynamics.ActiveReports.TextBox Seq14;
		private DataDynamics.ActiveReports.TextBox Seq15;
		private DataDynamics.ActiveReports.TextBox Seq16;
		private DataDynamics.ActiveReports.TextBox Seq17;
		private DataDynamics.ActiveReports.TextBox Seq18;
		private DataDynamics.ActiveReports.TextBox Seq19;
		private DataDynamics.ActiveReports.TextBox Seq20;
		private DataDynamics.ActiveReports.TextBox Seq21;
		private DataDynamics.ActiveReports.TextBox Seq22;
		private DataDynamics.ActiveReports.TextBox Seq23;
		private DataDynamics.ActiveReports.TextBox Seq24;
		private DataDynamics.ActiveReports.TextBox Seq25;
		private DataDynamics.ActiveReports.TextBox Seq26;
		private DataDynamics.ActiveReports.TextBox Seq27;
		private DataDynamics.ActiveReports.TextBox Seq28;
		private DataDynamics.ActiveReports.TextBox Seq29;
		private DataDynamics.ActiveReports.TextBox Seq30;
		private DataDynamics.ActiveReports.TextBox Seq31;
		private DataDynamics.ActiveReports.TextBox Seq32;
		private DataDynamics.ActiveReports.TextBox Seq33;
		private DataDynamics.ActiveReports.TextBox Seq34;
		private DataDynamics.ActiveReports.TextBox Seq35;
		private DataDynamics.ActiveReports.TextBox Seq36;
		private DataDynamics.ActiveReports.TextBox Seq37;
		private DataDynamics.ActiveReports.TextBox Seq38;
		private DataDynamics.ActiveReports.TextBox Seq39;
		private DataDynamics.ActiveReports.TextBox Seq40;
		private DataDynamics.ActiveReports.TextBox Seq41;
		private DataDynamics.ActiveReports.TextBox Seq42;
		private DataDynamics.ActiveReports.TextBox Seq43;
		private DataDynamics.ActiveReports.TextBox Seq44;
		private DataDynamics.ActiveReports.TextBox Seq45;
		private DataDynamics.ActiveReports.TextBox Seq46;
		private DataDynamics.ActiveReports.TextBox Seq47;
		private DataDynamics.ActiveReports.TextBox Seq48;
		private DataDynamics.ActiveReports.TextBox Seq49;
		private DataDynamics.ActiveReports.TextBox Seq50;
		private DataDynamics.ActiveReports.TextBox Seq51;
		private DataDynamics.ActiveReports.TextBox Seq52;
		private DataDynamics.ActiveReports.TextBox Seq53;
		private DataDynamics.ActiveReports.TextBox Seq54;
		private DataDynamics.ActiveReports.TextBox Seq55;
		private DataDynamics.ActiveReports.TextBox Seq56;
		private DataDynamics.ActiveReports.TextBox Seq57;
		private DataDynamics.ActiveReports.TextBox Seq58;
		private DataDynamics.ActiveReports.TextBox Seq59;
		private DataDynamics.ActiveReports.TextBox Seq60;
		private DataDynamics.ActiveReports.TextBox Seq61;
		private DataDynamics.ActiveReports.TextBox Seq62;
		private DataDynamics.ActiveReports.TextBox Seq63;
		private DataDynamics.ActiveReports.TextBox Seq64;
		private DataDynamics.ActiveReports.TextBox Seq65;
		private DataDynamics.ActiveReports.TextBox Seq66;
		private DataDynamics.ActiveReports.TextBox Seq67;
		private DataDynamics.ActiveReports.TextBox Seq68;
		private DataDynamics.ActiveReports.TextBox Seq69;
		private DataDynamics.ActiveReports.TextBox Seq70;
		private DataDynamics.ActiveReports.TextBox Seq71;
		private DataDynamics.ActiveReports.TextBox Seq72;
		private DataDynamics.ActiveReports.TextBox Seq73;
		private DataDynamics.ActiveReports.TextBox Seq74;
		private DataDynamics.ActiveReports.TextBox Seq75;
		private DataDynamics.ActiveReports.TextBox Seq76;
		private DataDynamics.ActiveReports.TextBox Seq77;
		private DataDynamics.ActiveReports.TextBox Seq78;
		private DataDynamics.ActiveReports.TextBox Seq79;
		private DataDynamics.ActiveReports.TextBox Seq80;
		private DataDynamics.ActiveReports.TextBox Seq81;
		private DataDynamics.ActiveReports.TextBox Seq82;
		private DataDynamics.ActiveReports.TextBox Seq83;
		private DataDynamics.ActiveReports.TextBox Seq84;
		private DataDynamics.ActiveReports.TextBox Seq85;
		private DataDynamics.ActiveReports.TextBox Seq86;
		private DataDynamics.ActiveReports.TextBox Seq87;
		private DataDynamics.ActiveReports.TextBox Seq88;
		private DataDynamics.ActiveReports.TextBox Seq89;
		private DataDynamics.ActiveReports.TextBox Seq90;
		private DataDynamics.ActiveReports.TextBox Seq91;
		private DataDynamics.ActiveReports.TextBox Seq92;
		private DataDynamics.ActiveReports.TextBox Seq93;
		private DataDynamics.ActiveReports.TextBox Seq94;
		private DataDynamics.ActiveReports.TextBox Seq95;
		private DataDynamics.ActiveReports.TextBox Seq96;
		private DataDynamics.ActiveReports.TextBox Seq97;
		private DataDynamics.ActiveReports.TextBox Seq98;
		private DataDynamics.ActiveReports.TextBox Seq99;
		/// <summary>
		/// This is a Shape, so the constructor's TextBox filter leaves it out of the name lookup
		/// and out of both collections.
		/// </summary>
		private DataDynamics.ActiveReports.Shape shape11;
		/// <summary>
		/// This is the only Label among the detail controls. It goes to LabelCollection with its
		/// Tag key rather than to TextBoxCollection.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblUserFieldInfo;
	}
}
