/*
 * Holds the controls of a database backup and restore child form, along with a SQL-DMO server
 * object, and sets up and tears down the form. The fields are Windows Forms and Infragistics
 * controls: a tab control with two pages, titled sections, radio buttons, combo editors, masked
 * editors, check editors, and buttons for connecting, backing up, restoring, browsing files and
 * creating or deleting schedules. The constructor builds the controls first, then calls
 * InitializeSchedule and then GetServerProperty, so both later calls run when the control fields
 * already hold objects. Dispose releases the component container and then hands over to the base
 * form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Microsoft.Win32;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms.StarControls;

namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
    public partial class BackUpForm : BaseChildForm
    {
        /// <summary>
        /// Container for designer-registered components; it can stay null, so Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tab control and its two pages hold the controls below, split between the two tabs.
        /// </summary>
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraButton ultraButton3;
        private UltraTextEditor ultraTextEditor1;
        private TableLayoutPanel tableLayoutPanel1;
        private Titler ttlDelSchedule;
        private TableLayoutPanel TPL2_3_1;
        private RadioButton radioButton6;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private TableLayoutPanel TPL_2_3_22;
        private UltraGroupBox ultraGroupBox8;
        private TableLayoutPanel tableLayoutPanel4;
        private UltraLabel ultraLabel13;
        /// <summary>
        /// One of two masked editors named for a schedule time; scheduleTime1 further down is the
        /// other.
        /// </summary>
        private UltraMaskedEdit scheduleTime2;
        private TableLayoutPanel tableLayoutPanel8;
        private UltraButton BN_Create2;
        private UltraButton BN_Delete2;
        private TableLayoutPanel tableLayoutPanel9;
        private UltraLabel ultraLabel14;
        private UltraComboEditor ultraComboEditor6;
        private UltraComboEditor ultraComboEditor5;
        private UltraLabel ultraLabel19;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel17;
        private Titler ttlDelData;
        private UltraLabel ultraLabel21;
        private UltraComboEditor ultraComboEditor7;
        private UltraLabel ultraLabel20;
        private Titler titler1;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private UltraLabel ultraLabel22;
        private UltraMaskedEdit ultraMaskedEdit1;
        private TableLayoutPanel tableLayoutPanel15;
        private UltraLabel ultraLabel23;
        private UltraComboEditor ultraComboEditor8;
        private UltraComboEditor ultraComboEditor9;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel25;
        private UltraComboEditor ultraComboEditor4;
        private UltraLabel ultraLabel26;
        private UltraLabel ultraLabel27;
        private UltraLabel ultraLabel28;
        private Titler ttlSchedule;
        private UltraLabel ultraLabel3;
        private UltraButton BN_Connection;
        private Titler ttlDBConnection;
        private UltraLabel ultraLabel1;
        private UltraButton BN_DisConnection;
        private UltraLabel ultraLabel2;
        private UltraButton BN_BackUp;
        private UltraButton BN_Restore;
        private Titler ttlBackupRestore;
        private UltraLabel ultraLabel4;
        /// <summary>
        /// Backup target path and file name editors, filled in directly or through the browse
        /// button.
        /// </summary>
        private UltraTextEditor TE_File_Path;
        private UltraButton BN_FileBroswer;
        private UltraLabel ultraLabel5;
        private UltraTextEditor TE_File_Name;
        private UltraLabel ultraLabel10;
        private UltraComboEditor ultraComboEditor3;
        private UltraComboEditor ultraComboEditor2;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel11;
        private UltraComboEditor ultraComboEditor1;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel9;
        private UltraButton BN_Create1;
        private UltraButton BN_Delete1;
        private UltraMaskedEdit scheduleTime1;
        private UltraLabel ultraLabel12;
        private RadioButton radioButton3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Titler titler3;
        private TableLayoutPanel tableLayoutPanel3;
        private UltraCheckEditor ultraCheckEditor2;
        private UltraCheckEditor ultraCheckEditor3;
        private UltraCheckEditor ultraCheckEditor4;
        private UltraCheckEditor ultraCheckEditor5;
        private TableLayoutPanel TPL2_1;
        private TableLayoutPanel tableLayoutPanel2;
        private Titler titler2;
        private UltraCheckEditor ultraCheckEditor1;
        private UltraCheckEditor T_EVT_Event;
        private UltraCheckEditor T_EVT_IO;
        private UltraCheckEditor T_EVT_Alarm;
        private Titler ttlBackOption;
        private UltraCheckEditor SA_EVT_APPLICATION;
        private UltraButton ultraButton1;
        private UltraButton ultraButton2;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel10;
        private Titler ttlDatabaseRestore;
        private UltraLabel lblSelectBackupFile;
        /// <summary>
        /// Path editor for the backup file to restore from, paired with the select button and the
        /// extension combo below.
        /// </summary>
        private UltraTextEditor txtRestoreFilePath;
        private UltraButton cmdSelectBackupFile;
        private UltraLabel lblNotice;
        private UltraButton btnDelete;
        private UltraComboEditor cmbExtention;
        private UltraLabel lblNotice1;
        /// <summary>
        /// COM server class from the SQL-DMO library; it is not a designer component, so it is not
        /// added to the components container.
        /// </summary>
        private SQLDMO.SQLServer2Class sqlServer;

        public BackUpForm()
        {
            // Has to run first: it creates the control objects, and the two calls after it run
            // only once those fields are set.
            InitializeComponent();
            InitializeSchedule();
            GetServerProperty();
        }

        protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call; on the finalizer path managed
			// objects such as the container must not be touched because they may already be
			// finalized.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// Called on both paths, whatever disposing is, so the base form can always release its
			// own resources.
			base.Dispose( disposing );
		}
    }
}
