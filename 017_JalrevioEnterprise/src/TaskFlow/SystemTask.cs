/*
 * Builds a task page that shows the system's setup tasks as icon buttons with captions, in two
 * columns separated by drawn lines, plus a check box at the bottom. The constructor gives each
 * button a menu key in its Tag and an icon. It disables and greys any button whose key is missing
 * from the main frame's viewable menus. Localize then fills texts and tool tips, copies each tool
 * tip into the button's Description, and hides most of the left column so site registration sits
 * in the first step row. Each toggle of the check box writes its state to the config file and to
 * SysVariable. The tool tip delay follows an application setting through an event that is attached
 * in the constructor and detached in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using Microsoft.Win32;

using Jalrevio.Data;
using static Jalrevio.Data.XmlFileManager;
using Jalrevio.Forms.StarControls;
using Jalrevio.Forms.TaskFlow;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;



namespace Jalrevio.Enterprise.TaskFlow
{
    public class SystemTask : BaseTaskForm
    {
        /// <summary>
        /// Static, so one manager is shared by every instance of this page; ApplyConfig is its only
        /// user here.
        /// </summary>
        static XmlFileManager _XmlManager = new XmlFileManager();

        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TaskButton btnSetWizard;
        private Titler ttlOldUser;
        private UltraLabel lblNewUserDesc;
        private Titler ttlNewUser;
        private UltraLabel lblOldUserDesc;
        private UltraLabel lblStep0;
        private UltraLabel lblSetWizard;
        private UltraLabel lblUseWizard;
        private UltraLabel lblStep6;
        private UltraLabel lblRegDoor;
        private UltraLabel lblStep5;
        private UltraLabel lblRegReader;
        private UltraLabel lblStep4;
        private TaskButton btnRegDoor;
        private UltraLabel lblRegDevice;
        private TaskButton btnRegReader;
        private UltraLabel lblStep3;
        private TaskButton btnRegDevice;
        private UltraLabel lblRegLoop;
        private TaskButton btnRegLoop;
        private UltraLabel lblStep2;
        private UltraLabel lblStep1;
        private UltraLabel lblRegSite;
        private UltraLabel lblRegBuildingFloor;
        private UltraLabel lblNotUseWizard;
        private TaskButton btnRegSite;
        private TaskButton btnRegBuildingFloor;
        private UltraLabel lblIntegratedMonitoring;
        private UltraLabel lblRegCardholder;
        private TaskButton btnIntegratedMonitring;
        private TaskButton btnRegCardholder;
        private UltraLabel lblRegAccessGroup;
        private TaskButton btnAccessGroup;
        private UltraLabel lblSetTimeSchedule;
        private UltraLabel lblRegTimeCodeZone;
        private TaskButton btnTimeSchedule;
        private TaskButton btnRegZone;
        /// <summary>
        /// These five labels are drawn as lines, 1 pixel thick and WindowText colored. label1 (y
        /// 22) and label2 (y 612) are the 800-wide top and bottom edges from x 95. label3 (x 95)
        /// and label5 (x 894) are the sides, and label4 (x 496) divides the two columns.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Its CheckedChanged handler is wired in InitializeComponent, so each toggle saves the
        /// setting at once.
        /// </summary>
        private UltraCheckEditor chkIsNotViewNext;
        private UltraLabel lblInActiveNext;

        /// <summary>
        /// InitializeComponent must run first, because everything after it configures the controls
        /// it creates.
        /// </summary>
        public SystemTask()
        {
            InitializeComponent();

            // The setting is in seconds and AutoPopDelay is in milliseconds, so a setting of 5
            // gives 5000.
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            // This handler is detached in Dispose, so the shared settings object holds a
            // reference to this page only while the page is alive.
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            ComponentResourceManager resource = new ComponentResourceManager(typeof(TaskButtonIcons));

            // The Tag string is the menu key checked against DicViewMenus. When it is absent the
            // button is disabled and its caption turns gray, but the button stays visible. The
            // same pattern repeats for each button below.
            btnSetWizard.Tag = "Menu_SetWizard";
            btnSetWizard.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_wizard.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnSetWizard.Tag.ToString()))
            {
                btnSetWizard.Enabled = false;
                lblSetWizard.Appearance.ForeColor = Color.Gray;
            }

            btnRegBuildingFloor.Tag = "Menu_RegBuildingFloor";
            btnRegBuildingFloor.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_blfset.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnRegBuildingFloor.Tag.ToString()))
            {
                btnRegBuildingFloor.Enabled = false;
                lblRegBuildingFloor.Appearance.ForeColor = Color.Gray;
            }

            btnRegSite.Tag = "Menu_RegSite";
            btnRegSite.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_siteset.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnRegSite.Tag.ToString()))
            {
                btnRegSite.Enabled = false;
                lblRegSite.Appearance.ForeColor = Color.Gray;
            }

            btnRegLoop.Tag = "Menu_RegLoop";
            btnRegLoop.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_loopset.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnRegLoop.Tag.ToString()))
            {
                btnRegLoop.Enabled = false;
                lblRegLoop.Appearance.ForeColor = Color.Gray;
            }

            btnRegDevice.Tag = "Menu_RegDevice";
            btnRegDevice.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_deviceset.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnRegDevice.Tag.ToString()))
            {
                btnRegDevice.Enabled = false;
                lblRegDevice.Appearance.ForeColor = Color.Gray;
            }

            btnRegDoor.Tag = "Menu_RegDoor";
            btnRegDoor.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_doorset.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnRegDoor.Tag.ToString()))
            {
                btnRegDoor.Enabled = false;
                lblRegDoor.Appearance.ForeColor = Color.Gray;
            }

            // The button name says zone, but its key and caption are the time code zone entries.
            btnRegZone.Tag = "Menu_RegTimeCodeZone";
            btnRegZone.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_timecode.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnRegZone.Tag.ToString()))
            {
                btnRegZone.Enabled = false;
                lblRegTimeCodeZone.Appearance.ForeColor = Color.Gray;
            }

            btnTimeSchedule.Tag = "Menu_SetTimeSchedule";
            btnTimeSchedule.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_timeschedule.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnTimeSchedule.Tag.ToString()))
            {
                btnTimeSchedule.Enabled = false;
                lblSetTimeSchedule.Appearance.ForeColor = Color.Gray;
            }

            btnAccessGroup.Tag = "Menu_RegAccessGroup";
            btnAccessGroup.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_accessGroup.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnAccessGroup.Tag.ToString()))
            {
                btnAccessGroup.Enabled = false;
                lblRegAccessGroup.Appearance.ForeColor = Color.Gray;
            }

            btnRegCardholder.Tag = "Menu_CardHolder";
            btnRegCardholder.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_cardholder.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnRegCardholder.Tag.ToString()))
            {
                btnRegCardholder.Enabled = false;
                lblRegCardholder.Appearance.ForeColor = Color.Gray;
            }

            // btnRegReader gets no tag, icon or permission check here; the designer leaves it and
            // its caption hidden.
            btnIntegratedMonitring.Tag = "Menu_IntegratedMonitoring";
            btnIntegratedMonitring.Appearance.ImageBackground = SysResource.GetBitmapByName("mn_integmntr.png");
            if (!Launcher.MainFrame.DicViewMenus.ContainsKey(btnIntegratedMonitring.Tag.ToString()))
            {
                btnIntegratedMonitring.Enabled = false;
                lblIntegratedMonitoring.Appearance.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The new EventHandler removes the one added in the constructor because delegates compare
        /// equal by target and method. The unsubscribe only happens on the disposing path, not from
        /// a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(Application_ToolTipDelayTimeChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout for a 1024x768 page. The left column puts step labels at x 142, buttons
        /// at 202 and captions at 240. The right column puts buttons at 542 and captions at 580.
        /// Rows are 45 px apart from y 284 (284, 329, 374, 419, 464). The base pnlTaskFlow is
        /// shrunk to 18x13 and hidden. Every control is added and then moved to child index 0 in
        /// turn, so the last one moved, lblInActiveNext, ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.ttlNewUser = new Titler();
            this.lblNewUserDesc = new UltraLabel();
            this.ttlOldUser = new Titler();
            this.lblOldUserDesc = new UltraLabel();
            this.lblUseWizard = new UltraLabel();
            this.lblSetWizard = new UltraLabel();
            this.lblStep0 = new UltraLabel();
            this.lblNotUseWizard = new UltraLabel();
            this.lblRegBuildingFloor = new UltraLabel();
            this.lblStep1 = new UltraLabel();
            this.lblRegSite = new UltraLabel();
            this.lblStep2 = new UltraLabel();
            this.lblStep3 = new UltraLabel();
            this.lblRegLoop = new UltraLabel();
            this.lblRegDevice = new UltraLabel();
            this.lblStep4 = new UltraLabel();
            this.lblRegReader = new UltraLabel();
            this.lblStep5 = new UltraLabel();
            this.lblRegDoor = new UltraLabel();
            this.lblStep6 = new UltraLabel();
            this.lblRegTimeCodeZone = new UltraLabel();
            this.lblSetTimeSchedule = new UltraLabel();
            this.lblRegAccessGroup = new UltraLabel();
            this.lblRegCardholder = new UltraLabel();
            this.lblIntegratedMonitoring = new UltraLabel();
            this.btnRegDoor = new TaskButton();
            this.btnIntegratedMonitring = new TaskButton();
            this.btnRegReader = new TaskButton();
            this.btnRegCardholder = new TaskButton();
            this.btnRegDevice = new TaskButton();
            this.btnAccessGroup = new TaskButton();
            this.btnRegLoop = new TaskButton();
            this.btnTimeSchedule = new TaskButton();
            this.btnRegSite = new TaskButton();
            this.btnRegZone = new TaskButton();
            this.btnRegBuildingFloor = new TaskButton();
            this.btnSetWizard = new TaskButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkIsNotViewNext = new UltraCheckEditor();
            this.lblInActiveNext = new UltraLabel();
            this.SuspendLayout();
            // 
            // pnlTaskFlow
            // 
            this.pnlTaskFlow.Location = new System.Drawing.Point(998, 740);
            this.pnlTaskFlow.Size = new System.Drawing.Size(18, 13);
            this.pnlTaskFlow.Visible = false;
            // 
            // ttlNewUser
            // 
            this.ttlNewUser.BackColor = System.Drawing.Color.Transparent;
            this.ttlNewUser.Location = new System.Drawing.Point(142, 35);
            this.ttlNewUser.Name = "ttlNewUser";
            this.ttlNewUser.Size = new System.Drawing.Size(300, 23);
            this.ttlNewUser.TabIndex = 157;
            this.ttlNewUser.Text = "ttlNewUser";
            this.ttlNewUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNewUserDesc
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Top";
            this.lblNewUserDesc.Appearance = appearance1;
            this.lblNewUserDesc.Location = new System.Drawing.Point(142, 61);
            this.lblNewUserDesc.Name = "lblNewUserDesc";
            this.lblNewUserDesc.Size = new System.Drawing.Size(300, 85);
            this.lblNewUserDesc.TabIndex = 158;
            this.lblNewUserDesc.Text = "lblNewUserDesc";
            // 
            // ttlOldUser
            // 
            this.ttlOldUser.BackColor = System.Drawing.Color.Transparent;
            this.ttlOldUser.Location = new System.Drawing.Point(542, 35);
            this.ttlOldUser.Name = "ttlOldUser";
            this.ttlOldUser.Size = new System.Drawing.Size(300, 23);
            this.ttlOldUser.TabIndex = 159;
            this.ttlOldUser.Text = "ttlOldUser";
            this.ttlOldUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOldUserDesc
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Top";
            this.lblOldUserDesc.Appearance = appearance2;
            this.lblOldUserDesc.Location = new System.Drawing.Point(542, 61);
            this.lblOldUserDesc.Name = "lblOldUserDesc";
            this.lblOldUserDesc.Size = new System.Drawing.Size(300, 85);
            this.lblOldUserDesc.TabIndex = 160;
            this.lblOldUserDesc.Text = "lblOldUserDesc";
            // 
            // lblUseWizard
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblUseWizard.Appearance = appearance3;
            this.lblUseWizard.Location = new System.Drawing.Point(142, 158);
            this.lblUseWizard.Name = "lblUseWizard";
            this.lblUseWizard.Size = new System.Drawing.Size(300, 23);
            this.lblUseWizard.TabIndex = 161;
            this.lblUseWizard.Text = "lblUseWizard";
            // 
            // lblSetWizard
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblSetWizard.Appearance = appearance4;
            this.lblSetWizard.Location = new System.Drawing.Point(240, 192);
            this.lblSetWizard.Name = "lblSetWizard";
            this.lblSetWizard.Size = new System.Drawing.Size(202, 30);
            this.lblSetWizard.TabIndex = 162;
            this.lblSetWizard.Text = "lblSetWizard";
            // 
            // lblStep0
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblStep0.Appearance = appearance5;
            this.lblStep0.Location = new System.Drawing.Point(142, 192);
            this.lblStep0.Name = "lblStep0";
            this.lblStep0.Size = new System.Drawing.Size(54, 30);
            this.lblStep0.TabIndex = 164;
            this.lblStep0.Text = "lblStep0";
            this.lblStep0.Visible = false;
            // 
            // lblNotUseWizard
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.lblNotUseWizard.Appearance = appearance6;
            this.lblNotUseWizard.Location = new System.Drawing.Point(142, 250);
            this.lblNotUseWizard.Name = "lblNotUseWizard";
            this.lblNotUseWizard.Size = new System.Drawing.Size(300, 23);
            this.lblNotUseWizard.TabIndex = 161;
            this.lblNotUseWizard.Text = "lblNotUseWizard";
            // 
            // lblRegBuildingFloor
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.lblRegBuildingFloor.Appearance = appearance7;
            this.lblRegBuildingFloor.Location = new System.Drawing.Point(240, 284);
            this.lblRegBuildingFloor.Name = "lblRegBuildingFloor";
            this.lblRegBuildingFloor.Size = new System.Drawing.Size(202, 30);
            this.lblRegBuildingFloor.TabIndex = 162;
            this.lblRegBuildingFloor.Text = "lblRegBuildingFloor";
            // 
            // lblStep1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblStep1.Appearance = appearance8;
            this.lblStep1.Location = new System.Drawing.Point(142, 284);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(54, 30);
            this.lblStep1.TabIndex = 164;
            this.lblStep1.Text = "lblStep1";
            // 
            // lblRegSite
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.lblRegSite.Appearance = appearance9;
            this.lblRegSite.Location = new System.Drawing.Point(240, 329);
            this.lblRegSite.Name = "lblRegSite";
            this.lblRegSite.Size = new System.Drawing.Size(202, 30);
            this.lblRegSite.TabIndex = 162;
            this.lblRegSite.Text = "lblRegSite";
            // 
            // lblStep2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.lblStep2.Appearance = appearance10;
            this.lblStep2.Location = new System.Drawing.Point(142, 329);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(54, 30);
            this.lblStep2.TabIndex = 164;
            this.lblStep2.Text = "lblStep2";
            // 
            // lblStep3
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.lblStep3.Appearance = appearance11;
            this.lblStep3.Location = new System.Drawing.Point(142, 374);
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Size = new System.Drawing.Size(54, 30);
            this.lblStep3.TabIndex = 167;
            this.lblStep3.Text = "lblStep3";
            // 
            // lblRegLoop
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.lblRegLoop.Appearance = appearance12;
            this.lblRegLoop.Location = new System.Drawing.Point(240, 374);
            this.lblRegLoop.Name = "lblRegLoop";
            this.lblRegLoop.Size = new System.Drawing.Size(202, 30);
            this.lblRegLoop.TabIndex = 166;
            this.lblRegLoop.Text = "lblRegLoop";
            // 
            // lblRegDevice
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.lblRegDevice.Appearance = appearance13;
            this.lblRegDevice.Location = new System.Drawing.Point(240, 419);
            this.lblRegDevice.Name = "lblRegDevice";
            this.lblRegDevice.Size = new System.Drawing.Size(202, 30);
            this.lblRegDevice.TabIndex = 166;
            this.lblRegDevice.Text = "lblRegDevice";
            // 
            // lblStep4
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.lblStep4.Appearance = appearance14;
            this.lblStep4.Location = new System.Drawing.Point(142, 419);
            this.lblStep4.Name = "lblStep4";
            this.lblStep4.Size = new System.Drawing.Size(54, 30);
            this.lblStep4.TabIndex = 167;
            this.lblStep4.Text = "lblStep4";
            // 
            // lblRegReader
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.lblRegReader.Appearance = appearance15;
            this.lblRegReader.Location = new System.Drawing.Point(241, 511);
            this.lblRegReader.Name = "lblRegReader";
            this.lblRegReader.Size = new System.Drawing.Size(202, 30);
            this.lblRegReader.TabIndex = 166;
            this.lblRegReader.Text = "lblRegReader";
            this.lblRegReader.Visible = false;
            // 
            // lblStep5
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.lblStep5.Appearance = appearance16;
            this.lblStep5.Location = new System.Drawing.Point(142, 464);
            this.lblStep5.Name = "lblStep5";
            this.lblStep5.Size = new System.Drawing.Size(54, 30);
            this.lblStep5.TabIndex = 167;
            this.lblStep5.Text = "lblStep5";
            // 
            // lblRegDoor
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.lblRegDoor.Appearance = appearance17;
            this.lblRegDoor.Location = new System.Drawing.Point(240, 464);
            this.lblRegDoor.Name = "lblRegDoor";
            this.lblRegDoor.Size = new System.Drawing.Size(202, 30);
            this.lblRegDoor.TabIndex = 166;
            this.lblRegDoor.Text = "lblRegDoor";
            // 
            // lblStep6
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.lblStep6.Appearance = appearance18;
            this.lblStep6.Location = new System.Drawing.Point(142, 509);
            this.lblStep6.Name = "lblStep6";
            this.lblStep6.Size = new System.Drawing.Size(54, 30);
            this.lblStep6.TabIndex = 167;
            this.lblStep6.Text = "lblStep6";
            this.lblStep6.Visible = false;
            // 
            // lblRegTimeCodeZone
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.lblRegTimeCodeZone.Appearance = appearance19;
            this.lblRegTimeCodeZone.Location = new System.Drawing.Point(580, 284);
            this.lblRegTimeCodeZone.Name = "lblRegTimeCodeZone";
            this.lblRegTimeCodeZone.Size = new System.Drawing.Size(262, 30);
            this.lblRegTimeCodeZone.TabIndex = 162;
            this.lblRegTimeCodeZone.Text = "lblRegTimeCodeZone";
            // 
            // lblSetTimeSchedule
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.lblSetTimeSchedule.Appearance = appearance20;
            this.lblSetTimeSchedule.Location = new System.Drawing.Point(580, 329);
            this.lblSetTimeSchedule.Name = "lblSetTimeSchedule";
            this.lblSetTimeSchedule.Size = new System.Drawing.Size(262, 30);
            this.lblSetTimeSchedule.TabIndex = 162;
            this.lblSetTimeSchedule.Text = "lblSetTimeSchedule";
            // 
            // lblRegAccessGroup
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.lblRegAccessGroup.Appearance = appearance21;
            this.lblRegAccessGroup.Location = new System.Drawing.Point(580, 374);
            this.lblRegAccessGroup.Name = "lblRegAccessGroup";
            this.lblRegAccessGroup.Size = new System.Drawing.Size(262, 30);
            this.lblRegAccessGroup.TabIndex = 166;
            this.lblRegAccessGroup.Text = "lblRegAccessGroup";
            // 
            // lblRegCardholder
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextVAlignAsString = "Middle";
            this.lblRegCardholder.Appearance = appearance22;
            this.lblRegCardholder.Location = new System.Drawing.Point(580, 419);
            this.lblRegCardholder.Name = "lblRegCardholder";
            this.lblRegCardholder.Size = new System.Drawing.Size(262, 30);
            this.lblRegCardholder.TabIndex = 166;
            this.lblRegCardholder.Text = "lblRegCardholder";
            // 
            // lblIntegratedMonitoring
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextVAlignAsString = "Middle";
            this.lblIntegratedMonitoring.Appearance = appearance23;
            this.lblIntegratedMonitoring.Location = new System.Drawing.Point(580, 464);
            this.lblIntegratedMonitoring.Name = "lblIntegratedMonitoring";
            this.lblIntegratedMonitoring.Size = new System.Drawing.Size(262, 30);
            this.lblIntegratedMonitoring.TabIndex = 166;
            this.lblIntegratedMonitoring.Text = "lblIntegratedMonitoring";
            // 
            // btnRegDoor
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BorderColor = System.Drawing.Color.Transparent;
            appearance24.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance24.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegDoor.Appearance = appearance24;
            this.btnRegDoor.Location = new System.Drawing.Point(202, 464);
            this.btnRegDoor.Name = "btnRegDoor";
            this.btnRegDoor.Size = new System.Drawing.Size(32, 32);
            this.btnRegDoor.TabIndex = 165;
            this.btnRegDoor.UseAppStyling = false;
            // 
            // btnIntegratedMonitring
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnIntegratedMonitring.Appearance = appearance25;
            this.btnIntegratedMonitring.Location = new System.Drawing.Point(542, 464);
            this.btnIntegratedMonitring.Name = "btnIntegratedMonitring";
            this.btnIntegratedMonitring.Size = new System.Drawing.Size(32, 32);
            this.btnIntegratedMonitring.TabIndex = 165;
            this.btnIntegratedMonitring.UseAppStyling = false;
            // 
            // btnRegReader
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BorderColor = System.Drawing.Color.Transparent;
            appearance26.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance26.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegReader.Appearance = appearance26;
            this.btnRegReader.Location = new System.Drawing.Point(203, 511);
            this.btnRegReader.Name = "btnRegReader";
            this.btnRegReader.Size = new System.Drawing.Size(32, 32);
            this.btnRegReader.TabIndex = 165;
            this.btnRegReader.UseAppStyling = false;
            this.btnRegReader.Visible = false;
            // 
            // btnRegCardholder
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance27.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegCardholder.Appearance = appearance27;
            this.btnRegCardholder.Location = new System.Drawing.Point(542, 419);
            this.btnRegCardholder.Name = "btnRegCardholder";
            this.btnRegCardholder.Size = new System.Drawing.Size(32, 32);
            this.btnRegCardholder.TabIndex = 165;
            this.btnRegCardholder.UseAppStyling = false;
            // 
            // btnRegDevice
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BorderColor = System.Drawing.Color.Transparent;
            appearance28.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance28.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance28.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegDevice.Appearance = appearance28;
            this.btnRegDevice.Location = new System.Drawing.Point(202, 419);
            this.btnRegDevice.Name = "btnRegDevice";
            this.btnRegDevice.Size = new System.Drawing.Size(32, 32);
            this.btnRegDevice.TabIndex = 165;
            this.btnRegDevice.UseAppStyling = false;
            // 
            // btnAccessGroup
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BorderColor = System.Drawing.Color.Transparent;
            appearance29.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnAccessGroup.Appearance = appearance29;
            this.btnAccessGroup.Location = new System.Drawing.Point(542, 374);
            this.btnAccessGroup.Name = "btnAccessGroup";
            this.btnAccessGroup.Size = new System.Drawing.Size(32, 32);
            this.btnAccessGroup.TabIndex = 165;
            this.btnAccessGroup.UseAppStyling = false;
            // 
            // btnRegLoop
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BorderColor = System.Drawing.Color.Transparent;
            appearance30.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance30.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance30.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegLoop.Appearance = appearance30;
            this.btnRegLoop.Location = new System.Drawing.Point(202, 374);
            this.btnRegLoop.Name = "btnRegLoop";
            this.btnRegLoop.Size = new System.Drawing.Size(32, 32);
            this.btnRegLoop.TabIndex = 165;
            this.btnRegLoop.UseAppStyling = false;
            // 
            // btnTimeSchedule
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BorderColor = System.Drawing.Color.Transparent;
            appearance31.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance31.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance31.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnTimeSchedule.Appearance = appearance31;
            this.btnTimeSchedule.Location = new System.Drawing.Point(542, 329);
            this.btnTimeSchedule.Name = "btnTimeSchedule";
            this.btnTimeSchedule.Size = new System.Drawing.Size(32, 32);
            this.btnTimeSchedule.TabIndex = 123;
            this.btnTimeSchedule.UseAppStyling = false;
            // 
            // btnRegSite
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance32.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance32.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegSite.Appearance = appearance32;
            this.btnRegSite.Location = new System.Drawing.Point(202, 329);
            this.btnRegSite.Name = "btnRegSite";
            this.btnRegSite.Size = new System.Drawing.Size(32, 32);
            this.btnRegSite.TabIndex = 123;
            this.btnRegSite.UseAppStyling = false;
            // 
            // btnRegZone
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BorderColor = System.Drawing.Color.Transparent;
            appearance33.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance33.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegZone.Appearance = appearance33;
            this.btnRegZone.Location = new System.Drawing.Point(542, 279);
            this.btnRegZone.Name = "btnRegZone";
            this.btnRegZone.Size = new System.Drawing.Size(32, 32);
            this.btnRegZone.TabIndex = 123;
            this.btnRegZone.UseAppStyling = false;
            // 
            // btnRegBuildingFloor
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnRegBuildingFloor.Appearance = appearance34;
            this.btnRegBuildingFloor.Location = new System.Drawing.Point(202, 284);
            this.btnRegBuildingFloor.Name = "btnRegBuildingFloor";
            this.btnRegBuildingFloor.Size = new System.Drawing.Size(32, 32);
            this.btnRegBuildingFloor.TabIndex = 123;
            this.btnRegBuildingFloor.UseAppStyling = false;
            // 
            // btnSetWizard
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance35.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.btnSetWizard.Appearance = appearance35;
            this.btnSetWizard.Location = new System.Drawing.Point(202, 192);
            this.btnSetWizard.Name = "btnSetWizard";
            this.btnSetWizard.Size = new System.Drawing.Size(32, 32);
            this.btnSetWizard.TabIndex = 123;
            this.btnSetWizard.UseAppStyling = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(95, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(800, 1);
            this.label1.TabIndex = 168;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(95, 612);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(800, 1);
            this.label2.TabIndex = 169;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(95, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 590);
            this.label3.TabIndex = 170;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(496, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 570);
            this.label4.TabIndex = 171;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(894, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 590);
            this.label5.TabIndex = 172;
            // 
            // chkIsNotViewNext
            // 
            this.chkIsNotViewNext.BackColor = System.Drawing.Color.Transparent;
            this.chkIsNotViewNext.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIsNotViewNext.Location = new System.Drawing.Point(142, 581);
            this.chkIsNotViewNext.Name = "chkIsNotViewNext";
            this.chkIsNotViewNext.Size = new System.Drawing.Size(15, 14);
            this.chkIsNotViewNext.TabIndex = 173;
            this.chkIsNotViewNext.CheckedChanged += new System.EventHandler(this.chkIsNotViewNext_CheckedChanged);
            // 
            // lblInActiveNext
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Left";
            appearance36.TextVAlignAsString = "Middle";
            this.lblInActiveNext.Appearance = appearance36;
            this.lblInActiveNext.Location = new System.Drawing.Point(163, 577);
            this.lblInActiveNext.Name = "lblInActiveNext";
            this.lblInActiveNext.Size = new System.Drawing.Size(327, 23);
            this.lblInActiveNext.TabIndex = 174;
            this.lblInActiveNext.Text = "lblInActiveNext";
            // 
            // SystemTask
            // 
            this.Controls.Add(this.lblInActiveNext);
            this.Controls.Add(this.chkIsNotViewNext);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ttlNewUser);
            this.Controls.Add(this.lblNewUserDesc);
            this.Controls.Add(this.btnAccessGroup);
            this.Controls.Add(this.lblRegLoop);
            this.Controls.Add(this.btnRegDoor);
            this.Controls.Add(this.lblRegTimeCodeZone);
            this.Controls.Add(this.lblUseWizard);
            this.Controls.Add(this.btnRegLoop);
            this.Controls.Add(this.lblNotUseWizard);
            this.Controls.Add(this.lblRegAccessGroup);
            this.Controls.Add(this.lblStep4);
            this.Controls.Add(this.lblRegCardholder);
            this.Controls.Add(this.lblStep2);
            this.Controls.Add(this.lblOldUserDesc);
            this.Controls.Add(this.btnSetWizard);
            this.Controls.Add(this.lblSetWizard);
            this.Controls.Add(this.btnRegDevice);
            this.Controls.Add(this.lblRegReader);
            this.Controls.Add(this.lblRegDevice);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.btnTimeSchedule);
            this.Controls.Add(this.btnRegBuildingFloor);
            this.Controls.Add(this.lblRegBuildingFloor);
            this.Controls.Add(this.btnRegCardholder);
            this.Controls.Add(this.lblIntegratedMonitoring);
            this.Controls.Add(this.lblStep6);
            this.Controls.Add(this.btnIntegratedMonitring);
            this.Controls.Add(this.lblSetTimeSchedule);
            this.Controls.Add(this.ttlOldUser);
            this.Controls.Add(this.btnRegZone);
            this.Controls.Add(this.lblStep0);
            this.Controls.Add(this.lblStep3);
            this.Controls.Add(this.lblStep5);
            this.Controls.Add(this.lblRegDoor);
            this.Controls.Add(this.btnRegReader);
            this.Controls.Add(this.lblRegSite);
            this.Controls.Add(this.btnRegSite);
            this.Name = "SystemTask";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Controls.SetChildIndex(this.btnRegSite, 0);
            this.Controls.SetChildIndex(this.lblRegSite, 0);
            this.Controls.SetChildIndex(this.btnRegReader, 0);
            this.Controls.SetChildIndex(this.lblRegDoor, 0);
            this.Controls.SetChildIndex(this.lblStep5, 0);
            this.Controls.SetChildIndex(this.lblStep3, 0);
            this.Controls.SetChildIndex(this.lblStep0, 0);
            this.Controls.SetChildIndex(this.btnRegZone, 0);
            this.Controls.SetChildIndex(this.ttlOldUser, 0);
            this.Controls.SetChildIndex(this.lblSetTimeSchedule, 0);
            this.Controls.SetChildIndex(this.btnIntegratedMonitring, 0);
            this.Controls.SetChildIndex(this.lblStep6, 0);
            this.Controls.SetChildIndex(this.lblIntegratedMonitoring, 0);
            this.Controls.SetChildIndex(this.btnRegCardholder, 0);
            this.Controls.SetChildIndex(this.lblRegBuildingFloor, 0);
            this.Controls.SetChildIndex(this.btnRegBuildingFloor, 0);
            this.Controls.SetChildIndex(this.btnTimeSchedule, 0);
            this.Controls.SetChildIndex(this.lblStep1, 0);
            this.Controls.SetChildIndex(this.lblRegDevice, 0);
            this.Controls.SetChildIndex(this.lblRegReader, 0);
            this.Controls.SetChildIndex(this.btnRegDevice, 0);
            this.Controls.SetChildIndex(this.lblSetWizard, 0);
            this.Controls.SetChildIndex(this.btnSetWizard, 0);
            this.Controls.SetChildIndex(this.lblOldUserDesc, 0);
            this.Controls.SetChildIndex(this.lblStep2, 0);
            this.Controls.SetChildIndex(this.lblRegCardholder, 0);
            this.Controls.SetChildIndex(this.lblStep4, 0);
            this.Controls.SetChildIndex(this.lblRegAccessGroup, 0);
            this.Controls.SetChildIndex(this.lblNotUseWizard, 0);
            this.Controls.SetChildIndex(this.btnRegLoop, 0);
            this.Controls.SetChildIndex(this.lblUseWizard, 0);
            this.Controls.SetChildIndex(this.lblRegTimeCodeZone, 0);
            this.Controls.SetChildIndex(this.btnRegDoor, 0);
            this.Controls.SetChildIndex(this.lblRegLoop, 0);
            this.Controls.SetChildIndex(this.pnlTaskFlow, 0);
            this.Controls.SetChildIndex(this.btnAccessGroup, 0);
            this.Controls.SetChildIndex(this.lblNewUserDesc, 0);
            this.Controls.SetChildIndex(this.ttlNewUser, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.chkIsNotViewNext, 0);
            this.Controls.SetChildIndex(this.lblInActiveNext, 0);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Runs when the application's delay setting changes and repeats the
        /// seconds-to-milliseconds conversion, for example 3 becomes 3000.
        /// </summary>
        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        /// <summary>
        /// The base call runs first and the page texts come after it. Hiding and moving controls
        /// happens last, so it overrides the designer visibility each time Localize runs.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            this.lblSetWizard.Text = localizer.GetLocalizedForm("Menu_Wizard");
            this.lblRegBuildingFloor.Text = localizer.GetLocalizedForm("Menu_RegBuildingFloor");
            this.lblRegSite.Text = localizer.GetLocalizedForm("Menu_RegSite");
            this.lblRegLoop.Text = localizer.GetLocalizedForm("Menu_RegLoop");
            this.lblRegDevice.Text = localizer.GetLocalizedForm("Menu_RegDevice");
            this.lblRegDoor.Text = localizer.GetLocalizedForm("Menu_RegDoor");
            this.lblRegTimeCodeZone.Text = localizer.GetLocalizedForm("Menu_RegTimeCodeZone");
            this.lblSetTimeSchedule.Text = localizer.GetLocalizedForm("Menu_SetTimeSchedule");
            this.lblRegAccessGroup.Text = localizer.GetLocalizedForm("Menu_RegAccessGroup");
            this.lblRegCardholder.Text = localizer.GetLocalizedForm("Menu_CardHolder");
            this.lblIntegratedMonitoring.Text = localizer.GetLocalizedForm("Menu_IntegratedMonitoring");
            this.lblStep0.Text = localizer.GetLocalizedForm("Cmd_Step0");
            this.lblStep1.Text = localizer.GetLocalizedForm("Cmd_Step1");
            this.lblStep2.Text = localizer.GetLocalizedForm("Cmd_Step2");
            this.lblStep3.Text = localizer.GetLocalizedForm("Cmd_Step3");
            this.lblStep4.Text = localizer.GetLocalizedForm("Cmd_Step4");
            this.lblStep5.Text = localizer.GetLocalizedForm("Cmd_Step5");
            this.lblStep6.Text = localizer.GetLocalizedForm("Cmd_Step6");
            this.ttlNewUser.Text = localizer.GetLocalizedForm("Cmd_NewUser");
            this.ttlOldUser.Text = localizer.GetLocalizedForm("Cmd_OldUser");
            this.lblUseWizard.Text = localizer.GetLocalizedForm("Cmd_UseWizard");
            this.lblNotUseWizard.Text = localizer.GetLocalizedForm("Cmd_NotUseWizard");
            this.lblNewUserDesc.Text = localizer.GetLocalizedForm("Cmd_NewUserDesc");
            this.lblOldUserDesc.Text = localizer.GetLocalizedForm("Cmd_OldUserDesc");
            this.lblInActiveNext.Text = localizer.GetLocalizedForm("Cmd_InActiveNext");

            //Tooltip
            this._tooltipMgr.SetUltraToolTip(this.btnSetWizard, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnSetWizard"));
            // The keys name this page and the button, so a renamed button needs a matching tool
            // tip key.
            this._tooltipMgr.SetUltraToolTip(this.btnRegBuildingFloor, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnRegBuildingFloor"));
            this._tooltipMgr.SetUltraToolTip(this.btnRegSite, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnRegSite"));
            this._tooltipMgr.SetUltraToolTip(this.btnRegLoop, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnRegLoop"));
            this._tooltipMgr.SetUltraToolTip(this.btnRegDevice, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnRegDevice"));
            this._tooltipMgr.SetUltraToolTip(this.btnRegDoor, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnRegDoor"));
            this._tooltipMgr.SetUltraToolTip(this.btnRegZone, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnRegZone"));
            this._tooltipMgr.SetUltraToolTip(this.btnTimeSchedule, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnTimeSchedule"));
            this._tooltipMgr.SetUltraToolTip(this.btnAccessGroup, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnAccessGroup"));
            this._tooltipMgr.SetUltraToolTip(this.btnRegCardholder, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnRegCardholder"));
            this._tooltipMgr.SetUltraToolTip(this.btnIntegratedMonitring, ControlData.GetLocalizedToolTipInfo("Ctrl_SystemTask_btnIntegratedMonitring"));
            this._tooltipMgr.SetUltraToolTip(this.chkIsNotViewNext, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_chkIsNotView"));

            // Each task button describes its task with its tool tip text; the page writes it while
            // the pointer is on the button (BaseTaskForm.WriteDescription).
            foreach (Control ctrl in this.Controls)
            {
                // The as cast gives null for labels and other controls, so only task buttons take
                // a description.
                TaskButton taskBtn = ctrl as TaskButton;
                if (taskBtn != null)
                    taskBtn.Description = this._tooltipMgr.GetUltraToolTip(taskBtn).ToolTipText;
            }

            // Wizard와 비관련 직무는 사용불가
            if (SysEnv.Application.RoleId.ToLower() == "admin")
            {
                // Only a role id equal to admin, ignoring case, shows the wizard controls here.
                lblSetWizard.Visible = true;
                lblUseWizard.Visible = true;
                btnSetWizard.Visible = true;
            }
            else
            {
                // Any other role hides the wizard controls.
                lblSetWizard.Visible = false;
                lblUseWizard.Visible = false;
                btnSetWizard.Visible = false;
            }

            // Building and floor is hidden below, so site registration moves into its row at y 284
            // next to lblStep1. Site then appears as step 1.
            this.lblRegSite.Location = this.lblRegBuildingFloor.Location;
            this.btnRegSite.Location = this.btnRegBuildingFloor.Location;

            // These run after the role check, so the wizard controls end up hidden whatever the
            // role.
            this.lblSetWizard.Visible = false;
            this.lblUseWizard.Visible = false;
            this.btnSetWizard.Visible = false;
            this.lblRegBuildingFloor.Visible = false;
            this.btnRegBuildingFloor.Visible = false;

            // With site moved up, the rows for steps 2 to 5 are empty or hidden. Their step
            // numbers and the loop, device and door rows are hidden, which leaves only step 1 in
            // the left column.
            this.lblStep2.Visible = false;
            this.lblStep3.Visible = false;
            this.lblRegLoop.Visible = false;
            this.btnRegLoop.Visible = false;
            this.lblStep4.Visible = false;
            this.lblRegDevice.Visible = false;
            this.btnRegDevice.Visible = false;
            this.lblStep5.Visible = false;
            this.lblRegDoor.Visible = false;
            this.btnRegDoor.Visible = false;
        }

        /// <summary>
        /// Persists the check box to the systemtask element of the config file. An existing element
        /// only has its attributes replaced. A missing one is created under setup with the
        /// attribute already attached. Checking the box, for example, stores isnotview="true" and
        /// sets SystemTaskNotView to true.
        /// </summary>
        private void ApplyConfig()
        {
            StarXmlElement element = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "systemtask");
            StarXmlAttributeList attrs = new StarXmlAttributeList();
            // Lowercase literals are written on purpose, where bool.ToString would give True or
            // False.
            var isnotview = (chkIsNotViewNext.Checked) ? "true" : "false";
            attrs.Add("isnotview", isnotview);

            if (element != null)
            {
                _XmlManager.SetAttributes(SysConstant.Path.ConfigFile, "systemtask", attrs);
            }
            else
            {
                element = new StarXmlElement("systemtask", attrs);
                _XmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", element);
            }
            // The in-memory flag is updated after the file write, so both hold the same value once
            // this returns.
            SysVariable.SystemTaskNotView = chkIsNotViewNext.Checked;
        }

        /// <summary>
        /// No separate save step exists, so the choice is written the moment the box changes.
        /// </summary>
        private void chkIsNotViewNext_CheckedChanged(object sender, EventArgs e)
        {
            this.ApplyConfig();
        }

    }
}
