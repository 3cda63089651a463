/*
 * Lays out a three-section parameter panel: date range and output directory, a read-only filter
 * block, and a schedule block. Dates, output directory, schedule and recurring flag are bound to
 * ReportParam columns. The five filter text boxes are read-only and carry no binding here.
 */
namespace Erp.UI.Proc.PEElecPercCertGenProc
{


    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        public Ice.Lib.Framework.EpiTextBox txtTaxType;
        public Ice.Lib.Framework.EpiTextBox txtCustomer;
        private Ice.Lib.Framework.EpiLabel lblTaxType;
        private Ice.Lib.Framework.EpiLabel lbCustomer;
        private Ice.Lib.Framework.EpiLabel lblFromDate;
        /// <summary>
        /// Binds both ReportParam.FromDate and a FromDateToken column, so either a concrete date or
        /// a token can be stored.
        /// </summary>
        public Ice.Lib.Framework.EpiTokenDate tdtFromDate;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        /// <summary>
        /// DropDownList style limits the schedule to listed values, stored in
        /// ReportParam.AgentSchedNum.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiGroupBox grpOptions;
        private Ice.Lib.Framework.EpiGroupBox grbSched;
        private Ice.Lib.Framework.EpiLabel lblToDate;
        public Ice.Lib.Framework.EpiTokenDate tdtToDate;
        public Ice.Lib.Framework.EpiTextBox txtCertificate;
        public Ice.Lib.Framework.EpiTextBox txtReportCategory;
        private Ice.Lib.Framework.EpiLabel lblCertificate;
        private Ice.Lib.Framework.EpiLabel lblReportCategory;
        public Ice.Lib.Framework.EpiTextBox txtPaymentNum;
        private Ice.Lib.Framework.EpiLabel lblPaymentNum;
        private Ice.Lib.Framework.EpiButton btnOutputDir;
        /// <summary>
        /// Bound to ReportParam.OutputDirectory, with the button beside it as its label.
        /// </summary>
        private Ice.Lib.Framework.EpiTextBox txtOuputDir;
        private System.ComponentModel.IContainer components;

        public DetailPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container exists only after InitializeComponent, hence the null check.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtPaymentNum = new Ice.Lib.Framework.EpiTextBox();
            this.lblPaymentNum = new Ice.Lib.Framework.EpiLabel();
            this.txtCertificate = new Ice.Lib.Framework.EpiTextBox();
            this.txtReportCategory = new Ice.Lib.Framework.EpiTextBox();
            this.lblCertificate = new Ice.Lib.Framework.EpiLabel();
            this.lblReportCategory = new Ice.Lib.Framework.EpiLabel();
            this.lblTaxType = new Ice.Lib.Framework.EpiLabel();
            this.txtTaxType = new Ice.Lib.Framework.EpiTextBox();
            this.txtCustomer = new Ice.Lib.Framework.EpiTextBox();
            this.lbCustomer = new Ice.Lib.Framework.EpiLabel();
            this.grpOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.btnOutputDir = new Ice.Lib.Framework.EpiButton();
            this.txtOuputDir = new Ice.Lib.Framework.EpiTextBox();
            this.lblToDate = new Ice.Lib.Framework.EpiLabel();
            this.tdtToDate = new Ice.Lib.Framework.EpiTokenDate();
            this.tdtFromDate = new Ice.Lib.Framework.EpiTokenDate();
            this.lblFromDate = new Ice.Lib.Framework.EpiLabel();
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOuputDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtPaymentNum);
            this.grpFilter.Controls.Add(this.lblPaymentNum);
            this.grpFilter.Controls.Add(this.txtCertificate);
            this.grpFilter.Controls.Add(this.txtReportCategory);
            this.grpFilter.Controls.Add(this.lblCertificate);
            this.grpFilter.Controls.Add(this.lblReportCategory);
            this.grpFilter.Controls.Add(this.lblTaxType);
            this.grpFilter.Controls.Add(this.txtTaxType);
            this.grpFilter.Controls.Add(this.txtCustomer);
            this.grpFilter.Controls.Add(this.lbCustomer);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 113);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(522, 99);
            this.grpFilter.TabIndex = 21;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // txtPaymentNum
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtPaymentNum.Appearance = appearance1;
            this.txtPaymentNum.AutoSize = false;
            this.txtPaymentNum.EpiGuid = "fa5e234f-b8c2-44a9-bd91-a21acc82d6f8";
            this.txtPaymentNum.EpiLabel = "lblPaymentNum";
            this.txtPaymentNum.Location = new System.Drawing.Point(409, 43);
            this.txtPaymentNum.Name = "txtPaymentNum";
            this.txtPaymentNum.ReadOnly = true;
            this.txtPaymentNum.Size = new System.Drawing.Size(102, 21);
            this.txtPaymentNum.TabIndex = 11;
            resources.ApplyResources(this.txtPaymentNum, "txtPaymentNum");
            // 
            // lblPaymentNum
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblPaymentNum.Appearance = appearance2;
            this.lblPaymentNum.EpiGuid = "f9c4514e-1c23-4824-8910-8c8d3d31131d";
            this.lblPaymentNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPaymentNum.Location = new System.Drawing.Point(252, 44);
            this.lblPaymentNum.Name = "lblPaymentNum";
            this.lblPaymentNum.Size = new System.Drawing.Size(151, 20);
            this.lblPaymentNum.TabIndex = 10;
            resources.ApplyResources(this.lblPaymentNum, "lblPaymentNum");
            // 
            // txtCertificate
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtCertificate.Appearance = appearance3;
            this.txtCertificate.AutoSize = false;
            this.txtCertificate.EpiGuid = "daff8925-4735-4342-9b40-d6dfabe50c11";
            this.txtCertificate.EpiLabel = "lblCertificate";
            this.txtCertificate.Location = new System.Drawing.Point(409, 16);
            this.txtCertificate.Name = "txtCertificate";
            this.txtCertificate.ReadOnly = true;
            this.txtCertificate.Size = new System.Drawing.Size(102, 21);
            this.txtCertificate.TabIndex = 9;
            resources.ApplyResources(this.txtCertificate, "txtCertificate");
            // 
            // txtReportCategory
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtReportCategory.Appearance = appearance4;
            this.txtReportCategory.AutoSize = false;
            this.txtReportCategory.EpiGuid = "b17f7dec-926d-4ad9-807a-c4ca3a78f7e5";
            this.txtReportCategory.EpiLabel = "lblReportCategory";
            this.txtReportCategory.Location = new System.Drawing.Point(144, 70);
            this.txtReportCategory.Name = "txtReportCategory";
            this.txtReportCategory.ReadOnly = true;
            this.txtReportCategory.Size = new System.Drawing.Size(102, 20);
            this.txtReportCategory.TabIndex = 7;
            resources.ApplyResources(this.txtReportCategory, "txtReportCategory");
            // 
            // lblCertificate
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblCertificate.Appearance = appearance5;
            this.lblCertificate.EpiGuid = "75ad0038-f1d6-4332-9d27-336759eb13dc";
            this.lblCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCertificate.Location = new System.Drawing.Point(252, 16);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(151, 20);
            this.lblCertificate.TabIndex = 6;
            resources.ApplyResources(this.lblCertificate, "lblCertificate");
            // 
            // lblReportCategory
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblReportCategory.Appearance = appearance6;
            this.lblReportCategory.EpiGuid = "d2d8884d-8b33-48e5-bc01-ac87f92886fa";
            this.lblReportCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportCategory.Location = new System.Drawing.Point(6, 70);
            this.lblReportCategory.Name = "lblReportCategory";
            this.lblReportCategory.Size = new System.Drawing.Size(132, 20);
            this.lblReportCategory.TabIndex = 5;
            resources.ApplyResources(this.lblReportCategory, "lblReportCategory");
            // 
            // lblTaxType
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblTaxType.Appearance = appearance7;
            this.lblTaxType.EpiGuid = "d7f96527-b3c4-45d4-a918-91efdf82f531";
            this.lblTaxType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTaxType.Location = new System.Drawing.Point(12, 44);
            this.lblTaxType.Name = "lblTaxType";
            this.lblTaxType.Size = new System.Drawing.Size(126, 20);
            this.lblTaxType.TabIndex = 2;
            resources.ApplyResources(this.lblTaxType, "lblTaxType");
            // 
            // txtTaxType
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.txtTaxType.Appearance = appearance8;
            this.txtTaxType.AutoSize = false;
            this.txtTaxType.EpiGuid = "aac182d5-82bb-473a-a0d4-02c2d1d005f3";
            this.txtTaxType.EpiLabel = "lblTaxType";
            this.txtTaxType.Location = new System.Drawing.Point(144, 44);
            this.txtTaxType.Name = "txtTaxType";
            this.txtTaxType.ReadOnly = true;
            this.txtTaxType.Size = new System.Drawing.Size(102, 20);
            this.txtTaxType.TabIndex = 3;
            resources.ApplyResources(this.txtTaxType, "txtTaxType");
            // 
            // txtCustomer
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtCustomer.Appearance = appearance9;
            this.txtCustomer.AutoSize = false;
            this.txtCustomer.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtCustomer.EpiLabel = "lbCustomer";
            this.txtCustomer.Location = new System.Drawing.Point(144, 16);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(102, 20);
            this.txtCustomer.TabIndex = 1;
            resources.ApplyResources(this.txtCustomer, "txtCustomer");
            // 
            // lbCustomer
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lbCustomer.Appearance = appearance10;
            this.lbCustomer.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbCustomer.Location = new System.Drawing.Point(12, 16);
            this.lbCustomer.Name = "lbCustomer";
            this.lbCustomer.Size = new System.Drawing.Size(126, 20);
            this.lbCustomer.TabIndex = 0;
            resources.ApplyResources(this.lbCustomer, "lbCustomer");
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.btnOutputDir);
            this.grpOptions.Controls.Add(this.txtOuputDir);
            this.grpOptions.Controls.Add(this.lblToDate);
            this.grpOptions.Controls.Add(this.tdtToDate);
            this.grpOptions.Controls.Add(this.tdtFromDate);
            this.grpOptions.Controls.Add(this.lblFromDate);
            this.grpOptions.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.grpOptions.Location = new System.Drawing.Point(6, 6);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(522, 103);
            this.grpOptions.TabIndex = 20;
            resources.ApplyResources(this.grpOptions, "grpOptions");
            // 
            // btnOutputDir
            // 
            this.btnOutputDir.DBColumn = "OutputDirBtn";
            this.btnOutputDir.EpiBinding = "ReportParam.OutputDirBtn";
            this.btnOutputDir.EpiGuid = "fa6c6668-616d-4ea8-9bab-0ec7b329c2ad";
            this.btnOutputDir.Location = new System.Drawing.Point(12, 70);
            this.btnOutputDir.Name = "btnOutputDir";
            this.btnOutputDir.Size = new System.Drawing.Size(182, 22);
            this.btnOutputDir.TabIndex = 16;
            resources.ApplyResources(this.btnOutputDir, "btnOutputDir");
            // 
            // txtOuputDir
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.txtOuputDir.Appearance = appearance11;
            this.txtOuputDir.AutoSize = false;
            this.txtOuputDir.DBColumn = "OutputDirectory";
            this.txtOuputDir.EpiBinding = "ReportParam.OutputDirectory";
            this.txtOuputDir.EpiGuid = "91ec21d3-c3c3-4733-bc86-c8376c7e6a49";
            this.txtOuputDir.EpiLabel = "btnOutputDir";
            this.txtOuputDir.Location = new System.Drawing.Point(197, 70);
            this.txtOuputDir.Name = "txtOuputDir";
            this.txtOuputDir.Size = new System.Drawing.Size(258, 22);
            this.txtOuputDir.TabIndex = 17;
            // 
            // lblToDate
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblToDate.Appearance = appearance12;
            this.lblToDate.EpiGuid = "9687bcb5-15c6-483f-8f49-c9f3feb6c92e";
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToDate.Location = new System.Drawing.Point(59, 42);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(132, 20);
            this.lblToDate.TabIndex = 8;
            resources.ApplyResources(this.lblToDate, "lblToDate");
            // 
            // tdtToDate
            // 
            this.tdtToDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtToDate.DBColumn = null;
            this.tdtToDate.EpiBinding = "ReportParam.ToDate";
            this.tdtToDate.EpiBindingToken = "ReportParam.ToDateToken";
            this.tdtToDate.EpiGuid = "4b805e20-659a-4beb-b454-2c1f585d1389";
            this.tdtToDate.EpiLabel = "lblToDate";
            this.tdtToDate.IsBackgroundTransparent = true;
            this.tdtToDate.Location = new System.Drawing.Point(197, 42);
            this.tdtToDate.Name = "tdtToDate";
            this.tdtToDate.Size = new System.Drawing.Size(216, 22);
            this.tdtToDate.TabIndex = 7;
            // 
            // tdtFromDate
            // 
            this.tdtFromDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtFromDate.DBColumn = null;
            this.tdtFromDate.EpiBinding = "ReportParam.FromDate";
            this.tdtFromDate.EpiBindingToken = "ReportParam.FromDateToken";
            this.tdtFromDate.EpiGuid = "d718b803-8f66-4166-a1f3-c67b0b5bdb73";
            this.tdtFromDate.EpiLabel = "lblFromDate";
            this.tdtFromDate.IsBackgroundTransparent = true;
            this.tdtFromDate.Location = new System.Drawing.Point(197, 16);
            this.tdtFromDate.Name = "tdtFromDate";
            this.tdtFromDate.Size = new System.Drawing.Size(216, 22);
            this.tdtFromDate.TabIndex = 1;
            // 
            // lblFromDate
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblFromDate.Appearance = appearance13;
            this.lblFromDate.EpiGuid = "77a8336d-e47b-48a1-a935-437374d036ad";
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFromDate.Location = new System.Drawing.Point(59, 16);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(132, 20);
            this.lblFromDate.TabIndex = 0;
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(6, 215);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(522, 45);
            this.grbSched.TabIndex = 22;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblRecurring.Appearance = appearance14;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(365, 12);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(80, 16);
            this.lblRecurring.TabIndex = 7;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblShedule.Appearance = appearance15;
            this.lblShedule.EpiGuid = "12b81853-3295-4654-ae39-e1904a034b44";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(36, 10);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(106, 20);
            this.lblShedule.TabIndex = 4;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "a2447d43-9fd1-44ac-b8a5-784d7c478738";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(144, 10);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(190, 22);
            this.cboSchedule.TabIndex = 22;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(343, 13);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 23;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpOptions);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 270);
            this.Controls.SetChildIndex(this.grpOptions, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOuputDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
