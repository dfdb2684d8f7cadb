using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.Charting.Styles;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace CPRcardViewer
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            ChartMargins chartMargins1 = new ChartMargins();
            ChartPaddings chartPaddings1 = new ChartPaddings();
            ChartMargins chartMargins2 = new ChartMargins();
            ChartPaddings chartPaddings2 = new ChartPaddings();
            ChartMargins chartMargins3 = new ChartMargins();
            ChartMargins chartMargins4 = new ChartMargins();
            ChartPaddings chartPaddings3 = new ChartPaddings();
            ChartMarginsTitle chartMarginsTitle1 = new ChartMarginsTitle();
            ChartPaddingsTitle chartPaddingsTitle1 = new ChartPaddingsTitle();
            ChartMargins chartMargins5 = new ChartMargins();
            ChartMargins chartMargins6 = new ChartMargins();
            ChartPaddings chartPaddings4 = new ChartPaddings();
            ChartMargins chartMargins7 = new ChartMargins();
            ChartPaddings chartPaddings5 = new ChartPaddings();
            ChartPaddings chartPaddings6 = new ChartPaddings();
            ChartMargins chartMargins8 = new ChartMargins();
            ChartMargins chartMargins9 = new ChartMargins();
            ChartPaddings chartPaddings7 = new ChartPaddings();
            ChartMargins chartMargins10 = new ChartMargins();
            ChartPaddings chartPaddings8 = new ChartPaddings();
            ChartMargins chartMargins11 = new ChartMargins();
            ChartSeries chartSeries1 = new ChartSeries();
            ChartSeriesItem chartSeriesItem1 = new ChartSeriesItem();
            ChartSeriesItem chartSeriesItem2 = new ChartSeriesItem();
            this.radSplitContainerMain = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel3 = new Telerik.WinControls.UI.SplitPanel();
            this.m_card2 = new Telerik.WinControls.UI.RadLabel();
            this.m_card1 = new Telerik.WinControls.UI.RadLabel();
            this.m_sinceTime = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.splitPanel4 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnWriteData = new Telerik.WinControls.UI.RadButton();
            this.btnQuit = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.epComments = new System.Windows.Forms.TextBox();
            this.cbSurface = new System.Windows.Forms.ComboBox();
            this.cbManikin = new System.Windows.Forms.ComboBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.m_mRate = new System.Windows.Forms.Label();
            this.m_adRate = new System.Windows.Forms.Label();
            this.m_mDepth = new System.Windows.Forms.Label();
            this.m_adDepth = new System.Windows.Forms.Label();
            this.m_LongPause = new System.Windows.Forms.Label();
            this.m_mPauseLen = new System.Windows.Forms.Label();
            this.m_epCycles = new System.Windows.Forms.Label();
            this.m_epComps = new System.Windows.Forms.Label();
            this.m_epDuration = new System.Windows.Forms.Label();
            this.m_epStartTime = new System.Windows.Forms.Label();
            this.m_epDate = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.RateChart = new Telerik.WinControls.UI.RadChart();
            this.DepthChart = new Telerik.WinControls.UI.RadChart();
            this.PauseChart = new Telerik.WinControls.UI.RadChart();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPatient = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.FlowPie = new Telerik.WinControls.UI.RadChart();
            ((ISupportInitialize)(this.radSplitContainerMain)).BeginInit();
            this.radSplitContainerMain.SuspendLayout();
            ((ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.splitPanel3)).BeginInit();
            this.splitPanel3.SuspendLayout();
            ((ISupportInitialize)(this.m_card2)).BeginInit();
            ((ISupportInitialize)(this.m_card1)).BeginInit();
            ((ISupportInitialize)(this.splitPanel4)).BeginInit();
            ((ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((ISupportInitialize)(this.btnPrint)).BeginInit();
            ((ISupportInitialize)(this.btnWriteData)).BeginInit();
            ((ISupportInitialize)(this.btnQuit)).BeginInit();
            ((ISupportInitialize)(this.RateChart)).BeginInit();
            ((ISupportInitialize)(this.DepthChart)).BeginInit();
            ((ISupportInitialize)(this.PauseChart)).BeginInit();
            ((ISupportInitialize)(this.FlowPie)).BeginInit();
            this.SuspendLayout();
            // 
            // radSplitContainerMain
            // 
            this.radSplitContainerMain.BackColor = System.Drawing.SystemColors.Control;
            this.radSplitContainerMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.radSplitContainerMain.Controls.Add(this.splitPanel1);
            this.radSplitContainerMain.Controls.Add(this.splitPanel2);
            this.radSplitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainerMain.Name = "radSplitContainerMain";
            this.radSplitContainerMain.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainerMain.Size = new System.Drawing.Size(948, 730);
            this.radSplitContainerMain.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Relative;
            this.radSplitContainerMain.TabIndex = 0;
            this.radSplitContainerMain.TabStop = false;
            this.radSplitContainerMain.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitPanel1.Controls.Add(this.radSplitContainer1);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel1.Size = new System.Drawing.Size(153, 730);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.3377483F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(-306, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.radSplitContainer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radSplitContainer1.BackgroundImage")));
            this.radSplitContainer1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radSplitContainer1.Controls.Add(this.splitPanel3);
            this.radSplitContainer1.Controls.Add(this.splitPanel4);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer1.Size = new System.Drawing.Size(153, 730);
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel3
            // 
            this.splitPanel3.BackColor = System.Drawing.Color.Transparent;
            this.splitPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitPanel3.Controls.Add(this.m_card2);
            this.splitPanel3.Controls.Add(this.m_card1);
            this.splitPanel3.Controls.Add(this.m_sinceTime);
            this.splitPanel3.Controls.Add(this.label18);
            this.splitPanel3.Location = new System.Drawing.Point(0, 0);
            this.splitPanel3.Name = "splitPanel3";
            this.splitPanel3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel3.Size = new System.Drawing.Size(153, 415);
            this.splitPanel3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.07116105F);
            this.splitPanel3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 38);
            this.splitPanel3.TabIndex = 0;
            this.splitPanel3.TabStop = false;
            this.splitPanel3.Text = "splitPanel3";
            // 
            // m_card2
            // 
            this.m_card2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_card2.Location = new System.Drawing.Point(86, 41);
            this.m_card2.Margin = new System.Windows.Forms.Padding(0);
            this.m_card2.Name = "m_card2";
            this.m_card2.Size = new System.Drawing.Size(53, 19);
            this.m_card2.TabIndex = 4;
            this.m_card2.Text = "m_card2";
            this.m_card2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_card1
            // 
            this.m_card1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_card1.Location = new System.Drawing.Point(12, 41);
            this.m_card1.Margin = new System.Windows.Forms.Padding(0);
            this.m_card1.Name = "m_card1";
            this.m_card1.Size = new System.Drawing.Size(55, 19);
            this.m_card1.TabIndex = 3;
            this.m_card1.Text = "m_card1";
            this.m_card1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_sinceTime
            // 
            this.m_sinceTime.AutoSize = true;
            this.m_sinceTime.BackColor = System.Drawing.Color.Transparent;
            this.m_sinceTime.Location = new System.Drawing.Point(9, 72);
            this.m_sinceTime.Name = "m_sinceTime";
            this.m_sinceTime.Size = new System.Drawing.Size(53, 13);
            this.m_sinceTime.TabIndex = 2;
            this.m_sinceTime.Text = "Captured ";
            this.m_sinceTime.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(9, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "CPRcard";
            // 
            // splitPanel4
            // 
            this.splitPanel4.BackColor = System.Drawing.Color.Transparent;
            this.splitPanel4.Location = new System.Drawing.Point(0, 418);
            this.splitPanel4.Name = "splitPanel4";
            this.splitPanel4.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel4.Size = new System.Drawing.Size(153, 312);
            this.splitPanel4.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07116105F);
            this.splitPanel4.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -38);
            this.splitPanel4.TabIndex = 1;
            this.splitPanel4.TabStop = false;
            this.splitPanel4.Text = "splitPanel4";
            // 
            // splitPanel2
            // 
            this.splitPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitPanel2.Controls.Add(this.btnPrint);
            this.splitPanel2.Controls.Add(this.btnWriteData);
            this.splitPanel2.Controls.Add(this.btnQuit);
            this.splitPanel2.Controls.Add(this.groupBox1);
            this.splitPanel2.Controls.Add(this.epComments);
            this.splitPanel2.Controls.Add(this.cbSurface);
            this.splitPanel2.Controls.Add(this.cbManikin);
            this.splitPanel2.Controls.Add(this.cbType);
            this.splitPanel2.Controls.Add(this.m_mRate);
            this.splitPanel2.Controls.Add(this.m_adRate);
            this.splitPanel2.Controls.Add(this.m_mDepth);
            this.splitPanel2.Controls.Add(this.m_adDepth);
            this.splitPanel2.Controls.Add(this.m_LongPause);
            this.splitPanel2.Controls.Add(this.m_mPauseLen);
            this.splitPanel2.Controls.Add(this.m_epCycles);
            this.splitPanel2.Controls.Add(this.m_epComps);
            this.splitPanel2.Controls.Add(this.m_epDuration);
            this.splitPanel2.Controls.Add(this.m_epStartTime);
            this.splitPanel2.Controls.Add(this.m_epDate);
            this.splitPanel2.Controls.Add(this.label17);
            this.splitPanel2.Controls.Add(this.label16);
            this.splitPanel2.Controls.Add(this.label14);
            this.splitPanel2.Controls.Add(this.label15);
            this.splitPanel2.Controls.Add(this.label13);
            this.splitPanel2.Controls.Add(this.label12);
            this.splitPanel2.Controls.Add(this.RateChart);
            this.splitPanel2.Controls.Add(this.DepthChart);
            this.splitPanel2.Controls.Add(this.PauseChart);
            this.splitPanel2.Controls.Add(this.label11);
            this.splitPanel2.Controls.Add(this.label10);
            this.splitPanel2.Controls.Add(this.label9);
            this.splitPanel2.Controls.Add(this.label8);
            this.splitPanel2.Controls.Add(this.label7);
            this.splitPanel2.Controls.Add(this.txtPatient);
            this.splitPanel2.Controls.Add(this.label5);
            this.splitPanel2.Controls.Add(this.label4);
            this.splitPanel2.Controls.Add(this.label3);
            this.splitPanel2.Controls.Add(this.label2);
            this.splitPanel2.Controls.Add(this.label1);
            this.splitPanel2.Controls.Add(this.FlowPie);
            this.splitPanel2.Location = new System.Drawing.Point(156, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel2.Size = new System.Drawing.Size(792, 730);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.3377483F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(306, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(598, 85);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(130, 24);
            this.btnPrint.TabIndex = 44;
            this.btnPrint.Text = "Print Screen";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnWriteData
            // 
            this.btnWriteData.Location = new System.Drawing.Point(597, 38);
            this.btnWriteData.Name = "btnWriteData";
            this.btnWriteData.Size = new System.Drawing.Size(126, 25);
            this.btnWriteData.TabIndex = 43;
            this.btnWriteData.Text = "Write Data to File";
            this.btnWriteData.Click += new System.EventHandler(this.btnWriteData_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(597, 131);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(130, 24);
            this.btnQuit.TabIndex = 42;
            this.btnQuit.Text = "Quit";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(1, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 8);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            // 
            // epComments
            // 
            this.epComments.Location = new System.Drawing.Point(134, 135);
            this.epComments.Name = "epComments";
            this.epComments.Size = new System.Drawing.Size(241, 20);
            this.epComments.TabIndex = 39;
            this.epComments.TextChanged += new System.EventHandler(this.txtComments_Changed);
            // 
            // cbSurface
            // 
            this.cbSurface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSurface.FormattingEnabled = true;
            this.cbSurface.Items.AddRange(new object[] {
            "Firm",
            "Hosp bed no Backboard",
            "Hosp bed with Backboard",
            "Stretcher",
            "Other"});
            this.cbSurface.Location = new System.Drawing.Point(377, 92);
            this.cbSurface.Name = "cbSurface";
            this.cbSurface.Size = new System.Drawing.Size(143, 21);
            this.cbSurface.TabIndex = 38;
            this.cbSurface.SelectedIndexChanged += new System.EventHandler(this.cbSurface_SelectedIndexChanged);
            // 
            // cbManikin
            // 
            this.cbManikin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbManikin.FormattingEnabled = true;
            this.cbManikin.Items.AddRange(new object[] {
            "Adult / Child",
            "Infant"});
            this.cbManikin.Location = new System.Drawing.Point(376, 64);
            this.cbManikin.Name = "cbManikin";
            this.cbManikin.Size = new System.Drawing.Size(143, 21);
            this.cbManikin.TabIndex = 37;
            this.cbManikin.SelectedIndexChanged += new System.EventHandler(this.cbManikin_SelectedIndexChanged);
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "Training",
            "Clinical"});
            this.cbType.Location = new System.Drawing.Point(375, 38);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(143, 21);
            this.cbType.TabIndex = 36;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // m_mRate
            // 
            this.m_mRate.AutoSize = true;
            this.m_mRate.BackColor = System.Drawing.Color.Transparent;
            this.m_mRate.Location = new System.Drawing.Point(565, 675);
            this.m_mRate.Name = "m_mRate";
            this.m_mRate.Size = new System.Drawing.Size(52, 13);
            this.m_mRate.TabIndex = 35;
            this.m_mRate.Text = "m_mRate";
            // 
            // m_adRate
            // 
            this.m_adRate.AutoSize = true;
            this.m_adRate.BackColor = System.Drawing.Color.Transparent;
            this.m_adRate.Location = new System.Drawing.Point(565, 688);
            this.m_adRate.Name = "m_adRate";
            this.m_adRate.Size = new System.Drawing.Size(56, 13);
            this.m_adRate.TabIndex = 34;
            this.m_adRate.Text = "m_adRate";
            // 
            // m_mDepth
            // 
            this.m_mDepth.AutoSize = true;
            this.m_mDepth.BackColor = System.Drawing.Color.Transparent;
            this.m_mDepth.Location = new System.Drawing.Point(218, 675);
            this.m_mDepth.Name = "m_mDepth";
            this.m_mDepth.Size = new System.Drawing.Size(31, 13);
            this.m_mDepth.TabIndex = 33;
            this.m_mDepth.Text = "1890";
            // 
            // m_adDepth
            // 
            this.m_adDepth.AutoSize = true;
            this.m_adDepth.BackColor = System.Drawing.Color.Transparent;
            this.m_adDepth.Location = new System.Drawing.Point(218, 688);
            this.m_adDepth.Name = "m_adDepth";
            this.m_adDepth.Size = new System.Drawing.Size(27, 13);
            this.m_adDepth.TabIndex = 32;
            this.m_adDepth.Text = "65%";
            // 
            // m_LongPause
            // 
            this.m_LongPause.AutoSize = true;
            this.m_LongPause.Location = new System.Drawing.Point(524, 436);
            this.m_LongPause.Name = "m_LongPause";
            this.m_LongPause.Size = new System.Drawing.Size(75, 13);
            this.m_LongPause.TabIndex = 31;
            this.m_LongPause.Text = "m_LongPause";
            // 
            // m_mPauseLen
            // 
            this.m_mPauseLen.AutoSize = true;
            this.m_mPauseLen.Location = new System.Drawing.Point(524, 423);
            this.m_mPauseLen.Name = "m_mPauseLen";
            this.m_mPauseLen.Size = new System.Drawing.Size(77, 13);
            this.m_mPauseLen.TabIndex = 30;
            this.m_mPauseLen.Text = "m_mPauseLen";
            // 
            // m_epCycles
            // 
            this.m_epCycles.AutoSize = true;
            this.m_epCycles.BackColor = System.Drawing.Color.Transparent;
            this.m_epCycles.Location = new System.Drawing.Point(201, 218);
            this.m_epCycles.Name = "m_epCycles";
            this.m_epCycles.Size = new System.Drawing.Size(64, 13);
            this.m_epCycles.TabIndex = 29;
            this.m_epCycles.Text = "m_epCycles";
            // 
            // m_epComps
            // 
            this.m_epComps.AutoSize = true;
            this.m_epComps.BackColor = System.Drawing.Color.Transparent;
            this.m_epComps.Location = new System.Drawing.Point(201, 204);
            this.m_epComps.Name = "m_epComps";
            this.m_epComps.Size = new System.Drawing.Size(65, 13);
            this.m_epComps.TabIndex = 28;
            this.m_epComps.Text = "m_epComps";
            // 
            // m_epDuration
            // 
            this.m_epDuration.AutoSize = true;
            this.m_epDuration.BackColor = System.Drawing.Color.Transparent;
            this.m_epDuration.Location = new System.Drawing.Point(131, 92);
            this.m_epDuration.Name = "m_epDuration";
            this.m_epDuration.Size = new System.Drawing.Size(73, 13);
            this.m_epDuration.TabIndex = 23;
            this.m_epDuration.Text = "m_epDuration";
            // 
            // m_epStartTime
            // 
            this.m_epStartTime.AutoSize = true;
            this.m_epStartTime.BackColor = System.Drawing.Color.Transparent;
            this.m_epStartTime.Location = new System.Drawing.Point(131, 64);
            this.m_epStartTime.Name = "m_epStartTime";
            this.m_epStartTime.Size = new System.Drawing.Size(78, 13);
            this.m_epStartTime.TabIndex = 22;
            this.m_epStartTime.Text = "m_epStartTime";
            // 
            // m_epDate
            // 
            this.m_epDate.AutoSize = true;
            this.m_epDate.BackColor = System.Drawing.Color.Transparent;
            this.m_epDate.Location = new System.Drawing.Point(131, 38);
            this.m_epDate.Name = "m_epDate";
            this.m_epDate.Size = new System.Drawing.Size(56, 13);
            this.m_epDate.TabIndex = 21;
            this.m_epDate.Text = "m_epDate";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(408, 436);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "Longest pause:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(408, 423);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 19;
            this.label16.Text = "Mean pause length:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(408, 688);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(139, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Adequate compression rate:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(408, 675);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "Mean compression rate:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(50, 688);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(148, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Adequate compression depth:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(50, 675);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Mean compression depth:";
            // 
            // RateChart
            // 
            this.RateChart.Appearance.Border.Visible = false;
            chartMargins1.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins1.Left")));
            chartMargins1.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins1.Right")));
            this.RateChart.Appearance.Dimensions.Margins = chartMargins1;
            chartPaddings1.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings1.Left")));
            chartPaddings1.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings1.Right")));
            this.RateChart.Appearance.Dimensions.Paddings = chartPaddings1;
            this.RateChart.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.RateChart.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.RateChart.ChartTitle.Appearance.Border.Color = System.Drawing.Color.Transparent;
            this.RateChart.ChartTitle.Appearance.Dimensions.AutoSize = false;
            this.RateChart.ChartTitle.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.ChartTitle.Appearance.Dimensions.Height")));
            chartMargins2.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins2.Bottom")));
            chartMargins2.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins2.Left")));
            chartMargins2.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins2.Right")));
            chartMargins2.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins2.Top")));
            this.RateChart.ChartTitle.Appearance.Dimensions.Margins = chartMargins2;
            chartPaddings2.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings2.Bottom")));
            chartPaddings2.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings2.Left")));
            chartPaddings2.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings2.Right")));
            chartPaddings2.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings2.Top")));
            this.RateChart.ChartTitle.Appearance.Dimensions.Paddings = chartPaddings2;
            this.RateChart.ChartTitle.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.ChartTitle.Appearance.Dimensions.Width")));
            this.RateChart.ChartTitle.Appearance.Position.Auto = false;
            this.RateChart.ChartTitle.Appearance.Position.X = 11F;
            this.RateChart.ChartTitle.Appearance.Position.Y = 10F;
            this.RateChart.ChartTitle.TextBlock.Appearance.Border.Color = System.Drawing.Color.White;
            this.RateChart.ChartTitle.TextBlock.Appearance.Dimensions.AutoSize = false;
            this.RateChart.ChartTitle.TextBlock.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.ChartTitle.TextBlock.Appearance.Dimensions.Height")));
            this.RateChart.ChartTitle.TextBlock.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.ChartTitle.TextBlock.Appearance.Dimensions.Width")));
            this.RateChart.ChartTitle.TextBlock.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.RateChart.ChartTitle.TextBlock.Appearance.FillStyle.MainColor = System.Drawing.Color.White;
            this.RateChart.ChartTitle.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Bottom;
            this.RateChart.ChartTitle.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RateChart.ChartTitle.TextBlock.Text = "Rate";
            this.RateChart.Legend.Appearance.Border.Visible = false;
            this.RateChart.Legend.Appearance.Dimensions.AutoSize = false;
            this.RateChart.Legend.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.Legend.Appearance.Dimensions.Height")));
            this.RateChart.Legend.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.Legend.Appearance.Dimensions.Width")));
            this.RateChart.Legend.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.TopLeft;
            this.RateChart.Legend.Appearance.Position.Auto = false;
            this.RateChart.Legend.Appearance.Position.X = 25F;
            this.RateChart.Legend.Appearance.Position.Y = 28F;
            this.RateChart.Legend.Appearance.Visible = false;
            this.RateChart.Legend.Visible = false;
            this.RateChart.Location = new System.Drawing.Point(392, 465);
            this.RateChart.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.RateChart.Name = "RateChart";
            this.RateChart.PlotArea.Appearance.Border.Visible = false;
            chartMargins3.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins3.Bottom")));
            chartMargins3.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins3.Left")));
            chartMargins3.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins3.Right")));
            chartMargins3.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins3.Top")));
            this.RateChart.PlotArea.Appearance.Dimensions.Margins = chartMargins3;
            this.RateChart.PlotArea.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.RateChart.PlotArea.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.RateChart.PlotArea.Appearance.FillStyle.SecondColor = System.Drawing.Color.White;
            this.RateChart.PlotArea.Appearance.Shadow.Color = System.Drawing.Color.White;
            this.RateChart.PlotArea.DataTable.Appearance.Dimensions.AutoSize = false;
            this.RateChart.PlotArea.DataTable.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.PlotArea.DataTable.Appearance.Dimensions.Height")));
            this.RateChart.PlotArea.DataTable.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.PlotArea.DataTable.Appearance.Dimensions.Width")));
            this.RateChart.PlotArea.DataTable.Appearance.Position.Auto = false;
            this.RateChart.PlotArea.DataTable.Appearance.Position.X = 0F;
            this.RateChart.PlotArea.DataTable.Appearance.Position.Y = 0F;
            this.RateChart.PlotArea.DataTable.Appearance.RenderType = Telerik.Charting.TableRenderType.FlatFillCenter;
            this.RateChart.PlotArea.EmptySeriesMessage.Appearance.Visible = true;
            this.RateChart.PlotArea.EmptySeriesMessage.TextBlock.Text = "";
            this.RateChart.PlotArea.EmptySeriesMessage.Visible = true;
            this.RateChart.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.RateChart.PlotArea.XAxis.Appearance.ValueFormat = Telerik.Charting.Styles.ChartValueFormat.LongNumber;
            this.RateChart.PlotArea.XAxis.AutoScale = false;
            this.RateChart.PlotArea.XAxis.AxisLabel.Appearance.Border.Color = System.Drawing.Color.White;
            this.RateChart.PlotArea.XAxis.AxisLabel.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Right;
            this.RateChart.PlotArea.XAxis.AxisLabel.Appearance.Position.Auto = false;
            this.RateChart.PlotArea.XAxis.AxisLabel.Appearance.Position.X = 240F;
            this.RateChart.PlotArea.XAxis.AxisLabel.Appearance.Position.Y = 177F;
            this.RateChart.PlotArea.XAxis.AxisLabel.Appearance.Visible = true;
            this.RateChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.Border.Color = System.Drawing.Color.Transparent;
            this.RateChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.BottomLeft;
            this.RateChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.RateChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RateChart.PlotArea.XAxis.AxisLabel.TextBlock.Text = "[/min]";
            this.RateChart.PlotArea.XAxis.AxisLabel.Visible = true;
            this.RateChart.PlotArea.XAxis.IsZeroBased = false;
            this.RateChart.PlotArea.YAxis.Appearance.MajorGridLines.Visible = false;
            this.RateChart.PlotArea.YAxis.Appearance.MinorGridLines.Visible = false;
            this.RateChart.PlotArea.YAxis.Appearance.MinorTick.Visible = false;
            this.RateChart.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.RateChart.PlotArea.YAxis.Appearance.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.RateChart.PlotArea.YAxis.AutoScale = false;
            this.RateChart.PlotArea.YAxis.AxisLabel.Appearance.Border.Color = System.Drawing.Color.White;
            this.RateChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.AutoSize = false;
            this.RateChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Height")));
            this.RateChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("RateChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Width")));
            this.RateChart.PlotArea.YAxis.AxisLabel.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Left;
            this.RateChart.PlotArea.YAxis.AxisLabel.Appearance.Visible = true;
            this.RateChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.TopRight;
            this.RateChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.RateChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RateChart.PlotArea.YAxis.AxisLabel.TextBlock.Text = "% Total";
            this.RateChart.PlotArea.YAxis.AxisLabel.Visible = true;
            this.RateChart.PlotArea.YAxis.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.RateChart.Size = new System.Drawing.Size(310, 210);
            this.RateChart.Skin = "Default";
            this.RateChart.TabIndex = 14;
            // 
            // DepthChart
            // 
            this.DepthChart.Appearance.BarWidthPercent = 85;
            this.DepthChart.Appearance.Border.Color = System.Drawing.Color.Transparent;
            this.DepthChart.Appearance.Border.Visible = false;
            chartMargins4.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins4.Left")));
            chartMargins4.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins4.Right")));
            this.DepthChart.Appearance.Dimensions.Margins = chartMargins4;
            chartPaddings3.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings3.Left")));
            chartPaddings3.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings3.Right")));
            this.DepthChart.Appearance.Dimensions.Paddings = chartPaddings3;
            this.DepthChart.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.DepthChart.ChartTitle.Appearance.Border.Color = System.Drawing.Color.White;
            this.DepthChart.ChartTitle.Appearance.Dimensions.AutoSize = false;
            this.DepthChart.ChartTitle.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.ChartTitle.Appearance.Dimensions.Height")));
            chartMarginsTitle1.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMarginsTitle1.Bottom")));
            chartMarginsTitle1.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMarginsTitle1.Left")));
            chartMarginsTitle1.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMarginsTitle1.Right")));
            chartMarginsTitle1.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMarginsTitle1.Top")));
            this.DepthChart.ChartTitle.Appearance.Dimensions.Margins = chartMarginsTitle1;
            chartPaddingsTitle1.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddingsTitle1.Bottom")));
            chartPaddingsTitle1.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddingsTitle1.Left")));
            chartPaddingsTitle1.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddingsTitle1.Right")));
            chartPaddingsTitle1.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddingsTitle1.Top")));
            this.DepthChart.ChartTitle.Appearance.Dimensions.Paddings = chartPaddingsTitle1;
            this.DepthChart.ChartTitle.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.ChartTitle.Appearance.Dimensions.Width")));
            this.DepthChart.ChartTitle.Appearance.Position.Auto = false;
            this.DepthChart.ChartTitle.Appearance.Position.X = 10F;
            this.DepthChart.ChartTitle.Appearance.Position.Y = 10F;
            this.DepthChart.ChartTitle.TextBlock.Appearance.Border.Color = System.Drawing.Color.White;
            this.DepthChart.ChartTitle.TextBlock.Appearance.Dimensions.AutoSize = false;
            this.DepthChart.ChartTitle.TextBlock.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.ChartTitle.TextBlock.Appearance.Dimensions.Height")));
            this.DepthChart.ChartTitle.TextBlock.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.ChartTitle.TextBlock.Appearance.Dimensions.Width")));
            this.DepthChart.ChartTitle.TextBlock.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.DepthChart.ChartTitle.TextBlock.Appearance.FillStyle.MainColor = System.Drawing.Color.White;
            this.DepthChart.ChartTitle.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Bottom;
            this.DepthChart.ChartTitle.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepthChart.ChartTitle.TextBlock.Text = "Depth";
            this.DepthChart.Legend.Appearance.Visible = false;
            this.DepthChart.Legend.Visible = false;
            this.DepthChart.Location = new System.Drawing.Point(33, 465);
            this.DepthChart.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.DepthChart.Name = "DepthChart";
            this.DepthChart.PlotArea.Appearance.Border.Visible = false;
            chartMargins5.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins5.Bottom")));
            chartMargins5.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins5.Left")));
            chartMargins5.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins5.Right")));
            chartMargins5.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins5.Top")));
            this.DepthChart.PlotArea.Appearance.Dimensions.Margins = chartMargins5;
            this.DepthChart.PlotArea.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.DepthChart.PlotArea.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.DepthChart.PlotArea.Appearance.FillStyle.SecondColor = System.Drawing.Color.White;
            this.DepthChart.PlotArea.Appearance.Shadow.Color = System.Drawing.Color.White;
            this.DepthChart.PlotArea.DataTable.Appearance.Dimensions.AutoSize = false;
            this.DepthChart.PlotArea.DataTable.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.PlotArea.DataTable.Appearance.Dimensions.Height")));
            this.DepthChart.PlotArea.DataTable.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.PlotArea.DataTable.Appearance.Dimensions.Width")));
            this.DepthChart.PlotArea.DataTable.Appearance.Position.Auto = false;
            this.DepthChart.PlotArea.DataTable.Appearance.Position.X = 0F;
            this.DepthChart.PlotArea.DataTable.Appearance.Position.Y = 0F;
            this.DepthChart.PlotArea.DataTable.Appearance.RenderType = Telerik.Charting.TableRenderType.FlatFillCenter;
            this.DepthChart.PlotArea.EmptySeriesMessage.Appearance.Visible = true;
            this.DepthChart.PlotArea.EmptySeriesMessage.TextBlock.Text = "";
            this.DepthChart.PlotArea.EmptySeriesMessage.Visible = true;
            this.DepthChart.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.DepthChart.PlotArea.XAxis.Appearance.ValueFormat = Telerik.Charting.Styles.ChartValueFormat.LongNumber;
            this.DepthChart.PlotArea.XAxis.Appearance.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.DepthChart.PlotArea.XAxis.AutoScale = false;
            this.DepthChart.PlotArea.XAxis.AxisLabel.Appearance.Border.Color = System.Drawing.Color.White;
            this.DepthChart.PlotArea.XAxis.AxisLabel.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Right;
            this.DepthChart.PlotArea.XAxis.AxisLabel.Appearance.Position.Auto = false;
            this.DepthChart.PlotArea.XAxis.AxisLabel.Appearance.Position.X = 240F;
            this.DepthChart.PlotArea.XAxis.AxisLabel.Appearance.Position.Y = 177F;
            this.DepthChart.PlotArea.XAxis.AxisLabel.Appearance.Visible = true;
            this.DepthChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.BottomLeft;
            this.DepthChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.DepthChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepthChart.PlotArea.XAxis.AxisLabel.TextBlock.Text = "[mm]";
            this.DepthChart.PlotArea.XAxis.AxisLabel.Visible = true;
            this.DepthChart.PlotArea.XAxis.IsZeroBased = false;
            this.DepthChart.PlotArea.XAxis.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.DepthChart.PlotArea.YAxis.Appearance.MajorGridLines.Visible = false;
            this.DepthChart.PlotArea.YAxis.Appearance.MinorGridLines.Visible = false;
            this.DepthChart.PlotArea.YAxis.Appearance.MinorTick.Visible = false;
            this.DepthChart.PlotArea.YAxis.Appearance.TextAppearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Left;
            this.DepthChart.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.DepthChart.PlotArea.YAxis.Appearance.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.DepthChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.AutoSize = false;
            this.DepthChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Height")));
            this.DepthChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("DepthChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Width")));
            this.DepthChart.PlotArea.YAxis.AxisLabel.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Left;
            this.DepthChart.PlotArea.YAxis.AxisLabel.Appearance.Visible = true;
            this.DepthChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.TopRight;
            this.DepthChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.DepthChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepthChart.PlotArea.YAxis.AxisLabel.TextBlock.Text = "% Total";
            this.DepthChart.PlotArea.YAxis.AxisLabel.Visible = true;
            this.DepthChart.PlotArea.YAxis.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.DepthChart.Size = new System.Drawing.Size(310, 210);
            this.DepthChart.Skin = "Default";
            this.DepthChart.TabIndex = 13;
            // 
            // PauseChart
            // 
            this.PauseChart.Appearance.Border.Color = System.Drawing.Color.Transparent;
            this.PauseChart.Appearance.Border.Visible = false;
            chartMargins6.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins6.Left")));
            chartMargins6.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins6.Right")));
            this.PauseChart.Appearance.Dimensions.Margins = chartMargins6;
            chartPaddings4.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings4.Left")));
            chartPaddings4.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings4.Right")));
            this.PauseChart.Appearance.Dimensions.Paddings = chartPaddings4;
            this.PauseChart.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.PauseChart.ChartTitle.Appearance.Border.Color = System.Drawing.Color.White;
            this.PauseChart.ChartTitle.Appearance.Dimensions.AutoSize = false;
            this.PauseChart.ChartTitle.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.ChartTitle.Appearance.Dimensions.Height")));
            chartMargins7.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins7.Bottom")));
            chartMargins7.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins7.Left")));
            chartMargins7.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins7.Right")));
            chartMargins7.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins7.Top")));
            this.PauseChart.ChartTitle.Appearance.Dimensions.Margins = chartMargins7;
            chartPaddings5.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings5.Bottom")));
            chartPaddings5.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings5.Left")));
            chartPaddings5.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings5.Right")));
            chartPaddings5.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings5.Top")));
            this.PauseChart.ChartTitle.Appearance.Dimensions.Paddings = chartPaddings5;
            this.PauseChart.ChartTitle.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.ChartTitle.Appearance.Dimensions.Width")));
            this.PauseChart.ChartTitle.Appearance.Position.Auto = false;
            this.PauseChart.ChartTitle.Appearance.Position.X = 10F;
            this.PauseChart.ChartTitle.Appearance.Position.Y = 10F;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Border.Color = System.Drawing.Color.White;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Dimensions.AutoSize = false;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.ChartTitle.TextBlock.Appearance.Dimensions.Height")));
            chartPaddings6.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings6.Left")));
            this.PauseChart.ChartTitle.TextBlock.Appearance.Dimensions.Paddings = chartPaddings6;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.ChartTitle.TextBlock.Appearance.Dimensions.Width")));
            this.PauseChart.ChartTitle.TextBlock.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.PauseChart.ChartTitle.TextBlock.Appearance.FillStyle.MainColor = System.Drawing.Color.White;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Bottom;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Position.Auto = false;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Position.X = -5F;
            this.PauseChart.ChartTitle.TextBlock.Appearance.Position.Y = 6F;
            this.PauseChart.ChartTitle.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PauseChart.ChartTitle.TextBlock.Text = "Pause";
            this.PauseChart.Legend.Appearance.Visible = false;
            this.PauseChart.Legend.Visible = false;
            this.PauseChart.Location = new System.Drawing.Point(392, 217);
            this.PauseChart.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.PauseChart.Name = "PauseChart";
            this.PauseChart.PlotArea.Appearance.Border.Visible = false;
            chartMargins8.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins8.Bottom")));
            chartMargins8.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins8.Left")));
            chartMargins8.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins8.Right")));
            chartMargins8.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins8.Top")));
            this.PauseChart.PlotArea.Appearance.Dimensions.Margins = chartMargins8;
            this.PauseChart.PlotArea.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.PauseChart.PlotArea.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.PauseChart.PlotArea.Appearance.FillStyle.SecondColor = System.Drawing.Color.White;
            this.PauseChart.PlotArea.Appearance.Shadow.Color = System.Drawing.Color.White;
            this.PauseChart.PlotArea.DataTable.Appearance.Dimensions.AutoSize = false;
            this.PauseChart.PlotArea.DataTable.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.PlotArea.DataTable.Appearance.Dimensions.Height")));
            this.PauseChart.PlotArea.DataTable.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.PlotArea.DataTable.Appearance.Dimensions.Width")));
            this.PauseChart.PlotArea.DataTable.Appearance.Position.Auto = false;
            this.PauseChart.PlotArea.DataTable.Appearance.Position.X = 0F;
            this.PauseChart.PlotArea.DataTable.Appearance.Position.Y = 0F;
            this.PauseChart.PlotArea.DataTable.Appearance.RenderType = Telerik.Charting.TableRenderType.FlatFillCenter;
            this.PauseChart.PlotArea.EmptySeriesMessage.Appearance.Visible = true;
            this.PauseChart.PlotArea.EmptySeriesMessage.TextBlock.Text = "";
            this.PauseChart.PlotArea.EmptySeriesMessage.Visible = true;
            this.PauseChart.PlotArea.XAxis.Appearance.LabelAppearance.Border.Color = System.Drawing.Color.White;
            this.PauseChart.PlotArea.XAxis.Appearance.LabelAppearance.Border.Visible = false;
            this.PauseChart.PlotArea.XAxis.Appearance.LabelAppearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.BottomLeft;
            this.PauseChart.PlotArea.XAxis.Appearance.TextAppearance.Border.Color = System.Drawing.Color.Transparent;
            this.PauseChart.PlotArea.XAxis.Appearance.TextAppearance.Border.Visible = false;
            this.PauseChart.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.PauseChart.PlotArea.XAxis.Appearance.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.PauseChart.PlotArea.XAxis.AutoScale = false;
            this.PauseChart.PlotArea.XAxis.AxisLabel.Appearance.Border.Color = System.Drawing.Color.White;
            this.PauseChart.PlotArea.XAxis.AxisLabel.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Right;
            this.PauseChart.PlotArea.XAxis.AxisLabel.Appearance.Position.Auto = false;
            this.PauseChart.PlotArea.XAxis.AxisLabel.Appearance.Position.X = 240F;
            this.PauseChart.PlotArea.XAxis.AxisLabel.Appearance.Position.Y = 177F;
            this.PauseChart.PlotArea.XAxis.AxisLabel.Appearance.Visible = true;
            this.PauseChart.PlotArea.XAxis.AxisLabel.Marker.Visible = true;
            this.PauseChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.Border.Color = System.Drawing.Color.Transparent;
            this.PauseChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.FillStyle.MainColor = System.Drawing.Color.White;
            this.PauseChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.BottomLeft;
            this.PauseChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.PauseChart.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PauseChart.PlotArea.XAxis.AxisLabel.TextBlock.Text = "[sec]";
            this.PauseChart.PlotArea.XAxis.AxisLabel.Visible = true;
            this.PauseChart.PlotArea.XAxis.IsZeroBased = false;
            this.PauseChart.PlotArea.XAxis.LayoutMode = Telerik.Charting.Styles.ChartAxisLayoutMode.OuterOverlap;
            this.PauseChart.PlotArea.XAxis.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.PauseChart.PlotArea.YAxis.Appearance.MajorGridLines.Visible = false;
            this.PauseChart.PlotArea.YAxis.Appearance.MinorGridLines.Visible = false;
            this.PauseChart.PlotArea.YAxis.Appearance.MinorTick.Visible = false;
            this.PauseChart.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.PauseChart.PlotArea.YAxis.Appearance.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.PauseChart.PlotArea.YAxis.AutoScale = false;
            this.PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Border.Color = System.Drawing.Color.Transparent;
            this.PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.AutoSize = false;
            this.PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Height = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Height")));
            this.PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Width = ((Telerik.Charting.Styles.Unit)(resources.GetObject("PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Dimensions.Width")));
            this.PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Right;
            this.PauseChart.PlotArea.YAxis.AxisLabel.Appearance.Visible = true;
            this.PauseChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.Border.Color = System.Drawing.Color.White;
            this.PauseChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.TopRight;
            this.PauseChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.DimGray;
            this.PauseChart.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PauseChart.PlotArea.YAxis.AxisLabel.TextBlock.Text = "Number of Pauses";
            this.PauseChart.PlotArea.YAxis.AxisLabel.Visible = true;
            this.PauseChart.PlotArea.YAxis.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
            this.PauseChart.PlotArea.YAxis2.Appearance.Visible = Telerik.Charting.Styles.ChartAxisVisibility.False;
            this.PauseChart.PlotArea.YAxis2.Visible = Telerik.Charting.Styles.ChartAxisVisibility.False;
            this.PauseChart.Size = new System.Drawing.Size(310, 210);
            this.PauseChart.Skin = "Default";
            this.PauseChart.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(38, 218);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Number of Cycles:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(38, 204);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(157, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Number of Compressions:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(38, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 17);
            this.label9.TabIndex = 8;
            this.label9.Text = "Compressions";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(38, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Comments:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(315, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Surface:";
            // 
            // txtPatient
            // 
            this.txtPatient.AutoSize = true;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatient.Location = new System.Drawing.Point(315, 67);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(55, 13);
            this.txtPatient.TabIndex = 5;
            this.txtPatient.Text = "Manikin:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(329, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(38, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Duration:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(38, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Start Time:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(38, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Episode Date:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Card Episode Data";
            // 
            // FlowPie
            // 
            this.FlowPie.Appearance.Border.Visible = false;
            chartMargins9.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins9.Bottom")));
            chartMargins9.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins9.Left")));
            chartMargins9.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins9.Right")));
            chartMargins9.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins9.Top")));
            this.FlowPie.Appearance.Dimensions.Margins = chartMargins9;
            chartPaddings7.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings7.Bottom")));
            chartPaddings7.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings7.Left")));
            chartPaddings7.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings7.Right")));
            chartPaddings7.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings7.Top")));
            this.FlowPie.Appearance.Dimensions.Paddings = chartPaddings7;
            this.FlowPie.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.FlowPie.Appearance.FillStyle.SecondColor = System.Drawing.Color.WhiteSmoke;
            chartMargins10.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins10.Left")));
            chartMargins10.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins10.Right")));
            this.FlowPie.ChartTitle.Appearance.Dimensions.Margins = chartMargins10;
            chartPaddings8.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings8.Left")));
            chartPaddings8.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings8.Right")));
            this.FlowPie.ChartTitle.Appearance.Dimensions.Paddings = chartPaddings8;
            this.FlowPie.ChartTitle.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.FlowPie.ChartTitle.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.BottomLeft;
            this.FlowPie.ChartTitle.TextBlock.Appearance.Border.Color = System.Drawing.Color.Transparent;
            this.FlowPie.ChartTitle.TextBlock.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.FlowPie.ChartTitle.TextBlock.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.FlowPie.ChartTitle.TextBlock.Appearance.FillStyle.SecondColor = System.Drawing.Color.Transparent;
            this.FlowPie.ChartTitle.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.Black;
            this.FlowPie.ChartTitle.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlowPie.ChartTitle.TextBlock.Text = "Hands on Time:  %";
            this.FlowPie.DefaultType = Telerik.Charting.ChartSeriesType.Donut;
            this.FlowPie.Legend.Appearance.Visible = false;
            this.FlowPie.Legend.Visible = false;
            this.FlowPie.Location = new System.Drawing.Point(86, 250);
            this.FlowPie.Margin = new System.Windows.Forms.Padding(0);
            this.FlowPie.Name = "FlowPie";
            this.FlowPie.PlotArea.Appearance.Border.Visible = false;
            chartMargins11.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins11.Bottom")));
            chartMargins11.Left = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins11.Left")));
            chartMargins11.Right = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins11.Right")));
            chartMargins11.Top = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartMargins11.Top")));
            this.FlowPie.PlotArea.Appearance.Dimensions.Margins = chartMargins11;
            this.FlowPie.PlotArea.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.FlowPie.PlotArea.Appearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            this.FlowPie.PlotArea.Appearance.FillStyle.SecondColor = System.Drawing.Color.WhiteSmoke;
            this.FlowPie.PlotArea.Appearance.Shadow.Color = System.Drawing.Color.WhiteSmoke;
            this.FlowPie.PlotArea.XAxis.MaxValue = 2D;
            this.FlowPie.PlotArea.XAxis.MinValue = 1D;
            chartSeries1.Appearance.DiameterScale = 0.98D;
            chartSeries1.Appearance.StartAngle = 270D;
            chartSeriesItem1.Appearance.Border.Visible = false;
            chartSeriesItem1.Appearance.FillStyle.GammaCorrection = false;
            chartSeriesItem1.Appearance.FillStyle.MainColor = System.Drawing.Color.LightGreen;
            chartSeriesItem1.Appearance.FillStyle.SecondColor = System.Drawing.Color.ForestGreen;
            chartSeriesItem1.Label.Appearance.Visible = false;
            chartSeriesItem1.Label.TextBlock.Text = "85";
            chartSeriesItem1.Label.Visible = false;
            chartSeriesItem1.Visible = false;
            chartSeriesItem1.YValue = 85D;
            chartSeriesItem2.Appearance.Border.Visible = false;
            chartSeriesItem2.Appearance.FillStyle.MainColor = System.Drawing.Color.Gray;
            chartSeriesItem2.Appearance.FillStyle.SecondColor = System.Drawing.Color.DimGray;
            chartSeriesItem2.Label.Appearance.Visible = false;
            chartSeriesItem2.Label.TextBlock.Text = "15";
            chartSeriesItem2.Label.Visible = false;
            chartSeriesItem2.YValue = 15D;
            chartSeries1.Items.AddRange(new ChartSeriesItem[] {
            chartSeriesItem1,
            chartSeriesItem2});
            chartSeries1.Name = "Series 1";
            chartSeries1.Type = Telerik.Charting.ChartSeriesType.Donut;
            this.FlowPie.Series.AddRange(new ChartSeries[] {
            chartSeries1});
            this.FlowPie.Size = new System.Drawing.Size(180, 157);
            this.FlowPie.TabIndex = 11;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.AutoScrollMinSize = new System.Drawing.Size(900, 720);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            ClientSize = new System.Drawing.Size(948, 730);
            this.Controls.Add(this.radSplitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(964, 768);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CPRcard Viewer";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((ISupportInitialize)(this.radSplitContainerMain)).EndInit();
            this.radSplitContainerMain.ResumeLayout(false);
            ((ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.splitPanel3)).EndInit();
            this.splitPanel3.ResumeLayout(false);
            this.splitPanel3.PerformLayout();
            ((ISupportInitialize)(this.m_card2)).EndInit();
            ((ISupportInitialize)(this.m_card1)).EndInit();
            ((ISupportInitialize)(this.splitPanel4)).EndInit();
            ((ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            this.splitPanel2.PerformLayout();
            ((ISupportInitialize)(this.btnPrint)).EndInit();
            ((ISupportInitialize)(this.btnWriteData)).EndInit();
            ((ISupportInitialize)(this.btnQuit)).EndInit();
            ((ISupportInitialize)(this.RateChart)).EndInit();
            ((ISupportInitialize)(this.DepthChart)).EndInit();
            ((ISupportInitialize)(this.PauseChart)).EndInit();
            ((ISupportInitialize)(this.FlowPie)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
