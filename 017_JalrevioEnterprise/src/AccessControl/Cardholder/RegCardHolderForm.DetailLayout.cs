/*
 * Sets the layout of the cardholder detail tab's personal, contact and vehicle fields, then builds
 * the biometric tab's twelve-column grid of fingerprint controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Infragistics.Win.Misc;


using NITGEN.SDK.NBioBSP;
using System.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Docking;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using Infragistics.Win.UltraWinToolbars;
using Appearance = Infragistics.Win.Appearance;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class RegCardHolderForm : BaseChildAuthActionExplorableForm,
		IRegReaderOwner
	{
		#region 디자이너에서 생성한 코드

		/// <summary>
		/// Assigns properties only, so every control it touches must already be constructed; images
		/// are loaded from the form's resources by control name.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegCardHolderForm));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(987, 510);
			this.tableLayoutPanel5.TabIndex = 68;

			//
			// btnVehicleDelete
			//
			Appearance btnVehicleDelete_Appearance = new Appearance();
			btnVehicleDelete_Appearance.BackColor = Color.Transparent;
			this.btnVehicleDelete.Appearance = btnVehicleDelete_Appearance;
			this.btnVehicleDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnVehicleDelete.Location = new System.Drawing.Point(569, 361);
			this.btnVehicleDelete.Margin = new System.Windows.Forms.Padding(1);
			this.btnVehicleDelete.Name = "btnVehicleDelete";
			this.btnVehicleDelete.Size = new System.Drawing.Size(68, 28);
			this.btnVehicleDelete.TabIndex = 66;
			this.btnVehicleDelete.Text = "btnDelete";
			this.btnVehicleDelete.Visible = false;
			//
			// tbxVehicleType
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxVehicleType, 2);
			this.tbxVehicleType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxVehicleType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxVehicleType.Location = new System.Drawing.Point(153, 363);
			this.tbxVehicleType.Name = "tbxVehicleType";
			this.tbxVehicleType.Size = new System.Drawing.Size(342, 23);
			this.tbxVehicleType.TabIndex = 67;
			//
			// btnVehicleOpen
			//
			Appearance btnVehicleOpen_Appearance = new Appearance();
			btnVehicleOpen_Appearance.BackColor = Color.Transparent;
			this.btnVehicleOpen.Appearance = btnVehicleOpen_Appearance;
			this.btnVehicleOpen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnVehicleOpen.Location = new System.Drawing.Point(499, 361);
			this.btnVehicleOpen.Margin = new System.Windows.Forms.Padding(1);
			this.btnVehicleOpen.Name = "btnVehicleOpen";
			this.btnVehicleOpen.Size = new System.Drawing.Size(68, 28);
			this.btnVehicleOpen.TabIndex = 65;
			this.btnVehicleOpen.Text = "btnOpen";
			this.btnVehicleOpen.Visible = false;
			//
			// titDetailPersonalInfo
			//
			this.tableLayoutPanel5.SetColumnSpan(this.titDetailPersonalInfo, 3);
			this.titDetailPersonalInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titDetailPersonalInfo.Location = new System.Drawing.Point(3, 0);
			this.titDetailPersonalInfo.Name = "titDetailPersonalInfo";
			this.titDetailPersonalInfo.Size = new System.Drawing.Size(492, 30);
			this.titDetailPersonalInfo.TabIndex = 52;
            this.titDetailPersonalInfo.Text = "Details Personal Information";
			//
			// lblJuminNumber
			//
			Appearance lblJuminNumber_Appearance = new Appearance();
			lblJuminNumber_Appearance.BackColor = Color.Transparent;
			lblJuminNumber_Appearance.TextVAlignAsString = "Bottom";
			this.lblJuminNumber.Appearance = lblJuminNumber_Appearance;
			this.lblJuminNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblJuminNumber.Location = new System.Drawing.Point(3, 33);
			this.lblJuminNumber.Name = "lblJuminNumber";
			this.lblJuminNumber.Size = new System.Drawing.Size(144, 24);
			this.lblJuminNumber.TabIndex = 36;
			this.lblJuminNumber.Text = "lblJuminNumber";
			//
			// lblNationality
			//
			Appearance lblNationalityAppearance = new Appearance();
			lblNationalityAppearance.BackColor = Color.Transparent;
			lblNationalityAppearance.TextVAlignAsString = "Bottom";
			this.lblNationality.Appearance = lblNationalityAppearance;
			this.lblNationality.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNationality.Location = new System.Drawing.Point(3, 63);
			this.lblNationality.Name = "lblNationality";
			this.lblNationality.Size = new System.Drawing.Size(144, 24);
			this.lblNationality.TabIndex = 41;
			this.lblNationality.Text = "lblNationality";
			//
			// tbxDriverLicense
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxDriverLicense, 2);
			this.tbxDriverLicense.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxDriverLicense.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxDriverLicense.Location = new System.Drawing.Point(153, 333);
			this.tbxDriverLicense.Name = "tbxDriverLicense";
			this.tbxDriverLicense.Size = new System.Drawing.Size(342, 23);
			this.tbxDriverLicense.TabIndex = 57;
			//
			// tbxPlateNumber
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxPlateNumber, 2);
			this.tbxPlateNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxPlateNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxPlateNumber.Location = new System.Drawing.Point(153, 303);
			this.tbxPlateNumber.Name = "tbxPlateNumber";
			this.tbxPlateNumber.Size = new System.Drawing.Size(342, 23);
			this.tbxPlateNumber.TabIndex = 56;
			//
			// lblEmail
			//
			Appearance lblEmailAppearance = new Appearance();
			lblEmailAppearance.BackColor = Color.Transparent;
			lblEmailAppearance.TextVAlignAsString = "Bottom";
			this.lblEmail.Appearance = lblEmailAppearance;
			this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblEmail.Location = new System.Drawing.Point(3, 93);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(144, 24);
			this.lblEmail.TabIndex = 50;
			this.lblEmail.Text = "lblEmail";
			//
			// lblDriverLicense
			//
			Appearance lblDriverLicenseAppearance = new Appearance();
			lblDriverLicenseAppearance.BackColor = Color.Transparent;
			lblDriverLicenseAppearance.TextVAlignAsString = "Bottom";
			this.lblDriverLicense.Appearance = lblDriverLicenseAppearance;
			this.lblDriverLicense.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblDriverLicense.Location = new System.Drawing.Point(3, 333);
			this.lblDriverLicense.Name = "lblDriverLicense";
			this.lblDriverLicense.Size = new System.Drawing.Size(144, 24);
			this.lblDriverLicense.TabIndex = 55;
			this.lblDriverLicense.Text = "lblDriverLicense";
			//
			// lblGender
			//
			Appearance lblGenderAppearance = new Appearance();
			lblGenderAppearance.BackColor = Color.Transparent;
			lblGenderAppearance.TextVAlignAsString = "Bottom";
			this.lblGender.Appearance = lblGenderAppearance;
			this.lblGender.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGender.Location = new System.Drawing.Point(3, 123);
			this.lblGender.Name = "lblGender";
			this.lblGender.Size = new System.Drawing.Size(144, 24);
			this.lblGender.TabIndex = 42;
			this.lblGender.Text = "lblGender";
			//
			// lblPlateNumber
			//
			Appearance lblPlateNumberAppearance = new Appearance();
			lblPlateNumberAppearance.BackColor = Color.Transparent;
			lblPlateNumberAppearance.TextVAlignAsString = "Bottom";
			this.lblPlateNumber.Appearance = lblPlateNumberAppearance;
			this.lblPlateNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPlateNumber.Location = new System.Drawing.Point(3, 303);
			this.lblPlateNumber.Name = "lblPlateNumber";
			this.lblPlateNumber.Size = new System.Drawing.Size(144, 24);
			this.lblPlateNumber.TabIndex = 54;
			this.lblPlateNumber.Text = "Plate Number";
			//
			// tbxJuminNumber
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxJuminNumber, 2);
			this.tbxJuminNumber.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxJuminNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxJuminNumber.Location = new System.Drawing.Point(153, 33);
			this.tbxJuminNumber.Name = "tbxJuminNumber";
			this.tbxJuminNumber.Size = new System.Drawing.Size(342, 23);
			this.tbxJuminNumber.TabIndex = 43;
			//
			// titVehicleInfo
			//
			this.tableLayoutPanel5.SetColumnSpan(this.titVehicleInfo, 3);
			this.titVehicleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titVehicleInfo.Location = new System.Drawing.Point(3, 270);
			this.titVehicleInfo.Name = "titVehicleInfo";
			this.titVehicleInfo.Size = new System.Drawing.Size(492, 30);
			this.titVehicleInfo.TabIndex = 53;
            this.titVehicleInfo.Text = "Vehicle Information";
			//
			// titContactInfo
			//
			this.tableLayoutPanel5.SetColumnSpan(this.titContactInfo, 3);
			this.titContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titContactInfo.Location = new System.Drawing.Point(3, 150);
			this.titContactInfo.Name = "titContactInfo";
			this.titContactInfo.Size = new System.Drawing.Size(492, 30);
			this.titContactInfo.TabIndex = 58;
            this.titContactInfo.Text = "Contact Information";
			//
			// tbxNationality
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxNationality, 2);
			this.tbxNationality.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxNationality.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxNationality.Location = new System.Drawing.Point(153, 63);
			this.tbxNationality.Name = "tbxNationality";
			this.tbxNationality.Size = new System.Drawing.Size(342, 23);
			this.tbxNationality.TabIndex = 48;
			//
			// tbxEmail
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxEmail, 2);
			this.tbxEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxEmail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxEmail.Location = new System.Drawing.Point(153, 93);
			this.tbxEmail.Name = "tbxEmail";
			this.tbxEmail.Size = new System.Drawing.Size(342, 23);
			this.tbxEmail.TabIndex = 51;
			//
			// lblVehicleType
			//
			Appearance lblVehicleTypeAppearance = new Appearance();
			lblVehicleTypeAppearance.BackColor = Color.Transparent;
			lblVehicleTypeAppearance.TextVAlignAsString = "Bottom";
			this.lblVehicleType.Appearance = lblVehicleTypeAppearance;
			this.lblVehicleType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVehicleType.Location = new System.Drawing.Point(3, 363);
			this.lblVehicleType.Name = "lblVehicleType";
			this.lblVehicleType.Size = new System.Drawing.Size(144, 24);
			this.lblVehicleType.TabIndex = 59;
            this.lblVehicleType.Text = "Vehicle Type";
			//
			// rbtnFemale
			//
			this.rbtnFemale.AutoSize = true;
			this.rbtnFemale.Location = new System.Drawing.Point(641, 93);
			this.rbtnFemale.Name = "rbtnFemale";
            this.rbtnFemale.Text = "rbtnFemale";
			this.rbtnFemale.Size = new System.Drawing.Size(86, 18);
			this.rbtnFemale.TabIndex = 33;
			this.rbtnFemale.TabStop = true;
			this.rbtnFemale.UseVisualStyleBackColor = true;
			//
			// rbtnMale
			//
			this.rbtnMale.AutoSize = true;
			this.rbtnMale.Location = new System.Drawing.Point(641, 123);
            this.rbtnMale.Text = "rbtnMale";
			this.rbtnMale.Name = "rbtnMale";
			this.rbtnMale.Size = new System.Drawing.Size(72, 18);
			this.rbtnMale.TabIndex = 32;
			this.rbtnMale.TabStop = true;
			this.rbtnMale.UseVisualStyleBackColor = true;
			//
			// optionSetGender
			//
			Appearance optionSetGenderAppearance = new Appearance();
			optionSetGenderAppearance.TextHAlignAsString = "Center";
			optionSetGenderAppearance.TextVAlignAsString = "Middle";
			this.optionSetGender.Appearance = optionSetGenderAppearance;
			this.optionSetGender.BackColor = System.Drawing.Color.Transparent;
			this.optionSetGender.BackColorInternal = System.Drawing.Color.Transparent;
			this.optionSetGender.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optionSetGender.Dock = System.Windows.Forms.DockStyle.Fill;
			ValueListItem gender_Male = new ValueListItem();
			gender_Male.DataValue = "Male";
            gender_Male.DisplayText = "rbtnMale";
			ValueListItem gender_Female = new ValueListItem();
			gender_Female.DataValue = "Female";
            gender_Female.DisplayText = "rbtnFemale";
            this.optionSetGender.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            gender_Male,
            gender_Female});
			this.optionSetGender.Location = new System.Drawing.Point(153, 123);
			this.optionSetGender.Name = "optionSetGender";
			this.optionSetGender.Size = new System.Drawing.Size(168, 24);
			this.optionSetGender.TabIndex = 68;
			//
			// pbxVehicle
			//
			this.pbxVehicle.BackColor = System.Drawing.Color.Transparent;
			this.pbxVehicle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel5.SetColumnSpan(this.pbxVehicle, 2);
			this.pbxVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxVehicle.Location = new System.Drawing.Point(501, 303);
			this.pbxVehicle.Name = "pbxVehicle";
			this.tableLayoutPanel5.SetRowSpan(this.pbxVehicle, 2);
			this.pbxVehicle.Size = new System.Drawing.Size(134, 54);
			this.pbxVehicle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbxVehicle.TabIndex = 64;
			this.pbxVehicle.TabStop = false;
			this.pbxVehicle.Visible = false;
			//
			// titVehiclePhoto
			//
			this.tableLayoutPanel5.SetColumnSpan(this.titVehiclePhoto, 2);
			this.titVehiclePhoto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titVehiclePhoto.Location = new System.Drawing.Point(501, 270);
			this.titVehiclePhoto.Name = "titVehiclePhoto";
			this.titVehiclePhoto.Size = new System.Drawing.Size(134, 30);
			this.titVehiclePhoto.TabIndex = 69;
            this.titVehiclePhoto.Text = "Vehicle Photo";
			this.titVehiclePhoto.Visible = false;
			//
			// lblTelePhoneOffice
			//
			Appearance lblTelePhoneOfficeAppearance = new Appearance();
			lblTelePhoneOfficeAppearance.BackColor = Color.Transparent;
			lblTelePhoneOfficeAppearance.TextVAlignAsString = "Bottom";
			this.lblTelePhoneOffice.Appearance = lblTelePhoneOfficeAppearance;
			this.lblTelePhoneOffice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTelePhoneOffice.Location = new System.Drawing.Point(3, 243);
			this.lblTelePhoneOffice.Name = "lblTelePhoneOffice";
			this.lblTelePhoneOffice.Size = new System.Drawing.Size(144, 24);
			this.lblTelePhoneOffice.TabIndex = 61;
            this.lblTelePhoneOffice.Text = "lblTelephone(Office)";
			//
			// tbxTelephoneOffice
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxTelephoneOffice, 2);
			this.tbxTelephoneOffice.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxTelephoneOffice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxTelephoneOffice.Location = new System.Drawing.Point(153, 243);
			this.tbxTelephoneOffice.Name = "tbxTelephoneOffice";
			this.tbxTelephoneOffice.Size = new System.Drawing.Size(342, 23);
			this.tbxTelephoneOffice.TabIndex = 62;

			//
			// lblTelephoneHome
			//
			Appearance lblTelephoneHomeAppearance = new Appearance();
			lblTelephoneHomeAppearance.BackColor = Color.Transparent;
			lblTelephoneHomeAppearance.TextVAlignAsString = "Bottom";
			this.lblTelephoneHome.Appearance = lblTelephoneHomeAppearance;
			this.lblTelephoneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTelephoneHome.Location = new System.Drawing.Point(3, 213);
			this.lblTelephoneHome.Name = "lblTelephoneHome";
			this.lblTelephoneHome.Size = new System.Drawing.Size(144, 24);
			this.lblTelephoneHome.TabIndex = 37;
            this.lblTelephoneHome.Text = "lblTelephone(Home)";
			//
			// tbxTelephoneHome
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxTelephoneHome, 2);
			this.tbxTelephoneHome.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxTelephoneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxTelephoneHome.Location = new System.Drawing.Point(153, 213);
			this.tbxTelephoneHome.Name = "tbxTelephoneHome";
			this.tbxTelephoneHome.Size = new System.Drawing.Size(342, 23);
			this.tbxTelephoneHome.TabIndex = 44;

			//
			// lblMobilePhone
			//
			Appearance lblMobilePhoneAppearance = new Appearance();
			lblMobilePhoneAppearance.BackColor = Color.Transparent;
			lblMobilePhoneAppearance.TextVAlignAsString = "Bottom";
			this.lblMobilePhone.Appearance = lblMobilePhoneAppearance;
			this.lblMobilePhone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMobilePhone.Location = new System.Drawing.Point(3, 183);
			this.lblMobilePhone.Name = "lblMobilePhone";
			this.lblMobilePhone.Size = new System.Drawing.Size(144, 24);
			this.lblMobilePhone.TabIndex = 38;
            this.lblMobilePhone.Text = "lblMobilePhone";
			//
			// tbxMobilePhone
			//
			this.tableLayoutPanel5.SetColumnSpan(this.tbxMobilePhone, 2);
			this.tbxMobilePhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.tbxMobilePhone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxMobilePhone.Location = new System.Drawing.Point(153, 183);
			this.tbxMobilePhone.Name = "tbxMobilePhone";
			this.tbxMobilePhone.Size = new System.Drawing.Size(342, 23);
			this.tbxMobilePhone.TabIndex = 45;

			//
			// gbxGender
			//
			Appearance gbxAppearance = new Appearance();
			gbxAppearance.BackColor = Color.Transparent;
			this.gbxGender.Appearance = gbxAppearance;
			this.gbxGender.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.gbxGender.Location = new System.Drawing.Point(194, 132);
			this.gbxGender.Name = "gbxGender";
			this.gbxGender.Size = new System.Drawing.Size(160, 26);
			this.gbxGender.TabIndex = 49;
			//
			// tabPageBiometric
			//
			this.tabPageBiometric.Controls.Add(this.tableLayoutPanel6);
			this.tabPageBiometric.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageBiometric.Name = "tabPageBiometric";
            this.tabPageBiometric.Size = new System.Drawing.Size(987, 510);
			this.tableLayoutPanel6.ColumnCount = 12;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel6.Controls.Add(this.titBiometricRegisterReceive, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.titBioInfo, 6, 0);
			this.tableLayoutPanel6.Controls.Add(this.rbtnBioReaderFingerPrinter, 1, 7);
			this.tableLayoutPanel6.Controls.Add(this.rbtnReceiveFingerPrinter, 1, 8);
			this.tableLayoutPanel6.Controls.Add(this.lblSelectFingerPrintReader, 1, 9);
			this.tableLayoutPanel6.Controls.Add(this.cmbFPReader, 3, 9);
			this.tableLayoutPanel6.Controls.Add(this.lblHamsterDescription, 7, 1);
			this.tableLayoutPanel6.Controls.Add(this.tbxBioMetricData, 1, 14);
			this.tableLayoutPanel6.Controls.Add(this.btnFingerReceive, 3, 10);
			this.tableLayoutPanel6.Controls.Add(this.btnFPCapture, 1, 10);
			this.tableLayoutPanel6.Controls.Add(this.lblBioMetricData, 1, 13);
			this.tableLayoutPanel6.Controls.Add(this.titBioInfoManagement, 1, 11);
			this.tableLayoutPanel6.Controls.Add(this.dgridHiddenFingerPrint, 11, 8);
			this.tableLayoutPanel6.Controls.Add(this.lblFingerReaderDescription, 1, 4);
			this.tableLayoutPanel6.Controls.Add(this.pbxFinger006, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.lblBioInfoUse, 1, 12);
			this.tableLayoutPanel6.Controls.Add(this.cmbFPModuleType, 7, 13);
			this.tableLayoutPanel6.Controls.Add(this.cbxBioInfoUse, 3, 12);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox2, 5, 3);
			this.tableLayoutPanel6.Controls.Add(this.pbxFgr006, 8, 13);
			this.tableLayoutPanel6.Controls.Add(this.pictureBox3, 9, 13);
			this.tableLayoutPanel6.Controls.Add(this.rbtnHamsterFingerPrint, 4, 12);
			this.tableLayoutPanel6.Controls.Add(this.lblSelectFingerPrintModuleType, 10, 13);
			this.tableLayoutPanel6.Controls.Add(this.pbxHamster, 6, 1);
			this.tableLayoutPanel6.Controls.Add(this.pbxFingerprint2, 7, 3);
			this.tableLayoutPanel6.Controls.Add(this.pbxFingerprint1, 6, 3);
			this.tableLayoutPanel6.Controls.Add(this.lblFgr006SR, 9, 12);
			this.tableLayoutPanel6.Controls.Add(this.lblFinger006SR, 8, 12);
			this.tableLayoutPanel6.Controls.Add(this.pbxFingerprint3, 8, 3);
			this.tableLayoutPanel6.Controls.Add(this.pbxFingerprint4, 9, 3);
			this.tableLayoutPanel6.Controls.Add(this.pbxFingerprint5, 10, 3);
			this.tableLayoutPanel6.Controls.Add(this.pnlQuality1, 6, 7);
			this.tableLayoutPanel6.Controls.Add(this.pnlQuality2, 7, 7);
			this.tableLayoutPanel6.Controls.Add(this.btnHamsterCapture, 6, 8);
			this.tableLayoutPanel6.Controls.Add(this.lblQuality, 6, 9);
			this.tableLayoutPanel6.Controls.Add(this.lblQualityDescription, 6, 10);
			this.tableLayoutPanel6.Controls.Add(this.dgridHiddenFingerPrintReader, 6, 13);
			this.tableLayoutPanel6.Controls.Add(this.pnlQuality3, 8, 7);
			this.tableLayoutPanel6.Controls.Add(this.panel5, 9, 7);
			this.tableLayoutPanel6.Controls.Add(this.panel6, 10, 7);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 18;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(987, 510);
			this.tableLayoutPanel6.TabIndex = 77;
			//
			// titBiometricRegisterReceive
			//
			this.tableLayoutPanel6.SetColumnSpan(this.titBiometricRegisterReceive, 4);
			this.titBiometricRegisterReceive.Location = new System.Drawing.Point(23, 0);
			this.titBiometricRegisterReceive.Name = "titBiometricRegisterReceive";
			this.titBiometricRegisterReceive.Size = new System.Drawing.Size(414, 30);
			this.titBiometricRegisterReceive.TabIndex = 0;
            this.titBiometricRegisterReceive.Text = "지문 인식기를 이용한 지문 관리";
			//
			// titBioInfo
			//
			this.tableLayoutPanel6.SetColumnSpan(this.titBioInfo, 6);
			this.titBioInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titBioInfo.Location = new System.Drawing.Point(445, 0);
			this.titBioInfo.Name = "titBioInfo";
			this.titBioInfo.Size = new System.Drawing.Size(539, 30);
			this.titBioInfo.TabIndex = 1;
            this.titBioInfo.Text = "등록된 생체정보";
			//
			// rbtnBioReaderFingerPrinter
			//
			this.rbtnBioReaderFingerPrinter.AutoSize = true;
			this.tableLayoutPanel6.SetColumnSpan(this.rbtnBioReaderFingerPrinter, 5);
			this.rbtnBioReaderFingerPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnBioReaderFingerPrinter.Text = "rbtnFingerPrinter";
			this.rbtnBioReaderFingerPrinter.Location = new System.Drawing.Point(23, 215);
			this.rbtnBioReaderFingerPrinter.Name = "rbtnBioReaderFingerPrinter";
			this.rbtnBioReaderFingerPrinter.Size = new System.Drawing.Size(416, 24);
			this.rbtnBioReaderFingerPrinter.TabIndex = 6;
			this.rbtnBioReaderFingerPrinter.TabStop = true;
			this.rbtnBioReaderFingerPrinter.UseVisualStyleBackColor = true;
			//
			// rbtnReceiveFingerPrinter
			//
			this.rbtnReceiveFingerPrinter.AutoSize = true;
			this.tableLayoutPanel6.SetColumnSpan(this.rbtnReceiveFingerPrinter, 5);
			this.rbtnReceiveFingerPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnReceiveFingerPrinter.Text = "rbtnReceiveFingerPrinter";
			this.rbtnReceiveFingerPrinter.Location = new System.Drawing.Point(23, 245);
			this.rbtnReceiveFingerPrinter.Name = "rbtnReceiveFingerPrinter";
			this.rbtnReceiveFingerPrinter.Size = new System.Drawing.Size(416, 24);
			this.rbtnReceiveFingerPrinter.TabIndex = 7;
			this.rbtnReceiveFingerPrinter.TabStop = true;
			this.rbtnReceiveFingerPrinter.UseVisualStyleBackColor = true;
			//
			// lblSelectFingerPrintReader
			//
			Appearance lblSelectFingerPrintReader_Appearance = new Appearance();
			lblSelectFingerPrintReader_Appearance.TextVAlignAsString = "Middle";
			this.lblSelectFingerPrintReader.Appearance = lblSelectFingerPrintReader_Appearance;
			this.tableLayoutPanel6.SetColumnSpan(this.lblSelectFingerPrintReader, 2);
			this.lblSelectFingerPrintReader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSelectFingerPrintReader.Location = new System.Drawing.Point(23, 275);
			this.lblSelectFingerPrintReader.Name = "lblSelectFingerPrintReader";
			this.lblSelectFingerPrintReader.Size = new System.Drawing.Size(204, 24);
			this.lblSelectFingerPrintReader.TabIndex = 71;
            this.lblSelectFingerPrintReader.Text = "lblSelectFingerPrintReader";
			//
			// cmbFPReader
			//
			this.tableLayoutPanel6.SetColumnSpan(this.cmbFPReader, 2);
			this.cmbFPReader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cmbFPReader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbFPReader.Location = new System.Drawing.Point(233, 275);
			this.cmbFPReader.Name = "cmbFPReader";
			this.cmbFPReader.Size = new System.Drawing.Size(204, 23);
			this.cmbFPReader.TabIndex = 73;
			//
			// lblHamsterDescription
			//
			this.tableLayoutPanel6.SetColumnSpan(this.lblHamsterDescription, 5);
			this.lblHamsterDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHamsterDescription.Location = new System.Drawing.Point(553, 33);
			this.lblHamsterDescription.Name = "lblHamsterDescription";
			this.tableLayoutPanel6.SetRowSpan(this.lblHamsterDescription, 2);
			this.lblHamsterDescription.Size = new System.Drawing.Size(431, 66);
			this.lblHamsterDescription.TabIndex = 84;
            this.lblHamsterDescription.Text = "lblHamsterDescription";
			//
			// tbxBioMetricData
			//
			this.tableLayoutPanel6.SetColumnSpan(this.tbxBioMetricData, 11);
			this.tbxBioMetricData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxBioMetricData.Location = new System.Drawing.Point(23, 425);
			this.tbxBioMetricData.Multiline = true;
			this.tbxBioMetricData.Name = "tbxBioMetricData";
			this.tbxBioMetricData.ReadOnly = true;
			this.tableLayoutPanel6.SetRowSpan(this.tbxBioMetricData, 3);
			this.tbxBioMetricData.Size = new System.Drawing.Size(961, 72);
			this.tbxBioMetricData.TabIndex = 15;
			//
			// btnFingerReceive
			//
			this.tableLayoutPanel6.SetColumnSpan(this.btnFingerReceive, 2);
			this.btnFingerReceive.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFingerReceive.Location = new System.Drawing.Point(231, 303);
			this.btnFingerReceive.Margin = new System.Windows.Forms.Padding(1);
			this.btnFingerReceive.Name = "btnFingerReceive";
			this.btnFingerReceive.Size = new System.Drawing.Size(208, 28);
			this.btnFingerReceive.TabIndex = 80;
            this.btnFingerReceive.Text = "btnFingerReceive";
			//
			// btnFPCapture
			//
			this.tableLayoutPanel6.SetColumnSpan(this.btnFPCapture, 2);
			this.btnFPCapture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFPCapture.Location = new System.Drawing.Point(21, 303);
			this.btnFPCapture.Margin = new System.Windows.Forms.Padding(1);
			this.btnFPCapture.Name = "btnFPCapture";
			this.btnFPCapture.Size = new System.Drawing.Size(208, 28);
			this.btnFPCapture.TabIndex = 8;
            this.btnFPCapture.Text = "btnCapture";
			//
			// lblBioMetricData
			//
			Appearance lblBioMetricData_Appearance = new Appearance();
			lblBioMetricData_Appearance.TextVAlignAsString = "Middle";
			this.lblBioMetricData.Appearance = lblBioMetricData_Appearance;
			this.tableLayoutPanel6.SetColumnSpan(this.lblBioMetricData, 5);
			this.lblBioMetricData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBioMetricData.Location = new System.Drawing.Point(23, 395);
			this.lblBioMetricData.Name = "lblBioMetricData";
			this.lblBioMetricData.Size = new System.Drawing.Size(416, 24);
			this.lblBioMetricData.TabIndex = 14;
            this.lblBioMetricData.Text = "lblBioMetricData    (128bit Encryption)";
			//
			// titBioInfoManagement
			//
			this.tableLayoutPanel6.SetColumnSpan(this.titBioInfoManagement, 5);
			this.titBioInfoManagement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titBioInfoManagement.Location = new System.Drawing.Point(23, 332);
			this.titBioInfoManagement.Name = "titBioInfoManagement";
			this.titBioInfoManagement.Size = new System.Drawing.Size(416, 30);
			this.titBioInfoManagement.TabIndex = 10;
            this.titBioInfoManagement.Text = "등록된 지문 정보 관리";
			
			//
			// dgridHiddenFingerPrint
			//
			Appearance ugridHiddenFingerPrintAppearance4= new Appearance();
			ugridHiddenFingerPrintAppearance4.BackColor = SystemColors.Window;
			ugridHiddenFingerPrintAppearance4.BorderColor = SystemColors.InactiveCaption;
			dgridHiddenFingerPrint.DisplayLayout.Appearance = ugridHiddenFingerPrintAppearance4;
			this.dgridHiddenFingerPrint.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.dgridHiddenFingerPrint.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			Appearance ugridHiddenFingerPrintAppearance = new Appearance();
			ugridHiddenFingerPrintAppearance.BackColor = SystemColors.ActiveBorder;
			ugridHiddenFingerPrintAppearance.BackColor2 = SystemColors.ControlDark;
			ugridHiddenFingerPrintAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ugridHiddenFingerPrintAppearance.BorderColor = SystemColors.Window;
			this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.Appearance = ugridHiddenFingerPrintAppearance;
			Appearance ugridHiddenFingerPrintAppearance2 = new Appearance();
			ugridHiddenFingerPrintAppearance2.ForeColor = SystemColors.GrayText;
			this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.BandLabelAppearance = ugridHiddenFingerPrintAppearance2;
            this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Appearance ugridHiddenFingerPrintAppearance3 = new Appearance();
			ugridHiddenFingerPrintAppearance3.BackColor = SystemColors.ControlLightLight;
			ugridHiddenFingerPrintAppearance3.BackColor2 = SystemColors.Control;
			ugridHiddenFingerPrintAppearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			ugridHiddenFingerPrintAppearance3.ForeColor = SystemColors.GrayText;
			this.dgridHiddenFingerPrint.DisplayLayout.GroupByBox.PromptAppearance = ugridHiddenFingerPrintAppearance3;
            this.dgridHiddenFingerPrint.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridHiddenFingerPrint.DisplayLayout.MaxRowScrollRegions = 1;
			Appearance ugridHiddenFingerPrintAppearance5 = new Appearance();
			ugridHiddenFingerPrintAppearance5.BackColor = SystemColors.Window;
			ugridHiddenFingerPrintAppearance5.ForeColor = SystemColors.ControlText;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.ActiveCellAppearance = ugridHiddenFingerPrintAppearance5;
			Appearance ugridHiddenFingerPrintAppearance6 = new Appearance();
			ugridHiddenFingerPrintAppearance6.BackColor = SystemColors.Highlight;
			ugridHiddenFingerPrintAppearance6.ForeColor = SystemColors.HighlightText;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.ActiveRowAppearance = ugridHiddenFingerPrintAppearance6;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			Appearance ugridHiddenFingerPrintAppearance7 = new Appearance();
			ugridHiddenFingerPrintAppearance7.BackColor = SystemColors.Window;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.CardAreaAppearance = ugridHiddenFingerPrintAppearance7;
			Appearance ugridHiddenFingerPrintAppearance8 = new Appearance();
			ugridHiddenFingerPrintAppearance8.BorderColor = Color.Silver;
			ugridHiddenFingerPrintAppearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.CellAppearance = ugridHiddenFingerPrintAppearance8;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.CellPadding = 0;
			Appearance ugridHiddenFingerPrintAppearance9 = new Appearance();
			ugridHiddenFingerPrintAppearance9.BackColor = SystemColors.Control;
			ugridHiddenFingerPrintAppearance9.BackColor2 = SystemColors.ControlDark;
			ugridHiddenFingerPrintAppearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			ugridHiddenFingerPrintAppearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			ugridHiddenFingerPrintAppearance9.BorderColor = SystemColors.Window;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.GroupByRowAppearance = ugridHiddenFingerPrintAppearance9;
			Appearance ugridHiddenFingerPrintAppearance10 = new Appearance();
			ugridHiddenFingerPrintAppearance10.TextHAlignAsString = "Left";
			this.dgridHiddenFingerPrint.DisplayLayout.Override.HeaderAppearance = ugridHiddenFingerPrintAppearance10;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			Appearance ugridHiddenFingerPrintAppearance11 = new Appearance();
			ugridHiddenFingerPrintAppearance11.BackColor = SystemColors.Window;
			ugridHiddenFingerPrintAppearance11.BorderColor = Color.Silver;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.RowAppearance = ugridHiddenFingerPrintAppearance11;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			Appearance ugridHiddenFingerPrintAppearance12 = new Appearance();
			ugridHiddenFingerPrintAppearance12.BackColor = SystemColors.ControlLight;
			this.dgridHiddenFingerPrint.DisplayLayout.Override.TemplateAddRowAppearance = ugridHiddenFingerPrintAppearance12;
			this.dgridHiddenFingerPrint.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.dgridHiddenFingerPrint.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.dgridHiddenFingerPrint.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.dgridHiddenFingerPrint.Location = new System.Drawing.Point(985, 245);
			this.dgridHiddenFingerPrint.Name = "dgridHiddenFingerPrint";
			this.dgridHiddenFingerPrint.Size = new System.Drawing.Size(1, 24);
			this.dgridHiddenFingerPrint.TabIndex = 75;
			this.dgridHiddenFingerPrint.Text = "ultraGrid3";
			//
			// lblFingerReaderDescription
			//
			this.tableLayoutPanel6.SetColumnSpan(this.lblFingerReaderDescription, 5);
			this.lblFingerReaderDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFingerReaderDescription.Location = new System.Drawing.Point(23, 135);
			this.lblFingerReaderDescription.Name = "lblFingerReaderDescription";
			this.tableLayoutPanel6.SetRowSpan(this.lblFingerReaderDescription, 3);
			this.lblFingerReaderDescription.Size = new System.Drawing.Size(416, 74);
			this.lblFingerReaderDescription.TabIndex = 92;
            this.lblFingerReaderDescription.Text = "lblFingerReaderDescription";
			//
			// pbxFinger006
			//
			this.pbxFinger006.BackColor = Color.Transparent;
			this.tableLayoutPanel6.SetColumnSpan(this.pbxFinger006, 4);
			this.pbxFinger006.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxFinger006.Image = ((System.Drawing.Image)(resources.GetObject("pbxFinger006.Image")));
			this.pbxFinger006.Location = new System.Drawing.Point(23, 33);
			this.pbxFinger006.Name = "pbxFinger006";
			this.tableLayoutPanel6.SetRowSpan(this.pbxFinger006, 3);
			this.pbxFinger006.Size = new System.Drawing.Size(414, 96);
			this.pbxFinger006.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxFinger006.TabIndex = 82;
			this.pbxFinger006.TabStop = false;
			//
			// lblBioInfoUse
			//
			Appearance lblBioInfoUse_Appearance = new Appearance();
			lblBioInfoUse_Appearance.BackColor = Color.Transparent;
			lblBioInfoUse_Appearance.TextVAlignAsString = "Middle";
			this.lblBioInfoUse.Appearance = lblBioInfoUse_Appearance;
			this.tableLayoutPanel6.SetColumnSpan(this.lblBioInfoUse, 2);
			this.lblBioInfoUse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBioInfoUse.Location = new System.Drawing.Point(23, 365);
			this.lblBioInfoUse.Name = "lblBioInfoUse";
			this.lblBioInfoUse.Size = new System.Drawing.Size(204, 24);
			this.lblBioInfoUse.TabIndex = 65;
            this.lblBioInfoUse.Text = "lblBioInfoUse";
			//
			// cmbFPModuleType
			//
			this.cmbFPModuleType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cmbFPModuleType.Location = new System.Drawing.Point(553, 395);
			this.cmbFPModuleType.Name = "cmbFPModuleType";
			this.cmbFPModuleType.Size = new System.Drawing.Size(52, 23);
			this.cmbFPModuleType.TabIndex = 74;
			//
			// cbxBioInfoUse
			//
			Appearance cbxBioInfoUse_Appearance = new Appearance();
			cbxBioInfoUse_Appearance.TextVAlignAsString = "Bottom";
			this.cbxBioInfoUse.Appearance = cbxBioInfoUse_Appearance;
			this.cbxBioInfoUse.BackColor = System.Drawing.Color.Transparent;
			this.cbxBioInfoUse.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbxBioInfoUse.GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;
			this.cbxBioInfoUse.Location = new System.Drawing.Point(233, 365);
			this.cbxBioInfoUse.Name = "cbxBioInfoUse";
			this.cbxBioInfoUse.Size = new System.Drawing.Size(19, 14);
			this.cbxBioInfoUse.TabIndex = 64;
			//
			// pictureBox2
			//
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(443, 105);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(1, 1);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox2.TabIndex = 94;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			//
			// pbxFgr006
			//
			this.pbxFgr006.BackColor = System.Drawing.Color.Transparent;
			this.pbxFgr006.Image = ((System.Drawing.Image)(resources.GetObject("pbxFgr006.Image")));
			this.pbxFgr006.Location = new System.Drawing.Point(661, 395);
			this.pbxFgr006.Name = "pbxFgr006";
			this.pbxFgr006.Size = new System.Drawing.Size(22, 24);
			this.pbxFgr006.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxFgr006.TabIndex = 83;
			this.pbxFgr006.TabStop = false;
			this.pbxFgr006.Visible = false;
			//
			// pictureBox3
			//
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(769, 395);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(22, 24);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 95;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Visible = false;
			//
			// rbtnHamsterFingerPrint
			//
			this.rbtnHamsterFingerPrint.AutoSize = true;
			this.tableLayoutPanel6.SetColumnSpan(this.rbtnHamsterFingerPrint, 4);
			this.rbtnHamsterFingerPrint.Location = new System.Drawing.Point(338, 365);
			this.rbtnHamsterFingerPrint.Name = "rbtnHamsterFingerPrint";
            this.rbtnHamsterFingerPrint.Text = "rbtnHamster";
			this.rbtnHamsterFingerPrint.Size = new System.Drawing.Size(93, 18);
			this.rbtnHamsterFingerPrint.TabIndex = 5;
			this.rbtnHamsterFingerPrint.TabStop = true;
			this.rbtnHamsterFingerPrint.UseVisualStyleBackColor = true;
			this.rbtnHamsterFingerPrint.Visible = false;
			//
			// lblSelectFingerPrintModuleType
			//
			Appearance lblSelectFingerPrintModuleType_Appearance = new Appearance();
			lblSelectFingerPrintModuleType_Appearance.TextVAlignAsString = "Middle";
			this.lblSelectFingerPrintModuleType.Appearance = lblSelectFingerPrintModuleType_Appearance;
			this.lblSelectFingerPrintModuleType.Location = new System.Drawing.Point(877, 395);
			this.lblSelectFingerPrintModuleType.Name = "lblSelectFingerPrintModuleType";
			this.lblSelectFingerPrintModuleType.Size = new System.Drawing.Size(52, 14);
			this.lblSelectFingerPrintModuleType.TabIndex = 72;
            this.lblSelectFingerPrintModuleType.Text = "lblSelectFingerPrintModuleType";
			//
			// pbxHamster
			//
            this.pbxHamster.BackColor = System.Drawing.Color.Transparent;
            this.pbxHamster.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		#endregion
	}
}
